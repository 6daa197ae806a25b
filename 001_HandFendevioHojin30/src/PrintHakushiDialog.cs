/*
 * A blank-form print dialog built on HandPrintHakushiDialog: it lays out six tabbed grids of
 * forms, decides which form IDs are listed, and lets the user choose which records of
 * range-capable forms are printed. The base class calls IsID to filter forms, then IsRange, whose
 * DBTableName and RangeItems entries RangeButtonClick later reads to build HandPrintRangeDialog,
 * and LoadPrintClass to load each form. When K01000_T_1_1_2 is not 3, the 法人税 grid gets extra
 * variant rows. The 地方税 grid's C07002 row is removed, and its form number is kept for the C07003
 * row. injiSettei1 loads its settings into DataManager on Load and saves them before printing, on
 * close and before the C07003 number is refreshed. The 提出用 and 控用 buttons toggle check columns on
 * the selected tab and keep the toggle state in cell Tags.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Tool;
using Hand.Fendevio.FendevioShared30;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// PrintHakushiDialog の概要の説明です。
	/// </summary>
	/// 
	public partial class PrintHakushiDialog : HandPrintHakushiDialog
	{

		/// <summary>
		/// True while the X positions of buttonHikaeSelect and buttonAllSelect are swapped.
		/// ButtonVisible_Chiho swaps them only when this flag has to change, so repeated tab
		/// changes never swap twice in a row.
		/// </summary>
		private bool	isChihoTab = false;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private InjiSettei injiSettei1;
		/// <summary>
		/// Form numbers read from column 1 of the C07003 and C07002 rows by
		/// InitializeFormNumber6Gou3. SetFormNumber6Gou3 writes one of them into the C07003 row. If
		/// a row is absent, its number stays empty.
		/// </summary>
		private string _6Gou3FormNumber = "";
		private string _7GouFormNumber = "";

		public PrintHakushiDialog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The handler registered here is how range buttons in the grids reach
			// RangeButtonClick.
			this.PRINTDATADLL			= PrintHojin.PRINTDATADLL;
			this.onRangeButtonClick		+= new Lambda.Print.HandPrintHakushiDialog.RangeButtonClick(RangeButtonClick);
			this.injiSettei1.IsInjiSettei = false;


			// 以下ツールtipの設定
			this.SetTooltip(this.buttonAllSelect, "入力のある全ての帳票を選択します", "全選択");
			this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
			this.SetTooltip(this.buttonHikaeSelect, "入力のある控用の帳票を選択します", "控用選択");
			this.SetTooltip(this.buttonTeishutsuSelect, "入力のある提出用の帳票を選択します", "提出用選択");
			this.SetTooltip(this.comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");

			// Tooltips are switched on or off as a whole by the IsTooltipShow setting.
			this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		private void PrintHakushiDialog_Load(object sender, EventArgs e)
		{
			// Settings are loaded before the grids are built, because SetFormNumber6Gou3 at the
			// end of Load may save them back.
			this.injiSettei1.LoadSettings( this.DataManager );

			this.tabPage1.Tab.Text		= "税理士情報";
			this.SetHandGridView(this.handDataGridView1, "基本情報");
			this.handDataGridView1.Columns[3].HeaderText = string.Empty;

			this.tabPage2.Tab.Text		= "法人税";
			this.SetHandGridView(this.handDataGridView2,	"法人税");
			// handDataGridView2 is filled from two categories, 法人税 and then 特別償却.
			this.SetHandGridView(this.handDataGridView2,	"特別償却");
			this.handDataGridView2.Columns[3].HeaderText = string.Empty;
			this.handDataGridView2.Columns[1].Width = 165;

			this.tabPage3.Tab.Text		= "地方税";
			this.SetHandGridView(this.handDataGridView3,	"地方税");
			this.handDataGridView3.Columns[1].Width = 205;

			this.tabPage4.Tab.Text		= "納付書";
			this.SetHandGridView(this.handDataGridView4,	"納付書");
			this.handDataGridView4.Columns[3].HeaderText = string.Empty;

			this.tabPage5.Tab.Text	= "一覧表";
			this.SetHandGridView(this.handDataGridView5,	"一覧表");
			this.handDataGridView5.Columns[3].HeaderText = string.Empty;

			this.tabPage6.Tab.Text	="電子申告";
			this.SetHandGridView(this.handDataGridView6,	"電子申告");
			this.handDataGridView6.Columns[3].HeaderText = string.Empty;

			// This must run after handDataGridView2 is filled, because it copies rows that already
			// exist.
			this.SetHandGridViewSub(this.handDataGridView2);

			// Capture the C07002 and C07003 numbers before SetFormNumber6Gou3 uses them; the
			// capture also removes the C07002 row.
			InitializeFormNumber6Gou3();
			SetFormNumber6Gou3();
		}

		private void PrintHakushiDialog_Shown(object sender, EventArgs e)
		{
			this.injiSettei1.InitSelectTab( this.DataManager );

			// The 地方税 tab opens first when K01000_T_1_1_2 is 3, and the 法人税 tab otherwise.
			this.tabPrintList.SelectedTab	= (DataManager["K01000_T_1_1_2"].I == 3) ? tabPage3.Tab : tabPage2.Tab;
			this.panel4.Visible				= tabPage2.Tab.Visible;
		}

		/// <summary>
		/// Only when K01000_T_1_1_2 is not 3, each form is split into variant rows. Row 0 is
		/// duplicated, with 【カラー】 on the original and 【白黒】 on the copy. Then the row named exactly
		/// 適用額明細書 is duplicated the same way, with 【控用】 on the copy. The カラー cell of each copy is
		/// set false and that column is hidden.
		/// </summary>
		private void SetHandGridViewSub(HandDataGridView grid_)
		{
			if (DataManager["K01000_T_1_1_2"].I != 3)
			{
				grid_.Columns[5].Visible = false;
				((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).EnabledCell	= false;
				((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).VisibleCell	= false;

				// index stays 0 if no column header is 帳票名, and the search loop below then reads
				// column 0.
				int index = 0;
				// Inserts one copy of row 0 at index 1. The loop then copies each text cell's
				// value from row 0 into the new row.
				grid_.Rows.InsertCopies(0, 1, 1);
				for (int i = 0; i < grid_.Rows[0].Cells.Count; i++)
				{
					if (grid_.Rows[0].Cells[i].GetType() == typeof(DataGridViewTextBoxCell))
					{
						grid_.Rows[1].Cells[i].Value = grid_.Rows[0].Cells[i].Value;
						if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
						{
							index = i;
							grid_.Rows[0].Cells[i].Value = grid_.Rows[0].Cells[i].Value + "  【カラー】";
							grid_.Rows[1].Cells[i].Value = grid_.Rows[1].Cells[i].Value + "  【白黒】";
						}
					}
					else if (grid_.Columns[i].HeaderText.Trim().Equals("カラー"))
					{
						// The new 白黒 row is marked non-colour. The カラー column is hidden because
						// the variant is now chosen by row.
						grid_.Rows[1].Cells[i].Value = false;
						grid_.Columns[i].Visible = false;
					}
				}

				// 0 doubles as "not found". Row 0 already carries a suffix, so it can never match
				// the exact name.
				int baseRow	= 0;
				for (int i = 0; i < grid_.Rows.Count; i++)
				{
					if (grid_.Rows[i].Cells[index].Value.ToString() == "適用額明細書")
					{
						baseRow = i;
						break;
					}
				}

				if (baseRow != 0)
				{
					((DataGridViewDisableCheckBoxCell)grid_.Rows[baseRow].Cells[5]).EnabledCell	= false;
					((DataGridViewDisableCheckBoxCell)grid_.Rows[baseRow].Cells[5]).VisibleCell	= false;

					// Example: if 適用額明細書 is found at row 4, a copy goes to row 5. Row 4 becomes
					// 【カラー】 and row 5 becomes 【控用】.
					grid_.Rows.InsertCopies(baseRow, baseRow + 1, 1);
					// The bound uses row 0's cell count, which is the same for every row in the
					// grid.
					for (int i = 0; i < grid_.Rows[0].Cells.Count; i++)
					{
						if (grid_.Rows[baseRow].Cells[i].GetType() == typeof(DataGridViewTextBoxCell))
						{
							grid_.Rows[baseRow + 1].Cells[i].Value = grid_.Rows[baseRow].Cells[i].Value;
							if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
							{
								grid_.Rows[baseRow].Cells[i].Value = grid_.Rows[baseRow].Cells[i].Value + "  【カラー】";
								grid_.Rows[baseRow + 1].Cells[i].Value = grid_.Rows[baseRow + 1].Cells[i].Value + "  【控用】";
							}
						}
						else if (grid_.Columns[i].HeaderText.Trim().Equals("カラー"))
						{
							grid_.Rows[baseRow + 1].Cells[i].Value = false;
							grid_.Columns[i].Visible = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Scans the 地方税 grid by form ID. If C07002 appears more than once, only its last row is
		/// removed, and that row's number is the one kept.
		/// </summary>
		private void InitializeFormNumber6Gou3()
		{
			DataGridViewRow removeRow = null;
			foreach (DataGridViewRow row_ in this.handDataGridView3.Rows)
			{
				switch (row_.Cells[(int)Index.Print.ID].Value.ToString())
				{
					case "C07002":
						removeRow = row_;
						_7GouFormNumber = row_.Cells[1].Value.ToString();
						break;
						
					case "C07003":
						_6Gou3FormNumber = row_.Cells[1].Value.ToString();
						break;
				}
			}

			// Removal waits until the loop ends, so the row collection is not changed while it is
			// being enumerated.
			if (removeRow != null)
			{
				this.handDataGridView3.Rows.Remove(removeRow);
			}
		}

		/// <summary>
		/// Acts only when K01000_T_1_1_2 is 3. Settings are saved into DataManager before
		/// C06000_T_1_1_10 is read. The C07003 row then shows the C07002 number when that value is
		/// 1, and its own number otherwise. This runs on Load and on every tabPrint change.
		/// </summary>
		private void SetFormNumber6Gou3()
		{
            if (DataManager["K01000_T_1_1_2"].I == 3)
			{
				this.injiSettei1.SaveSettings( this.DataManager );
				foreach (DataGridViewRow row_ in this.handDataGridView3.Rows)
				{
					if (row_.Cells[(int)Index.Print.ID].Value.ToString() == "C07003")
					{
						row_.Cells[1].Value = (DataManager["C06000_T_1_1_10"].I == 1) ? _7GouFormNumber : _6Gou3FormNumber;
						break;
					}
				}
			}
		}

		// 範囲選択可能な帳票IDのハッシュを生成します
		protected override bool IsID(string ID_, string category_)
		{

			// Returns whether a form ID is listed. Most IDs follow the VISIBLE column of a
			// MainMenu row, either their own or a parent ID's. When that row is missing, control
			// reaches the final return false.
			DataRow[] bufferRows;

			// IDs containing '_' are never listed.
			if(-1 == ID_.IndexOf('_'))
			{
				switch(ID_)
				{
					// KZDAIN follows the visibility of KZDAIS.
					case "KZDAIN":	//管理人情報
						bufferRows = DataManager.T.Tables["MainMenu"].Select("ID = 'KZDAIS'");
						if(0 < bufferRows.Length)
						{
							return (bool)bufferRows[0]["VISIBLE"];
						}
						break;

					// Exactly one pair is listed. The H0101x pair is chosen when K01000_T_1_1_19
					// is 0, or when it is 1 and either _42 or _43 is 1; otherwise the H0102x pair
					// is chosen. Example: _19=1, _42=0 and _43=0 lists H01021 and H01022. Without
					// a MainMenu row for the ID, the result is false.
					case "H01011":
					case "H01012":
					case "H01021":
					case "H01022":
						bufferRows = DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", ID_));
						if (0 < bufferRows.Length)
						{
							if (DataManager["K01000_T_1_1_19"].C == 0 ||
								(DataManager["K01000_T_1_1_19"].C == 1 && (DataManager["K01000_T_1_1_42"].C == 1 || DataManager["K01000_T_1_1_43"].C == 1)))
							{
								return ID_ == "H01011" || ID_ == "H01012";
							}
							return ID_ == "H01021" || ID_ == "H01022";
						}
						return false;

					case "H03013":
						bufferRows = DataManager.T.Tables["MainMenu"].Select("ID = 'H03010'");
						if ( 0 < bufferRows.Length )
						{
							return (bool)bufferRows[ 0 ][ "VISIBLE" ];
						}
						break;

					// Both IDs are listed whenever a MainMenu row H06013 exists, whatever its
					// VISIBLE value.
					case "H06012":
					case "H06013":
						bufferRows = DataManager.T.Tables["MainMenu"].Select("ID = 'H06013'");
						return 0 < bufferRows.Length;

					case "H06032":
						bufferRows = DataManager.T.Tables["MainMenu"].Select("ID = 'H06030'");
						if ( 0 < bufferRows.Length )
						{
							return (bool)bufferRows[ 0 ][ "VISIBLE" ];
						}
						break;

					case "H08010":
						bufferRows = DataManager.T.Tables["MainMenu"].Select("ID = 'H08000'");
						if ( 0 < bufferRows.Length )
						{
							return (bool)bufferRows[ 0 ][ "VISIBLE" ];
						}
						break;

					case "H18001":
						bufferRows = DataManager.T.Tables["MainMenu"].Select("ID = 'H18000'");
						if ( 0 < bufferRows.Length )
						{
							return (bool)bufferRows[ 0 ][ "VISIBLE" ];
						}
						break;

					// These IDs are never listed, whatever the menu state.
					case "K01000":	// 事業概況
					case "KYOTEI":	// 確定申告書
					case "CJIGYO":	// 事業概況
					case "C06006":	// 損益明細書
					case "C06001":	// 受取配当等の益金不算入
					case "C06003":	// 額計算書・所得税額の控除明細
					case "C20002":	// 受取配当等の税額控除
					case "C20001":	// 特別控除額等・所得割額
					case "C10001":	// 受取配当等・寄附金の税額控除
					case "C10002":	// 寄附金特別控除等
					case "C22021":	// (市町村民税)特別控除額
					case "C20300":	// (市町村民税)申告書（第五号様式）
						return false;

					case "HTEKIY":
						bufferRows = DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "HTEKIY"));
						if(bufferRows.Length > 0)
						{
							return (bool)bufferRows[0]["VISIBLE"];
						}
						break;

					// Listed only when K01000_T_1_1_2 is not 3, the same test the D-prefixed forms
					// below use.
					case "NHOJI1":	// 納付書（納税申告書）
					case "NHOJI2":	// 納付書（納税申告書）
						return DataManager["K01000_T_1_1_2"].I != 3;

					case "DKIHON":
					case "DORGNZ":
						return false;

					case "DBSHYO":
					case "DPLSYO":
					case "DCRSYO":
					case "DSIHON":
					case "DCHUKI":
						return DataManager["K01000_T_1_1_2"].I != 3;

					case "C06007":	// 地方法人特別税額等に関する明細書（その１）
						bufferRows = DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "C06002"));
						if(bufferRows.Length > 0)
						{
							return (bool)bufferRows[0]["VISIBLE"];
						}
						break;

					case "C20003":	// (市町村民税)個別帰属額等に関する事項（その６）
						bufferRows = DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "C20000"));
						if(bufferRows.Length > 0)
						{
							return (bool)bufferRows[0]["VISIBLE"];
						}
						break;

					// Both 第６号様式 variants follow C07001. Only C07003 stays in the 地方税 grid after
					// InitializeFormNumber6Gou3.
					case "C07002":	// 地方法人税の確定申告書（第６号様式）
					case "C07003":	// 地方法人税の確定申告書（第６号様式の３）
						bufferRows = DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "C07001"));
						if(bufferRows.Length > 0)
						{
							return (bool)bufferRows[0]["VISIBLE"];
						}
						break;

					case "C20301":	//(市町村民税)申告書（第五号様式の三）
						bufferRows = DataManager.T.Tables["MainMenu"].Select("ID = 'C20300'");
						if(bufferRows.Length > 0)
						{
							return (bool)bufferRows[0]["VISIBLE"];
						}
						break;


					default:
						bufferRows = DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", ID_));
						if(bufferRows.Length > 0)
						{
							return (bool)bufferRows[0]["VISIBLE"];
						}
						break;
				}
			}

			return false;
		}

		/// <summary>
		/// For range-capable IDs, this records the source table in DBTableName and stores a bool
		/// array in RangeItems, one entry per matching record, then returns true. For any other ID
		/// it returns false and adds nothing.
		/// </summary>
		protected override bool IsRange(string ID_)
		{
			int				addCount	= 0;
			string			where		= string.Empty;
			bool[]			rangeItems;

			switch(ID_)
			{
				// Only rows with C44 = 1 are counted. RangeButtonClick lists the same filter.
				case "H06024":
				case "H06025":
					DBTableName.Add(ID_, "H060231");
					where		= "C44 = 1";
					break;
				case "C06007":
					DBTableName.Add(ID_, "C060001");
					break;
				case "C20003":
					DBTableName.Add(ID_, "C200001");
					break;
				case "NFUKE1":
					DBTableName.Add(ID_, "C060001");
					addCount++;
					break;
				case "NSICHO":
					DBTableName.Add(ID_, "C200001");
					addCount++;
					break;
				case "C07003":
					DBTableName.Add(ID_, "C060001");
					break;
				case "C20301":
					DBTableName.Add(ID_, "C200001");
					break;
				case "C06140":
					DBTableName.Add(ID_, "C060001");
					where		= "C150='1'";
					break;
				case "C06570":
					DBTableName.Add(ID_, "C060001");
					break;
				default:
					return false;
			}

			// The size is the record count of the table under the where filter, plus addCount.
			// Example: NSICHO with 5 records in C200001 gives 6 entries.
			rangeItems = new bool[PrintUtility.RecordCount(DataManager.T.Tables[(string)DBTableName[ID_]], where) + addCount];
			switch (ID_)
			{
				// For C06570 the array is replaced by an empty one in three cases: the start year
				// is 31 with month 4 or later, the year is 32 or more, IsGaikeiHyojun is false, or
				// X_SHINKOKUKBNkubunCD is 2. The method still returns true.
				case "C06570":	// 事業所税
					if ((DataManager["X_JIGYONENDOFROMyy"].I == 31 && DataManager["X_JIGYONENDOFROMmm"].I >= 4) ||
						(DataManager["X_JIGYONENDOFROMyy"].I >= 32))
					{
						rangeItems = new bool[0];
					}
					else if (!CalculateCKYOTU.IsGaikeiHyojun(DataManager))
					{
						rangeItems = new bool[0];
					}
					else if (DataManager["X_SHINKOKUKBNkubunCD"].I == 2)
					{
						rangeItems = new bool[0];
					}
					break;
			}
			// Every record starts out selected.
			for(int i = 0; i < rangeItems.Length; i++)
			{
				rangeItems[i] = true;
			}

			RangeItems.Add(ID_, rangeItems);
			return true;
		}

		private void buttonPrintout_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Settings are saved before the base class prints, and OnBeforePrint is attached so it can
		/// adjust the document first.
		/// </summary>
		protected override int OnPrintOut()
		{
			this.injiSettei1.SaveSettings( this.DataManager );

			this.onBeforePrint		+= new Lambda.Print.HandPrintHakushiDialog.BeforePrint(OnBeforePrint);

			return base.OnPrintOut ();
		}

		/// <summary>
		/// Limits C06540 and C06550 to a single page when their TargetFlags equals 2.
		/// </summary>
		private void OnBeforePrint(ref HandDocument document_)
		{
			foreach (DrawClass drawClass in document_.DrawClassList)
			{
				switch (drawClass.ID)
				{
					case "C06540":
					case "C06550":
						if (drawClass.TargetFlags.Equals(2))
						{
							drawClass.MaxPageNo = 1;
						}
						break;
				}
			}
		}

		protected override PrintClass LoadPrintClass(string ID_)
		{
			return PrintHojin.Load(ID_, this.DataManager);
		}

		//印字する帳票を選択するボタン
		private void RangeButtonClick(string id_, string title_)
		{
			#region チェック
			// Each range-capable ID has its own precondition. On failure a message is shown and
			// the method returns without opening the dialog, so the stored RangeItems stay
			// unchanged.
			if(id_ == "H06024")
			{
				if(this.DataManager.T.Tables["H060231"].Select("C44 = 1").Length <= 0)
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN084", new string[] { "範囲選択" });
					return;
				}
			}
			else if(id_ == "H06025")
			{
				if(this.DataManager.T.Tables["H060231"].Select("C44 = 1").Length <= 0)
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN084", new string[] { "範囲選択" });
					return;
				}
			}
			else if(id_ == "C06007")
			{
				if(!CalculateCJIGYO.IsExistPrefecture(this.DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN009", "01", "範囲選択");
					return;
				}
			}
            else if (id_ == "C06140")
            {
                if (!CalculateC06000_1.IsSyotokuwariTyoka(this.DataManager))
                {
                    this.DataManager.MessageManKobetu.MessageShow("HOJIN030", new string[] { "範囲選択" });
                    return;
                }
            }
			else if(id_ == "C06570")
			{
				if (!CalculateCJIGYO.IsExistPrefecture( this.DataManager ))
				{
					this.DataManager.MessageManKobetu.MessageShow( "HOJIN009", "08", "範囲選択" );
					return;
				}
				// This check also rejects K01000_T_1_1_2 == 1. IsRange had already emptied the
				// array for the same year cases.
				if ( (DataManager["X_JIGYONENDOFROMyy"].I == 31 && DataManager["X_JIGYONENDOFROMmm"].I >= 4) ||
					 (DataManager["X_JIGYONENDOFROMyy"].I >= 32 || DataManager["K01000_T_1_1_2"].I == 1))
				{
					this.DataManager.MessageManKobetu.MessageShow( "HOJIN078", new string[] { "範囲選択" } );
					return;
				}
				if (!CalculateCKYOTU.IsGaikeiHyojun(DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN012", "10", "範囲選択");
					return;
				}
			}
			else if(id_ == "C20003")
			{
				if (!CalculateCJIGYO.IsExistCity(this.DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN010", "01", "範囲選択");
					return;
				}
			}
			else if(id_ == "C07003")
			{
				if(!CalculateCJIGYO.IsExistPrefecture(this.DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN009", "01", "範囲選択");
					return;
				}
			}
			else if (id_ == "C20301")
			{
				if ( !CalculateCJIGYO.IsExistCity( this.DataManager ) )
				{
					this.DataManager.MessageManKobetu.MessageShow( "HOJIN010", "01", "範囲選択" );
					return;
				}
			}
			#endregion

			using(HandPrintRangeDialog dialog = new HandPrintRangeDialog())
			{
				dialog.ID				= id_;
				dialog.Title			= title_;
				// Both range and the table name come from IsRange, which must have run for this ID
				// first.
				bool[]	range			= (bool[])this.RangeItems[id_];
				ArrayList stringItems	= new ArrayList();
				DataTable	tableBuffer	= this.DataManager.T.Tables[(string)this.DBTableName[id_]];
				// addCount must match the extra slot IsRange reserved. For those IDs the last
				// range entry is the total.
				int		addCount		= (id_.Equals("NFUKEN") || id_.Equals("NFUKE1") || id_.Equals("NSICHO") ? 1 : 0);

				switch(id_)
				{
					case "H06024":
						dialog.Letter = "印刷する国外事業所を選択してください。";

						DataRow[] recordIndex_1 = tableBuffer.Select("C44 = 1", "VIEWIDX");
						for (int i = 0; i < recordIndex_1.Length ; i++)
						{
							stringItems.Add( string.Format("{0}", recordIndex_1[i]["C1"]));
						}
						break;

					case "H06025":
						dialog.Letter = "印刷する国外事業所を選択してください。";

						DataRow[] recordIndex_2 = tableBuffer.Select("C44 = 1", "VIEWIDX");
						for (int i = 0; i < recordIndex_2.Length ; i++)
						{
							stringItems.Add( string.Format("{0}", recordIndex_2[i]["C1"]));
						}
						break;

					case "C06007":
					case "C06570":
					case "NFUKE1":
					case "C07003":
						dialog.Letter = "印刷する都道府県を選択してください。";

						// Label i is C2 of the row with VIEWIDX = i + 1, so VIEWIDX must run 1..n
						// without gaps. Example: a length of 4 with addCount 1 reads VIEWIDX 1 to
						// 3. An empty C06570 array lists nothing.
						for(int i = 0; i < range.Length - addCount; i++)
						{
							stringItems.Add(tableBuffer.Select("VIEWIDX = " + (i + 1), "VIEWIDX")[0]["C2"]);
						}
						break;

					case "C06140":
						dialog.Letter = "印刷する都道府県を選択してください。";

						// Uses the same C150='1' filter IsRange counted, in VIEWIDX order.
						DataRow[] recordIndex = tableBuffer.Select( "C150='1'", "VIEWIDX" );
                        foreach (DataRow record in recordIndex)
                        {
							stringItems.Add( record[ "C2" ] );
                        }
						break;

					case "C20003":
					case "NSICHO":
					case "C20301":
						dialog.Letter = "印刷する市町村を選択してください。";

						for(int i = 0; i < range.Length - addCount; i++)
						{
							DataRow[] dataRow = tableBuffer.Select("VIEWIDX = " + (i + 1), "VIEWIDX");
							// C3 is right-aligned in two characters and followed by C1. Example:
							// C3=7 gives " 7 " followed by C1.
							stringItems.Add(string.Format("{0,2} {1}",(dataRow[0]["C3"]),(dataRow[0]["C1"])));
						}
						break;
					default:
						break;
				}

				if(addCount != 0)
				{
					// Appended last so that it lines up with the extra range slot.
					stringItems.Add("合　計");
				}

				dialog.RangeItems	= range;
				dialog.StringItems	= stringItems;

				// 最初に追加した「計」を一旦消さないと、二重で追加されてしまう
				stringItems.Clear();

				if(dialog.ShowDialog() == DialogResult.OK)
				{
					// Only OK stores the new selection; a cancel keeps the previous one.
					this.RangeItems[id_] = dialog.RangeItems;
				}
			}
		}

		/// <summary>
		/// F1 opens the same help page as the help button.
		/// </summary>
		private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(102);
			}
		}

		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(102);
		}

		#region 印字調整
		private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// The C07003 number is refreshed first, then the button layout follows the new tab.
			this.SetFormNumber6Gou3();
			ButtonVisible_Chiho();
		}

		/// <summary>
		/// Shows the 提出用 and 控用 buttons only when the print tab and the 地方税 list tab are both
		/// selected. On entering, the X positions of 控用 and 全選択 are swapped; on leaving, they are
		/// swapped back. Example: 控用 at X=100 and 全選択 at X=200 swap to 200 and 100. Any exception
		/// is ignored.
		/// </summary>
		private void ButtonVisible_Chiho()
		{
			try
			{
				// 印刷タブ、
				if (this.tabPrint.SelectedTab == this.tabPagePrint.Tab
					&& this.tabPrintList.SelectedTab == this.tabPage3.Tab)
				{
					this.buttonTeishutsuSelect.Visible = this.buttonHikaeSelect.Visible = true;
					if (!this.isChihoTab)
					{
						int backup_ = this.buttonHikaeSelect.Location.X;

						this.buttonHikaeSelect.Location = new System.Drawing.Point(this.buttonAllSelect.Location.X, this.buttonHikaeSelect.Location.Y);
						this.buttonAllSelect.Location = new System.Drawing.Point(backup_, this.buttonAllSelect.Location.Y);

						this.isChihoTab = true;
					}
				}
				else
				{					
					this.buttonTeishutsuSelect.Visible = this.buttonHikaeSelect.Visible = false;
					if (this.isChihoTab)
					{
						int backup_ = this.buttonHikaeSelect.Location.X;

						this.buttonHikaeSelect.Location = new System.Drawing.Point(this.buttonAllSelect.Location.X, this.buttonHikaeSelect.Location.Y);
						this.buttonAllSelect.Location = new System.Drawing.Point(backup_, this.buttonAllSelect.Location.Y);

						this.isChihoTab = false;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The button layout is updated first. Any exception from the Tabs[4] access is swallowed.
		/// </summary>
		private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			this.ButtonVisible_Chiho();
			try
			{
				// 印刷設定タブのVisibleがfalse状態の場合に判断
				if (this.tabPrint.Tabs[4].Enabled == false)
				{
					this.tabPrint.Tabs[4].Enabled = true;
				}
			}
			catch
			{
			}
		}
		
		#endregion

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Settings are saved on close so that the choices persist even when nothing is
			// printed.
			this.injiSettei1.SaveSettings( this.DataManager );
		}

		private void buttonTeishutsuSelect_Click(object sender, EventArgs e)
		{
			try
			{
				// The toggle state is kept in the Tag of the 提出用 cell in row 0 of the grid on the
				// selected tab. Null means this click checks, and "True" means it clears. Only
				// rows accepted by FendevioShared.IsSelect change. The grid must be the first
				// control of the tab page.
				bool selectBool_ = ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[(int)Index.Print.Teishutsu, 0].Tag == null;

				foreach (DataGridViewRow dataRow_ in ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
				{
					if (FendevioShared.IsSelect(this.DataManager, dataRow_.Cells[(int)Index.Print.ID].Value.ToString()))
					{
						foreach (DataGridViewCell cell_ in dataRow_.Cells)
						{
							if (cell_.GetType() == typeof(DataGridViewDisableCheckBoxCell))
							{
								if((int)Index.Print.Teishutsu == cell_.ColumnIndex)
								{
									((DataGridViewDisableCheckBoxCell)cell_).Value = selectBool_;
								}
							}
						}
					}
				}
				((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[(int)Index.Print.Teishutsu, 0].Tag = (selectBool_ ? "True" : null);
			}
			catch ( Exception exception_ )
			{
				MessageBox.Show ( exception_.Message, "白紙印刷《提出用選択》", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}	
		}

		/// <summary>
		/// This works like the 提出用 toggle but on the Hikae column and its own Tag. Example: the
		/// first click with a null Tag checks every eligible row and sets the Tag to "True"; the
		/// next click clears them and sets it back to null.
		/// </summary>
		private void buttonHikaeSelect_Click(object sender, EventArgs e)
		{
			try
			{
				bool selectBool_ = ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[(int)Index.Print.Hikae, 0].Tag == null;

				foreach (DataGridViewRow dataRow_ in ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
				{
					if (FendevioShared.IsSelect(this.DataManager, dataRow_.Cells[(int)Index.Print.ID].Value.ToString()))
					{
						foreach (DataGridViewCell cell_ in dataRow_.Cells)
						{
							if (cell_.GetType() == typeof(DataGridViewDisableCheckBoxCell))
							{
								if((int)Index.Print.Hikae == cell_.ColumnIndex)
								{
									((DataGridViewDisableCheckBoxCell)cell_).Value = selectBool_;
								}
							}
						}
					}
				}
				((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[(int)Index.Print.Hikae, 0].Tag = (selectBool_ ? "True" : null);
			}
			catch ( Exception exception_ )
			{
				MessageBox.Show ( exception_.Message, "白紙印刷《控用選択》", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}	
		}

		/// <summary>
		/// Copies the grid's own Tag into both toggle Tags. The next 提出用 or 控用 click checks when
		/// the grid Tag is null and clears otherwise.
		/// </summary>
		private void buttonAllSelect_Click(object sender, EventArgs e)
		{
			((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[(int)Index.Print.Teishutsu, 0].Tag = 
				((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[(int)Index.Print.Hikae, 0].Tag =
				((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0]).Tag;
		}
	}
}
