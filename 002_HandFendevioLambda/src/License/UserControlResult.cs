/*
 * Shows that license authentication finished, along with the registered details. The constructor
 * that takes a LicenseInfoItem stores it. The Load handler subscribed in InitializeComponent then
 * formats the item's values into the detail label, replacing its design-time text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Hand.Fendevio.Lambda.License
{
	/// <summary>
	/// ライセンス認証の完了と登録内容を表示するユーザーコントロールです。
	/// </summary>
	public class UserControlResult : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Only the parameterized constructor sets this; after the parameterless one it stays null,
        /// and Load then throws when reading its properties.
        /// </summary>
        private LicenseInfoItem _licenseInfoItem;

        #region Private Member

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDetail;
        private Panel panel1;
        /// <summary>
        /// Load fills {0} to {3} in order with name, phone, email and license number, one per line.
        /// </summary>
        private string Result_Datail =
            "氏名　　　　　 ： {0}" + Environment.NewLine +
            "電話番号　　　 ： {1}" + Environment.NewLine +
            "メールアドレス ： {2}" + Environment.NewLine +
            "ライセンスNo.  ： {3}";
        #endregion

		/// <summary>
		/// UserControlResult の新しいインスタンスを初期化します。
		/// </summary>
		public UserControlResult()
		{
			InitializeComponent();

		}

		public UserControlResult(LicenseInfoItem licenseInfoItem_)
        {
            InitializeComponent();
            _licenseInfoItem = licenseInfoItem_;

        }

        #region コンポーネント デザイナで生成されたコード

        private void UserControlResult_Load(object sender, EventArgs e)
        {
            ultraLabelDetail.Text = string.Format(Result_Datail, _licenseInfoItem.Name, _licenseInfoItem.Tel, _licenseInfoItem.Email, _licenseInfoItem.LicenseNo);
        }

        protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not from the finalizer
			// path.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDetail = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.ultraLabel1.Location = new System.Drawing.Point(56, 46);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(253, 26);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "ライセンス認証が完了しました。";
            // 
            // ultraLabelDetail
            // 
            this.ultraLabelDetail.AutoSize = true;
            this.ultraLabelDetail.Font = new System.Drawing.Font("メイリオ", 12F);
            this.ultraLabelDetail.Location = new System.Drawing.Point(85, 18);
            this.ultraLabelDetail.Name = "ultraLabelDetail";
            this.ultraLabelDetail.Size = new System.Drawing.Size(198, 98);
            this.ultraLabelDetail.TabIndex = 12;
            this.ultraLabelDetail.Text = "株式会社サンプル\r\n00-0000-0000\r\nsupport@sample.example\r\n\r\n";
            this.ultraLabelDetail.UseMnemonic = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ultraLabelDetail);
            this.panel1.Location = new System.Drawing.Point(0, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(668, 248);
            this.panel1.TabIndex = 13;
            // 
            // UserControlResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "UserControlResult";
            this.Size = new System.Drawing.Size(668, 337);
            this.Load += new System.EventHandler(this.UserControlResult_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
