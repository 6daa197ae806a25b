// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    // screens
    public class Table_C06002 : FormMDIBase { public Table_C06002(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
        public DataGridView dataGridView1 = new DataGridView();
    }
    public class Table_C06003 : FormMDIBase { public Table_C06003(DataManager D) : base(D) { } }
    public class Table_C06100 : FormMDIBase { public Table_C06100(DataManager D) : base(D) { } }
    public class Table_C06110 : FormMDIBase { public Table_C06110(DataManager D) : base(D) { } }
    public class Table_C06140 : FormMDIBase { public Table_C06140(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
    }
    public class Table_C06230 : FormMDIBase { public Table_C06230(DataManager D) : base(D) { }
        public static int GetRowIndexC06230(string fieldNo_) { throw new NotImplementedException(); }
        public static string[] GetRowFieldNoC06230(int index_) { throw new NotImplementedException(); }
        public static string GetMoveFieldNoC06230(string fieldNo_, bool up_) { throw new NotImplementedException(); }
    }
    public class Table_C06430 : FormMDIBase { public Table_C06430(DataManager D) : base(D) { } }
    public class Table_C06500 : FormMDIBase { public Table_C06500(DataManager D) : base(D) { } }
    public class Table_C06520 : FormMDIBase { public Table_C06520(DataManager D) : base(D) { } }
    public class Table_C06522 : FormMDIBase { public Table_C06522(DataManager D) : base(D) { } }
    public class Table_C06523 : FormMDIBase { public Table_C06523(DataManager D) : base(D) { } }
    public class Table_C06524 : FormMDIBase { public Table_C06524(DataManager D) : base(D) { } }
    public class Table_C06530 : FormMDIBase { public Table_C06530(DataManager D) : base(D) { } }
    public class Table_C06532 : FormMDIBase { public Table_C06532(DataManager D) : base(D) { } }
    public class Table_C06540 : FormMDIBase { public Table_C06540(DataManager D) : base(D) { } }
    public class Table_C06550 : FormMDIBase { public Table_C06550(DataManager D) : base(D) { } }
    public class Table_C06560 : FormMDIBase { public Table_C06560(DataManager D) : base(D) { } }
    public class Table_C06561 : FormMDIBase { public Table_C06561(DataManager D) : base(D) { } }
    public class Table_C06570 : FormMDIBase { public Table_C06570(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
    }
    public class Table_C06900 : FormMDIBase { public Table_C06900(DataManager D) : base(D) { }
        public static int GetRowIndexC06900(string fieldNo_) { throw new NotImplementedException(); }
        public static string[] GetRowFieldNoC06900(int index_) { throw new NotImplementedException(); }
        public static string GetMoveFieldNoC06900(string fieldNo_, bool up_) { throw new NotImplementedException(); }
    }
    public class Table_C07001 : FormMDIBase { public Table_C07001(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
        public DataGridView dataGridView1 = new DataGridView();
    }
    public class Table_C10000 : FormMDIBase { public Table_C10000(DataManager D) : base(D) { } }
    public class Table_C10001 : FormMDIBase { public Table_C10001(DataManager D) : base(D) { } }
    public class Table_C10002 : FormMDIBase { public Table_C10002(DataManager D) : base(D) { } }
    public class Table_C20000 : FormMDIBase { public Table_C20000(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
        public DataGridView dataGridView1 = new DataGridView();
    }
    public class Table_C20001 : FormMDIBase { public Table_C20001(DataManager D) : base(D) { } }
    public class Table_C20300 : FormMDIBase { public Table_C20300(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
        public DataGridView dataGridView1 = new DataGridView();
    }
    public class Table_C22020 : FormMDIBase { public Table_C22020(DataManager D) : base(D) { } }
    public class Table_C22021 : FormMDIBase { public Table_C22021(DataManager D) : base(D) { } }
    public class Table_CIRYOU : FormMDIBase { public Table_CIRYOU(DataManager D) : base(D) { } }
    public class Table_CJIGYO_0 : FormMDIBase { public Table_CJIGYO_0(DataManager D) : base(D) { }
        public static int LocalPublicGroupCodeCheck(DataManager D, MessageManager messageManager_) { throw new NotImplementedException(); }
    }
    public class Table_CJIGYO_1 : FormMDIBase { public Table_CJIGYO_1(DataManager D) : base(D) { } }
    public class Table_CJIGYO_2 : FormMDIBase { public Table_CJIGYO_2(DataManager D) : base(D) { } }
    public class Table_CJIGYO_3 : FormMDIBase { public Table_CJIGYO_3(DataManager D) : base(D) { } }
    public class Table_CJIGYO_4 : FormMDIBase { public Table_CJIGYO_4(DataManager D) : base(D) { } }
    public class Table_CJIGYO_5 : FormMDIBase { public Table_CJIGYO_5(DataManager D) : base(D) { } }
    public class Table_CKYOTU_0 : FormMDIBase { public Table_CKYOTU_0(DataManager D) : base(D) { } }
    public class Table_CKYOTU_1 : FormMDIBase { public Table_CKYOTU_1(DataManager D) : base(D) { } }
    public class Table_DKIHON : FormMDIBase { public Table_DKIHON(DataManager D) : base(D) { } }
    public class Table_DORGNZ : FormMDIBase { public Table_DORGNZ(DataManager D) : base(D) { } }
    public class Table_DSOUFU : FormMDIBase { public Table_DSOUFU(DataManager D) : base(D) { } }
    public class Table_DZAIMU : FormMDIBase { public Table_DZAIMU(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
    }
    public class Table_H01011 : FormMDIBase { public Table_H01011(DataManager D) : base(D) { } }
    public class Table_H01012 : FormMDIBase { public Table_H01012(DataManager D) : base(D) { } }
    public class Table_H01021 : FormMDIBase { public Table_H01021(DataManager D) : base(D) { } }
    public class Table_H01022 : FormMDIBase { public Table_H01022(DataManager D) : base(D) { } }
    public class Table_H02000 : FormMDIBase { public Table_H02000(DataManager D) : base(D) { } }
    public class Table_H03010 : FormMDIBase { public Table_H03010(DataManager D) : base(D) { } }
    public class Table_H03011 : FormMDIBase { public Table_H03011(DataManager D) : base(D) { } }
    public class Table_H04000 : FormMDIBase { public Table_H04000(DataManager D) : base(D) { } }
    public class Table_H05010 : FormMDIBase { public Table_H05010(DataManager D) : base(D) { }
        public static int GetRowIndexH05010(string fieldNo_) { throw new NotImplementedException(); }
        public static string[] GetRowFieldNoH05010(int index_) { throw new NotImplementedException(); }
        public static string GetMoveFieldNoH05010(string fieldNo_, bool up_) { throw new NotImplementedException(); }
        public string[] COPY_ROW { get; set; }
    }
    public class Table_H05020 : FormMDIBase { public Table_H05020(DataManager D) : base(D) { } }
    public class Table_H06013 : FormMDIBase { public Table_H06013(DataManager D) : base(D) { }
        public TabControl tabControl1 = new TabControl();
    }
    public class Table_H06020 : FormMDIBase { public Table_H06020(DataManager D) : base(D) { } }
    public class Table_H06022 : FormMDIBase { public Table_H06022(DataManager D) : base(D) { } }
    public class Table_H06023 : FormMDIBase { public Table_H06023(DataManager D) : base(D) { } }
    public class Table_H06024 : FormMDIBase { public Table_H06024(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
    }
    public class Table_H06025 : FormMDIBase { public Table_H06025(DataManager D) : base(D) { }
        public int ViewIdx { get; set; }
        public DataGridView dataGridView1 = new DataGridView();
    }
    public class Table_H06030 : FormMDIBase { public Table_H06030(DataManager D) : base(D) { } }
    public class Table_H06031 : FormMDIBase { public Table_H06031(DataManager D) : base(D) { } }
    public class Table_H06040 : FormMDIBase { public Table_H06040(DataManager D) : base(D) { } }
    public class Table_H06042 : FormMDIBase { public Table_H06042(DataManager D) : base(D) { } }
    public class Table_H06043 : FormMDIBase { public Table_H06043(DataManager D) : base(D) { } }
    public class Table_H06060 : FormMDIBase { public Table_H06060(DataManager D) : base(D) { } }
    public class Table_H06070 : FormMDIBase { public Table_H06070(DataManager D) : base(D) { } }
    public class Table_H06120 : FormMDIBase { public Table_H06120(DataManager D) : base(D) { } }
    public class Table_H06170 : FormMDIBase { public Table_H06170(DataManager D) : base(D) { } }
    public class Table_H06200 : FormMDIBase { public Table_H06200(DataManager D) : base(D) { } }
    public class Table_H06201 : FormMDIBase { public Table_H06201(DataManager D) : base(D) { } }
    public class Table_H06202 : FormMDIBase { public Table_H06202(DataManager D) : base(D) { } }
    public class Table_H06250 : FormMDIBase { public Table_H06250(DataManager D) : base(D) { } }
    public class Table_H06256 : FormMDIBase { public Table_H06256(DataManager D) : base(D) { } }
    public class Table_H06261 : FormMDIBase { public Table_H06261(DataManager D) : base(D) { } }
    public class Table_H06262 : FormMDIBase { public Table_H06262(DataManager D) : base(D) { } }
    public class Table_H06290 : FormMDIBase { public Table_H06290(DataManager D) : base(D) { } }
    public class Table_H06340 : FormMDIBase { public Table_H06340(DataManager D) : base(D) { } }
    public class Table_H06350 : FormMDIBase { public Table_H06350(DataManager D) : base(D) { } }
    public class Table_H06370 : FormMDIBase { public Table_H06370(DataManager D) : base(D) { } }
    public class Table_H06380 : FormMDIBase { public Table_H06380(DataManager D) : base(D) { } }
    public class Table_H06390 : FormMDIBase { public Table_H06390(DataManager D) : base(D) { } }
    public class Table_H06490 : FormMDIBase { public Table_H06490(DataManager D) : base(D) { } }
    public class Table_H06510 : FormMDIBase { public Table_H06510(DataManager D) : base(D) { } }
    public class Table_H06520 : FormMDIBase { public Table_H06520(DataManager D) : base(D) { } }
    public class Table_H06530 : FormMDIBase { public Table_H06530(DataManager D) : base(D) { } }
    public class Table_H06531 : FormMDIBase { public Table_H06531(DataManager D) : base(D) { } }
    public class Table_H06540 : FormMDIBase { public Table_H06540(DataManager D) : base(D) { } }
    public class Table_H07010 : FormMDIBase { public Table_H07010(DataManager D) : base(D) { }
        public static int GetRowIndexH07010(string fieldNo_) { throw new NotImplementedException(); }
        public static string[] GetRowFieldNoH07010(int index_) { throw new NotImplementedException(); }
        public static string GetMoveFieldNoH07010(string fieldNo_, bool up_) { throw new NotImplementedException(); }
    }
    public class Table_H07020 : FormMDIBase { public Table_H07020(DataManager D) : base(D) { } }
    public class Table_H07030 : FormMDIBase { public Table_H07030(DataManager D) : base(D) { } }
    public class Table_H08000 : FormMDIBase { public Table_H08000(DataManager D) : base(D) { }
        public TabControl tabControl1 = new TabControl();
    }
    public class Table_H08020 : FormMDIBase { public Table_H08020(DataManager D) : base(D) { } }
    public class Table_H10070 : FormMDIBase { public Table_H10070(DataManager D) : base(D) { } }
    public class Table_H11010 : FormMDIBase { public Table_H11010(DataManager D) : base(D) { } }
    public class Table_H11012 : FormMDIBase { public Table_H11012(DataManager D) : base(D) { } }
    public class Table_H11020 : FormMDIBase { public Table_H11020(DataManager D) : base(D) { } }
    public class Table_H14020 : FormMDIBase { public Table_H14020(DataManager D) : base(D) { }
        public TabControl tabControl1 = new TabControl();
    }
    public class Table_H14040 : FormMDIBase { public Table_H14040(DataManager D) : base(D) { }
        public SplitContainer splitContainer1 = new SplitContainer();
    }
    public class Table_H15000 : FormMDIBase { public Table_H15000(DataManager D) : base(D) { } }
    public class Table_H16010 : FormMDIBase { public Table_H16010(DataManager D) : base(D) { }
        public SplitContainer splitContainer1 = new SplitContainer();
    }
    public class Table_H16020 : FormMDIBase { public Table_H16020(DataManager D) : base(D) { }
        public SplitContainer splitContainer1 = new SplitContainer();
    }
    public class Table_H16040 : FormMDIBase { public Table_H16040(DataManager D) : base(D) { }
        public SplitContainer splitContainer1 = new SplitContainer();
    }
    public class Table_H16060 : FormMDIBase { public Table_H16060(DataManager D) : base(D) { } }
    public class Table_H16070 : FormMDIBase { public Table_H16070(DataManager D) : base(D) { } }
    public class Table_H16080 : FormMDIBase { public Table_H16080(DataManager D) : base(D) { } }
    public class Table_H16090 : FormMDIBase { public Table_H16090(DataManager D) : base(D) { } }
    public class Table_H16100 : FormMDIBase { public Table_H16100(DataManager D) : base(D) { } }
    public class Table_H17040 : FormMDIBase { public Table_H17040(DataManager D) : base(D) { }
        public Panel panelHScrollbar = new Panel(), panelRowList = new Panel();
    }
    public class Table_H18000 : FormMDIBase { public Table_H18000(DataManager D) : base(D) { } }
    public class Table_HKANPU : FormMDIBase { public Table_HKANPU(DataManager D) : base(D) { } }
    public class Table_HSAIEK : FormMDIBase { public Table_HSAIEK(DataManager D) : base(D) { } }
    public class Table_HT0002 : FormMDIBase { public Table_HT0002(DataManager D) : base(D) { } }
    public class Table_HT0006 : FormMDIBase { public Table_HT0006(DataManager D) : base(D) { } }
    public class Table_HT0007 : FormMDIBase { public Table_HT0007(DataManager D) : base(D) { } }
    public class Table_HT0015 : FormMDIBase { public Table_HT0015(DataManager D) : base(D) { } }
    public class Table_HT0018 : FormMDIBase { public Table_HT0018(DataManager D) : base(D) { } }
    public class Table_HT0019 : FormMDIBase { public Table_HT0019(DataManager D) : base(D) { } }
    public class Table_HT0024 : FormMDIBase { public Table_HT0024(DataManager D) : base(D) { } }
    public class Table_HT0032 : FormMDIBase { public Table_HT0032(DataManager D) : base(D) { } }
    public class Table_HT0033 : FormMDIBase { public Table_HT0033(DataManager D) : base(D) { } }
    public class Table_HT0034 : FormMDIBase { public Table_HT0034(DataManager D) : base(D) { } }
    public class Table_HT0037 : FormMDIBase { public Table_HT0037(DataManager D) : base(D) { } }
    public class Table_HT0038 : FormMDIBase { public Table_HT0038(DataManager D) : base(D) { } }
    public class Table_HT0040 : FormMDIBase { public Table_HT0040(DataManager D) : base(D) { } }
    public class Table_HT0041 : FormMDIBase { public Table_HT0041(DataManager D) : base(D) { } }
    public class Table_HT0043 : FormMDIBase { public Table_HT0043(DataManager D) : base(D) { } }
    public class Table_HT0045 : FormMDIBase { public Table_HT0045(DataManager D) : base(D) { } }
    public class Table_HT0046 : FormMDIBase { public Table_HT0046(DataManager D) : base(D) { } }
    public class Table_HT0048 : FormMDIBase { public Table_HT0048(DataManager D) : base(D) { } }
    public class Table_HT0049 : FormMDIBase { public Table_HT0049(DataManager D) : base(D) { } }
    public class Table_HT0050 : FormMDIBase { public Table_HT0050(DataManager D) : base(D) { } }
    public class Table_HT0051 : FormMDIBase { public Table_HT0051(DataManager D) : base(D) { } }
    public class Table_HT0052 : FormMDIBase { public Table_HT0052(DataManager D) : base(D) { } }
    public class Table_HT0053 : FormMDIBase { public Table_HT0053(DataManager D) : base(D) { } }
    public class Table_HT0054 : FormMDIBase { public Table_HT0054(DataManager D) : base(D) { } }
    public class Table_HT0055 : FormMDIBase { public Table_HT0055(DataManager D) : base(D) { } }
    public class Table_HT0056 : FormMDIBase { public Table_HT0056(DataManager D) : base(D) { } }
    public class Table_HT0057 : FormMDIBase { public Table_HT0057(DataManager D) : base(D) { } }
    public class Table_HT0058 : FormMDIBase { public Table_HT0058(DataManager D) : base(D) { } }
    public class Table_HTEKIY : FormMDIBase { public Table_HTEKIY(DataManager D) : base(D) { } }
    public class Table_K01000 : FormMDIBase { public Table_K01000(DataManager D) : base(D) { } }
    public class Table_KYOTEI : FormMDIBase { public Table_KYOTEI(DataManager D) : base(D) { } }
    public class Table_KZDAIS : FormMDIBase { public Table_KZDAIS(DataManager D) : base(D) { } }
    public class Table_KZKIHO : FormMDIBase { public Table_KZKIHO(DataManager D) : base(D) { }
        public MessageManager MessageManagerLambda { get; set; }
    }
    public class Table_KZTMP1 : FormMDIBase { public Table_KZTMP1(DataManager D) : base(D) { }
        public TabControl tabControl1 = new TabControl();
    }
    public class Table_KZTMP2 : FormMDIBase { public Table_KZTMP2(DataManager D) : base(D) { }
        public TabControl tabControl1 = new TabControl();
    }
    public class Table_LFUKEN : FormMDIBase { public Table_LFUKEN(DataManager D) : base(D) { } }
    public class Table_LITRAN : FormMDIBase { public Table_LITRAN(DataManager D) : base(D) { } }
    public class Table_LKURIC : FormMDIBase { public Table_LKURIC(DataManager D) : base(D) { } }
    public class Table_LSICHO : FormMDIBase { public Table_LSICHO(DataManager D) : base(D) { } }
    public class Table_NFUKE1 : FormMDIBase { public Table_NFUKE1(DataManager D) : base(D) { } }
    public class Table_NHOJIN : FormMDIBase { public Table_NHOJIN(DataManager D) : base(D) { } }
    public class Table_NKYOTU : FormMDIBase { public Table_NKYOTU(DataManager D) : base(D) { } }
    public class Table_NSICHO : FormMDIBase { public Table_NSICHO(DataManager D) : base(D) { } }
    public class Dialog_C06000JIgyoZeiMenjyo : FormMDIBase { public Dialog_C06000JIgyoZeiMenjyo(DataManager D) : base(D) { } public Label titleLabel = new Label(); }

    // dialogs
    public class Dialog_K01000 : Form { public Dialog_K01000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H01010 : Form { public Dialog_H01010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H01010Syori : Form { public Dialog_H01010Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H03010 : Form { public Dialog_H03010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H04000 : Form { public Dialog_H04000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06350 : Form { public Dialog_H06350(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06200 : Form { public Dialog_H06200(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06261 : Form { public Dialog_H06261(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H06290 : Form { public Dialog_H06290(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H07010 : Form { public Dialog_H07010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H07010Syori : Form { public Dialog_H07010Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H07030 : Form { public Dialog_H07030(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H08000 : Form { public Dialog_H08000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H11010 : Form { public Dialog_H11010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H11012 : Form { public Dialog_H11012(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H14010 : Form { public Dialog_H14010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H16010 : Form { public Dialog_H16010(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_H16060 : Form { public Dialog_H16060(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_HKANPU : Form { public Dialog_HKANPU(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_CKYOTU : Form { public Dialog_CKYOTU(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C06000 : Form { public Dialog_C06000(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C06000Syori : Form { public Dialog_C06000Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C20000Syori : Form { public Dialog_C20000Syori(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C20000SyoriSelect : Form { public Dialog_C20000SyoriSelect(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_C06900 : Form { public Dialog_C06900(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public class Dialog_NoufushoDenso : Form { public Dialog_NoufushoDenso(DataManager D, string ID_) { throw new NotImplementedException(); } }
    public static class TenkiManager { public static void SetDefaultTable(DataManager D) { } }
    public static class CalculateCJIGYO
    {
        public static bool IsExistPrefecture(DataManager D) { throw new NotImplementedException(); }
        public static bool IsExistCity(DataManager D) { throw new NotImplementedException(); }
    }
    public static class CalculateCKKISO
    {
        public static bool IsBunkatuHojinPrefecture(DataManager D) { throw new NotImplementedException(); }
        public static bool IsBunkatuHojinCity(DataManager D) { throw new NotImplementedException(); }
        public static bool IsExistTokyoTokubetuku(DataManager D) { throw new NotImplementedException(); }
    }
    public static class CalculateCKYOTU { public static bool IsGaikeiHyojun(DataManager D) { throw new NotImplementedException(); } }
    public static class CalculateC06000_1 { public static bool IsSyotokuwariTyoka(DataManager D) { throw new NotImplementedException(); } }
    public class DialogSelectFolder : Form { }

    // print
    public class PrintHojin
    {
        public delegate bool InvokeOptionClick(object sender, string id_);
        public PrintHojin(DataManager D) { throw new NotImplementedException(); }
        public PrintHojin(DataSet dataSet_, MessageManager messageManager_) { throw new NotImplementedException(); }
        public static bool IsActived { get; set; }
        public event InvokeOptionClick Option1_Click;
        public event InvokeOptionClick Option2_Click;
        public bool ProcessSelectButtonEnabled { get; set; }
        public bool PrintSettingButtonEnabled { get; set; }
        public void Hakushi() { throw new NotImplementedException(); }
        public void OCR() { throw new NotImplementedException(); }
        public void Atena() { throw new NotImplementedException(); }
        public void Preview(string id_, int mode_) { throw new NotImplementedException(); }
        public void Preview(string id_) { throw new NotImplementedException(); }
    }

    // import
    public class FormMenuEdit : Form
    {
        public FormMenuEdit(DataSet T) { throw new NotImplementedException(); }
        public bool IsReadOnly { get; set; }
        public MessageManager MessageMan { get; set; }
        public DataSet dataSet;
        public bool IsHOJINChange, IsTIHOUChange, IsNOFUChange, IsITIRANChange;
    }
    public class FormXBRLImport : Form { public FormXBRLImport(DataManager D, MessageManager lambda_, MessageManager kobetu_) { throw new NotImplementedException(); } }
    public class FormGenkaImport : Form { public FormGenkaImport(DataManager D, MessageManager lambda_, MessageManager kobetu_) { throw new NotImplementedException(); } }
    public class UserControlGenkaImport1 : UserControl { public static string COLUMNSETTING_FILENAME { get { throw new NotImplementedException(); } } }

    // tools
    public class FormDebug : FormBase { public FormDebug(DataManager D) { throw new NotImplementedException(); } }
    public class RowDebugForm : Form { public RowDebugForm(FormMDIBase mdi_) { throw new NotImplementedException(); } }
    public class DebugDataCreateForm : Form { public DebugDataCreateForm(DataManager D) { throw new NotImplementedException(); } }
    public class FormVersionInfo : Form
    {
        public DataManager DM { get; set; }
        public static string ProgramVersion { get { throw new NotImplementedException(); } }
        public static string LambdaDLLVersion { get { throw new NotImplementedException(); } }
        public static string PrintDLLVersion { get { throw new NotImplementedException(); } }
        public static string DenshiMasterDLLVersion { get { throw new NotImplementedException(); } }
        public static string FendevioCommonDLLVersion { get { throw new NotImplementedException(); } }
    }
}
