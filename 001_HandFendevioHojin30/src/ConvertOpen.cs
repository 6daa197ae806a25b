/*
 * Upgrades a loaded return file to the current layout. MatchingVersion first moves any old data
 * store into D.T, then picks conversion steps by edition and version. The three field steps each
 * shift HTEKIY1 rows at fixed sorted positions (31, 32, 33), so each one relies on the layout the
 * step before it leaves. After the field steps, menus from two embedded XML resources are merged
 * into MainMenu or MainMenuBK, depending on the filing code. ConvertMenu29To30 and ConvertMenu
 * then renumber SORT on whichever table that same flag picks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Infragistics.Win;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.IO;
using System.Text;

namespace Hand.Fendevio.Hojin30
{
  /// <summary>
  /// Has only static members; MatchingVersion is the single public entry and calls the private
  /// steps itself.
  /// </summary>
  public class ConvertOpen
  {
    /// <summary>
    /// Entry point for upgrading a loaded file. Steps run in a fixed order: move old data into the
    /// new store, then upgrade the fields, then merge the menus and take the program's edition and
    /// version, so that the file is converted once. Only edition 2017 files, and 2018
    /// files at version 1 or below, are converted; every other file only gets the store move.
    /// </summary>
    public static void MatchingVersion(DataManager D)
    {
      try
      {
        // The store move runs before the version check and whatever the edition, so even files
        // that are not upgraded get their old tables moved.
        if (D.OldT.Tables.Count > 0)
          MoveToNewDB(D);

        var ver = Convert.ToDouble(D.FileVersion);

        // For example, 2017 v1.5 runs all three field steps, 2017 v3 skips Convert29V20, 2018 v1
        // runs only Convert30V20, and 2018 v1.1 runs nothing here.
        if (D.FileEdition == "2017" || (D.FileEdition == "2018" && ver <= 1))
        {
          // 2017 → 2018
          if (D.FileEdition == "2017")
          {
            if (ver < 2)
            {
              // Must run before ConvertOld_29To30, whose row removal at sorted position 32 assumes
              // the two rows inserted here.
              Convert29V20(D);
            }

            // 2017 → 2019
            ConvertOld_29To30(D);
          }

          // 2019 → 2020
          Convert30V20(D);

          // 新しいメニュー
          MainMenuDataSet dsNew = new MainMenuDataSet();
          // 予定のメニュー
          MainMenuDataSet dsYotei = new MainMenuDataSet();

          // Both menu sets are read from XML resources embedded in this assembly as UTF-8, so a
          // renamed resource would leave the stream null and fail at ReadXml.
          Assembly mine = Assembly.GetExecutingAssembly();
          dsNew.Clear();
          Stream stream = mine.GetManifestResourceStream("Hand.Fendevio.Hojin30.MenuData.xml");
          StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8"));
          dsNew.ReadXml(sr);

          dsYotei.Clear();
          stream = mine.GetManifestResourceStream("Hand.Fendevio.Hojin30.MenuData_Yotei.xml");
          sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8"));
          dsYotei.ReadXml(sr);

          // 予定か確認する
          var isYotei = D["X_SHINKOKUKBNkubunCD"].I == 27;
          // With filing code 27 the new menu goes into MainMenuBK, and MainMenu only gets Update
          // and Add from the Yotei template, with no Delete. The later renumbering uses the same
          // flag, so it works on the table that received the new menu.
          if (isYotei)
          {
            // 新しいメニューを入れる
            MenuManager.DeleteMenuData(dsNew.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
            MenuManager.UpdateMenuData(dsNew.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
            MenuManager.AddMenuData(dsNew.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
            // 申告するときにメニューを入れる用のデータを修正
            MenuManager.UpdateMenuData(dsYotei.Tables["MainMenu"], D.T.Tables["MainMenu"]);
            MenuManager.AddMenuData(dsYotei.Tables["MainMenu"], D.T.Tables["MainMenu"]);
          }
          else
          {
            // 新しいメニューを入れる
            MenuManager.DeleteMenuData(dsNew.Tables["MainMenu"], D.T.Tables["MainMenu"]);
            MenuManager.UpdateMenuData(dsNew.Tables["MainMenu"], D.T.Tables["MainMenu"]);
            MenuManager.AddMenuData(dsNew.Tables["MainMenu"], D.T.Tables["MainMenu"]);

            // MainMenuBK is only used again when isYotei is true, so it is dropped here.
            if (D.T.Tables.Contains("MainMenuBK"))
              D.T.Tables.Remove("MainMenuBK");
          }

          // ２０１７から移行してきたら、メニューデータ2017 → 2019
          if (D.FileEdition == "2017")
            ConvertMenu29To30(D, dsNew.Tables["MainMenu"], isYotei);

          // メニューデータ2019 → 2020
          ConvertMenu(D, dsNew.Tables["MainMenu"], isYotei);

          ConvertMain.InitProc(D);
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Sorted by VIEWIDX, the row at position 31 and those after it move up by three (position 31
    /// becomes 34). VIEWIDX 32 and 33 are left for the two new rows.
    /// </summary>
    private static void Convert29V20(DataManager D)
    {
      // D03     テキスト情報	クロス集計［前期確定］
			// D04     テキスト情報	クロス集計［指定予測］
			// D05     テキスト情報	クロス集計［仮決算］

			var table = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
      for (int i = 31; i < table.Length; i++)
      {
        var dr = table[i];
        dr.BeginEdit();
        dr["VIEWIDX"] = i + 3;
        dr.EndEdit();
      }

      // Counting down and inserting each row at collection index 31 leaves VIEWIDX 32 ahead of 33.
      // The index is into Rows, not into the sorted array.
      for (int i = 2; i > 0; i--)
      {
        var dr = D.T.Tables["HTEKIY1"].NewRow();
        dr.BeginEdit();
        dr["VIEWIDX"] = 31 + i;
        dr.EndEdit();
        D.T.Tables["HTEKIY1"].Rows.InsertAt(dr, 31);
      }

      D["H06320_T_1_1_4"].A = FieldAttribute._readonly;
      D["C06500_T_1_1_10"].A = FieldAttribute._readonly;

      // 削除されたフィールド
      // [別表四（二）処分見込み欄］
      D.DeleteField("HT0036_T_0_0_CALC");
      for (int i = 1; i <= 9; i++)
      {
        D.DeleteField(string.Format("HT0036_T_1_1_{0}", i));
      }

      // [土地の譲渡等がある場合の事業税の損金算入額の計算に関する明細書］
      for (int i = 1; i <= 3; i++)
      {
        D.DeleteField(string.Format("HT0036_T_1_2_{0}", i));
      }

      // [所得税額の控除所得税額等の計算に関する明細書］
      for (int i = 1; i <= 4; i++)
      {
        D.DeleteField(string.Format("HT0036_T_1_3_{0}", i));
      }

      // [収入金額及び所得金額の内訳書]
      for (int i = 1; i <= 5; i++)
      {
        // Each pass deletes one field from the 1_4 series and one from the 1_5 series, ten fields
        // in all.
        D.DeleteField(string.Format("HT0036_T_1_4_{0}", i));
        D.DeleteField(string.Format("HT0036_T_1_5_{0}", i));
      }

      // [事業概況説明書(8)－(21)使用人の状況］
      D.DeleteField("HT0024_T_1_3_1");

      // 共通フィールド
      D.DeleteField("CSYKEI_T_1_1_7");
      D.DeleteField("CSYKEI_T_1_1_8");

      D.DeleteField("CSYKEI_T_1_1_15");
      D.DeleteField("CSYKEI_T_1_1_17");
    }

    /// <summary>
    /// Reorders first-level menu rows in the NOFU and HOJIN groups. H03011 and H06202 are placed
    /// directly after H03010 and H06200, and NHOJIN directly before NFUKE1. The table is MainMenuBK for code 27 files and MainMenu
    /// otherwise.
    /// </summary>
    private static void ConvertMenu29To30(DataManager D_, DataTable newTable_, bool isYotei_)
    {
      string tableName = isYotei_ ? "MainMenuBK" : "MainMenu";
			int nophuIndex = 0, nophu2Index = 0;
			int nHojinIndex = 0, nHojinIndex2 = 0, hHojinIndex = 0, hhHojinIndex = 0;

			// Trace for rows A, NHOJIN, NFUKE1, B: A=1; NHOJIN is skipped at index 1; NFUKE1
			// reserves 2 and takes 3; B=4; then NHOJIN gets 2.
			DataRow[] drs = D_.T.Tables[tableName].Select("KUBUN = 'NOFU' AND LEVEL = 1", "SORT");
      int count = drs.Length;
			nophuIndex = nophu2Index = -1;
			int defSortNumber = 1;
			for (int i = 0; i < count; i++)
			{
				var id = drs[i]["ID"].ToString();
				if (id == "NHOJIN")
				{
					nophuIndex = i;
					continue;
				}
				else if (id == "NFUKE1")
				{
					// The number taken here is kept for NHOJIN, and NFUKE1 takes the next one.
					nophu2Index = defSortNumber++;
				}
				drs[i]["SORT"] = defSortNumber;
				defSortNumber += 1;
			}

			// NHOJIN is moved only when both IDs were found. nophu2Index is at least 1 whenever
			// NFUKE1 exists.
			if (nophuIndex >= 0 && nophu2Index > 0)
			{
        drs[nophuIndex]["SORT"] = nophu2Index;
			}

			// H06202 is selected even when hidden so it can be placed and shown, while H03011 is
			// only picked up when it is already visible.
			drs = D_.T.Tables[tableName].Select("KUBUN = 'HOJIN' AND (VISIBLE = 'true' OR ID = 'H06202') AND LEVEL = 1", "SORT");
      count = drs.Length;
			nHojinIndex = nHojinIndex2 = hHojinIndex = hhHojinIndex = -1;
			defSortNumber = 1;
			for (int i = 0; i < count; i++)
			{
        drs[i]["SORT"] = defSortNumber;
				defSortNumber += 1;
				var id = drs[i]["ID"].ToString();
				if (id == "H03010")
				{
          // The number after H03010 is reserved. For rows H03010, X, H03011: H03010=1, slot 2 is
          // reserved, X=3, H03011=4, and H03011 later becomes 2.
          nHojinIndex2 = defSortNumber;
          defSortNumber += 1;
				}
				else if (id == "H03011")
				{
					// H03011 already took a number in this pass, so moving it later leaves that
					// number unused.
					nHojinIndex = i;
				}
				else if (id == "H06200")
				{
          hHojinIndex = defSortNumber;
          defSortNumber += 1;
				}
				else if (id == "H06202")
				{
					hhHojinIndex = i;
				}
			}

			// Besides moving the row, this forces it visible. The reserved slot is always 2 or
			// more when the anchor row exists.
			if (nHojinIndex >= 0 && nHojinIndex2 > 0)
			{
        drs[nHojinIndex]["SORT"] = nHojinIndex2;
        drs[nHojinIndex]["VISIBLE"] = true;
			}

			if (hHojinIndex >= 0 && hhHojinIndex > 0)
			{
        drs[hhHojinIndex]["SORT"] = hHojinIndex;
        drs[hhHojinIndex]["VISIBLE"] = true;
			}
		}

    /// <summary>
    /// Sorted by VIEWIDX, each row from position 33 onward gets its own position as VIEWIDX, and
    /// the row at position 32 is then removed.
    /// </summary>
    private static void ConvertOld_29To30(DataManager D)
    {
			// D04 '[様式１５－３ 債務免除等があった場合の繰越欠損金の損金算入額の計算に関する明細書］
			// D07 '[様式１５－３の２ 適用欠損金額の計算書］
			// D08 '[様式１５－４ 災害損失欠損金額の益金算入額又は還付金額の計算に関する明細書]
			// D06 '[事業概況説明書（種別） - (2) 特殊事情]
			// D09 '[事業概況説明書（種別）－（６）異動状況等の付表（該当・非該当）]

			var table = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
      for (int i = 33; i < table.Length; i++)
      {
        var dr = table[i];
        dr.BeginEdit();
        dr["VIEWIDX"] = i;
        dr.EndEdit();
      }

      // Needs at least 33 rows in HTEKIY1, or indexing table[32] throws.
      D.T.Tables["HTEKIY1"].Rows.Remove(table[32]);

      // '削除されたフィールド
      D.DeleteField("K01000_T_2_1_20");
      D.DeleteField("H01010_T_6_1_2");
      D.DeleteField("H01020_T_5_1_2");
      D.DeleteField("H06310_T_1_1_4");
      D.DeleteField("H06310_T_1_1_31");
      D.DeleteField("H06330_T_2_1_3");
      D.DeleteField("H06330_T_2_1_4");
      D.DeleteField("H06330_T_2_1_5");
      D.DeleteField("H06330_T_2_1_9");
      D.DeleteField("H06330_T_2_1_10");
      D.DeleteField("H06330_T_2_1_6");
      D.DeleteField("H06330_T_2_1_7");
      D.DeleteField("H06330_T_2_1_8");
      D.DeleteField("H06330_T_2_2_10");
      D.DeleteField("H06330_T_3_1_1");
      D.DeleteField("H06340_T_2_4_9");
      D.DeleteField("H06090_T_1_1_20");
      D.DeleteField("H06090_T_1_1_21");
      D.DeleteField("H06090_T_1_1_22");
      D.DeleteField("H06090_T_1_1_23");
      D.DeleteField("H06090_T_1_1_24");
      D.DeleteField("H06090_T_1_1_25");
      D.DeleteField("H06090_T_1_1_26");
      D.DeleteField("H06090_T_2_2_6");
      D.DeleteField("H06090_T_2_3_6");
      D.DeleteField("H06090_T_2_4_7");
      D.DeleteField("H06090_T_2_4_8");
      D.DeleteField("H06090_T_2_4_9");
      D.DeleteField("H06090_T_6_1_1");
      D.DeleteField("H06260_T_6_1_33");
      D.DeleteField("H06260_T_6_1_34");
      D.DeleteField("H06260_T_6_1_35");
      D.DeleteField("H06260_T_6_1_36");
      D.DeleteField("H06260_T_6_1_37");
      D.DeleteField("H06260_T_6_1_38");
      D.DeleteField("H06260_T_6_1_39");
      D.DeleteField("H06260_T_6_1_40");

      D.DeleteField("CKYOTU_T_1_1_8");
      D.DeleteField("CKYOTU_T_1_1_9");

      // 追加フォームデータ削除
      D.DeleteFormIdDatas(new List<string>() { "H06500" });
    }

    /// <summary>
    /// The row at sorted position 32 and those after it move up by five (32 becomes 37). Four new
    /// rows take VIEWIDX 33 to 36.
    /// </summary>
    private static void Convert30V20(DataManager D)
    {
			// D13  	仮決算の中間申告による消費税及地方消費税の申告書（一般用）
			// D14  	仮決算の中間申告による消費税及地方消費税の申告書（簡易課税用）
			// D15  	控除対象外消費税額等の計算に関する付表
			// D16  	令和元年１０月１日以後に終了する課税期間分用の控除対象外消費税額等の調整に関する
			// D17  	元年改正法附則第28条《控除対象外消費税額等に係る経過措置》の適用に係る消費税の


			var table = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
      for (int i = 32; i < table.Length; i++)
      {
        var dr = table[i];
        dr.BeginEdit();
        dr["VIEWIDX"] = i + 5;
        dr.EndEdit();
      }

      // Counting down from 4 while inserting at index 32 puts the new rows in the collection as
      // 33, 34, 35, 36.
      for (int i = 4; i > 0; i--)
      {
        var dr = D.T.Tables["HTEKIY1"].NewRow();
        dr.BeginEdit();
        dr["VIEWIDX"] = 32 + i;
        dr.EndEdit();
        D.T.Tables["HTEKIY1"].Rows.InsertAt(dr, 32);
      }

      D.DeleteField("H06260_T_3_2_1");

      // 追加フォームデータ削除
      D.DeleteFormIdDatas(new List<string>() { "HT0047", "HT0044", "HT0023", "HT0026", "HT0027", "HT0030" });

      D["H06020_T_5_2_2"].A = FieldAttribute._readonly;

    }

    /// <summary>
    /// Visible HOJIN rows are numbered 1..n in SORT order. Hidden rows then take their SORT from
    /// the template and are numbered after the visible ones. With three visible rows, hidden X
    /// (template 10) and Y (template 5) become Y=4 and X=5.
    /// </summary>
    private static void ConvertMenu(DataManager D_, DataTable newTable_, bool isYotei_)
    {
      string tableName = isYotei_ ? "MainMenuBK" : "MainMenu";
      int count = 1;

      // 法人
      var drs = D_.T.Tables[tableName].Select("KUBUN = 'HOJIN' AND VISIBLE = 'true' AND LEVEL = 1", "SORT");
      foreach (var dr in drs)
      {
        dr["SORT"] = count;
        count += 1;
      }

      // Rows whose VISIBLE is neither 'true' nor 'false' fall outside both selections and keep
      // their SORT.
      drs = D_.T.Tables[tableName].Select("KUBUN = 'HOJIN' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");

      DataRow[] templateRows = newTable_.Select();
      foreach (var dr in drs)
      {
        foreach (var templateRow in templateRows)
        {
          // A row matches on ID and KUBUN, and the first match wins. A hidden row with no match
          // keeps its old SORT for the ordering that follows.
          if (dr["ID"].ToString() == templateRow["ID"].ToString() &&
              dr["KUBUN"].ToString() == templateRow["KUBUN"].ToString())
          {
            dr["SORT"] = templateRow["SORT"];
            break;
          }
        }
      }

      // The rows are selected again because the earlier array was sorted before the template
      // values were written.
      drs = D_.T.Tables[tableName].Select("KUBUN = 'HOJIN' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");
      foreach (var dr in drs)
      {
        dr["SORT"] = count;
        count += 1;
      }

      // 地方
      drs = D_.T.Tables[tableName].Select("KUBUN = 'TIHOU' AND VISIBLE = 'true' AND LEVEL = 1", "SORT");
      // TIHOU numbering restarts at 1, separate from HOJIN.
      count = 1;
      foreach (var dr in drs)
      {
        dr["SORT"] = count;
        count += 1;
      }

      drs = D_.T.Tables[tableName].Select("KUBUN = 'TIHOU' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");

      {
        var tempArray = newTable_.Select();
        foreach (var dr in drs)
        {
          foreach (var templateRow in tempArray)
          {
            if (dr["ID"].ToString() == templateRow["ID"].ToString() &&
                dr["KUBUN"].ToString() == templateRow["KUBUN"].ToString())
            {
              dr["SORT"] = templateRow["SORT"];
              break;
            }
          }
        }
      }

      drs = D_.T.Tables[tableName].Select("KUBUN = 'TIHOU' AND VISIBLE = 'false' AND LEVEL = 1", "SORT");
      foreach (var dr in drs)
      {
        dr["SORT"] = count;
        count += 1;
      }
    }

    /// <summary>
    /// Copies any old MainMenuBK into D.T before the general move, then hands D to
    /// Utility.MoveToNewDB. A false return becomes a LambdaException.
    /// </summary>
    private static void MoveToNewDB(DataManager D)
    {
      try
      {
        // The clear runs before the backup menu is added, so the copy added below keeps its rows.
        D.T.Clear();

        if (D.OldT.Tables.Contains("MainMenuBK"))
        {
          if (D.T.Tables.Contains("MainMenuBK"))
            D.T.Tables.Remove("MainMenuBK");

          // メインメニューは上書き防止
          D.T.Tables.Add(D.OldT.Tables["MainMenuBK"].Copy());
          // The old table keeps its schema but loses its rows once its copy is in D.T.
          D.OldT.Tables["MainMenuBK"].Rows.Clear();
        }

        if (!Utility.MoveToNewDB(D, null, true))
          throw new LambdaException("ConvertOpen : DB移行失敗");
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
  }
}
