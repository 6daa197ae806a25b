/*
 * Customizes the main form's data handling for this program, working on the shared `_dataManager`
 * that every method here reads and writes by field key. `JigyosyoFormAllClose` closes child forms
 * whose conditions no longer hold. `DefaultValueSet` and `DefaultValueSetProc` seed default field
 * values for each visible menu form. `RowEdit` rewrites, copies, moves or clears whole table rows
 * for certain forms, then recalculates and redraws. The other overrides import cost data, save and
 * restore schema-error grid and tooltip settings, and wire the schema check classes to this form's
 * handlers. Several steps turn `_dataManager.InvokeEvent` off and back on around bulk writes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using System.Data;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// メイン画面
	/// </summary>
	public partial class FormMain : FormMainBase
    {
        #region 印刷タブを閉じる処理
        /// <summary>
        /// 印刷タブを全て閉じる
        /// </summary>
        public override void JigyosyoFormAllClose()
        {
            // 都道府県が存在しない場合
            if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
            {
                // Closes the prefecture forms when no prefecture exists. Some names recur under
                // other conditions: C06003 is also closed for non-split prefecture filing and
                // C06570 when there is no pro-forma standard taxation. A form is closed if any one
                // of its conditions fails.
                ChildFormClose("C06002_TIHOU");
                ChildFormClose("C06003_TIHOU");
                ChildFormClose("C06570_TIHOU");
                ChildFormClose("C10000_TIHOU");
                ChildFormClose("C10001_TIHOU");
                ChildFormClose("C07001_TIHOU");
                ChildFormClose("NFUKE1_NOFU");
                ChildFormClose("LFUKEN_ITIRAN");
            }

            // 市町村が存在しない場合
            if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
            {
                // Closes the city forms when no city exists. C20001 is also closed below when the
                // corporation is not split at city level.
                ChildFormClose("C20000_TIHOU");
                ChildFormClose("C20001_TIHOU");
                ChildFormClose("C22020_TIHOU");
                ChildFormClose("C20230_TIHOU");
                ChildFormClose("C20300_TIHOU");
                ChildFormClose("NSICHO_NOFU");
                ChildFormClose("LSICHO_ITIRAN");
            }

            // 分割法人（都道府県）でない場合
            if (CalculateCKKISO.IsBunkatuHojinPrefecture(_dataManager) == false)
            {
                ChildFormClose("C06003_TIHOU");
            }

            // 分割法人（市町村）でない場合
            if (CalculateCKKISO.IsBunkatuHojinCity(_dataManager) == false)
            {
                ChildFormClose("C20001_TIHOU");
            }

            // 外形標準課税有無
            if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
            {
                ChildFormClose("C06520_TIHOU");
                ChildFormClose("C06522_TIHOU");
                ChildFormClose("C06523_TIHOU");
                ChildFormClose("C06524_TIHOU");
                ChildFormClose("C06530_TIHOU");
                ChildFormClose("C06532_TIHOU");
                ChildFormClose("C06540_TIHOU");
                ChildFormClose("C06550_TIHOU");
                ChildFormClose("C06560_TIHOU");
                ChildFormClose("C06561_TIHOU");
                ChildFormClose("C06570_TIHOU");
            }

            // 東京都特別区が存在するか
            if (CalculateCKKISO.IsExistTokyoTokubetuku(_dataManager) == false)
            {
                ChildFormClose("C06430_TIHOU");
            }

            // C06140が開かれていて、所得割額の超過がない場合
            if ((SearchChildForm("C06140_TIHOU") != null) && (CalculateC06000_1.IsSyotokuwariTyoka(_dataManager) == false))
            {
                // The search comes first in the `&&`, so `IsSyotokuwariTyoka` runs only when
                // C06140 is actually open.
                ChildFormClose("C06140_TIHOU");
            }
        }
        #endregion

        #region デフォルト値設定
        /// <summary>
        /// デフォルトの計算式を設定
        /// </summary>
        protected override void DefaultValueSet()
        {
            // Base defaults are applied first, so the values set below override anything the base
            // sets for the same keys.
            base.DefaultValueSet();

            // デフォルト値設定
            DefaultValueSetProc(_dataManager.T.Tables["MainMenu"], null);

            // 税理士区分設定
            _dataManager["X_ZEIRISHIKBN"].SS = "0";
            // The category is set to "0" before `DefaultZeirishiSet` runs, so that call sees the
            // reset value.
            FormZeirishiMaster.DefaultZeirishiSet(_dataManager);
        }
        #endregion

        #region 旧データ移行
        /// <summary>
        /// ini移行
        /// </summary>
        protected override void IniFileMove()
        {
        }

        /// <summary>
        /// 旧データリスト移行
        /// </summary>
        protected override void OldListMove()
        {
        }

        /// <summary>
        /// デフォルト値設定
        /// </summary>
        /// <param name="newTable_">MainMenu</param>
        /// <param name="oldTable_"></param>
        private void DefaultValueSetProc(DataTable newTable_, DataTable oldTable_)
        {
            // 表示対象の項目抽出
            DataRow[] dr = newTable_.Select("VISIBLE = true");
            // Keys are built as ID + "_" + KUBUN from each visible MainMenu row. For example, ID
            // "H01011" with KUBUN "HOJIN" gives "H01011_HOJIN", the form compared against below.
            List<string> listNew = new List<string>();
            foreach (DataRow r in dr)
            {
                listNew.Add(r["ID"] + "_" + r["KUBUN"]);
            }

            List<string> listOld = new List<string>();
            DataRow[] drOld;
            // With a null old table, as `DefaultValueSet` passes, `listOld` stays empty. Every
            // visible form then keeps its key and receives its defaults.
            if (oldTable_ != null)
            {
                drOld = oldTable_.Select("VISIBLE = true");
                foreach (DataRow r in drOld)
                {
                    listOld.Add(r["ID"] + "_" + r["KUBUN"]);
                }
            }

            // 旧データに存在する項目は除外
            foreach (string temp in listOld)
            {
                // Removes keys that were already visible in the old table, so only newly visible
                // forms get defaults. `Remove` deletes only the first match.
                if (listNew.IndexOf(temp) >= 0)
                {
                    listNew.Remove(temp);
                }
            }

            // Each block checks one visible form key and writes string values into `_dataManager`
            // fields. The written fields can belong to a different form than the key, e.g. H01011
            // sets H01010 fields and H06350 sets an H06310 field.
            if (listNew.IndexOf("K01000_KIHON") >= 0)
            {
                _dataManager["K01000_T_4_1_1"].SS = "0";
            }

            if (listNew.IndexOf("H01011_HOJIN") >= 0)
            {
                _dataManager["H01010_T_5_1_2"].SS = "1";
                _dataManager["H01010_T_5_1_3"].SS = "1";
                _dataManager["H01010_T_5_1_4"].SS = "1";
                _dataManager["H01010_T_5_1_5"].SS = "1";
                _dataManager["H01010_T_5_1_6"].SS = "1";
                _dataManager["H01010_T_11_1_1"].SS = "0";
            }

            if (listNew.IndexOf("H01021_HOJIN") >= 0)
            {
                _dataManager["H01020_T_4_1_1"].SS = "1";
                _dataManager["H01020_T_4_1_2"].SS = "1";
                _dataManager["H01020_T_4_1_3"].SS = "1";
                _dataManager["H01020_T_4_1_4"].SS = "1";
                _dataManager["H01020_T_4_1_5"].SS = "1";
            }

            if (listNew.IndexOf("H02000_HOJIN") >= 0)
            {
                _dataManager["H02000_T_1_2_8"].SS = "非同族会社";
            }

            if (listNew.IndexOf("H06350_HOJIN") >= 0)
            {
                _dataManager["H06310_T_5_1_3"].SS = "0";
            }

            if (listNew.IndexOf("H06370_HOJIN") >= 0)
            {
                _dataManager["H06320_T_4_1_3"].SS = "0";
            }

            if (listNew.IndexOf("H06261_HOJIN") >= 0)
            {
                _dataManager["H06260_T_3_1_3"].SS = "0";
            }

            if (listNew.IndexOf("H06200_HOJIN") >= 0)
            {
                _dataManager["H06200_T_5_1_4"].SS = "0";
            }

            if (listNew.IndexOf("H07010_HOJIN") >= 0)
            {
                _dataManager["H07010_T_5_1_1"].SS = "1";
                _dataManager["H07010_T_6_1_1"].SS = "0";
            }

            if (listNew.IndexOf("H07030_HOJIN") >= 0)
            {
                _dataManager["H07030_T_5_1_1"].SS = "0";
            }


            if (listNew.IndexOf("HKANPU_HOJIN") >= 0)
            {
                _dataManager["HKANPU_T_4_1_2"].SS = "0";
            }

            // 地方税計算
            if (listNew.IndexOf("CKYOTU_TIHOU") >= 0)
            {
                _dataManager["CKYOTU_T_3_1_1"].SS = "1";
                _dataManager["CKYOTU_T_9_1_1"].SS = "0";
                _dataManager["CKYOTU_T_9_1_2"].SS = "0";
            }

            // Either of the two keys is enough to set the same C06000 field, so the value does not
            // depend on which form is visible.
            if (listNew.IndexOf("C06000_TIHOU") >= 0 || listNew.IndexOf("C07001_TIHOU") >= 0)
            {
                _dataManager["C06000_T_1_1_9"].SS = "0";
            }

            if (listNew.IndexOf("C06900_TIHOU") >= 0)
            {
                _dataManager["C06900_T_3_1_1"].SS = "1";
            }

            if (listNew.IndexOf("C20000_TIHOU") >= 0 || listNew.IndexOf("C20300_TIHOU") >= 0)
            {
                _dataManager["C20000_T_1_1_10"].SS = "0";
            }

            // 納付書情報
            if (listNew.IndexOf("NKYOTU_NOFU") >= 0)
            {
                _dataManager["NKYOTU_T_1_1_1"].SS = "3";
                // Seeds the payment-slip fields with a code and a fixed bank name string.
                _dataManager["NKYOTU_T_1_1_8"].SS = "三菱ＵＦＪ銀行";
                _dataManager["NKYOTU_T_1_1_9"].SS = "1";
            }

            if (listNew.IndexOf("KZTMP1_KIHON") >= 0)
            {
                _dataManager["KZTMP1_T_1_1_29"].SS = "法人税・地方法人税";
            }

            if (listNew.IndexOf("KZTMP2_KIHON") >= 0)
            {
                _dataManager["KZTMP2_T_1_1_29"].SS = "法人税・地方法人税";
            }


            if (listNew.IndexOf("DZAIMU_DENSHI") >= 0)
            {
                _dataManager["DZAIMU_T_3_1_1"].SS = "0";
            }

            // The visible form checked here is KZDAIS, but the eight fields written are KZDAIR
            // ones. Only the second is set to "1".
            if (listNew.IndexOf("KZDAIS_KIHON") >= 0)
            {
                _dataManager["KZDAIR_T_5_1_1"].SS = "0";
                _dataManager["KZDAIR_T_5_2_1"].SS = "1";
                _dataManager["KZDAIR_T_5_3_1"].SS = "0";
                _dataManager["KZDAIR_T_5_4_1"].SS = "0";
                _dataManager["KZDAIR_T_5_5_1"].SS = "0";
                _dataManager["KZDAIR_T_5_6_1"].SS = "0";
                _dataManager["KZDAIR_T_5_7_1"].SS = "0";
                _dataManager["KZDAIR_T_5_8_1"].SS = "0";
            }

            // Events are switched off while `HTEKIY` defaults are written and switched back on
            // afterwards. An exception from `SetDefaultValue` is caught, so the flag is restored
            // either way.
            _dataManager.InvokeEvent = false;
            try
            {
                CalculateHTEKIY.SetDefaultValue(_dataManager);
            }
            catch
            {
            }
            _dataManager.InvokeEvent = true;
        }
        #endregion

        #region メニュー処理
        /// <summary>
        /// 全体計算
        /// </summary>
        public override void RecalculationProc()
        {
            // Does nothing while the recalculation toolbar is hidden.
            if (!Toolbars.Toolbars["再計算ツールバー"].Visible) return;

            // Sets `AllCalculate`, then forces the calculation registered under "C06430", then
            // repaints all MDI children with the results.
            _dataManager.AllCalculate = true;
            _dataManager.ForcedInvokeCalculate("C06430");
            RedrawMDIChildren();
        }

        /// <summary>
        /// Turns on the corporate-category column in the recently opened data list.
        /// </summary>
        protected override void RecentDataListKobetuSetting()
        {
            // 一覧画面の「法人区分」は使用する
            UCDataListRecentOpen.HojinKubun.IsUse = true;
        }

        /// <summary>
        /// 行編集
        /// </summary>
        protected override void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
			// H05010 is a 21-row table, indexes 0 to 20. The row is found from the active field's
			// number, and index -1 (field not in the table) falls through to the base row edit.
			if (mdi_.Name == "H05010_HOJIN")
			{
				#region H05010の行編集

				try {
				string actfldno = mdi_.GetActiveFldNo();
				int index = Table_H05010.GetRowIndexH05010(actfldno);
				if (index != -1) {
					switch(type_){
					case DBEditType.Insert:
						// 挿入位置以降の行を一行ずつ下にずらす
						for (int i = 20;i > index;i--) {
							string[] fromdata = Table_H05010.GetRowFieldNoH05010(i-1);
							string[] todata = Table_H05010.GetRowFieldNoH05010(i);
							for (int j = 0;j < todata.Length;j++) {
								Utility.ChangeTreeData(_dataManager, fromdata[j], todata[j]);
							}
						}
						foreach (string idno in Table_H05010.GetRowFieldNoH05010(index))
						{
							// A field is reset to "" when the form's cell is string-typed and to
							// "0" otherwise.
							_dataManager[idno].SS = mdi_.GetCell(idno).ValueType == Lambda.Controls.ValueType.String ? "" : "0";
						}
						break;
					case DBEditType.Delete:
						// Pairs run forward from the deleted row: for index 5 they are (5,6),
						// (6,7) … (19,20). Then the last row, 20, is reset.
						for (int i = index;i < 20;i++) {
							string[] fromdata = Table_H05010.GetRowFieldNoH05010(i);
							string[] todata = Table_H05010.GetRowFieldNoH05010(i+1);
							for (int j = 0;j < todata.Length;j++) {
								Utility.ChangeTreeData(_dataManager, fromdata[j], todata[j]);
							}
						}
						foreach (string idno in Table_H05010.GetRowFieldNoH05010(20))
						{
							_dataManager[idno].SS = mdi_.GetCell(idno).ValueType == Lambda.Controls.ValueType.String ? "" : "0";
						}
						break;
					case DBEditType.Copy:
						// Copy reads each field's current `S` value into an array kept on the
						// form's `COPY_ROW`. Paste writes it back position by position into the
						// active row, which relies on every row having the same field order.
						string[] copydata = Table_H05010.GetRowFieldNoH05010(index);
						string[] recdata = new string[copydata.Length];
						for (int i = 0;i < copydata.Length;i++) {
							recdata[i] = _dataManager[copydata[i]].S;
						}
						(mdi_ as Table_H05010).COPY_ROW = recdata;
						break;
					case DBEditType.Paste:
						recdata = ((mdi_ as Table_H05010).COPY_ROW);
						// If nothing has been copied yet, `COPY_ROW` is null and no field is
						// written. The recalculation below still runs.
						if (recdata != null) {
							copydata = Table_H05010.GetRowFieldNoH05010(index);
							for (int i = 0;i < copydata.Length;i++) {
								_dataManager[copydata[i]].SS = recdata[i];
							}
						}
						break;
					case DBEditType.DataUp:
					case DBEditType.DataDown:
						// At the top row (0) an up-move, or at the bottom row (20) a down-move,
						// returns before any recalculation or redraw.
						if (index <= 0 && type_ == DBEditType.DataUp) return;
						if (index >= 20 && type_ == DBEditType.DataDown) return;
						string[] from = Table_H05010.GetRowFieldNoH05010(index);
						string[] to = Table_H05010.GetRowFieldNoH05010(type_ == DBEditType.DataUp ? index-1 : index+1);
						for (int i = 0;i < to.Length;i++) {
							Utility.ChangeTreeData(_dataManager, from[i], to[i]);
						}
						break;
					}

					// After any handled edit, the H05010 calculation is forced, windows are
					// repainted and the form state is updated. Only for moves does focus then
					// follow the row to the matching field in the destination row.
					_dataManager.ForcedInvokeCalculate("H05010");
					RedrawMDIChildren();
					mdi_.StateChange();
					switch (type_) {
					case DBEditType.DataUp:
					case DBEditType.DataDown:
						mdi_.MoveFieldNo(Table_H05010.GetMoveFieldNoH05010(actfldno, type_ == DBEditType.DataUp));
						break;
					}
				} else {
					base.RowEdit(mdi_, type_);
				}} catch {}
				#endregion
			}
			else if (mdi_.Name == "H07010_HOJIN")
			{
				#region H07010の行移動
				try {
				// Only up and down moves are handled for H07010. Other edit types do nothing, and
				// the base edit is not called.
				switch(type_){
					case DBEditType.DataUp:
					case DBEditType.DataDown:
						string actfldno = mdi_.GetActiveFldNo();
						int index = Table_H07010.GetRowIndexH07010(actfldno);
						if (index <= 0 && type_ == DBEditType.DataUp) return;
						// H07010 rows run 0 to 9, so a down-move from row 9 or an up-move from row
						// 0 is ignored.
						if (index >= 9 && type_ == DBEditType.DataDown) return;
						string[] from = Table_H07010.GetRowFieldNoH07010(index);
						string[] to = Table_H07010.GetRowFieldNoH07010(type_ == DBEditType.DataUp ? index-1 : index+1);
						for (int i = 0;i < to.Length;i++) {
							Utility.ChangeTreeData(_dataManager, from[i], to[i]);
						}

						_dataManager.ForcedInvokeCalculate("H07010");
					RedrawMDIChildren();
					mdi_.StateChange();
						mdi_.MoveFieldNo(Table_H07010.GetMoveFieldNoH07010(actfldno, type_ == DBEditType.DataUp));
						break;
					}
				} catch {}
				#endregion
			}
			else if (mdi_.Name == "C06230_TIHOU" || mdi_.Name == "C20230_TIHOU")
			{
				#region 納期と税額の行移動

				try
				{
					// C06230 and C20230 share the `Table_C06230` row helpers and the "C06230"
					// calculation key. Rows run 0 to 9.
					switch (type_)
					{
						case DBEditType.DataUp:
						case DBEditType.DataDown:
							string actfldno = mdi_.GetActiveFldNo();
							int index = Table_C06230.GetRowIndexC06230(actfldno);
							if (index <= 0 && type_ == DBEditType.DataUp) return;
							if (index >= 9 && type_ == DBEditType.DataDown) return;
							string[] from = Table_C06230.GetRowFieldNoC06230(index);
							string[] to = Table_C06230.GetRowFieldNoC06230(type_ == DBEditType.DataUp ? index - 1 : index + 1);
							for (int i = 0; i < to.Length; i++)
							{
								Utility.ChangeTreeData(_dataManager, from[i], to[i]);
							}

							_dataManager.ForcedInvokeCalculate("C06230");
							RedrawMDIChildren();
							mdi_.StateChange();
							mdi_.MoveFieldNo(Table_C06230.GetMoveFieldNoC06230(actfldno, type_ == DBEditType.DataUp));
							break;
					}
				}
				catch
				{
				}
				#endregion
			}
			else if (mdi_.Name == "C06900_TIHOU")
			{
				#region C06900の行移動

				try
				{
					// Same up/down handling as above for the 10 C06900 rows, recalculating under
					// "C06900".
					switch (type_)
					{
						case DBEditType.DataUp:
						case DBEditType.DataDown:
							string actfldno = mdi_.GetActiveFldNo();
							int index = Table_C06900.GetRowIndexC06900(actfldno);
							if (index <= 0 && type_ == DBEditType.DataUp) return;
							if (index >= 9 && type_ == DBEditType.DataDown) return;
							string[] from = Table_C06900.GetRowFieldNoC06900(index);
							string[] to = Table_C06900.GetRowFieldNoC06900(type_ == DBEditType.DataUp ? index - 1 : index + 1);
							for (int i = 0; i < to.Length; i++)
							{
								Utility.ChangeTreeData(_dataManager, from[i], to[i]);
							}

							_dataManager.ForcedInvokeCalculate("C06900");
							RedrawMDIChildren();
							mdi_.StateChange();
							mdi_.MoveFieldNo(Table_C06900.GetMoveFieldNoC06900(actfldno, type_ == DBEditType.DataUp));
							break;
					}
				}
				catch
				{
				}
				#endregion
			}
			else if (mdi_.Name == "H06023_HOJIN")
			{
				#region H06023の行編集

				try
				{
					// The base edit runs first, so the delete check below sees the table after the
					// row is removed.
					base.RowEdit(mdi_, type_);
					switch (type_)
					{
						case DBEditType.Delete:
                            // 行削除後、入力行が無くなった場合
                            if (_dataManager.T.Tables["H060231"].Select("C1 <> ''").Length <= 0)
							{
								ChildFormClose("H06024_HOJIN");
								ChildFormClose("H06025_HOJIN");
							}
							break;
					}
				}
				catch
				{
				}
				#endregion
			}
			else if (mdi_.Name == "CJIGYO_TIHOU")
			{
				#region CJIGYOの行編集

				try
				{
					// After a base delete, the local tax check flag is recomputed from the
					// remaining rows.
					base.RowEdit(mdi_, type_);
					switch (type_)
					{
						case DBEditType.Delete:
							_dataManager["X_TihozeiCheck"].SS = HojinUtility.IsTihozeiCheck(_dataManager);
							break;
					}
				}
				catch
				{
				}
				#endregion
			}
			else
			{
				base.RowEdit(mdi_, type_);
			}
		}

        #region 原価計算表データ取込
        /// <summary>
        /// 原価計算表データ取込
        /// </summary>
        private void GenkaDataImport()
        {
            // The import proceeds only if at least one of the six cost forms is selected.
            // Otherwise message HOJIN048 is shown and nothing changes.
            if (!MenuUtility.IsFormSelected(_dataManager, "H16010", "HOJIN") &&
                    !MenuUtility.IsFormSelected(_dataManager, "H16020", "HOJIN") &&
                    !MenuUtility.IsFormSelected(_dataManager, "H16040", "HOJIN") &&
                    !MenuUtility.IsFormSelected(_dataManager, "H16060", "HOJIN") &&
                    !MenuUtility.IsFormSelected(_dataManager, "H16070", "HOJIN") &&
                    !MenuUtility.IsFormSelected(_dataManager, "H16080", "HOJIN"))
            {
                messageManagerKobetu.MessageShow("HOJIN048");
                return;
            }

            // Returns without importing if the open child windows are not all closed.
            if (!CloseMdiChild())
            {
                return;
            }

            try
            {
                // Events stay off through the import dialog and the full recalculation, so
                // individual field changes trigger no per-field calculations.
                _dataManager.InvokeEvent = false;
                using (FormGenkaImport form = new FormGenkaImport(_dataManager, messageManagerLambda, messageManagerKobetu))
                {
                    form.ShowDialog();
                }
                CalculateMain.AllExecute(_dataManager, new EventArgs());
            }
            catch (Exception)
            {
                // In debug mode the exception is rethrown. Otherwise it is discarded and the event
                // flag is restored below.
                if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
            }
            _dataManager.InvokeEvent = true;
        }
        #endregion
        #endregion

        #region ツールバー設定の保存
        /// <summary>
        /// ツールバー設定保存(終了時)
        /// </summary>
		protected override void ToolbarSettingSave()
		{
			// Saves the schema-error grid layout along with the base toolbar settings when the
			// program exits.
			base.ToolbarSettingSave();
            ucSchemaError.GridSettingSave();
		}
		#endregion

        #region ツールチップの制御
        /// <summary>
        /// ツールチップ表示設定
        /// </summary>
		protected override void SetTooltipEnabled()
		{
			base.SetTooltipEnabled();
            // Applies the configured tooltip setting to the schema-error control as well as to the
            // base form.
            ucSchemaError.SetTooltipEnable(configManager.Setting.IsTooltipShow);
		}
        #endregion

        #region スキーマ情報設定
        /// <summary>
        /// スキーマ情報設定
        /// </summary>
        /// <returns></returns>
        protected override bool SchemaMapFileLoad()
        {
            try
            {
                //  帳票名ごとのチェック情報をメモリに取得する
                _schemaClass = SchemaCheck.SchemaUtility.GetSchemaCheckClass(_dataManager);
                if (_schemaClass != null)
                {
                    // 一括スキーマチェッククラスの宣言
                    _schemaIkkatsu = new SchemaCheck.SchemaIkkatsuCheck(_schemaClass, _dataManager, TreeTyohyo);
                    // Routes each callback the bulk checker raises to this form's handlers. The
                    // handlers are connected before the error control receives the checker.
                    _schemaIkkatsu.TyohyoKobetuCheck += TyohyoKobetuCheck;
                    _schemaIkkatsu.GetForm += GetForm;
                    _schemaIkkatsu.RowKobetuCheck += RowKobetuCheck;
                    _schemaIkkatsu.ChangeDetailItem += ChangeDetailItem;
                    _schemaIkkatsu.GetSeqRows += GetSeqRows;
                    _schemaIkkatsu.GetDatas += GetDatas;
                    _schemaIkkatsu.AfterExecute += AfterExecuteProcess;

                    //  スキーマチェックエラー画面ユーザーコントロールの初期化
                    ucSchemaError.MessageMan = this.messageManagerLambda;
                    ucSchemaError.IkkatsuCheck = _schemaIkkatsu;        // スキーマチェック一括チェッククラスの設定
                    // Creates the error control's tabs from the schema class's error tab page
                    // list.
                    ucSchemaError.SetTabPageSetting(_schemaClass.ErrorTabPages.ToArray());
                    ucSchemaError.TyohyoOpen += TyohyoOpen;
                    ucSchemaError.SetCellValue += SetCellValue;
                    ucSchemaError.SchemaErrorDockClose += SchemaErrorDockClose;

                    //  ユーザーによる変更を取得
                    ucSchemaError.GridSettingLoad();
                }
                return (_schemaClass != null);
            }
            catch (Exception)
            {
                // Exceptions are passed on unchanged to the caller.
                throw;
            }
        }
        #endregion
	}
}
