/*
 * Sets up a status-editing list form: the constructor turns off the data list's check column and
 * hides the Open toolbar tool, and the Load handler sets IsStatusEditable again. Help from the
 * toolbar's ヘルプ tool and from the F1 key both go to ShowHelp.ShowPDFHelp with a number chosen by
 * LambdaMainProperty.ProductType, and product types without a case show no help at all.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    public partial class FormStatusEditBase : FormOpenBase
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormStatusEditBase()
        {
            // This must run first, because it creates the toolbar tools and wires the Load,
            // KeyDown and ToolClick handlers that the lines below and the handlers depend on.
            this.InitializeComponent();

            //チェックとステータスを共存させられないのでチェックを無しにします
            userControlDataList1.Check.IsUse = false;

            // The Open tool stays in the tool collection and is only hidden, so other code that
            // looks it up by key still finds it.
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible = false;
        }
        #endregion

        /// <summary>
        /// 最小サイズ、初期サイズ値の調整
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // The minimum size is adjusted only after the base class has done its own pre-load
            // setup.
            Utility.FormMinimumSizeChange(this);
        }

        /// <summary>
        /// Form読み込み時処理
        /// </summary>
        private void FormStatusEditBase_Load(object sender, EventArgs e)
        {
            // The designer already sets this to true, and setting it again here keeps it true when
            // loading finishes, even if it was changed after construction.
            this.IsStatusEditable = true;
        }
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only the ヘルプ key is handled here, and clicks on any other tool do nothing in this
            // handler.
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    switch (LambdaMainProperty.ProductType)
                    {
                        case FendevioCommon2.ProductType.年調基幹: ShowHelp.ShowPDFHelp(78); break;
                        case FendevioCommon2.ProductType.給与計算基幹: ShowHelp.ShowPDFHelp(61); break;
                        case FendevioCommon2.ProductType.年末調整: ShowHelp.ShowPDFHelp(61); break;
                        case FendevioCommon2.ProductType.法定調書基幹: ShowHelp.ShowPDFHelp(63); break;
                        case FendevioCommon2.ProductType.法定調書単体: ShowHelp.ShowPDFHelp(80); break;
                        case FendevioCommon2.ProductType.給与計算単体: ShowHelp.ShowPDFHelp(63); break;
                        case FendevioCommon2.ProductType.給与調書: ShowHelp.ShowPDFHelp(41); break;
                        default: break;
                    }
                    break;
            }
        }
        private void FormStatusEditBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // This uses the same product-to-number mapping as the toolbar help handler, so a
                // change to one switch should be copied to the other.
                switch (LambdaMainProperty.ProductType)
                {
                    case FendevioCommon2.ProductType.年調基幹: ShowHelp.ShowPDFHelp(78); break;
                    case FendevioCommon2.ProductType.給与計算基幹: ShowHelp.ShowPDFHelp(61); break;
                    case FendevioCommon2.ProductType.年末調整: ShowHelp.ShowPDFHelp(61); break;
                    case FendevioCommon2.ProductType.法定調書基幹: ShowHelp.ShowPDFHelp(63); break;
                    case FendevioCommon2.ProductType.法定調書単体: ShowHelp.ShowPDFHelp(80); break;
                    case FendevioCommon2.ProductType.給与計算単体: ShowHelp.ShowPDFHelp(63); break;
                    case FendevioCommon2.ProductType.給与調書: ShowHelp.ShowPDFHelp(41); break;
                    default: break;
                }
            }
        }
    }
}
