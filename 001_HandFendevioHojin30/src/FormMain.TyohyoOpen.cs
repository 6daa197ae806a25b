/*
 * Opens a report window chosen from the main menu, positions it on a requested field, and looks up
 * cell values for single-table reports. TyohyoOpen may first redirect a C06002 request to the
 * report named in the field number. It then walks the MainMenu table upward through PARENT_ID and
 * PARENT_KUBUN, and stops quietly if any level is missing, hidden or disabled. Next it creates the
 * MDI child, selects a tab or grid row for some report IDs, and finally calls MoveFieldNo on the
 * active child. SetCellValue maps a report ID and a Japanese column name to one column of a
 * DataRow.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Management;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Hojin30
{
	public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
	{
		/// <summary>
		/// メインメニューから指定帳票を開く
		/// </summary>
		private void TyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_)
		{
			{
				// A C06002 request with row index 0 and a field number is redirected to the report
				// in the field number's first segment. For example, "H01010_..." becomes H01010,
				// which is then mapped to H01011. Select(...)[0] throws if MainMenu has no
				// matching HOJIN row.
				if ((ID_ == "C06002") && (viewidx_ == 0) && !String.IsNullOrEmpty(fieldNo_))
				{
					ID_ = fieldNo_.Split('_')[0];
					if (ID_ == "H01010")
					{
						ID_ = "H01011";
					}
					else if (ID_ == "H01020")
					{
						ID_ = "H01021";
					}
					kubun_ = "HOJIN";
					text_ = _dataManager.T.Tables["MainMenu"].Select("ID = '" + ID_ + "' AND KUBUN = '" + kubun_ + "'")[0]["MEI"].ToString();
				}

				string parent = ID_;
				string parent_kubun = kubun_;
				// vk is built as ID_KUBUN, the key under which the toolbar tool for this menu
				// entry is looked up.
				string vk = ID_ + "_" + kubun_;

				// The walk climbs one parent per pass and ends when a row's PARENT_ID is an empty
				// string. The report opens only if every level has a MainMenu row with VISIBLE =
				// 'true' and a toolbar tool that is both visible and enabled.
				do
				{
					DataRow[] drMenu = _dataManager.T.Tables["MainMenu"].Select("ID = '" + parent + "' AND KUBUN = '" + parent_kubun + "' AND VISIBLE = 'true'"); // メニューに該当

					if (drMenu.Length <= 0)
					{
						// 親メニューがなければ表示しない
						return;
					}

					var toolProps = Toolbars.Tools[vk].SharedProps;
					if (toolProps.Visible == false || toolProps.Enabled == false)
					{
						return;
					} // 非表示か利用不可
					parent = drMenu[0]["PARENT_ID"].ToString();
					parent_kubun = drMenu[0]["PARENT_KUBUN"].ToString();
					vk = parent + "_" + parent_kubun;
				}
				while (parent != "");
			}
			MakeMdiChild(ID_, kubun_, text_);

			// The as cast yields null if the active child is not a FormMDIBase.
			Hand.Fendevio.Lambda.FormMDIBase frm = ActiveMdiChild as Hand.Fendevio.Lambda.FormMDIBase;

			int tabIndex = 0;

			switch (ID_)
			{
				case "KZTMP1":
				case "KZTMP2":
					tabIndex = 0;
					// The third underscore segment of fieldNo_ picks the tab, so fieldNo_ needs at
					// least three segments. For example, "KZTMP1_x_4" selects tab 2, and unlisted
					// values leave tab 0.
					switch (fieldNo_.Split('_')[2])
					{
						case "1":
						case "2":
							tabIndex = 0;
							break;

						case "3":
							tabIndex = 1;
							break;

						case "4":
						case "5":
							tabIndex = 2;
							break;

						case "6":
						case "7":
							tabIndex = 3;
							break;
					}
					if (ID_ == "KZTMP1")
					{
						(frm as Table_KZTMP1).tabControl1.SelectedIndex = tabIndex;
					}
					else
					{
						(frm as Table_KZTMP2).tabControl1.SelectedIndex = tabIndex;
					}
					break;
				case "H06013":
					if ((!((frm as Table_H06013) == null)))
					{
						tabIndex = 0;
						switch (fieldNo_.Split('_')[2])
						{
							case "1":
								tabIndex = 0;
								break;

							case "2":
								tabIndex = 1;
								break;

							case "3":
								tabIndex = 2;
								break;
						}
						(frm as Table_H06013).tabControl1.SelectedIndex = tabIndex;
					}
					else
					{
						return;
					}
					break;
				case "H06025":
					if ((!((frm as Table_H06025) == null)))
					{
						// Searches the grid for the row whose Idx cell equals viewidx_ and makes
						// its JigyoshoMei cell current. viewidx_ is then reset to 0, so the final
						// step moves to the field without a row argument. If no row matches,
						// nothing further happens.
						bool found = false;
						for (int rowIdx = 0; rowIdx <= (frm as Table_H06025).dataGridView1.Rows.Count - 1; rowIdx++)
						{
							if (int.Parse((frm as Table_H06025).dataGridView1.Rows[rowIdx].Cells["Idx"].Value.ToString()) == viewidx_)
							{
								(frm as Table_H06025).dataGridView1.CurrentCell = (frm as Table_H06025).dataGridView1.Rows[rowIdx].Cells["JigyoshoMei"];
								viewidx_ = 0;
								found = true;
								break;
							}
						}
						if (!found)
						{
							return;
						}
					}
					else
					{
						return;
					}
					break;
				case "H08000":
					if ((!((frm as Table_H08000) == null)))
					{
						tabIndex = 0;
						// This mapping is not in order: segment 1 selects tab 2, 2 selects tab 1,
						// 3 selects tab 0 and 4 selects tab 3.
						switch (fieldNo_.Split('_')[2])
						{
							case "1":
								tabIndex = 2;
								break;

							case "2":
								tabIndex = 1;
								break;

							case "3":
								tabIndex = 0;
								break;

							case "4":
								tabIndex = 3;
								break;
						}
						(frm as Table_H08000).tabControl1.SelectedIndex = tabIndex;
					}
					else
					{
						return;
					}
					break;
				case "H14020":
					if ((!((frm as Table_H14020) == null)))
					{
						tabIndex = 0;
						switch (fieldNo_.Split('_')[2])
						{
							case "1":
								tabIndex = 0;
								break;

							case "2":
								tabIndex = 1;
								break;

							case "3":
								tabIndex = 2;
								break;
						}
						(frm as Table_H14020).tabControl1.SelectedIndex = tabIndex;
					}
					else
					{
						return;
					}
					break;
				case "C06002":
					if ((!((frm as Table_C06002) == null)))
					{
						// viewidx_ is a 1-based grid row number, so row viewidx_ - 1 becomes
						// current. A value above the row count ends the method without moving.
						if ((frm as Table_C06002).dataGridView1.Rows.Count < viewidx_)
						{
							return;
						}
						(frm as Table_C06002).dataGridView1.CurrentCell = (frm as Table_C06002).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
						viewidx_ = 0;
					}
					else
					{
						return;
					}
					break;
				case "C20000":
					if ((!((frm as Table_C20000) == null)))
					{
						if ((frm as Table_C20000).dataGridView1.Rows.Count < viewidx_)
						{
							return;
						}
						// The > 0 guard leaves the current cell unchanged when no row was
						// requested.
						if (viewidx_ > 0)
							(frm as Table_C20000).dataGridView1.CurrentCell = (frm as Table_C20000).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
						viewidx_ = 0;
					}
					else
					{
						return;
					}
					break;
				case "C07001":
					if ((!((frm as Table_C07001) == null)))
					{
						if ((frm as Table_C07001).dataGridView1.Rows.Count < viewidx_)
						{
							return;
						}
						if (viewidx_ > 0)
							(frm as Table_C07001).dataGridView1.CurrentCell = (frm as Table_C07001).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
						viewidx_ = 0;
					}
					else
					{
						return;
					}
					break;
				case "C20300":
					if ((!((frm as Table_C20300) == null)))
					{
						if ((frm as Table_C20300).dataGridView1.Rows.Count < viewidx_)
						{
							return;
						}
						if (viewidx_ > 0)
							(frm as Table_C20300).dataGridView1.CurrentCell = (frm as Table_C20300).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
						viewidx_ = 0;
					}
					else
					{
						return;
					}
					break;
			}

			// Zero here means either no row was requested or a grid row was already selected
			// above, so only the field is targeted.
			if (viewidx_ == 0)
			{
				frm.MoveFieldNo(fieldNo_);
				return;
			}

			// The row table's name joins the first and third segments, so "H02000_5_1" gives table
			// "H020001". The move happens only if viewidx_ is within that table's row count, and
			// it passes the 0-based index.
			string[] split = fieldNo_.Split('_');
			if (viewidx_ <= _dataManager.T.Tables[split[0] + split[2]].Rows.Count)
			{
				frm.MoveFieldNo(fieldNo_, viewidx_ - 1);
			}
		}

		/// <summary>
		/// 任意の帳票で、表単体時の汎用セル値取得処理
		/// </summary>
		private string SetCellValue(string columnName_, string ID_, System.Data.DataRow row_ = null)
		{
			// An unmatched ID or column name returns an empty string. The (string) casts throw
			// InvalidCastException on DBNull.
			string ret = "";

			switch (ID_)
			{
				// For CJIGYO, prefecture comes from C4 and municipality from C5, so row_ must be
				// non-null.
				case "CJIGYO":
					if (columnName_ == "都道府県名")
					{
						ret = (string)(row_["C4"]);
					}
					else if (columnName_ == "市町村名")
					{
						ret = (string)(row_["C5"]);
					}
					break;

				case "C06002":
				case "C07001":
					{
						// Only this branch tolerates a null row_. It supplies the prefecture
						// alone, from C2.
						if ((row_ != null) && (columnName_ == "都道府県名"))
						{
							ret = (string)(row_["C2"]);
						}
						break;
					}

				case "C20000":
				case "C20300":
					// For C20000 and C20300, prefecture comes from C4 and municipality from C2.
					if (columnName_ == "都道府県名")
					{
						ret = (string)(row_["C4"]);
					}
					else if (columnName_ == "市町村名")
					{
						ret = (string)(row_["C2"]);
					}
					break;
			}
			return ret;
		}
	}
}
