using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
namespace Hand.Fendevio.Lambda
{
    partial class FormVersionInfoBase
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVersionInfoBase));
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelCopyRight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabelProductName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLicenseNo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLicenseTitle = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox7
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGroupBox7.Appearance = appearance1;
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 403);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(724, 50);
            this.ultraGroupBox7.TabIndex = 6;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(613, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            // 
            // ultraLabelCopyRight
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabelCopyRight.Appearance = appearance5;
            this.ultraLabelCopyRight.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelCopyRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabelCopyRight.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelCopyRight.Location = new System.Drawing.Point(0, 281);
            this.ultraLabelCopyRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelCopyRight.Name = "ultraLabelCopyRight";
            this.ultraLabelCopyRight.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelCopyRight.Size = new System.Drawing.Size(724, 32);
            this.ultraLabelCopyRight.TabIndex = 7;
            this.ultraLabelCopyRight.Text = "CopyRight(C) 2008 株式会社サンプル";
            // 
            // ultraListView1
            // 
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraListView1.Appearance = appearance3;
            this.ultraListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraListView1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(352, 0);
            this.ultraListView1.MainColumn.Text = "モジュール";
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(372, 90);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "バージョン";
            this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ultraListView1.TabIndex = 8;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraLabelLicenseNo);
            this.panel1.Controls.Add(this.ultraLabelLicenseTitle);
            this.panel1.Controls.Add(this.ultraListView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 313);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(724, 90);
            this.panel1.TabIndex = 9;
            // 
            // ultraLabelProductName
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Bottom";
            this.ultraLabelProductName.Appearance = appearance2;
            this.ultraLabelProductName.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelProductName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabelProductName.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelProductName.Location = new System.Drawing.Point(0, 198);
            this.ultraLabelProductName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelProductName.Name = "ultraLabelProductName";
            this.ultraLabelProductName.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelProductName.Size = new System.Drawing.Size(724, 83);
            this.ultraLabelProductName.TabIndex = 10;
            this.ultraLabelProductName.Text = "魔法陣 法人税・地方税 平成20年度版\r\nVersion1.0";
            // 
            // ultraLabelLicenseNo
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabelLicenseNo.Appearance = appearance4;
            this.ultraLabelLicenseNo.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelLicenseNo.Font = new System.Drawing.Font("メイリオ", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelLicenseNo.Location = new System.Drawing.Point(13, 24);
            this.ultraLabelLicenseNo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelLicenseNo.Name = "ultraLabelLicenseNo";
            this.ultraLabelLicenseNo.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelLicenseNo.Size = new System.Drawing.Size(317, 22);
            this.ultraLabelLicenseNo.TabIndex = 10;
            this.ultraLabelLicenseNo.Text = "ライセンスNo：{0}";
            // 
            // ultraLabelLicenseTitle
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabelLicenseTitle.Appearance = appearance7;
            this.ultraLabelLicenseTitle.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelLicenseTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelLicenseTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelLicenseTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelLicenseTitle.Name = "ultraLabelLicenseTitle";
            this.ultraLabelLicenseTitle.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelLicenseTitle.Size = new System.Drawing.Size(142, 25);
            this.ultraLabelLicenseTitle.TabIndex = 9;
            this.ultraLabelLicenseTitle.Text = "ライセンス情報";
            // 
            // FormVersionInfo
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(724, 453);
            this.Controls.Add(this.ultraLabelProductName);
            this.Controls.Add(this.ultraLabelCopyRight);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormVersionInfoBase";
            this.Text = "バージョン情報";
            this.Shown += new System.EventHandler(this.FormVersionInfoBase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCopyRight;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        private Panel panel1;
        private UltraLabel ultraLabelProductName;
        private UltraLabel ultraLabelLicenseTitle;
        private UltraLabel ultraLabelLicenseNo;
    }
}
