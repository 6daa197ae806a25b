using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.License;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バージョン情報のフォーム
    /// </summary>
    public partial class FormVersionInfoBase : FormBase
    {
        private DataManager dM;

        /// <summary>
        /// Both fields start empty, so if neither setter is called the product label shows a blank
        /// name and a blank line.
        /// </summary>
        private string productName = "";
        private string productVersion = "";

        private string copyRightYear = "2008";

        private string moduleVersion = "";

        /// <summary>
        /// This may stay null, and then the license labels are hidden and the number is left empty.
        /// </summary>
        LicenseDataManagerBase _licenseDataManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormVersionInfoBase()
        {
            this.InitializeComponent();
            // This removes any items left from the designer, so the list holds only rows added
            // through ModuleVersionAdd.
            this.ultraListView1.Items.Clear();
        }

        public DataManager DM
        {
            get{ return this.dM; }
            set { this.dM = value; }
        }

        public string ProductName
        {
            set { this.productName = value; }
        }

        public string ProductVersion
        {
            // The setter adds the prefix, so passing "1.2" stores "Version 1.2".
            set { this.productVersion = "Version " + value; }
        }

        public string CopyRightYear
        {
            set { this.copyRightYear = value; }
        }

        /// <summary>
        /// Each call appends one row with the module name and its version in the バージョン column, and
        /// repeated names are not checked.
        /// </summary>
        public void ModuleVersionAdd(string moduleName_, string moduleVersion_)
        {

            Infragistics.Win.UltraWinListView.UltraListViewMainColumn column = new Infragistics.Win.UltraWinListView.UltraListViewMainColumn();

            //Column
            column.Text = moduleName_;


            //Sub列の登録
            Infragistics.Win.UltraWinListView.UltraListViewSubItem versionItem = new Infragistics.Win.UltraWinListView.UltraListViewSubItem();
            versionItem.Value = moduleVersion_;

            Infragistics.Win.UltraWinListView.UltraListViewItem item = new Infragistics.Win.UltraWinListView.UltraListViewItem(column, new[] { versionItem });
            item.Appearance.Image = false;

            //Row
            this.ultraListView1.Items.Add(item);
        }

        #region オーバーライド
        /// <summary>
        /// 最小サイズ、初期サイズ値の調整
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this);

            Utility.FormSizeChange(this, new System.Drawing.Size(730, 480));

            // Reading Handle creates the window handle if it does not exist yet, so the DPI can be
            // read before the form is shown.
            float dpi = Graphics.FromHwnd(this.Handle).DpiX;

            // Widths are set for a 96 DPI base and then scaled, so at 144 DPI the main column gets
            // 200*144/96 = 300 px and each sub column gets 150 px.
            this.ultraListView1.MainColumn.Width = (int)((float)200 * dpi / 96);
            foreach (Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn subColumn in ultraListView1.SubItemColumns)
            {
                subColumn.Width = (int)((float)100 * dpi / 96);
            }
        }
        #endregion

        private void FormVersionInfoBase_Shown(object sender, EventArgs e)
        {
            this.ultraLabelProductName.Text = this.productName + System.Environment.NewLine + this.productVersion;
            this.ultraLabelCopyRight.Text = "CopyRight(C) " + this.copyRightYear + " 株式会社サンプル";


            // Both labels are shown only when a license manager was set and its IsDownLoadHantei
            // is true.
            this.ultraLabelLicenseTitle.Visible = this.ultraLabelLicenseNo.Visible = (_licenseDataManager != null && _licenseDataManager.IsDownLoadHantei);

            // The text is built even when the labels are hidden, and a null manager or a null
            // LicenseInfoItem leaves the number empty.
            this.ultraLabelLicenseNo.Text = string.Format("ライセンスNo.：{0}", _licenseDataManager == null ? "" : _licenseDataManager.LicenseInfoItem == null ? "" : _licenseDataManager.LicenseInfoItem.LicenseNo);
        }

        /// <summary>
        /// ライセンス情報取得クラスのセット
        /// </summary>
        public LicenseDataManagerBase LicenseDataManager
        {
            // This must be set before the form is shown, because it is read only in the Shown
            // handler.
            set { this._licenseDataManager = value; }
        }

    }
}
