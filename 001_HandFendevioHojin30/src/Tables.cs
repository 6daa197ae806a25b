using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    // The entry screens that show their forms as FormMDIBase lays them out (FormMain.GetMdiChildInstance opens them).
    // Some show the data of another form (FormMain.TyohyoOpen, the processing dialogs, the forms deleted with the menu),
    // 基本情報 also the return's own fields (X).
    public class Table_C06003 : FormMDIBase { public Table_C06003(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06100 : FormMDIBase { public Table_C06100(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06110 : FormMDIBase { public Table_C06110(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06500 : FormMDIBase { public Table_C06500(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06520 : FormMDIBase { public Table_C06520(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06522 : FormMDIBase { public Table_C06522(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06523 : FormMDIBase { public Table_C06523(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06524 : FormMDIBase { public Table_C06524(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06530 : FormMDIBase { public Table_C06530(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06532 : FormMDIBase { public Table_C06532(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06540 : FormMDIBase { public Table_C06540(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06550 : FormMDIBase { public Table_C06550(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06560 : FormMDIBase { public Table_C06560(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C06561 : FormMDIBase { public Table_C06561(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C10000 : FormMDIBase { public Table_C10000(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C10001 : FormMDIBase { public Table_C10001(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C10002 : FormMDIBase { public Table_C10002(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C22020 : FormMDIBase { public Table_C22020(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_C22021 : FormMDIBase { public Table_C22021(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CIRYOU : FormMDIBase { public Table_CIRYOU(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CJIGYO_1 : FormMDIBase { public Table_CJIGYO_1(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CJIGYO_2 : FormMDIBase { public Table_CJIGYO_2(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CJIGYO_3 : FormMDIBase { public Table_CJIGYO_3(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CJIGYO_4 : FormMDIBase { public Table_CJIGYO_4(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CJIGYO_5 : FormMDIBase { public Table_CJIGYO_5(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CKYOTU_0 : FormMDIBase { public Table_CKYOTU_0(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_CKYOTU_1 : FormMDIBase { public Table_CKYOTU_1(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_DKIHON : FormMDIBase { public Table_DKIHON(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_DSOUFU : FormMDIBase { public Table_DSOUFU(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H01011 : FormMDIBase { public Table_H01011(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H01011", "H01010" }; } }
    public class Table_H01012 : FormMDIBase { public Table_H01012(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H01021 : FormMDIBase { public Table_H01021(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H01021", "H01020" }; } }
    public class Table_H01022 : FormMDIBase { public Table_H01022(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H02000 : FormMDIBase { public Table_H02000(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H03010 : FormMDIBase { public Table_H03010(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H03011 : FormMDIBase { public Table_H03011(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H03011", "H03010" }; } }
    public class Table_H04000 : FormMDIBase { public Table_H04000(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H05020 : FormMDIBase { public Table_H05020(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06020 : FormMDIBase { public Table_H06020(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06022 : FormMDIBase { public Table_H06022(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06023 : FormMDIBase { public Table_H06023(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06030 : FormMDIBase { public Table_H06030(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06031 : FormMDIBase { public Table_H06031(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06040 : FormMDIBase { public Table_H06040(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06042 : FormMDIBase { public Table_H06042(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06043 : FormMDIBase { public Table_H06043(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06060 : FormMDIBase { public Table_H06060(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06070 : FormMDIBase { public Table_H06070(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06120 : FormMDIBase { public Table_H06120(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06170 : FormMDIBase { public Table_H06170(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06200 : FormMDIBase { public Table_H06200(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06201 : FormMDIBase { public Table_H06201(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06202 : FormMDIBase { public Table_H06202(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H06202", "H06200" }; } }
    public class Table_H06250 : FormMDIBase { public Table_H06250(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06256 : FormMDIBase { public Table_H06256(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06261 : FormMDIBase { public Table_H06261(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H06261", "H06260" }; } }
    public class Table_H06262 : FormMDIBase { public Table_H06262(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H06262", "H06260" }; } }
    public class Table_H06290 : FormMDIBase { public Table_H06290(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06340 : FormMDIBase { public Table_H06340(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06350 : FormMDIBase { public Table_H06350(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H06350", "H06310" }; } }
    public class Table_H06370 : FormMDIBase { public Table_H06370(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H06370", "H06320" }; } }
    public class Table_H06380 : FormMDIBase { public Table_H06380(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "H06380", "H06330" }; } }
    public class Table_H06490 : FormMDIBase { public Table_H06490(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06510 : FormMDIBase { public Table_H06510(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06520 : FormMDIBase { public Table_H06520(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06530 : FormMDIBase { public Table_H06530(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06531 : FormMDIBase { public Table_H06531(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H06540 : FormMDIBase { public Table_H06540(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H07020 : FormMDIBase { public Table_H07020(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H07030 : FormMDIBase { public Table_H07030(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H08020 : FormMDIBase { public Table_H08020(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H10070 : FormMDIBase { public Table_H10070(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H11010 : FormMDIBase { public Table_H11010(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H11012 : FormMDIBase { public Table_H11012(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H11020 : FormMDIBase { public Table_H11020(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H15000 : FormMDIBase { public Table_H15000(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16060 : FormMDIBase { public Table_H16060(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16070 : FormMDIBase { public Table_H16070(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16080 : FormMDIBase { public Table_H16080(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16090 : FormMDIBase { public Table_H16090(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H16100 : FormMDIBase { public Table_H16100(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_H18000 : FormMDIBase { public Table_H18000(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HKANPU : FormMDIBase { public Table_HKANPU(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HSAIEK : FormMDIBase { public Table_HSAIEK(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0002 : FormMDIBase { public Table_HT0002(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0006 : FormMDIBase { public Table_HT0006(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0007 : FormMDIBase { public Table_HT0007(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0015 : FormMDIBase { public Table_HT0015(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0018 : FormMDIBase { public Table_HT0018(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0019 : FormMDIBase { public Table_HT0019(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0024 : FormMDIBase { public Table_HT0024(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0032 : FormMDIBase { public Table_HT0032(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0033 : FormMDIBase { public Table_HT0033(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0034 : FormMDIBase { public Table_HT0034(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0037 : FormMDIBase { public Table_HT0037(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0038 : FormMDIBase { public Table_HT0038(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0040 : FormMDIBase { public Table_HT0040(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0041 : FormMDIBase { public Table_HT0041(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0043 : FormMDIBase { public Table_HT0043(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0045 : FormMDIBase { public Table_HT0045(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0046 : FormMDIBase { public Table_HT0046(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0048 : FormMDIBase { public Table_HT0048(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0049 : FormMDIBase { public Table_HT0049(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0050 : FormMDIBase { public Table_HT0050(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0051 : FormMDIBase { public Table_HT0051(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0052 : FormMDIBase { public Table_HT0052(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0053 : FormMDIBase { public Table_HT0053(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0054 : FormMDIBase { public Table_HT0054(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0055 : FormMDIBase { public Table_HT0055(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0056 : FormMDIBase { public Table_HT0056(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0057 : FormMDIBase { public Table_HT0057(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_HT0058 : FormMDIBase { public Table_HT0058(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_K01000 : FormMDIBase { public Table_K01000(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "K01000", "X" }; } }
    public class Table_KYOTEI : FormMDIBase { public Table_KYOTEI(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "KYOTEI", "K01000", "X" }; } }
    public class Table_KZDAIS : FormMDIBase { public Table_KZDAIS(DataManager dataManager_) : base(dataManager_) { FormIds = new[] { "KZDAIS", "KZDAIR" }; } }
    public class Table_LFUKEN : FormMDIBase { public Table_LFUKEN(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_LITRAN : FormMDIBase { public Table_LITRAN(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_LKURIC : FormMDIBase { public Table_LKURIC(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_LSICHO : FormMDIBase { public Table_LSICHO(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_NFUKE1 : FormMDIBase { public Table_NFUKE1(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_NHOJIN : FormMDIBase { public Table_NHOJIN(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_NKYOTU : FormMDIBase { public Table_NKYOTU(DataManager dataManager_) : base(dataManager_) { } }
    public class Table_NSICHO : FormMDIBase { public Table_NSICHO(DataManager dataManager_) : base(dataManager_) { } }
}
