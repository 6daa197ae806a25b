using System;
using System.Data;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>The print jobs: blank paper, OCR forms, address, preview of a form or of the data list.</summary>
    public class PrintHojin
    {
        /// <summary>The print data library: the forms' layouts and the list of printable forms.</summary>
        public static readonly string PRINTDATADLL = Program.HOJINPRN_DLL_NAME;

        private readonly DataManager dataManager;
        private readonly MessageManager messageMan;

        public PrintHojin(DataManager dm_)
        {
            dataManager = dm_;
            messageMan = dm_.MessageMan;
        }

        /// <summary>For the data list: its tables are printed as DATLST1, DATLST2 … of a return of their own.</summary>
        public PrintHojin(DataSet dataSet_, MessageManager messageMan_)
        {
            dataManager = new DataManager();
            foreach (DataTable table in dataSet_.Tables)
            {
                DataTable copy = table.Copy();
                copy.TableName = "DATLST" + (dataManager.T.Tables.Count + 1);
                dataManager.T.Tables.Add(copy);
            }
            messageMan = messageMan_;
        }

        /// <summary>Set while a print job runs, so that another does not start.</summary>
        public static bool IsActived { get; set; }

        public event PrintPreviewDialog.EventHandlerButtonClick Option1_Click;
        public event PrintPreviewDialog.EventHandlerButtonClick Option2_Click;
        public bool ProcessSelectButtonEnabled { private get; set; }
        public bool PrintSettingButtonEnabled { private get; set; }

        /// <summary>The form's own print class (Print&lt;ID&gt;, PrintTokubetsu for HT00xx), or its layout alone.</summary>
        public static PrintClass Load(string id_, DataManager dm_)
        {
            Type type = Type.GetType(typeof(PrintHojin).Namespace + ".Print" + id_);
            if (type != null && typeof(PrintClass).IsAssignableFrom(type)) return (PrintClass)Activator.CreateInstance(type, id_, dm_);
            if (id_.StartsWith("HT") && dm_.T.Tables.Contains(id_ + "1")) return new PrintTokubetsu(id_, dm_);
            PrintClass print = id_ == "C06002" || id_ == "C07001" || id_ == "C20000" || id_ == "C20300" ? new PrintShown(id_, dm_) : new PrintClass(id_, dm_);
            print.DrawClasses.Add(new HojinDrawClass(id_, PRINTDATADLL, dm_));
            return print;
        }

        /// <summary>A form of a prefecture (C06000_T_1_1_9) or city (C20000_T_1_1_10) each: 印字設定 1 prints the one shown on screen only, else all.</summary>
        private class PrintShown : PrintClass
        {
            public PrintShown(string id_, DataManager dm_) : base(id_, dm_) { }

            public override void SetSelectedItems(int viewIdx_)
            {
                if (DataManager[ID.StartsWith("C20") ? "C20000_T_1_1_10" : "C06000_T_1_1_9"].S == "1") base.SetSelectedItems(viewIdx_);
            }
        }

        public void Hakushi()
        {
            ShowHakushi("白紙印刷", true);
        }

        /// <summary>The same choice of forms, printed without frames onto preprinted OCR forms.</summary>
        public void OCR()
        {
            ShowHakushi("OCR印刷", false);
        }

        private void ShowHakushi(string title_, bool frame_)
        {
            using (PrintHakushiDialog dialog = new PrintHakushiDialog { DataManager = dataManager, Text = title_, IsFrame = frame_ })
            {
                dialog.ShowDialog();
            }
        }

        public void Atena()
        {
            using (PrintKobetsuDialog dialog = new PrintKobetsuDialog { ID = "ATENA", DataManager = dataManager, MessageMan = messageMan, Text = "あて名印刷" })
            {
                dialog.Document = new HandDocument { DocumentName = "あて名" };
                dialog.Document.DrawClassList.AddRange(Load("ATENA", dataManager).DrawClasses);
                try
                {
                    dialog.ShowDialog();
                }
                catch (Exception)
                {
                    (messageMan ?? LambdaMessages.Create()).MessageShow("M64");
                }
            }
        }

        public void Preview(string id_, int viewIdx_ = -1)
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog
            {
                DataManager = dataManager, ID = id_, RowIndex = viewIdx_, MessageMan = messageMan ?? LambdaMessages.Create(),
                Option1 = ProcessSelectButtonEnabled, Option2 = PrintSettingButtonEnabled
            })
            {
                if (Option1_Click != null) dialog.Option1_Click += Option1_Click;
                if (Option2_Click != null) dialog.Option2_Click += Option2_Click;
                PrintClass print = Load(id_, dataManager);
                print.SetSelectedItems(viewIdx_);
                dialog.Document.DrawClassList.AddRange(print.DrawClasses);
                dialog.Document.DocumentName = print.DocumentName;
                dialog.Text = string.Format("印刷プレビュー《{0}》", print.DocumentName);
                dialog.ShowDialog();
            }
        }
    }
}
