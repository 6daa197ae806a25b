/*
 * A form that shows the "HTEKIY1" table of the shared DataManager in a row list ordered by
 * VIEWIDX, and overrides FormMDIBase members to shape how each row behaves. Entering a cell turns
 * the button on or off depending on the active row's VIEWIDX. Moving between cells follows
 * hand-written jumps between rows and fields instead of the default moves. Row editing is locked
 * for the first 36 rows. The button opens a dialog for the active row, then forces a recalculation
 * and puts focus back on the same cell. D is set only by the DataManager constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// Every per-row decision below reads either the row's VIEWIDX value (EnterCell, button click)
	/// or its index across all rows (MovingCell, ChangeRowEditStateEx).
	/// </summary>
	public class Table_HTEKIY : Hand.Fendevio.Lambda.FormMDIBase
	{
		/// <summary>
		/// laButton1 is created with this container, so Dispose releases it through components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The grid bound in DBReDraw; its designed row count (45) sets how many rows are prepared.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laButton laButton1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;//ライブラリのバージョンアップ->Lambda2.dll

		public Table_HTEKIY()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Calls InitializeComponent before assigning D, so the controls exist before the data
		/// source is attached. The parameterless constructor leaves D untouched.
		/// </summary>
		public Table_HTEKIY( Hand.Fendevio.Lambda.DataManager dataManager_ )
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			this.D = dataManager_;
		}

		/// <summary>
		/// Rows are created to the designed row count first, so the grid has a data row for every
		/// designed row before it is bound.
		/// </summary>
		public override void DBReDraw()
		{
			//新たに行を作ってセルと結合する場合には、作るのに利用する下記のメソッドを呼びます
			D.CreateInitDBRows( "HTEKIY1", this.rowList1.DesignRowCount );

			// An empty filter selects every row, and the sort argument orders them ascending by
			// VIEWIDX, so display position follows VIEWIDX rather than table order.
			this.rowList1.meisai.DataRows = D.T.Tables["HTEKIY1"].Select ( "" , "VIEWIDX" );
		}
		
		//****************************************************************************
		public override void FormMDIBase_EnterCell( object sender )
		{	
			// Base handling runs first, and the button state is set after it.
			base.FormMDIBase_EnterCell( sender );

			try
			{
				// Only a detail row (a Rows instance) is looked up. The header cell or any other
				// cell disables the button.
				if(	this.Row is Hand.Fendevio.Lambda.Controls.Rows)
				{
					DataRow Row1 = GetActiveRow();

					// VIEWIDX is cast to int and turned into text to match the string cases. For
					// example, VIEWIDX 7 disables the button and VIEWIDX 8, which is not listed,
					// enables it. A VIEWIDX that is not an int throws, and the catch below
					// disables the button.
					switch( ( (int)Row1["VIEWIDX"] ).ToString())
					{
						case "1" : case "2" : case "3" : case "4" : case "5" : case "6" : 
						case "7" : case "9" : case "11": case "13": case "14":
						case "16": case "17": case "18": case "19": case "20": 
						case "22": case "23": case "24": case "25": case "26": 
						case "27": case "28": case "29": case "30": case "31": 
						case "32": case "33": case "34": case "35": case "36":
							this.laButton1.Enabled = false;
							break;
						default:
							this.laButton1.Enabled = true;
							break;
					}
				}
				else
				{
					this.laButton1.Enabled = false;
				}
			}
			catch
			{
				// Any failure, such as having no active row, leaves the button disabled.
				this.laButton1.Enabled = false;
			}
		}
		//****************************************************************************
		//****************************************************************************
		public override	void FormMDIBase_MovingCell( MoveEventArgs e_ )
		{
			// Any exception is swallowed, leaving e_.Handled as it was.
			try
			{
				//------------------------------
				//セルが見出し行の場合のキー移動
				//------------------------------
				if( e_.FNo == "HTEKIY_T_1_1_3")
				{
					//------------
					//タブ・改行キー
					//------------
					if( 	( 	e_.KeyEventArgs.Shift == false && 
							e_.KeyEventArgs.KeyCode == Keys.Tab ) ||
							(   e_.KeyEventArgs.Shift == false &&
							e_.KeyEventArgs.KeyCode == Keys.Return ) ||
							e_.KeyEventArgs.KeyCode == Keys.Down )
					{
						// From the header cell, forward Tab, forward Return or Down (with or
						// without Shift) goes to field HTEKIY_D_1_C7 of row 0.
						MoveFieldNo( "HTEKIY_D_1_C7", 0 );
						e_.Handled = true;
					}
				}
				//------------------------------
				//セルが明細行の場合のキー移動
				//------------------------------
				else if( this.Row is Hand.Fendevio.Lambda.Controls.Rows)
				{
					// The row index counts all rows, not VIEWIDX, and is compared as text in the
					// switches below.
					int RowNo = this.GetAllActiveRowIndex();

					//------------
					//タブ・改行キー
					//------------
					if( 	( 	e_.KeyEventArgs.Shift == false && 
							e_.KeyEventArgs.KeyCode == Keys.Tab ) ||
							(   e_.KeyEventArgs.Shift == false &&
							e_.KeyEventArgs.KeyCode == Keys.Return )  )
					{
						// Forward Tab or Return is taken over only when leaving field C7. Listed
						// rows go to C7 of the next row. Rows 6 and 8 go to C3, rows 10, 12, 13
						// and 35 go to C9, and row 19 goes to C1. For example, C7 of row 19 goes
						// to C1 of row 20. Rows 36 and up are not listed, so e_.Handled stays
						// false.
						switch( RowNo.ToString() )
						{
							case "0" : case "1" : case "2" : case "3" : case "4" : case "5" : 
							case "7" : case "9" : case "11": case "14": case "15":
							case "16": case "17": case "18": case "20": case "21": 
							case "22": case "23": case "24": case "25": case "26": 
							case "27": case "28": case "29": case "30": case "31": 
							case "32": case "33": case "34":
								if( e_.FNo == "HTEKIY_D_1_C7" )
								{
									MoveFieldNo( "HTEKIY_D_1_C7", RowNo + 1  );
									e_.Handled = true;
								}
								break;
							case "6" : case "8" :
								if( e_.FNo == "HTEKIY_D_1_C7" )
								{
									MoveFieldNo( "HTEKIY_D_1_C3", RowNo + 1  );
									e_.Handled = true;
								}
								break;
							case "10" : case "12": case "13": 
								if( e_.FNo == "HTEKIY_D_1_C7" )
								{
									MoveFieldNo( "HTEKIY_D_1_C9", RowNo + 1  );
									e_.Handled = true;
								}
								break;
							case "19" : 
								if( e_.FNo == "HTEKIY_D_1_C7" )
								{
									MoveFieldNo( "HTEKIY_D_1_C1", RowNo + 1  );
									e_.Handled = true;
								}
								break;
							case "35" :
								if( e_.FNo == "HTEKIY_D_1_C7" )
								{
									MoveFieldNo( "HTEKIY_D_1_C9", RowNo + 1  );
									e_.Handled = true;
								}
								break;
						}
					}
					//------------------
					//シフト・タブキー
					//シフト・改行キー
					//------------------
					else if( 	( 	e_.KeyEventArgs.Shift == true && 
							e_.KeyEventArgs.KeyCode == Keys.Tab ) ||
							(   e_.KeyEventArgs.Shift == true &&
							e_.KeyEventArgs.KeyCode == Keys.Return ) )
					{
						// Shift with Tab or Return mirrors the forward jumps. Row 0 goes back to
						// the header cell, and listed rows go to C7 of the previous row from any
						// field. Rows 7 and 9 move back only from C3, rows 11, 13, 14 and 36 only
						// from C9, and row 20 only from C1. For example, C1 of row 20 goes back to
						// C7 of row 19.
						switch( RowNo.ToString() )
						{
							case "0" :
								MoveFieldNo( "HTEKIY_T_1_1_3");
								e_.Handled = true;
								break;
							case "1" : case "2" : case "3" : case "4" : case "5" : case "6" : 
							case "8" : case "10" : case "12" : case "15": case "16":
							case "17": case "18": case "19": case "21": case "22": 
							case "23": case "24": case "25": case "26": case "27": 
							case "28": case "29": case "30": case "31": case "32": 
							case "33": case "34": case "35":
								MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
								e_.Handled = true;
								break;
							case "7" :
								if( e_.FNo == "HTEKIY_D_1_C3" )
								{
									MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
									e_.Handled = true;
								}
								break;
							case "9" :
								if( e_.FNo == "HTEKIY_D_1_C3" )
								{
									MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
									e_.Handled = true;
								}
								break;
							case "11" :
								if( e_.FNo == "HTEKIY_D_1_C9" )
								{
									MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
									e_.Handled = true;
								}
								break;
							case "13" : case "14" :
								if( e_.FNo == "HTEKIY_D_1_C9" )
								{
									MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
									e_.Handled = true;
								}
								break;
							case "20" :
								if( e_.FNo == "HTEKIY_D_1_C1" )
								{
									MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
									e_.Handled = true;
								}
								break;
							case "36" :
								if( e_.FNo == "HTEKIY_D_1_C9" )
								{
									MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
									e_.Handled = true;
								}
								break;
						}
					}
					//----------
					//矢印キー
					//----------
					else if( e_.KeyEventArgs.KeyCode == Keys.Down )
					{
						// Down goes to C7 of the next row for listed rows. Rows 7, 9, 11, 14 and
						// 20 jump by field past rows that lack it. For example, C3 of row 7 goes
						// to C3 of row 9, and C1 of row 20 goes to C9 of row 36. Row 13 keeps the
						// same field on the next row. Rows 36 and up reach the default case, where
						// only fields C1 to C5 move, to C9 of the next row.
						switch( RowNo.ToString() )
						{
							case "0" : case "1" : case "2" : case "3" : case "4" : case "5" : case "6" : 
							case "8" : case "10" : case "12" : case "15":
							case "16": case "17": case "18": case "19": case "21": case "22": 
							case "23": case "24": case "25": case "26": case "27": 
							case "28": case "29": case "30":
							case "31": case "32": case "33": case "34": case "35":
								MoveFieldNo( "HTEKIY_D_1_C7", RowNo + 1  );
								e_.Handled = true;
								break;
							case "7" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C3" : 
										MoveFieldNo( e_.FNo, 9  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" :
										MoveFieldNo( e_.FNo, RowNo + 1  ); e_.Handled = true;	break;
								}
								break;
							case "9" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C3" : 
										MoveFieldNo( "HTEKIY_D_1_C9", 11  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 11  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" :
										MoveFieldNo( e_.FNo, RowNo + 1  ); e_.Handled = true;	break;
								}
								break;
							case "11" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C9" : 
										// From C9 of row 11, Down stays on row 11 and moves to its
										// C3.
										MoveFieldNo( "HTEKIY_D_1_C3", RowNo  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C3" : case "HTEKIY_D_1_C4" : 
										MoveFieldNo( "HTEKIY_D_1_C9", 13  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 13  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" :
										MoveFieldNo( e_.FNo, RowNo + 1  ); e_.Handled = true;	break;
								}
								break;
							case "13" :
								MoveFieldNo( e_.FNo, RowNo + 1  ); e_.Handled = true; break;
							case "14" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C9" : 
										MoveFieldNo( "HTEKIY_D_1_C1", 20  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 20  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" : 
										MoveFieldNo( e_.FNo, RowNo + 1  ); e_.Handled = true; break;
								}
								break;
							case "20" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C1" : case "HTEKIY_D_1_C2" : 
										MoveFieldNo( "HTEKIY_D_1_C9", 36  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 36  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" :
										MoveFieldNo( e_.FNo, RowNo + 1  ); e_.Handled = true;	break;
								}
								break;
							default:
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C1" : case "HTEKIY_D_1_C2" : case "HTEKIY_D_1_C3" :
									case "HTEKIY_D_1_C4" : case "HTEKIY_D_1_C5" : 
										MoveFieldNo( "HTEKIY_D_1_C9", RowNo + 1  ); e_.Handled = true;
										break;
								}
								break;
						}
					}
					//----------
					//矢印キー
					//----------
					else if( e_.KeyEventArgs.KeyCode == Keys.Up )
					{
						// Up reverses the Down jumps. Row 0 goes to the header cell, and listed
						// rows go to C7 of the previous row. For example, C3 of row 9 goes to C3
						// of row 7, C9 of row 11 goes to C3 of row 9, and C9 of row 36 goes to C1
						// of row 20. Any row that has no case reaches the default, where only C9
						// moves, to C1 of the row above.
						switch( RowNo.ToString() )
						{
							case "0" :
								MoveFieldNo( "HTEKIY_T_1_1_3");
								e_.Handled = true;
								break;
							case "1" : case "2" : case "3" : case "4" : case "5" : case "6" : 
							case "8" : case "10" : case "12" : case "15":
							case "16": case "17": case "18": case "19": case "21": case "22": 
							case "23": case "24": case "25": case "26": case "28":
							case "29": case "30":
							case "31": case "32": case "33": case "34": case "35":
								MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  );
								e_.Handled = true;
								break;
							case "7" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C3" : case "HTEKIY_D_1_C6" : 
										MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  ); e_.Handled = true; break;
								}
								break;
							case "9" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C3" : 
										MoveFieldNo( e_.FNo, 7  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  ); e_.Handled = true; break;
								}
								break;
							case "11" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C9" : 
										MoveFieldNo( "HTEKIY_D_1_C3", 9  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C3" : case "HTEKIY_D_1_C4" : 
										MoveFieldNo( "HTEKIY_D_1_C9", RowNo  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 9  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" :
										MoveFieldNo( e_.FNo, RowNo - 1  ); e_.Handled = true;	break;
								}
								break;
							case "13" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C9" : 
										MoveFieldNo( "HTEKIY_D_1_C3", 11  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 11  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" :
										MoveFieldNo( e_.FNo, RowNo - 1  ); e_.Handled = true;	break;
								}
								break;
							case "14" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C6" : case "HTEKIY_D_1_C9" : case "HTEKIY_D_1_C7" :
										MoveFieldNo( e_.FNo, RowNo - 1  ); e_.Handled = true; break;
								}
								break;
							case "20" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C1" : case "HTEKIY_D_1_C2" : 
										MoveFieldNo( "HTEKIY_D_1_C9", 14  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 14  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" : 
										MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  ); e_.Handled = true; break;
								}
								break;
							case "36" :
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C9" : 
										MoveFieldNo( "HTEKIY_D_1_C1", 20  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C7" : case "HTEKIY_D_1_C8" : 
										MoveFieldNo( "HTEKIY_D_1_C7", RowNo - 1  ); e_.Handled = true; break;
									case "HTEKIY_D_1_C6" : 
										MoveFieldNo( e_.FNo, 20  ); e_.Handled = true; break;
								}

								break;

							default:
								switch( e_.FNo )
								{
									case "HTEKIY_D_1_C9" : 
										MoveFieldNo( "HTEKIY_D_1_C1", RowNo - 1  ); e_.Handled = true; break;
								}
								break;
						}
					}
				}
			}
			catch
			{
			}
		}
		//****************************************************************************
		protected override Hand.Fendevio.Lambda.RowEditState ChangeRowEditStateEx()
		{
			// This fresh state is returned unchanged when the active row is not a Rows instance or
			// when an exception is caught.
			Hand.Fendevio.Lambda.RowEditState rowEditState = new Hand.Fendevio.Lambda.RowEditState();
			
			try
			{
				if( this.Row is Hand.Fendevio.Lambda.Controls.Rows)
				{
					//全行を検索する。//20090318
					int rowIndex = this.GetAllActiveRowIndex();
        
					// Rows 0 to 35 get every edit flag off. Row 36 turns on IsLength, IsInsert,
					// IsCopy, IsPaste, IsBottom and IsDelete, but not IsTop or IsSide. Rows after
					// 36 use the base result.
					if( rowIndex < 36 )
					{
						rowEditState.IsLength = false;
						rowEditState.IsSide = false;
						rowEditState.IsInsert = false;
						rowEditState.IsCopy = false;
						rowEditState.IsPaste = false;
						rowEditState.IsTop = false;
						rowEditState.IsBottom = false;
						rowEditState.IsDelete = false;
					}
					else if( rowIndex == 36 )
					{
						rowEditState.IsLength = true;
						rowEditState.IsSide = false;
						rowEditState.IsInsert = true;
						rowEditState.IsCopy = true;
						rowEditState.IsPaste = true;
						rowEditState.IsTop = false;
						rowEditState.IsBottom = true;
						rowEditState.IsDelete = true;
					}
					else
					{
						rowEditState = base.ChangeRowEditStateEx();
					}
				}
			}
			catch
			{
			}
			
			return	rowEditState;
		}
		
		/// <summary>
		/// The dialog gets D and the active row's VIEWIDX and is shown modally. When it closes,
		/// calculation is forced for "HTEKIY", the active field is refreshed, and focus returns to
		/// the same field and row. The dialog is released by using. Any exception, such as having
		/// no active row, is swallowed.
		/// </summary>
		private void laButton1_Click(object sender, System.EventArgs e)
		{
			try
			{
				DataRow Row1 = GetActiveRow();
				int ViewIdx = (int)Row1["VIEWIDX"];
                
				using( Dialog_TekiyoGakuMeisai f = new Dialog_TekiyoGakuMeisai( D , ViewIdx ) )
				{
					f.ShowDialog();

					D.ForcedInvokeCalculate("HTEKIY");
					this.FormMDIBase_CalculatedCell(this.GetActiveFldNo());
					this.MoveFieldNo( this.GetActiveFldNo(), this.GetAllActiveRowIndex() );
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Wired to KeyDown in InitializeComponent. F1 opens the help page for this table, and
		/// other keys are ignored here.
		/// </summary>
		private void Table_HTEKIY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( Keys.F1 == e.KeyCode )
			{
				ShowHelp.ShowPDFHelp(HojinHelp.HP_TABLE_HTEKIY);
			}
		}

		/// <summary>
		/// The components container is released only on an explicit dispose. Base disposal runs in
		/// both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. Header and detail cells are loaded from resources by name, and
		/// DesignRowCount 45 feeds DBReDraw. Each SetChildIndex call moves a control to index 0,
		/// which is the front of the z-order, so laComboBox2, set last, ends up in front.
		/// DummyScrollControl comes from the base form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HTEKIY));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laButton1 = new Hand.Fendevio.Lambda.Controls.laButton(this.components);
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 45;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 892;
			this.rowList1.GridType = default(Hand.Fendevio.Lambda.Controls.MeisaiType);
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells1"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells2"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderHeight = 81;
			this.rowList1.HeaderWidth = 892;
			this.rowList1.Location = new System.Drawing.Point(1, 1);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(892, 484);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// laButton1
			// 
			this.laButton1.AutoSize = true;
			this.laButton1.BackColor = System.Drawing.Color.LightGray;
			this.laButton1.Cell = null;
			this.laButton1.CurrentRecordNum = 0;
			this.laButton1.DataItem = null;
			this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laButton1.Location = new System.Drawing.Point(644, 16);
			this.laButton1.Name = "laButton1";
			this.laButton1.Size = new System.Drawing.Size(228, 29);
			this.laButton1.TabIndex = 2;
			this.laButton1.Text = "措置法条項及び区分番号検索";
			this.laButton1.UseVisualStyleBackColor = true;
			this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(158, 21);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(274, 138);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(12, 16);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 5;
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(392, 8);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(223, 29);
			this.laRadioGroup1.TabIndex = 6;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "当初提出分";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.Location = new System.Drawing.Point(127, -2);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "再提出分";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(432, 236);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 7;
			// 
			// Table_HTEKIY
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(910, 505);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.laButton1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_HTEKIY";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_HTEKIY_KeyDown);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laButton1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.laRadioGroup1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
