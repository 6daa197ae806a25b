/*
 * Rebuilds the toolbar and tree menu of the corporate-tax main window and switches between
 * alternative form entries based on values read from _dataManager. LoadMenuEx clears and refills
 * each menu group whose flag is set, inside a single update batch. For each group, SetMenuList
 * lets the base class build the entries first and then hides or shows particular tools and tree
 * nodes. Every tool key is toggled in both the toolbar and the tree so the two views stay in step.
 */
using System.Data;


using System.Media;
using System.Windows.Forms;


using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;



namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// メインウィンドウ（法人税）
    /// </summary>
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        /// <summary>
        /// メニューリスト設定
        /// </summary>
        public override void SetMenuList(string kubun_, string ParentKey_)
        {
            // The base class runs first. The code below only changes the visibility of entries it
            // expects to exist by key. A missing key or data item throws, and the empty catch
            // swallows it, so the menu stays as far as it got.
            base.SetMenuList(kubun_, ParentKey_);
            try
            {
                // When this value is 27, the 法人税 and 地方税 switching is skipped entirely. Only the
                // 電子申告 block below still runs.
                if (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27)
                {
                    if (kubun_ == "HOJIN" && ParentKey_ == "法人税")
                    {
                        // Because && binds tighter than ||, this reads as: _19 is 0, or (_19 is 1
                        // and either _42 or _43 is 1). For example, _19=1, _42=0, _43=1 shows
                        // H01011/H01012, while _19=2 shows H01021/H01022. Exactly one pair is
                        // visible.
                        if (_dataManager["K01000_T_1_1_19"].C == 0 || (_dataManager["K01000_T_1_1_19"].C == 1) && ((_dataManager["K01000_T_1_1_42"].C == 1) || (_dataManager["K01000_T_1_1_43"].C == 1)))
                        {
                            this.Toolbars.Tools["H01011_HOJIN"].SharedProps.Visible = true;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01011_HOJIN"].Visible = true;
                            this.Toolbars.Tools["H01012_HOJIN"].SharedProps.Visible = true;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01012_HOJIN"].Visible = true;
                            this.Toolbars.Tools["H01021_HOJIN"].SharedProps.Visible = false;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01021_HOJIN"].Visible = false;
                            this.Toolbars.Tools["H01022_HOJIN"].SharedProps.Visible = false;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01022_HOJIN"].Visible = false;
                        }
                        else
                        {
                            this.Toolbars.Tools["H01011_HOJIN"].SharedProps.Visible = false;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01011_HOJIN"].Visible = false;
                            this.Toolbars.Tools["H01012_HOJIN"].SharedProps.Visible = false;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01012_HOJIN"].Visible = false;
                            this.Toolbars.Tools["H01021_HOJIN"].SharedProps.Visible = true;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01021_HOJIN"].Visible = true;
                            this.Toolbars.Tools["H01022_HOJIN"].SharedProps.Visible = true;
                            base.TreeTyohyo.Nodes["法人税"].Nodes["H01022_HOJIN"].Visible = true;
                        }
                    }
                    if (kubun_ == "TIHOU" && ParentKey_ == "地方税")
                    {
                        // If either condition holds, C10000 is shown; otherwise C10001 is shown.
                        // Exactly one of the two is visible.
                        if (_dataManager["CKYOTU_T_3_1_2"].C != 0 || _dataManager["K01000_T_1_1_40"].C == 1)
                        {
                            this.Toolbars.Tools["C10000_TIHOU"].SharedProps.Visible = true;
                            base.TreeTyohyo.Nodes["地方税"].Nodes["C10000_TIHOU"].Visible = true;
                            this.Toolbars.Tools["C10001_TIHOU"].SharedProps.Visible = false;
                            base.TreeTyohyo.Nodes["地方税"].Nodes["C10001_TIHOU"].Visible = false;
                        }
                        else
                        {
                            this.Toolbars.Tools["C10000_TIHOU"].SharedProps.Visible = false;
                            base.TreeTyohyo.Nodes["地方税"].Nodes["C10000_TIHOU"].Visible = false;
                            this.Toolbars.Tools["C10001_TIHOU"].SharedProps.Visible = true;
                            base.TreeTyohyo.Nodes["地方税"].Nodes["C10001_TIHOU"].Visible = true;
                        }
                    }
                }

                if (kubun_ == "DENSHI" && ParentKey_ == "電子申告")
                {
                    // The DCHECK tool is only touched when the MainMenu table holds a DCHECK row
                    // for this group. Here kubun_ is always "DENSHI" because of the check above.
                    DataRow[] items = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'DCHECK'");
                    if (items.Length > 0)
                    {
                        // The tool is enabled only while X_JUNBI is the empty string. It is
                        // visible only when a non-empty schema file version is returned.
                        this.Toolbars.Tools["DCHECK_DENSHI"].SharedProps.Enabled = _dataManager["X_JUNBI"].S == "";
                        this.Toolbars.Tools["DCHECK_DENSHI"].SharedProps.Visible = Hand.Fendevio.SchemaCheck.SchemaUtility.GetSchemaFileVersion(_dataManager) != "";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// メニューリスト読込み
        /// </summary>
        public void LoadMenuEx(bool isHOJINChange_, bool isTIHOUChange_, bool isNOFUChange_, bool isITIRANChange_)
        {
            // Both controls suspend redrawing while several groups are rebuilt. The finally block
            // ensures that EndUpdate runs even if a rebuild throws.
            this.Toolbars.BeginUpdate();
            base.TreeTyohyo.BeginUpdate();
            try
            {
                if (isHOJINChange_ == true)
                {
                    // A flagged group is cleared and then rebuilt from the current data. Groups
                    // whose flag is false keep their existing entries and visibility.
                    MenuClear("HOJIN", "法人税");
                    SetMenuList("HOJIN", "法人税");
                }
                if (isTIHOUChange_ == true)
                {
                    MenuClear("TIHOU", "地方税");
                    SetMenuList("TIHOU", "地方税");
                }
                if (isNOFUChange_ == true)
                {
                    MenuClear("NOFU", "納付書");
                    SetMenuList("NOFU", "納付書");
                }
                if (isITIRANChange_ == true)
                {
                    MenuClear("ITIRAN", "一覧");
                    SetMenuList("ITIRAN", "一覧");
                }
            }
            finally
            {
                this.Toolbars.EndUpdate();
                base.TreeTyohyo.EndUpdate();
            }
        }
    }
}
