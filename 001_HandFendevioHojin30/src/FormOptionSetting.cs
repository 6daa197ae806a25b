/*
 * Option settings dialog that sets IsUseOldFendevio to false, puts a selection prompt tooltip on
 * its settings tree, and turns tooltips on or off from the shared ConfigManager setting.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// FormOptionSetting の概要の説明です。
	/// </summary>
	public class FormOptionSetting : Lambda.FormOptionSettingBase
	{
		private System.ComponentModel.IContainer components = null;

		public FormOptionSetting()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// 平成16年度対応
			this.IsUseOldFendevio = false;

			this.SetTooltip(ultraTree1, "設定したい項目を選択してください", "");
            // IsTooltipShow is read each time this dialog is constructed, so a changed setting
            // applies from the next dialog opened.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow); 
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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("設定したい項目を選択してください", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.True);
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
			this.SuspendLayout();
			//
			// ultraTree1
			//
			ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo1.ToolTipText = "設定したい項目を選択してください";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.ultraTree1, ultraToolTipInfo1);
			//
			// FormOptionSetting
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormOptionSetting";
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
