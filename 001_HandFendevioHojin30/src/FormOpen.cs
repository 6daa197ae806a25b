/*
 * Configures the inherited open form for this program. It turns off the list's Check option and
 * turns on HojinKubun, supplies this program's search and option dialogs through delegates, and
 * selects the first system filter on load. Data list previews are printed through PrintHojin. The
 * toolbar help tool and the F1 key both open the same PDF help page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// FormOpen の概要の説明です。
	/// </summary>
	public class FormOpen : Lambda.FormOpenBase
	{
		private System.ComponentModel.IContainer components = null;

        public FormOpen()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			this.userControlDataList1.Check.IsUse = false;
            this.userControlDataList1.HojinKubun.IsUse = true;

            // Stored in SearchFormShow and OptionFormShow, so invoking either delegate runs the
            // matching Call method below, which builds this program's own dialog type.
            this.SearchFormShow = new InvokeSearchFormShow(this.SearchFormShowProcCall);
            this.OptionFormShow = new InvokeOptionFormShow(this.OptionFormShowProcCall);
		}

        private void FormOpen_Load(object sender, EventArgs e)
        {
            try
            {
                // Selects the first filter entry. Any exception here is swallowed, so a failure
                // never stops the form from loading.
                this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
            }
            catch (System.Exception)
            {
            } 
        }

        private void SearchFormShowProcCall()
        {
            // The dialog exists only for the call to SearchFormShowProc and is disposed as soon as
            // that call returns. The option dialog below follows the same pattern.
            using (FormSearch formSearch = new FormSearch())
            {
                this.SearchFormShowProc(formSearch);
            }
        }
        
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting formOption = new FormOptionSetting())
            {
                this.OptionFormShowProc(formOption);
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only the help tool is handled, and other tool keys do nothing here. Help page 59 is
            // also used by the F1 handler, so both must change together.
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(59);
    				break;
            }        
        }

        /// <summary>
        /// データ一覧プレビュー
        /// </summary>
        /// <param name="_dataSet"></param>
        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                // Passes the whole DataSet and the form's MessageMan to PrintHojin and previews
                // the report keyed DATLST. Any failure is wrapped in a LambdaException and shown
                // as a critical message instead of reaching the caller.
                PrintHojin printHojin = new PrintHojin(_dataSet,this.MessageMan);
                printHojin.Preview("DATLST");
            }
            catch (Exception ex)
            {
                LambdaException lex = new LambdaException("プレビューエラー" + System.Environment.NewLine + "データ一覧プレビューでエラーが発生しました", ex);
                MessageManager.SimpleMessageShow("プレビューエラー", lex.Message, lex.GetExceptionDetailString(), "FormOpen－DataListPreview", MessageIconType.Critical);
            }
        }

        private void FormOpen_KeyDown(object sender, KeyEventArgs e)
        {
            // F1キー 
            if (Keys.F1 == e.KeyCode)
            {
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(59);
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            //
            // ultraToolbarsManager1
            //
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            //
            // userControlDataList1
            //
            this.userControlDataList1.CurrentDirectory = "";
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
            //
            // userControlFolderTree
            //
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 568);
            //
            // FormOpen
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 665);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.IsStatusEditable = true;
            this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.Name = "FormOpen";
            this.Load += new System.EventHandler(this.FormOpen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
