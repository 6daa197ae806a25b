/*
 * Fills the inherited version dialog with the product name, the program version and a list of
 * module name and version pairs. Each DLL version comes from a static property that reads the
 * ProductVersion of the file with that name in the application's startup folder. Master.xml and
 * the schema files get their versions from their own libraries. If any read throws, the dialog
 * reports a damaged installation and closes itself.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin30
{
	/// <summary>
	/// FormVersionInfo の概要の説明です。
	/// </summary>
	public class FormVersionInfo : Hand.Fendevio.Lambda.FormVersionInfoBase
	{
		private System.ComponentModel.IContainer components = null;

		public FormVersionInfo()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public static string ProgramVersion
		{
			get
			{
				return Program.VERSION;
			}
		}

		#region バージョン取得プロパティ
		public static string LambdaDLLVersion
		{
			get
			{
				// FileVersionInfo.GetVersionInfo throws FileNotFoundException when the file is
				// absent. When this is read from the Load handler, a missing DLL therefore ends up
				// in that handler's catch block; the properties below behave the same way.
				return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "Lambda2.dll")).ProductVersion;
			}
		}

		public static string DenshiMasterDLLVersion
		{
			get
			{
				return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "DenshiMaster2.dll")).ProductVersion;
			}
		}

		public static string FendevioCommonDLLVersion
		{
			get
			{
				return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "FendevioCommon2.dll")).ProductVersion;
			}
		}

		public static string FendevioSharedDLLVersion
		{
			get
			{
				return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "FendevioShared30.dll")).ProductVersion;
			}
		}

		public static string PrintDLLVersion
		{
			get
			{
				return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "HojinPrn30.dll")).ProductVersion;
			}
		}

		public static string GenkaDataDLLVersion
		{
			get
			{
				return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "GenkaData24.dll")).ProductVersion;
			}
		}

		public static string SchemaCheckDLLVersion
		{
			get
			{
				return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "SchemaCheck.dll")).ProductVersion;
			}
		}

		#endregion

		private void FormVersionInfo_Load(object sender, EventArgs e)
		{
			this.ProductName = Program.PRODUCTNAME;
			this.ProductVersion = ProgramVersion;
			this.CopyRightYear = 2018.ToString();

			try
			{
				// The order of these calls is the order in which the modules are added to the
				// list.
				this.ModuleVersionAdd("Lambda2.dll", LambdaDLLVersion);
				this.ModuleVersionAdd("DenshiMaster2.dll", DenshiMasterDLLVersion);
				this.ModuleVersionAdd("FendevioCommon2.dll", FendevioCommonDLLVersion);
				this.ModuleVersionAdd("FendevioShared30.dll", FendevioSharedDLLVersion);
				this.ModuleVersionAdd("GenkaData24.dll", GenkaDataDLLVersion);
				this.ModuleVersionAdd("HojinPrn30.dll", PrintDLLVersion);
				this.ModuleVersionAdd("Master.xml", Hand.Fendevio.Athena.DenshiMaster2.MasterFileLibrary.GetMasterFileVersion());
				this.ModuleVersionAdd("SchemaCheck.dll", SchemaCheckDLLVersion);

				// The schema string is split on commas as name,version,name,version, and any
				// missing part becomes an empty string. For example, "a.xsd,1.0" adds
				// ("a.xsd","1.0") and then ("",""). An empty string adds no schema rows at all.
				string schemaInfo = Hand.Fendevio.SchemaCheck.SchemaUtility.GetSchemaFileVersion(this.DM);
				if (schemaInfo != "")
				{
					string[] schemaParts = schemaInfo.Split(',');

					this.ModuleVersionAdd(schemaParts.Length > 0 ? schemaParts[0] : "", schemaParts.Length > 1 ? schemaParts[1] : "");
					this.ModuleVersionAdd(schemaParts.Length > 2 ? schemaParts[2] : "", schemaParts.Length > 3 ? schemaParts[3] : "");
				}
			}
			catch (Exception)
			{
				// Shown as a critical message that tells the user to reinstall and to stop
				// working.
				MessageManager.SimpleMessageShow("エラー", "システムの一部が壊れています" + Environment.NewLine +
														   "魔法陣をアンインストールして、再度インストールしてください",
													 "システムの一部が壊れています" + Environment.NewLine +
													 "魔法陣をアンインストールして、再度インストールしてください" + Environment.NewLine +
													 "このまま作業を続けないでください。",
													 "FENDEVIO SYSTEM ERROR",
													 MessageIconType.Critical);

				// Closing from inside Load keeps the user from using a dialog whose version list
				// failed partway through.
				this.Close();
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
			this.SuspendLayout();
			//
			// FormVersionInfo
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(724, 453);
			this.Margin = new System.Windows.Forms.Padding(36, 58, 36, 58);
			this.Name = "FormVersionInfo";
			this.Load += new System.EventHandler(this.FormVersionInfo_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
