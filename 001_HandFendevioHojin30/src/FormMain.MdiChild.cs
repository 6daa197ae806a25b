/*
 * Creates the MDI child forms for this window from a string id, sets them up inside it, and keeps
 * toolbar and menu enable states in step with the loaded data and the active child.
 * GetMdiChildInstance maps an id to a new Table_ form built on the shared _dataManager, and a few
 * ids pick a variant from stored data values. SettingMdi (or SettingMdiDialog for dialogs) names
 * the form id_ + "_" + kubun_, hooks its state events to this form's handlers, sets its icon and
 * shows it. MenuEnableSet and GetProcessSelectToolEnable match that same name and read
 * _dataManager to decide which tools are enabled, and they run again on child activation and after
 * C20000/C20001 recalculate. When DPI is not 96, some child controls are undocked during setup and
 * docked again afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// フォーム
	/// </summary>
	public partial class FormMain : Lambda.FormMainBase
	{
		#region MDI Child Window管理

		/// <summary>
		/// 新規のFormInstanceを引数(id_)から取得する。
		/// </summary>
		/// <param name="id_"></param>
		/// <returns></returns>
		private Lambda.FormMDIBase GetMdiChildInstance(string id_)
		{
			// Stays null for any id that no case below matches, and for a null id_, so callers
			// must check for null before using the result.
			Lambda.FormMDIBase formMDIBase = null;

			// Each case builds a new form on the same _dataManager, so every child reads and
			// writes one shared data store. Nothing here looks for an already open form with the
			// same id.
			switch (id_)
			{
				case "K01000":
					formMDIBase = new Table_K01000(_dataManager);
					break;
				case "KYOTEI":
					formMDIBase = new Table_KYOTEI(_dataManager);
					break;
				case "KZKIHO":
					formMDIBase = new Table_KZKIHO(_dataManager);
					break;
				case "KZDAIS":
					formMDIBase = new Table_KZDAIS(_dataManager);
					break;
				case "KZTMP1":
					formMDIBase = new Table_KZTMP1(_dataManager);
					break;
				case "KZTMP2":
					formMDIBase = new Table_KZTMP2(_dataManager);
					break;
				case "MEMO00":
					formMDIBase = new Lambda.Table_MEMO(_dataManager);
					break;
				case "H01011":
					formMDIBase = new Table_H01011(_dataManager);
					break;
				case "H01012":
					formMDIBase = new Table_H01012(_dataManager);
					break;
				case "H01021":
					formMDIBase = new Table_H01021(_dataManager);
					break;
				case "H01022":
					formMDIBase = new Table_H01022(_dataManager);
					break;
				case "H02000":
					formMDIBase = new Table_H02000(_dataManager);
					break;
				case "H03010":
					formMDIBase = new Table_H03010(_dataManager);
					break;
				case "H03011":
					formMDIBase = new Table_H03011(_dataManager);
					break;
				case "H04000":
					formMDIBase = new Table_H04000(_dataManager);
					break;
				case "H05010":
					formMDIBase = new Table_H05010(_dataManager);
					break;
				case "H05020":
					formMDIBase = new Table_H05020(_dataManager);
					break;
				case "H06013":
					formMDIBase = new Table_H06013(_dataManager);
					break;
				case "H06020":
					formMDIBase = new Table_H06020(_dataManager);
					break;
				case "H06023":
					formMDIBase = new Table_H06023(_dataManager);
					break;
				case "H06024":
					formMDIBase = new Table_H06024(_dataManager);
					break;
				case "H06025":
					formMDIBase = new Table_H06025(_dataManager);
					break;
				case "H06022":
					formMDIBase = new Table_H06022(_dataManager);
					break;
				case "H06030":
					formMDIBase = new Table_H06030(_dataManager);
					break;
				case "H06031":
					formMDIBase = new Table_H06031(_dataManager);
					break;
				case "H06040":
					formMDIBase = new Table_H06040(_dataManager);
					break;
				case "H06043":
					formMDIBase = new Table_H06043(_dataManager);
					break;
				case "H06042":
					formMDIBase = new Table_H06042(_dataManager);
					break;
				case "H06060":
					formMDIBase = new Table_H06060(_dataManager);
					break;
				case "H06070":
					formMDIBase = new Table_H06070(_dataManager);
					break;
				case "H06261":
					formMDIBase = new Table_H06261(_dataManager);
					break;
				case "H06262":
					formMDIBase = new Table_H06262(_dataManager);
					break;
				case "H06170":
					formMDIBase = new Table_H06170(_dataManager);
					break;
				case "H06490":
					formMDIBase = new Table_H06490(_dataManager);
					break;
				case "H06520":
					formMDIBase = new Table_H06520(_dataManager);
					break;
				case "H06340":
					formMDIBase = new Table_H06340(_dataManager);
					break;
				case "H06540":
					formMDIBase = new Table_H06540(_dataManager);
					break;
				case "H06120":
					formMDIBase = new Table_H06120(_dataManager);
					break;
				case "H06350":
					formMDIBase = new Table_H06350(_dataManager);
					break;
				case "H06370":
					formMDIBase = new Table_H06370(_dataManager);
					break;
				case "H06510":
					formMDIBase = new Table_H06510(_dataManager);
					break;
				case "H06380":
					formMDIBase = new Table_H06380(_dataManager);
					break;
				case "H06390":
					formMDIBase = new Table_H06390(_dataManager);
					break;
				case "H06256":
					formMDIBase = new Table_H06256(_dataManager);
					break;
				case "H06200":
					formMDIBase = new Table_H06200(_dataManager);
					break;
				case "H06202":
					formMDIBase = new Table_H06202(_dataManager);
					break;
				case "H06201":
					formMDIBase = new Table_H06201(_dataManager);
					break;
				case "H06530":
					formMDIBase = new Table_H06530(_dataManager);
					break;
				case "H06531":
					formMDIBase = new Table_H06531(_dataManager);
					break;
				case "H06250":
					formMDIBase = new Table_H06250(_dataManager);
					break;
				case "H06290":
					formMDIBase = new Table_H06290(_dataManager);
					break;
				case "H07010":
					formMDIBase = new Table_H07010(_dataManager);
					break;
				case "H07020":
					formMDIBase = new Table_H07020(_dataManager);
					break;
				case "H07030":
					formMDIBase = new Table_H07030(_dataManager);
					break;
				case "H08000":
					formMDIBase = new Table_H08000(_dataManager);
					break;
				case "H08020":
					formMDIBase = new Table_H08020(_dataManager);
					break;
				case "H10070":
					formMDIBase = new Table_H10070(_dataManager);
					break;
				case "H11010":
					formMDIBase = new Table_H11010(_dataManager);
					break;
				case "H11012":
					formMDIBase = new Table_H11012(_dataManager);
					break;
				case "H11020":
					formMDIBase = new Table_H11020(_dataManager);
					break;
				case "H14020":
					formMDIBase = new Table_H14020(_dataManager);
					break;
				case "H14040":
					formMDIBase = new Table_H14040(_dataManager);
					break;
				case "H15000":
					formMDIBase = new Table_H15000(_dataManager);
					break;
				case "H16010":
					formMDIBase = new Table_H16010(_dataManager);
					break;
				case "H16020":
					formMDIBase = new Table_H16020(_dataManager);
					break;
				case "H16040":
					formMDIBase = new Table_H16040(_dataManager);
					break;
				case "H16060":
					formMDIBase = new Table_H16060(_dataManager);
					break;
				case "H16070":
					formMDIBase = new Table_H16070(_dataManager);
					break;
				case "H16080":
					formMDIBase = new Table_H16080(_dataManager);
					break;
				case "H16090":
					formMDIBase = new Table_H16090(_dataManager);
					break;
				case "H16100":
					formMDIBase = new Table_H16100(_dataManager);
					break;
				case "H17040":
					formMDIBase = new Table_H17040(_dataManager);
					break;
				case "H18000":
					formMDIBase = new Table_H18000(_dataManager);
					break;
				case "HKANPU":
					formMDIBase = new Table_HKANPU(_dataManager);
					break;
				case "HTEKIY":
					formMDIBase = new Table_HTEKIY(_dataManager);
					break;
				case "HSAIEK":
					formMDIBase = new Table_HSAIEK(_dataManager);
					break;
				case "HT0037":
					formMDIBase = new Table_HT0037(_dataManager);
					break;
				case "HT0055":
					formMDIBase = new Table_HT0055(_dataManager);
					break;
				case "HT0002":
					formMDIBase = new Table_HT0002(_dataManager);
					break;
				case "HT0046":
					formMDIBase = new Table_HT0046(_dataManager);
					break;
				case "HT0038":
					formMDIBase = new Table_HT0038(_dataManager);
					break;
				case "HT0053":
					formMDIBase = new Table_HT0053(_dataManager);
					break;
				case "HT0049":
					formMDIBase = new Table_HT0049(_dataManager);
					break;
				case "HT0043":
					formMDIBase = new Table_HT0043(_dataManager);
					break;
				case "HT0051":
					formMDIBase = new Table_HT0051(_dataManager);
					break;
				case "HT0056":
					formMDIBase = new Table_HT0056(_dataManager);
					break;
				case "HT0006":
					formMDIBase = new Table_HT0006(_dataManager);
					break;
				case "HT0048":
					formMDIBase = new Table_HT0048(_dataManager);
					break;
				case "HT0052":
					formMDIBase = new Table_HT0052(_dataManager);
					break;
				case "HT0007":
					formMDIBase = new Table_HT0007(_dataManager);
					break;
				case "HT0015":
					formMDIBase = new Table_HT0015(_dataManager);
					break;
				case "HT0050":
					formMDIBase = new Table_HT0050(_dataManager);
					break;
				case "HT0057":
					formMDIBase = new Table_HT0057(_dataManager);
					break;
				case "HT0018":
					formMDIBase = new Table_HT0018(_dataManager);
					break;
				case "HT0045":
					formMDIBase = new Table_HT0045(_dataManager);
					break;
				case "HT0019":
					formMDIBase = new Table_HT0019(_dataManager);
					break;
				case "HT0024":
					formMDIBase = new Table_HT0024(_dataManager);
					break;
				case "HT0040":
					formMDIBase = new Table_HT0040(_dataManager);
					break;
				case "HT0041":
					formMDIBase = new Table_HT0041(_dataManager);
					break;
				case "HT0054":
					formMDIBase = new Table_HT0054(_dataManager);
					break;
				case "HT0058":
					formMDIBase = new Table_HT0058(_dataManager);
					break;
				case "HT0032":
					formMDIBase = new Table_HT0032(_dataManager);
					break;
				case "HT0033":
					formMDIBase = new Table_HT0033(_dataManager);
					break;
				case "HT0034":
					formMDIBase = new Table_HT0034(_dataManager);
					break;
				case "CKYOTU":
					// The casts give both branches of the conditional one common type. Variant 1
					// is used when X_SHINKOKUKBNkubunCD equals ShinkokuKbn.Syuusei, and variant 0
					// is used for every other value.
					formMDIBase = _dataManager["X_SHINKOKUKBNkubunCD"].I == (int)Lambda.ShinkokuKbn.Syuusei ? (Lambda.FormMDIBase)new Table_CKYOTU_1(_dataManager) : (Lambda.FormMDIBase)new Table_CKYOTU_0(_dataManager);
					break;
				case "CJIGYO":
					// CJIGYO has six variants chosen by two flags. K01000_T_1_1_40 ColumnC == 1
					// selects the 3/4/5 group and any other value selects 0/1/2. Within a group,
					// CKYOTU_T_3_1_2 ColumnC of 1 or 2 picks the 4/1 or 5/2 form, and anything
					// else picks 3/0. For example, flags 1 and 2 give Table_CJIGYO_5.
					if (_dataManager["K01000_T_1_1_40"].ColumnC == 1)
					{
						formMDIBase = _dataManager["CKYOTU_T_3_1_2"].ColumnC == 1
										? (Lambda.FormMDIBase)new Table_CJIGYO_4(_dataManager) :
										   (_dataManager["CKYOTU_T_3_1_2"].ColumnC == 2
											? (Lambda.FormMDIBase)new Table_CJIGYO_5(_dataManager) :
											  (Lambda.FormMDIBase)new Table_CJIGYO_3(_dataManager));
					}
					else
					{
						formMDIBase = _dataManager["CKYOTU_T_3_1_2"].ColumnC == 1
										? (Lambda.FormMDIBase)new Table_CJIGYO_1(_dataManager) :
										   (_dataManager["CKYOTU_T_3_1_2"].ColumnC == 2
											? (Lambda.FormMDIBase)new Table_CJIGYO_2(_dataManager) :
											  (Lambda.FormMDIBase)new Table_CJIGYO_0(_dataManager));
					}
					break;
				case "C06002":
					formMDIBase = new Table_C06002(_dataManager);
					break;
				case "C06003":
					formMDIBase = new Table_C06003(_dataManager);
					break;
				case "C06100":
					formMDIBase = new Table_C06100(_dataManager);
					break;
				case "C06110":
					formMDIBase = new Table_C06110(_dataManager);
					break;
				case "C06230":
				case "C20230":
					// Both ids open the same Table_C06230 class. Their window names still differ,
					// because SettingMdi builds the name from id_.
					formMDIBase = new Table_C06230(_dataManager);
					break;
				case "C06430":
					formMDIBase = new Table_C06430(_dataManager);
					break;
				case "C06500":
					formMDIBase = new Table_C06500(_dataManager);
					break;
				case "C06520":
					formMDIBase = new Table_C06520(_dataManager);
					break;
				case "C06522":
					formMDIBase = new Table_C06522(_dataManager);
					break;
				case "C06523":
					formMDIBase = new Table_C06523(_dataManager);
					break;
				case "C06524":
					formMDIBase = new Table_C06524(_dataManager);
					break;
				case "C06530":
					formMDIBase = new Table_C06530(_dataManager);
					break;
				case "C06532":
					formMDIBase = new Table_C06532(_dataManager);
					break;
				case "C06540":
					formMDIBase = new Table_C06540(_dataManager);
					break;
				case "C06550":
					formMDIBase = new Table_C06550(_dataManager);
					break;
				case "C06560":
					formMDIBase = new Table_C06560(_dataManager);
					break;
				case "C06561":
					formMDIBase = new Table_C06561(_dataManager);
					break;
				case "C06570":
					formMDIBase = new Table_C06570(_dataManager);
					break;
				case "C06900":
					formMDIBase = new Table_C06900(_dataManager);
					break;
				case "C06140":
					formMDIBase = new Table_C06140(_dataManager);
					break;
				case "C07001":
					formMDIBase = new Table_C07001(_dataManager);
					break;
				case "C10000":
					// When K01000_T_1_1_40 ColumnC is 1, both C10000 and C10001 open Table_C10002
					// instead of their own form.
					formMDIBase = _dataManager["K01000_T_1_1_40"].ColumnC == 1 ?
										(Lambda.FormMDIBase)new Table_C10002(_dataManager) :
										(Lambda.FormMDIBase)new Table_C10000(_dataManager);
					break;
				case "C10001":
					formMDIBase = _dataManager["K01000_T_1_1_40"].ColumnC == 1 ?
										(Lambda.FormMDIBase)new Table_C10002(_dataManager) :
										(Lambda.FormMDIBase)new Table_C10001(_dataManager);
					break;
				case "C20000":
					formMDIBase = new Table_C20000(_dataManager);
					// Only C20000 and C20001 subscribe to AfterCalcurate, and the handler also
					// ignores every other ID.
					formMDIBase.AfterCalcurate += _form_AfterCalcurate;
					break;
				case "C20001":
					formMDIBase = new Table_C20001(_dataManager);
					formMDIBase.AfterCalcurate += _form_AfterCalcurate;
					break;
				case "C22020":
					// Follows the same rule as C10000: ColumnC of 1 on K01000_T_1_1_40 switches to
					// the alternate class Table_C22021.
					formMDIBase = _dataManager["K01000_T_1_1_40"].ColumnC == 1 ?
										(Lambda.FormMDIBase)new Table_C22021(_dataManager) :
										(Lambda.FormMDIBase)new Table_C22020(_dataManager);

					break;
				case "C20300":
					formMDIBase = new Table_C20300(_dataManager);
					break;
				case "CIRYOU":
					formMDIBase = new Table_CIRYOU(_dataManager);
					break;
				case "NKYOTU":
					formMDIBase = new Table_NKYOTU(_dataManager);
					break;
				case "NHOJIN":
					formMDIBase = new Table_NHOJIN(_dataManager);
					break;
				case "NFUKE1":
					formMDIBase = new Table_NFUKE1(_dataManager);
					break;
				case "NSICHO":
					formMDIBase = new Table_NSICHO(_dataManager);
					break;
				case "LITRAN":
					formMDIBase = new Table_LITRAN(_dataManager);
					break;
				case "LFUKEN":
					formMDIBase = new Table_LFUKEN(_dataManager);
					break;
				case "LSICHO":
					formMDIBase = new Table_LSICHO(_dataManager);
					break;
				case "LKURIC":
					formMDIBase = new Table_LKURIC(_dataManager);
					break;
				case "DKIHON":
					formMDIBase = new Table_DKIHON(_dataManager);
					break;
				case "DORGNZ":
					formMDIBase = new Table_DORGNZ(_dataManager);
					break;
				case "DZAIMU":
					formMDIBase = new Table_DZAIMU(_dataManager);
					break;
				case "DSOUFU":
					formMDIBase = new Table_DSOUFU(_dataManager);
					break;

			}

			return formMDIBase;

		}

		/// <summary>
		/// デバッグ用コード
		/// </summary>
		/// <param name="id_"></param>
		protected void MakeMdiChildDebug(string id_, string kubun_, string text_)
		{
			// Only H06170 is handled here. Any other id leaves formMDIBase null and nothing opens.
			Lambda.FormMDIBase formMDIBase = null;

			// The key is id_ + "_" + kubun_, the same string SettingMdi assigns to Name. A form
			// that is already open is therefore activated, not opened a second time.
			if (!IsMdiChildExistence(id_ + "_" + kubun_))
			{
				// 新規にMDIChildを作り、Settingする
				switch (id_)
				{
					// デバッグ行
					case "H06170": formMDIBase = new Table_H06170(_dataManager); break;
				}

				if (formMDIBase != null)
				{
					SettingMdi(formMDIBase, id_, kubun_, text_);
				}
			}
			else
			{
				ActivateMdi(id_ + "_" + kubun_);
			}
		}

		/// <summary>
		/// 控除処理で項目が再計算された時
		/// </summary>
		/// <param name="fieldNo_"></param>
		/// <param name="row_"></param>
		private void _form_AfterCalcurate(string ID_, string fieldNo_, DataRow row_)
		{
			// Returns at once for any ID other than C20000/C20001, so other forms' recalculations
			// leave the toolbar alone.
			switch (ID_)
			{
				case "C20000":
				case "C20001":
					break;
				default:
					return;
			}

			// BeginUpdate is paired with EndUpdate in finally, so the toolbar is released even if
			// the enable check throws.
			Toolbars.BeginUpdate();
			try
			{
				// For C20000_TIHOU/C20001_TIHOU, 処理選択 depends on values in the C200001 table. A
				// recalculation can change those values, so the state is read again here.
				bool val = (ActiveMdiChild != null && this.GetProcessSelectToolEnable("処理選択", ActiveMdiChild.Name));
				MenuEnableSetSub("処理選択", val);
			}
			finally
			{
				Toolbars.EndUpdate();
			}
		}

		/// <summary>
		/// MDIのSetting（ダイアログ用）
		/// </summary>
		/// <remarks>
		/// id_と、孫情報クラスをセットする
		/// </remarks>
		/// <param name="mdi_"></param>
		/// <param name="id_"></param>
		/// <param name="kubun_"></param>
		/// <param name="text_"></param>
		public void SettingMdiDialog(Lambda.FormMDIBase mdi_, string id_, string kubun_, string text_)
		{
			#region DpiChangeの差分
			// When DPI is not 96, the title label is undocked during setup and docked to Top again
			// at the end. For dialog types other than Dialog_C06000JIgyoZeiMenjyo the cast throws,
			// the empty catch drops the error, and no adjustment is made.
			try
			{
				if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96)
				{
					((Dialog_C06000JIgyoZeiMenjyo)mdi_).titleLabel.Dock = DockStyle.None;
				}
			}
			catch { ;}
			#endregion

			mdi_.SuspendLayout();
			mdi_.ControlScroll();

			// Uses the same id_ + "_" + kubun_ naming as SettingMdi, which is the key
			// GetProcessSelectToolEnable matches on.
			mdi_.Name = id_ + "_" + kubun_;
			mdi_.Text = text_;
			// DialogFormMainBase is set instead of MdiParent. The form is not made an MDI child of
			// this window and is not shown here.
			mdi_.DialogFormMainBase = this;

			mdi_.MessageMan = messageManagerKobetu;

			// Subscribes the same six state events as SettingMdi, so edit, save and page changes
			// in the dialog still update this window's toolbar.
			mdi_.ChangeOverWriteState += new Lambda.FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
			mdi_.ChangeSelectComboBox += new Lambda.FormMDIBase.InvokeChangeState(ChangeSelectComboBox);
			mdi_.ChangeRowEditState += new Lambda.FormMDIBase.InvokeChangeRowsEditState(ChangeRowEditState);

			mdi_.ChangeCellEditState += new Lambda.FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
			mdi_.ChangeSaveState += new Lambda.FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
			mdi_.ChangePageState += new Lambda.FormMDIBase.InvokeChangePageState(ChangePageState);

			// Dialogs take the main window's icon rather than an icon chosen per kubun.
			mdi_.Icon = Icon;

			// 計算列の色付け
			mdi_.CalcColor = configManager.Setting.ColorIndex;

			mdi_.SetContextMenuStrip(contextMenuStrip1);

			#region DpiChangeの差分
			try
			{
				if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96)
				{
					((Dialog_C06000JIgyoZeiMenjyo)mdi_).titleLabel.Dock = DockStyle.Top;
				}
			}
			catch { ;}
			#endregion

			mdi_.ResumeLayout();
		}

		/// <summary>
		/// MDIのSettings
		/// </summary>
		/// <remarks>
		/// DockStyle,MdiParent, 帳票名指定, Show() を行い
		/// 表示可能にする。ここまで行って初めて各コントロール呼び出しが可能になる
		/// logoSearchPanelFirstOpen, firstOpen は したに記述
		/// </remarks>
		private void SettingMdi(Lambda.FormMDIBase mdi_, string id_, string kubun_, string text_)
		{
			// Layout stays suspended from here until ResumeLayout, across the docking changes,
			// Show and the property assignments.
			mdi_.SuspendLayout();

			#region DpiChangeの差分
			try
			{
				// Each case casts to the type that GetMdiChildInstance creates for that id. The
				// empty catch therefore mainly absorbs failures of the DPI lookup or of a
				// mismatched form passed in.
				if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96)
				{
					switch (id_)
					{
						case "KZTMP1":
							((Table_KZTMP1)mdi_).tabControl1.Dock = DockStyle.None;
							break;
						case "KZTMP2":
							((Table_KZTMP2)mdi_).tabControl1.Dock = DockStyle.None;
							break;
						case "H14040":
							((Table_H14040)mdi_).splitContainer1.Dock = DockStyle.None;
							break;
						case "H16010":
							((Table_H16010)mdi_).splitContainer1.Dock = DockStyle.None;
							break;
						case "H16020":
							((Table_H16020)mdi_).splitContainer1.Dock = DockStyle.None;
							break;
						case "H16040":
							((Table_H16040)mdi_).splitContainer1.Dock = DockStyle.None;
							break;
						case "H17040":
							((Table_H17040)mdi_).panelHScrollbar.Dock = DockStyle.None;
							((Table_H17040)mdi_).panelRowList.Dock = DockStyle.None;
							break;
					}
				}
			}
			catch { ;}
			#endregion

			mdi_.ControlScroll();

			// This name is the key for IsMdiChildExistence and ActivateMdi. It is also the string
			// matched by cases such as "H06350_HOJIN" in GetProcessSelectToolEnable, so changing
			// the format breaks both.
			mdi_.Name = id_ + "_" + kubun_;
			mdi_.Text = text_;
			// MdiParent must be set before Show so that the form opens inside this window and not
			// as a top-level window.
			mdi_.MdiParent = this;

			mdi_.MessageMan = messageManagerKobetu;

			// Handlers are added on every call with no removal. Calling this twice on the same
			// instance would make each event run its handler twice.
			mdi_.ChangeOverWriteState += new Lambda.FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
			mdi_.ChangeSelectComboBox += new Lambda.FormMDIBase.InvokeChangeState(ChangeSelectComboBox);
			mdi_.ChangeRowEditState += new Lambda.FormMDIBase.InvokeChangeRowsEditState(ChangeRowEditState);

			mdi_.ChangeCellEditState += new Lambda.FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
			mdi_.ChangeSaveState += new Lambda.FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
			mdi_.ChangePageState += new Lambda.FormMDIBase.InvokeChangePageState(ChangePageState);

			// If kubun_ matches no case, the form keeps the icon it was built with.
			switch (kubun_)
			{
				case "KIHON": mdi_.Icon = Properties.Resources.Kihon; break;
				case "HOJIN": mdi_.Icon = Properties.Resources.Hojinzei; break;
				case "TIHOU": mdi_.Icon = Properties.Resources.Tihouzei; break;
				case "NOFU": mdi_.Icon = Properties.Resources.Nofusho; break;
				case "ITIRAN": mdi_.Icon = Properties.Resources.Itiran; break;
				case "DENSHI": mdi_.Icon = Properties.Resources.Denshi; break;
			}

			// According to the remarks, the form's controls can only be used after Show. That is
			// why CalcColor and the context menu are set after it.
			mdi_.Show();

			// 計算列の色付け
			mdi_.CalcColor = configManager.Setting.ColorIndex;

			// Loadup時のSync
			mdi_.SetContextMenuStrip(contextMenuStrip1);

			#region DpiChangeの差分
			try
			{
				// Puts back the docking removed before Show. For H17040, the scrollbar panel goes
				// to Bottom and the row list fills the rest.
				if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96)
				{
					switch (id_)
					{
						case "KZTMP1":
							((Table_KZTMP1)mdi_).tabControl1.Dock = DockStyle.Fill;
							break;
						case "KZTMP2":
							((Table_KZTMP2)mdi_).tabControl1.Dock = DockStyle.Fill;
							break;
						case "H14040":
							((Table_H14040)mdi_).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "H16010":
							((Table_H16010)mdi_).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "H16020":
							((Table_H16020)mdi_).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "H16040":
							((Table_H16040)mdi_).splitContainer1.Dock = DockStyle.Fill;
							break;
						case "H17040":
							((Table_H17040)mdi_).panelHScrollbar.Dock = DockStyle.Bottom;
							((Table_H17040)mdi_).panelRowList.Dock = DockStyle.Fill;
							break;
					}
				}
			}
			catch { ;}
			#endregion

			mdi_.ResumeLayout();
			// Activating the child makes it the parent's active MDI child, which is what
			// MenuEnableSet and GetProcessSelectToolEnable read through ActiveMdiChild.
			mdi_.Activate();
		}

		#endregion

		#region イベント

		/// <summary>
		/// Empty handler: closing the main window does no extra work here.
		/// </summary>
		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		#endregion

		#region Menuの制御

		/// <summary>
		/// MDIChildのアクティブ状態による各Menu表示／非表示設定
		/// </summary>
		public override void MenuEnableSet()
		{
			// val starts as "data is loaded", which by itself gates the tools that only need an
			// open return.
			var val = _dataManager.IsDataAlive;

			// 連続描画抑止
			Toolbars.BeginUpdate();
			TreeTyohyo.BeginUpdate();
			try
			{
				// Filter対象FormIDに拠らず 何時でも使用したいツールはここ。
				MenuEnableSetSub("あて名印刷", val);
				MenuEnableSetSub("ＤＢデータ作成", val);

				// Filter対象FormIDに限定して 使用可能にしたい場合はここに記述（ファイル送り＝親およびFormはActiveのものに限る）
				//ここから
				MenuEnableSetSub("基本情報", val);
				MenuEnableSetSub("法人税", val);
				MenuEnableSetSub("地方税", val);
				MenuEnableSetSub("納付書", val);
				MenuEnableSetSub("一覧", val);
				MenuEnableSetSub("電子申告", val);
				MenuEnableSetSub("納付書伝送ファイル作成", val);
				// These two tools also need X_SHINKOKUKBNkubunCD other than 27, an X_STATUS other
				// than H_END, and data that is not read-only.
				MenuEnableSetSub("減価償却データ連動", _dataManager["X_SHINKOKUKBNkubunCD"].I != 27 && _dataManager["X_STATUS"].S != Lambda.DataStatusType.H_END.ToString() && !_dataManager.IsReadOnly && val);
				MenuEnableSetSub("テキストファイルの出力", _dataManager["X_SHINKOKUKBNkubunCD"].I != 27 && _dataManager["X_STATUS"].S != Lambda.DataStatusType.H_END.ToString() && !_dataManager.IsReadOnly && val);

				// val is reused here: the next two tools (and the button under the tree) need an open
				// return whose X_SHINKOKUKBNkubunCD is not 27.
				val = (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27 && _dataManager.IsDataAlive);
				MenuEnableSetSub("帳票メニューの設定", val);
				ultraButtonMenuSet.Enabled = val;

				// OCR印刷 uses the narrowed val, so it shares the code-27 exclusion with the menu
				// settings tool.
				MenuEnableSetSub("OCR印刷", val);
				//ここまで
				val = (ActiveMdiChild != null && GetProcessSelectToolEnable("処理選択", ActiveMdiChild.Name));
				MenuEnableSetSub("処理選択",  val);
				val = (ActiveMdiChild != null && GetProcessSelectToolEnable("印字設定", ActiveMdiChild.Name));
				MenuEnableSetSub("印字設定", val);
				val = (ActiveMdiChild != null && GetProcessSelectToolEnable("印刷プレビュー", ActiveMdiChild.Name));
				MenuEnableSetSub("印刷プレビュー", val);

				
			}
			finally
			{
				// よろしくないが、外でやるよりも楽な場合はここで EndUpdateまで行う。
				// MDIなどで Activation中に ツールバー下に他 UserControlが入る構造で有効
				// 呼出し処理が頻発するので、画面が描かれるまでのタイムラグが会社情報でも見えた
				// 対処策としては ToolsManager.Ribbon.Visible = false にしておく（Design）のが良かった
				Toolbars.EndUpdate();
				TreeTyohyo.EndUpdate();
			}

			// The base class's own menu logic runs only after both controls have left update mode.
			base.MenuEnableSet();
		}


		/// <summary>
		/// MDI内による各Menu表示／非表示設定【メニュー「処理選択」・「印字設定」】
		/// </summary>
		/// <param name="processType_">メニュー種別[処理選択|印字設定]</param>
		/// <param name="formName_">画面名【呼び出し例：「base.ActiveMdiChild.Name」】</param>
		/// <returns></returns>
		protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
		{
			// Stays false for an empty form name, for any processType_ other than the three
			// handled here, and for forms not listed in the 処理選択 and 印字設定 switches.
			bool enable = false;

			// 画面名が空の場合は、とりあえず無効化させておく
			if (string.IsNullOrEmpty(formName_)) return enable;


			// 処理選択
			if (processType_ == "処理選択")
			{
				switch (formName_)
				{
					case "H01011_HOJIN":
						// For H01011, 処理選択 is enabled only when X_SHINKOKUKBNkubunCD is exactly 2.
						enable = (_dataManager["X_SHINKOKUKBNkubunCD"].I == 2);
						break;

					case "H03010_HOJIN":
					case "H03011_HOJIN":
					case "H04000_HOJIN":
					case "H05010_HOJIN":
					case "H06350_HOJIN":
					case "H06370_HOJIN":
					case "H06261_HOJIN":
					case "H06290_HOJIN":
					case "H07010_HOJIN":
					case "H07030_HOJIN":
					case "H08000_HOJIN":
					case "H11010_HOJIN":
					case "H11012_HOJIN":
					case "H14010_HOJIN":
					case "H16010_HOJIN":
					case "H16020_HOJIN":
					case "H16040_HOJIN":
					case "H16060_HOJIN":
					case "CKYOTU_TIHOU":
						// 項目行追加・削除 メニュー有効
						enable = true;
						break;

					case "C06002_TIHOU":
					case "C06003_TIHOU":
						// Enabled for every declaration type except ShinkokuKbn.Syuusei.
						enable = (_dataManager["X_SHINKOKUKBNkubunCD"].I != (int)Lambda.ShinkokuKbn.Syuusei);
						break;

					case "C20000_TIHOU":
					case "C20001_TIHOU":
						// Enabled only for Syuusei, and only when some row of C200001 has C28 or
						// C29 above 12.1. A row with C28 = 13 enables it, while a table with only
						// 0 values does not. For non-Syuusei declarations it stays false.
						if (_dataManager["X_SHINKOKUKBNkubunCD"].I == (int)Lambda.ShinkokuKbn.Syuusei)
						{
							// 法人別表七(一)(一の二) 繰越欠損金当期控除未済額がある場合メニュー有効
							enable = _dataManager.T.Tables["C200001"].Select("(C28 > 12.1) OR (C29 > 12.1)", "VIEWIDX").Length > 0;
						}
						break;
					case "H06200_HOJIN":
					case "H06202_HOJIN":
						// H06200, H06202 and H06530 are enabled when one of the other forms in the
						// group (H06261, H06530 or H06200) is marked as selected for HOJIN.
						enable = Lambda.MenuUtility.IsFormSelected(_dataManager, "H06261", "HOJIN") || Lambda.MenuUtility.IsFormSelected(_dataManager, "H06530", "HOJIN");
						break;
					case "H06530_HOJIN":
						enable = Lambda.MenuUtility.IsFormSelected(_dataManager, "H06261", "HOJIN") || Lambda.MenuUtility.IsFormSelected(_dataManager, "H06200", "HOJIN");
						break;
					default:
						break;
				}
			}

			// 印字設定
			else if (processType_ == "印字設定")
			{
				// This branch and the preview branch switch on ActiveMdiChild.Name, not on
				// formName_. They need an active child, and callers in this file check for one
				// before calling.
				switch (ActiveMdiChild.Name)
				{
					case "K01000_KIHON":
					case "KYOTEI_KIHON":
					case "C06002_TIHOU":
					case "C20000_TIHOU":
					case "H01011_HOJIN":
					case "H01021_HOJIN":
					case "H07010_HOJIN":
					case "HKANPU_HOJIN":
					case "C07001_TIHOU":
					case "C20300_TIHOU":
					case "C06900_TIHOU":
						enable = true;
						break;
					default:
						break;
				}
			}

			// 印刷プレビュー
			else if (processType_ == "印刷プレビュー")
			{
				// Preview works as an opt-out list: every form is enabled except those listed
				// below.
				switch (ActiveMdiChild.Name)
				{
					case "KZKIHO_KIHON":
					case "CKYOTU_TIHOU":
					case "NKYOTU_NOFU":
					case "DKIHON_DENSHI":
					case "H06060_HOJIN":
					case "H06070_HOJIN":
					case "H06256_HOJIN":
					case "MEMO00_KIHON":
						enable = false;
						break;
					default:
						enable = true;
						break;
				}
			}

			return enable;
		}

		/// <summary>
		/// 現在アクティブのMDIChildのTreeの制御
		/// Tree, ActiveMdiChild.Nameから親をさがし、w
		/// アクティブに[T]列がある場合は少なくとも１つON
		/// </summary>
		private void FormMain_MdiChildActivate(object sender, EventArgs e)
		{
			// Menus are refreshed first, then the tree is synced to the newly active child.
			MenuEnableSet();
			TreeActive();
		}

		#endregion

		#region 帳票表示順

		/// <summary>
		/// 帳票表示順の画面
		/// </summary>
		private void ultraButtonMenuSet_Click(object sender, EventArgs e)
		{
			// Raises the toolbar's click handler with the 帳票メニューの設定 tool, so the button and the
			// menu entry take the same code path.
			ultraToolbarsManager1_ToolClick(sender, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools["帳票メニューの設定"], null));
		}

		#endregion

		#region 全部戻す
		/// <summary>
		/// ほじん全部戻すボタンの制御
		/// </summary>
		/// <returns></returns>
		protected override bool UltraSettingReset()
		{
			// The base reset runs first. Its result decides both the return value and whether
			// menus are refreshed.
			bool val = base.UltraSettingReset();
			// Passing false as the append flag and writing an empty string truncates the column
			// settings file, creating it if it does not exist.
			using (var stream = new System.IO.StreamWriter(UserControlGenkaImport1.COLUMNSETTING_FILENAME, false))
			{
				stream.Write("");
			}

			// The dialog is created only to run SettingFileReset and is disposed straight away
			// without being shown.
			using(var dlg = new FormBackupLog())
			{
				dlg.SettingFileReset();
			}

			// Menus are re-evaluated only when the base reset reported true.
			if (val) { MenuEnableSet(); }
			return val;
		}

		#endregion
	}
}
