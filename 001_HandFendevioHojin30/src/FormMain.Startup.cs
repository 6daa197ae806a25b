using System;
using System.ComponentModel;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// メイン画面: the constructor and the members that the designer code and the schema check use.
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        private IContainer components = null;
        private UCSchemaError ucSchemaError;
        private SchemaCheckClass _schemaClass;
        private SchemaIkkatsuCheck _schemaIkkatsu;

        public FormMain()
        {
            InitializeComponent();
            Toolbars.ToolClick += ultraToolbarsManager1_ToolClick;
            ShowHelp.FileName = Program.HELP_FILENAME;
            _dataManager.Edition = Program.CHRISTIAN_ERA;
            _dataManager.Ban = Program.NENDO;
            _dataManager.Version = Program.VERSION;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Text = Program.PRODUCTNAME;
        }

        /// <summary>The window comes before the splash, which runs as a program of its own.</summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>A return of an older version is converted to this one as it is opened.</summary>
        protected override void DataOpenConvert()
        {
            ConvertMain.Open(_dataManager);
        }
    }
}
