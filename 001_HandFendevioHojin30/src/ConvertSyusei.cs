/*
 * Converts a loaded return into an amended return. It copies field values, resets field attributes
 * to calc, required or read-only, and folds amounts in every row of C060001 and C200001 into other
 * columns. It then clears some values and sets the filing code to Syuusei. The per-row copies
 * depend on the filing code before that last step changes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
namespace Hand.Fendevio.Hojin30
{
  public static class ConvertSyusei
  {
    /// <summary>
    /// Any failure in any step is wrapped into one LambdaException, and steps already applied to D
    /// are not undone.
    /// </summary>
    public static void Execute(DataManager D)
    {
      try
      {
                #region 入力制限の修正

                // 出力方式の修正
                D["H01010_T_1_2_7"].SS = D["H01010_T_1_1_1"].S;
        // Each line copies the S value of one field into the SS of another, all within the same
        // form prefix.
        D["H01010_T_1_2_8"].SS = D["H01010_T_1_1_6"].S;
        D["H01010_T_1_2_9"].SS = D["H01010_T_1_1_8"].S;
        D["H01010_T_1_2_10"].SS = D["H01010_T_1_1_16"].S;
        D["H01010_T_1_2_11"].SS = D["H01010_T_1_2_5"].S;
        D["H01010_T_1_2_12"].SS = D["H01010_T_1_2_6"].S;
        D["H01010_T_1_2_17"].SS = D["H01010_T_1_2_15"].S;
        D["H01010_T_1_2_18"].SS = D["H01010_T_1_2_16"].S;
        D["H01010_T_10_1_1"].SS = D["H01010_T_8_1_1"].S;
        D["H01010_T_10_1_2"].SS = D["H01010_T_8_1_2"].S;
        D["H01010_T_10_1_4"].SS = D["H01010_T_8_1_11"].S;
        D["H01010_T_10_1_5"].SS = D["H01010_T_8_2_2"].S;
        D["H01010_T_10_1_6"].SS = D["H01010_T_8_2_1"].S;
        D["H01020_T_1_2_6"].SS = D["H01020_T_1_1_1"].S;
        D["H01020_T_1_2_7"].SS = D["H01020_T_1_1_11"].S;
        D["H01020_T_1_2_8"].SS = D["H01020_T_1_1_17"].S;
        D["H01020_T_1_2_9"].SS = D["H01020_T_1_2_4"].S;
        D["H01020_T_1_2_10"].SS = D["H01020_T_1_2_5"].S;
        D["H01020_T_1_2_15"].SS = D["H01020_T_1_2_13"].S;
        D["H01020_T_1_2_16"].SS = D["H01020_T_1_2_14"].S;
        D["H01020_T_9_1_1"].SS = D["H01020_T_7_1_1"].S;
        D["H01020_T_9_1_2"].SS = D["H01020_T_7_1_5"].S;
        D["H01020_T_9_1_3"].SS = D["H01020_T_7_2_1"].S;
        D["LITRAN_T_2_2_14"].SS = D["LITRAN_T_2_1_14"].S;
        D["LITRAN_T_2_2_15"].SS = D["LITRAN_T_2_1_15"].S;

        // 押印欄の削除
        D["NKYOTU_T_1_1_1"].SS = "4";

        // 別表２４(六)(七)の押印欄の修正
        // 押印欄在りの場合、入力不可。
        D["NHOJIN_T_1_1_2"].A = FieldAttribute._readonly;
        D["NHOJIN_T_1_1_9"].A = FieldAttribute._readonly;

        // 租特００２－損金算入の他を修正
        D["LITRAN_T_2_4_1"].A = FieldAttribute._hissu;

        // 租特００３－課税の特例不適用を修正
        D["LITRAN_T_2_6_4"].A = FieldAttribute._hissu;
        D["LITRAN_T_2_6_5"].A = FieldAttribute._hissu;
        D["LITRAN_T_2_6_6"].A = FieldAttribute._hissu;
        D["LITRAN_T_2_6_17"].A = FieldAttribute._hissu;
        D["LITRAN_T_2_6_9"].A = FieldAttribute._hissu;
        D["LITRAN_T_2_6_13"].A = FieldAttribute._hissu;
        D["LITRAN_T_2_6_15"].A = FieldAttribute._hissu;

        #endregion

        #region 別表７（一）

        // These fields become calc, including several that were just given copied values above.
        D["H01010_T_1_2_3"].A = FieldAttribute._calc;
        D["H01010_T_1_2_4"].A = FieldAttribute._calc;
        D["H01010_T_1_2_7"].A = FieldAttribute._calc;
        D["H01010_T_1_2_8"].A = FieldAttribute._calc;
        D["H01010_T_1_2_9"].A = FieldAttribute._calc;
        D["H01010_T_1_2_10"].A = FieldAttribute._calc;
        D["H01010_T_1_2_11"].A = FieldAttribute._calc;
        D["H01010_T_1_2_12"].A = FieldAttribute._calc;
        D["H01010_T_1_2_17"].A = FieldAttribute._calc;
        D["H01010_T_1_2_18"].A = FieldAttribute._calc;
        D["H01010_T_8_2_1"].A = FieldAttribute._calc;
        D["H01010_T_10_1_1"].A = FieldAttribute._calc;
        D["H01010_T_10_1_2"].A = FieldAttribute._calc;
        D["H01010_T_10_1_4"].A = FieldAttribute._calc;
        D["H01010_T_10_1_5"].A = FieldAttribute._calc;
        D["H01010_T_10_1_6"].A = FieldAttribute._calc;

        #endregion

        #region 別表七（二）

        D["H01020_T_1_2_2"].A = FieldAttribute._calc;
        D["H01020_T_1_2_3"].A = FieldAttribute._calc;
        D["H01020_T_1_2_6"].A = FieldAttribute._calc;
        D["H01020_T_1_2_7"].A = FieldAttribute._calc;
        D["H01020_T_1_2_8"].A = FieldAttribute._calc;
        D["H01020_T_1_2_9"].A = FieldAttribute._calc;
        D["H01020_T_1_2_10"].A = FieldAttribute._calc;
        D["H01020_T_1_2_15"].A = FieldAttribute._calc;
        D["H01020_T_1_2_16"].A = FieldAttribute._calc;
        D["H01020_T_7_2_1"].A = FieldAttribute._calc;
        D["H01020_T_9_1_1"].A = FieldAttribute._calc;
        D["H01020_T_9_1_2"].A = FieldAttribute._calc;
        D["H01020_T_9_1_3"].A = FieldAttribute._calc;

        #endregion

        #region 付表３

        // 付表の様式選択：エラー解消
        D["HTEKIY_T_1_1_3"].SS = "1";

        // 法７（二）
        D["LITRAN_T_2_2_14"].A = FieldAttribute._calc;
        #endregion

        #region 別表１６（四）追加

        // Every row of C060001 is edited, so the table must exist in D.T.
        foreach (DataRow dr in D.T.Tables["C060001"].Rows)
        {
          dr.BeginEdit();

          // 別表１１金額を別表１６（１）にコピー
          if (D["X_SHINKOKUKBNkubunCD"].I == 1)
          {
            // Copies only when the filing code is 1. It reads the code before the last step sets
            // it to Syuusei, so the history step must stay last.
            dr["C127"] = dr["C34"];
            dr["C130"] = dr["C41"];
            dr["C133"] = dr["C109"];
            dr["C136"] = dr["C110"];
            dr["C139"] = dr["C111"];
            dr["C170"] = dr["C165"];
          }

          // Each target adds its source: C37=100 and C128=50 give C128=150. A second call adds
          // again, and a DBNull in either column makes the decimal cast throw.
          dr["C128"] = (decimal)dr["C37"] + (decimal)dr["C128"];
          dr["C131"] = (decimal)dr["C42"] + (decimal)dr["C131"];
          dr["C134"] = (decimal)dr["C114"] + (decimal)dr["C134"];
          dr["C137"] = (decimal)dr["C115"] + (decimal)dr["C137"];
          dr["C140"] = (decimal)dr["C116"] + (decimal)dr["C140"];
          dr["C171"] = (decimal)dr["C167"] + (decimal)dr["C171"];
          // These columns are zeroed, but the source columns added above, such as C37, keep their
          // values.
          dr["C44"] = 0;
          dr["C118"] = 0;
          dr["C119"] = 0;
          dr["C120"] = 0;
          dr["C168"] = 0;

          // Attributes are stored per row in A_-prefixed columns beside each value.
          dr["A_C34"] = FieldAttribute._hissu;
          dr["A_C41"] = FieldAttribute._hissu;
          dr["A_C109"] = FieldAttribute._hissu;
          dr["A_C110"] = FieldAttribute._hissu;
          dr["A_C111"] = FieldAttribute._hissu;
          dr["A_C165"] = FieldAttribute._hissu;
          dr["A_C127"] = FieldAttribute._calc;
          dr["A_C128"] = FieldAttribute._calc;
          dr["A_C130"] = FieldAttribute._calc;
          dr["A_C131"] = FieldAttribute._calc;
          dr["A_C133"] = FieldAttribute._calc;
          dr["A_C134"] = FieldAttribute._calc;
          dr["A_C136"] = FieldAttribute._calc;
          dr["A_C137"] = FieldAttribute._calc;
          dr["A_C139"] = FieldAttribute._calc;
          dr["A_C140"] = FieldAttribute._calc;
          dr["A_C170"] = FieldAttribute._calc;
          dr["A_C171"] = FieldAttribute._calc;

          // 別表１６（四）旧税率（６・３％）・新税率（７・８％）欄を編集不可に
          dr["A_C306"] = FieldAttribute._readonly;
          // These columns become read-only for every row, whatever the filing code.
          dr["A_C307"] = FieldAttribute._readonly;
          dr["A_C310"] = FieldAttribute._readonly;
          dr["A_C311"] = FieldAttribute._readonly;
          dr["A_C312"] = FieldAttribute._readonly;
          dr["A_C325"] = FieldAttribute._readonly;

          dr.EndEdit();
        }

        // Does the same copy, add and attribute steps as C060001, on fewer columns.
        foreach (DataRow dr in D.T.Tables["C200001"].Rows)
        {
          dr.BeginEdit();

          if (D["X_SHINKOKUKBNkubunCD"].I == 1)
          {
            dr["C104"] = dr["C35"];
            dr["C107"] = dr["C41"];
          }

          // C105=C37+C105 and C108=C42+C108, under the same DBNull cast rule.
          dr["C105"] = (decimal)dr["C37"] + (decimal)dr["C105"];
          dr["C108"] = (decimal)dr["C42"] + (decimal)dr["C108"];
          dr["C44"] = 0;

          dr["A_C35"] = FieldAttribute._hissu;
          dr["A_C41"] = FieldAttribute._hissu;

          dr["A_C104"] = FieldAttribute._calc;
          dr["A_C105"] = FieldAttribute._calc;
          dr["A_C107"] = FieldAttribute._calc;
          dr["A_C108"] = FieldAttribute._calc;

          dr["A_C307"] = FieldAttribute._readonly;
          dr["A_C308"] = FieldAttribute._readonly;

          dr.EndEdit();
        }
        #endregion

        #region D.A削除

        // 経過措置項目リセット削除対象フィールド
        D.DeleteValue("CKYOTU_T_5_1_2");
        // Values are cleared with DeleteValue here, where the open-time conversion uses
        // DeleteField.
        D.DeleteValue("CKYOTU_T_5_1_3");
        D.DeleteValue("CKYOTU_T_5_1_4");

        // 法人番号追加対象フィールド
        D.DeleteValue("NKYOTU_T_1_1_2");
        D.DeleteValue("X_TEISYUTSUDAYdd");
        D.DeleteValue("X_TEISYUTSUDAYmm");
        D.DeleteValue("X_TEISYUTSUDAYyy");

        // 仮決算関係削除対象フィールド
        D.DeleteValue("HKANPU_T_1_1_2");
        D.DeleteValue("HKANPU_T_1_1_3");
        D.DeleteValue("HKANPU_T_1_1_4");

        #endregion

        #region 履歴番号の修正

        // Runs last because the row loops above test the old filing code.
        D["K01000_T_1_1_2"].SS = "2";
        D["X_SHINKOKUKBNkubunCD"].SS
          = Convert.ToString((int)ShinkokuKbn.Syuusei);

        #endregion
      }
      catch (Exception e)
      {
        // The original exception is passed as the inner exception, so its detail stays available.
        throw new LambdaException("データ変換エラー <ConvertSyusei>", e);
      }
    }
  }
}
