/*
 * Holds a flat set of integer constants that give a number to each menu, screen, dialog and
 * data-table definition, and the doc comment beside each one names a page such as HJ000130.html.
 * For many of the HJ entries, the number is the digits of that page name. For example,
 * HP_MENU_EDIT = 130 sits beside HJ000130.html, and HP_H05010_PROC_CHECK = 48 sits beside
 * HJ000048.html. Screen constants come first, grouped by the kind of action, such as print
 * settings (42) or selection (43). The table-definition constants (HP_TABLE_*) follow in roughly
 * ascending order. There is no shared state and no call order, since callers only read these
 * values.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// Has no fields, methods or instances, only public const int members. Each value is a
    /// compile-time constant that the compiler copies into any code that uses it, so code built
    /// against an old value keeps it until it is rebuilt. Many values are shared on purpose: 42 for
    /// every print-setting screen, 43 for every selection screen, 612 for both C22020 and C22021,
    /// and 661 for the four D tables. Because of this, a number cannot be traced back to one
    /// constant name. Two constants that share a value also cannot both be case labels in one
    /// switch, because C# rejects duplicate case values.
    /// </summary>
    class HojinHelp
    {
        /// <summary>コードメニュー-編集：HJ000130.html</summary>
        public const int HP_MENU_EDIT = 130;

        /// <summary>H05010-業者決算書チェック結果：HJ000048.html</summary>
        public const int HP_H05010_PROC_CHECK = 48;
        
        /// <summary>K01000-印刷アドレス等設定：HJ000042.html</summary>
        public const int HP_K01000_PRINT_SETTING = 42;
        
        /// <summary>H01010-源泉所得税納付対象事業年度検索結果表：HJ000042.html</summary>
        public const int HP_H01010_PRINT_SETTING = 42;

        /// <summary>H01020-地方税納付対象事業年度検索結果表：HJ000042.html</summary>
        public const int HP_H01020_PRINT_SETTING = 42;

        /// <summary>H06261-仕訳変換設定照会表-select：HJ000042.html</summary>
        public const int HP_H06261_PRINT_SETTING = 42;

        /// <summary>H07010-取引金額表示一覧：HJ000042.html</summary>
        public const int HP_H07010_PRINT_SETTING = 42;

        /// <summary>Hkanpu-印刷傾向データテーブル：HJ000042.html</summary>
        public const int HP_HKANPU_PRINT_SETTING = 42;

        /// <summary>C06000-会計処理チェックプレビュー：HJ000042.html</summary>
        public const int HP_C06000_PRINT_SETTING = 42;

        /// <summary>C06520-概要の審査：HJ000042.html</summary>
        public const int HP_C06520_PRINT_SETTING = 42;

        /// <summary>C06523-勘定科目の審査：HJ000042.html</summary>
        public const int HP_C06523_PRINT_SETTING = 42;

        /// <summary>C06900-会計処理チェックプレビュー-correct-print：HJ000042.html</summary>
        public const int HP_C06900_PRINT_SETTING = 42;

        /// <summary>H01010-源泉所得税納付対象事業年度検索結果表：HJ000043.html</summary>
        public const int HP_H01010_PROC_SELECT = 43;

        /// <summary>H03010-特別償却等チェック結果表：HJ000043.html</summary>
        public const int HP_H03010_PROC_SELECT = 43;

        /// <summary>H04000-Ｆ２０－３青色特別控除前の所得金額計算：HJ000043.html</summary>
        public const int HP_H04000_PROC_SELECT = 43;

        /// <summary>H05010-業者決算書チェック結果：HJ000043.html</summary>
        public const int HP_H05010_PROC_SELECT = 43;

        /// <summary>H06350-他事業との兼業のない（法人以外での）単一業種の納税地チェック結果表：HJ000043.html</summary>
        public const int HP_H06350_PROC_SELECT = 43;

        /// <summary>H06200-貸借対照表チェック結果表：HJ000043.html</summary>
        public const int HP_H06200_PROC_SELECT = 43;

        /// <summary>H06261-仕訳変換設定照会表-select：HJ000043.html</summary>
        public const int HP_H06261_PROC_SELECT = 43;

        /// <summary>H06170-余裕金分析表チェック結果表：HJ000043.html</summary>
        public const int HP_H06170_PROC_SELECT = 43;

        /// <summary>H06330-異常増減資金等チェック結果表：HJ000043.html</summary>
        public const int HP_H06330_PROC_SELECT = 43;

        /// <summary>H06290-見込申告額の推移検索結果表：HJ000043.html</summary>
        public const int HP_H06290_PROC_SELECT = 43;

        /// <summary>H07010-取引金額表示一覧：HJ000043.html</summary>
        public const int HP_H07010_PROC_SELECT = 43;

        /// <summary>H07030-取引先別残高照合表-correct：HJ000043.html</summary>
        public const int HP_H07030_PROC_SELECT = 43;

        /// <summary>H08000-仕訳帳の審査結果：HJ000043.html</summary>
        public const int HP_H08000_PROC_SELECT = 43;

        /// <summary>H11010-棚卸資産チェック結果表：HJ000043.html</summary>
        public const int HP_H11010_PROC_SELECT = 43;

        /// <summary>H11012-売上原価の計算結果表：HJ000043.html</summary>
        public const int HP_H11012_PROC_SELECT = 43;

        /// <summary>H14010-未納租税額の納期限別集計表：HJ000043.html</summary>
        public const int HP_H14010_PROC_SELECT = 43;

        /// <summary>H16010-退職給与積立金チェック結果表：HJ000043.html</summary>
        public const int HP_H16010_PROC_SELECT = 43;

        /// <summary>Ckyotu-決算年度検索ダイアログ：HJ000043.html</summary>
        public const int HP_CKYOTU_PROC_SELECT = 43;

        /// <summary>C06000-会計処理チェックプレビュー：HJ000043.html</summary>
        public const int HP_C06000_PROC_SELECT = 43;

        /// <summary>C20000-会計処理チェック：HJ000043.html</summary>
        public const int HP_C20000_PROC_SELECT = 43;

        /// <summary>H04000-Ｆ２０－３青色特別控除前の所得金額計算：HJ000046.html</summary>
        public const int HP_H04000_TENKI = 46;

        /// <summary>Dialog-不肖電送確認メッセージ：HJ000133.html</summary>
        public const int HP_DIALOG_NOFUSHODENSO = 133;

        /// <summary>財務テーブル取込画面</summary>
        public const int HP_ZAIMU_IMPORT = 90;

        /// <summary>科目同定コード設定</summary>
        public const int HP_ZAIMU_PATTERN = 142;

        /// <summary>科目照合条件設定</summary>
        public const int HP_ZAIMU_MATCHING = 145;

        /// <summary>交換ファイル作成</summary>
        public const int HP_ZAIMU_CONVERT = 95;

        /// <summary>標準摘要検索</summary>
        public const int HP_HTEKIY_SEARCH = 49;




        /// <summary>原価計算-連動メッセージ1：HJ000098.html</summary>
        public const int HP_GENKA_RENDO1 = 98;
        /// <summary>原価計算-連動メッセージ2：HJ000099.html</summary>
        public const int HP_GENKA_RENDO2 = 99;
        /// <summary>原価計算-連動メッセージ3：HJ000100.html</summary>
        public const int HP_GENKA_RENDO3 = 100;
        /// <summary>原価計算-連動メッセージ4：HJ000101.html</summary>
        public const int HP_GENKA_RENDO4 = 101;








        //テーブル地図


        /// <summary>K申告基本テーブル項目定義：HT00010.html</summary>
        public const int HP_TABLE_KKIHON = 170;

        /// <summary>K税務基本テーブル項目定義：HJ000175.html</summary>
        public const int HP_TABLE_KZKIHO = 175;

        /// <summary>K税務（大ノレン）テーブル項目定義：HJ000177.html</summary>
        public const int HP_TABLE_KZDAIN = 177;

        /// <summary>K税務（繰越欠損以外の調整事項）テーブル項目定義：HJ000179.html</summary>
        public const int HP_TABLE_KZTMP1 = 179;
        /// <summary>K税務（繰越欠損）テーブル項目定義：HJ000187.html</summary>
        public const int HP_TABLE_KZTMP2 = 187;
        /// <summary>H号納付額項目定義：HJ000195.html</summary>

        public const int HP_TABLE_H01011 = 195;
        /// <summary>H号納付額対象項目定義：HJ000200.html</summary>
        public const int HP_TABLE_H01012 = 200;

        /// <summary>H地方税所得金額項目定義：HJ000204.html</summary>
        public const int HP_TABLE_H01021 = 204;
        /// <summary>H地方税所得金額（内訳）項目定義：HJ000209.html</summary>
        public const int HP_TABLE_H01022 = 209;

        /// <summary>H02000外部司法書士項目定義：HJ000213.html</summary>
        public const int HP_TABLE_H02000 = 213;

        /// <summary>H再投資(圧縮型)テーブル項目定義：HJ000218.html</summary>
        public const int HP_TABLE_H03010 = 218;
        /// <summary>H減価償却資産テーブル項目定義：HJ000221.html</summary>
        public const int HP_TABLE_H03011 = 221;

        /// <summary>H申告書項目定義：HJ000224.html</summary>
        public const int HP_TABLE_H04000 = 224;
        /// <summary>税額の特別控除（計算項目）定義：HJ000232.html</summary>
        public const int HP_TABLE_H05010 = 232;
        /// <summary>税額の特別控除（計算金額）定義：HJ000237.html</summary>
        public const int HP_TABLE_H05020 = 237;
        /// <summary>H構成員テーブル項目定義：HJ000242.html</summary>
        public const int HP_TABLE_H06013 = 242;

        /// <summary>H for予測テーブル項目定義：HJ000246.html</summary>
        public const int HP_TABLE_H06020 = 246;
        /// <summary>前期試算表定義：HJ000249.html</summary>
        public const int HP_TABLE_H06023 = 249;
        /// <summary>当期残高試算表定義：HJ000252.html</summary>
        public const int HP_TABLE_H06024 = 252;
        /// <summary>仕訳明細定義：HJ000254.html</summary>
        public const int HP_TABLE_H06025 = 254;
        /// <summary>期首貸借対照表定義：HJ000259.html</summary>
        public const int HP_TABLE_H06022 = 259;

        /// <summary>H残高試算表Wキーテーブル項目定義：HJ000261.html</summary>
        public const int HP_TABLE_H06030 = 261;
        /// <summary>H残高試算表Wキー摘要テーブル項目定義：HJ000263.html</summary>
        public const int HP_TABLE_H06031 = 263;

        /// <summary>H帳票テーブル１項目定義：HJ000265.html</summary>
        public const int HP_TABLE_H06040 = 265;
        /// <summary>H帳票テーブル４項目定義：HJ000269.html</summary>
        public const int HP_TABLE_H06043 = 269;
        /// <summary>H帳票テーブル３項目定義：HJ000271.html</summary>
        public const int HP_TABLE_H06042 = 271;

        /// <summary>H業種テーブル項目定義：HJ000274.html</summary>
        public const int HP_TABLE_H06350 = 274;
        /// <summary>H申請税区分項目定義：HJ000277.html</summary>
        public const int HP_TABLE_H06370 = 277;
        /// <summary>H異常結果ＣＤテーブル項目定義：HJ000280.html</summary>
        public const int HP_TABLE_H06510 = 280;
        /// <summary>H在庫額決算チェック結果項目定義：HJ000282.html</summary>
        public const int HP_TABLE_H06380 = 282;
        /// <summary>H貸借対照表結果値：HJ000284.html</summary>
        public const int HP_TABLE_H06340 = 284;
        /// <summary>H前期減額調整項目定義：HJ000286.html</summary>
        public const int HP_TABLE_H06540 = 286;
        /// <summary>H申告年号項目定義：HJ000289.html</summary>
        public const int HP_TABLE_H06120 = 289;
        /// <summary>H租税公課の計算年度テーブル項目定義：HJ000291.html</summary>
        public const int HP_TABLE_H06390 = 291;
        /// <summary>H仕訳変換定義：HJ000294.html</summary>
        public const int HP_TABLE_H06261 = 294;
        /// <summary>H仕訳変換定義詳細：HJ000299.html</summary>
        public const int HP_TABLE_H06262 = 299;
        /// <summary>H余裕金分析計算表項目定義：HJ000290.html</summary>
        public const int HP_TABLE_H06170 = 290;
        /// <summary>Hチェックプレビュー帳票：HJ000303.html</summary>
        public const int HP_TABLE_H06490 = 303;
        /// <summary>H申告会計仕訳データ定義：HJ000306.html</summary>
        public const int HP_TABLE_H06520 = 306;
        /// <summary>H科目一覧定義：HJ000309.html</summary>
        public const int HP_TABLE_H06200 = 309;
        /// <summary>H科目一覧明細定義：HJ000313.html</summary>
        public const int HP_TABLE_H06202 = 313;
        /// <summary>H科目一覧仕訳参照定義：HJ000317.html</summary>
        public const int HP_TABLE_H06201 = 317;
        /// <summary>H申告事業区分内訳減算定義：HJ000320.html</summary>
        public const int HP_TABLE_H06530 = 320;
        /// <summary>H申告事業区分内訳修正定義：HJ000324.html</summary>
        public const int HP_TABLE_H06531 = 324;
        /// <summary>H貸借名称：HJ000326.html</summary>
        public const int HP_TABLE_H06250 = 326;
        /// <summary>H見込申告額の推移項目定義：HJ000329.html</summary>
        public const int HP_TABLE_H06290 = 329;

        /// <summary>H取引金額一覧（ファイル）項目定義：HJ000332.html</summary>
        public const int HP_TABLE_H07010 = 332;
        /// <summary>H取引金額一覧（個別ファイル）項目定義：HJ000335.html</summary>
        public const int HP_TABLE_H07020 = 335;
        /// <summary>H取引先別残高照合表：HJ000338.html</summary>
        public const int HP_TABLE_H07030 = 338;

        /// <summary>H会計帳簿項目定義：HJ000341.html</summary>
        public const int HP_TABLE_H08000 = 341;
        /// <summary>Hステートメントテーブル（仕訳書）項目定義：HJ000348.html</summary>
        public const int HP_TABLE_H08020 = 348;

        /// <summary>H市町村コードマスター項目定義：HJ000351.html</summary>
        public const int HP_TABLE_H10070 = 351;

        /// <summary>H棚卸資産基礎データ項目定義：HJ000354.html</summary>
        public const int HP_TABLE_H11010 = 354;
        /// <summary>H特定品目別集計結果表項目定義：HJ000357.html</summary>
        public const int HP_TABLE_H11012 = 357;
        /// <summary>H棚卸資産明細書項目定義：HJ000361.html</summary>
        public const int HP_TABLE_H11020 = 361;
        /// <summary>H未納異常結果テーブル項目定義：HJ000364.html</summary>
        public const int HP_TABLE_H14020 = 364;
        /// <summary>H未納異常結果明細テーブル項目定義：HJ000368.html</summary>
        public const int HP_TABLE_H14040 = 368;
        /// <summary>H売上計算書テーブル項目定義：HJ000372.html</summary>
        public const int HP_TABLE_H15000 = 372;
        /// <summary>H退職給与積立金チェックテーブル項目定義：HJ000374.html</summary>
        public const int HP_TABLE_H16010 = 374;
        /// <summary>H退職給与積立金額差異明細書テーブル項目定義：HJ000382.html</summary>
        public const int HP_TABLE_H16020 = 382;
        /// <summary>H退職給与積立金額の計算書テーブル項目定義：HJ000392.html</summary>
        public const int HP_TABLE_H16040 = 392;
        /// <summary>H損金算入根拠額テーブル項目定義：HJ000399.html</summary>
        public const int HP_TABLE_H16060 = 399;
        /// <summary>H損金算入繰入額テーブル項目定義：HJ000403.html</summary>
        public const int HP_TABLE_H16070 = 403;
        /// <summary>H損金算入要改善テーブル項目定義：HJ000405.html</summary>
        public const int HP_TABLE_H16080 = 405;
        /// <summary>H退職社給引当金項目定義：HJ000407.html</summary>
        public const int HP_TABLE_H16090 = 407;
        /// <summary>H未納考察テーブル項目定義：HJ000410.html</summary>
        public const int HP_TABLE_H16100 = 410;
        /// <summary>H中間納付総括票項目定義：HJ000413.html</summary>
        public const int HP_TABLE_H17040 = 413;

        /// <summary>H印刷傾向テーブル項目定義：HJ000416.html</summary>
        public const int HP_TABLE_HKANPU = 416;
        /// <summary>H標準摘要項目定義：HJ000419.html</summary>
        public const int HP_TABLE_HTEKIY = 419;
        /// <summary>H検索結果摘要定義２項目定義：HJ000423.html</summary>
        public const int HP_TABLE_HSAIEK = 423;

        /// <summary>H総括表(源泉)テーブル項目定義：HT0037.html</summary>
        public const int HP_TABLE_HT0037 = 427;
        /// <summary>H源泉所得税納付対象検索結果項目定義：HT0055.html</summary>
        public const int HP_TABLE_HT0055 = 430;
        /// <summary>H総括表テーブル項目定義：HT0002.html</summary>
        public const int HP_TABLE_HT0002 = 433;
        /// <summary>H個別明細テーブル項目定義：HT0046.html</summary>
        public const int HP_TABLE_HT0046 = 436;
        /// <summary>H調書番号取得テーブル項目定義：HT0038.html</summary>
        public const int HP_TABLE_HT0038 = 439;
        /// <summary>H申請用総括表ワーク項目定義：HT0053.html</summary>
        public const int HP_TABLE_HT0053 = 442;
        /// <summary>H索引用ワークテーブル(共通)定義：HT(SAKUIN).html</summary>
        public const int HP_TABLE_HT0049 = 445;
        /// <summary>H総括表底テーブル項目定義：HT0043.html</summary>
        public const int HP_TABLE_HT0043 = 448;
        /// <summary>H外部司法書士項目定義：HT0051.html</summary>
        public const int HP_TABLE_HT0051 = 451;
        /// <summary>H申請用合計処理項目定義：HT0056.html</summary>
        public const int HP_TABLE_HT0056 = 454;
        /// <summary>H地方税申告の所得金額（内訳）項目定義：HT0006.html</summary>
        public const int HP_TABLE_HT0006 = 457;
        /// <summary>H総括（地方税）テーブル項目定義：HT0048.html</summary>
        public const int HP_TABLE_HT0048 = 460;
        /// <summary>H総括ワーク（事業税実効税率）項目定義：HT0052.html</summary>
        public const int HP_TABLE_HT0052 = 463;
        /// <summary>H貼付補助Ａ申告番号テーブル項目定義：HT0007.html</summary>
        public const int HP_TABLE_HT0007 = 467;
        /// <summary>H貼付補助ＢＣ月指定テーブル項目定義：HT0015.html</summary>
        public const int HP_TABLE_HT0015 = 470;
        /// <summary>H総括ワーク（予定申告）テーブル項目定義：HT0050.html</summary>
        public const int HP_TABLE_HT0050 = 472;
        /// <summary>H申請用予備テーブル項目定義：HT0057.html</summary>
        public const int HP_TABLE_HT0057 = 474;
        /// <summary>H帳票印刷テーブル項目定義：HT0018.html</summary>
        public const int HP_TABLE_HT0018 = 476;
        /// <summary>H貼付補助BＣテーブル項目定義：HT0045.html</summary>
        public const int HP_TABLE_HT0045 = 480;
        /// <summary>H貼付補助Ａテーブル項目定義：HT0019.html</summary>
        public const int HP_TABLE_HT0019 = 484;
        /// <summary>H貼付補助Ａ定数テーブル項目定義：HT0024.html</summary>
        public const int HP_TABLE_HT0024 = 486;
        /// <summary>H類計入力テーブル項目定義：HT0040.html</summary>
        public const int HP_TABLE_HT0040 = 489;
        /// <summary>H総括（全体）テーブル項目定義：HT0041.html</summary>
        public const int HP_TABLE_HT0041 = 492;
        /// <summary>H貼付補助ホームシート項目定義：HT0054.html</summary>
        public const int HP_TABLE_HT0054 = 495;
        /// <summary>H事業区分集計結果（決算月）項目定義：HT0058.html</summary>
        public const int HP_TABLE_HT0058 = 497;
        /// <summary>帳票印刷管理テーブル項目定義：HT0032.html</summary>
        public const int HP_TABLE_HT0032 = 500;
        /// <summary>H検索文字（摘要転送用）テーブル項目定義：HT0033.html</summary>
        public const int HP_TABLE_HT0033 = 504;
        /// <summary>H追加科目権限項目定義：HT0034.html</summary>
        public const int HP_TABLE_HT0034 = 507;

        /// <summary>H共通処理項目定義：HJ000511.html</summary>
        public const int HP_TABLE_CKYOTU = 511;

        /// <summary>H事業区分項目定義：HJ000516.html</summary>
        public const int HP_TABLE_CJIGYO = 516;

        /// <summary>S07001仕訳入力審査項目定義：HJ000518.html</summary>
        public const int HP_TABLE_C06002 = 520;

        /// <summary>S07003消費税誤変換チェック項目定義：HJ000534.html</summary>
        public const int HP_TABLE_C06003 = 534;

        /// <summary>S20010消費税税率選択項目定義：HJ000536.html</summary>
        public const int HP_TABLE_C06230 = 536;

        /// <summary>S20005消費課税取引チェック項目定義：HJ000538.html</summary>
        public const int HP_TABLE_C06430 = 538;

        /// <summary>S07001仕訳入力出力広域ファイル項目定義：HJ000542.html</summary>
        public const int HP_TABLE_C06500 = 542;

        /// <summary>S0720II申告試算入力項目定義：HJ000546.html</summary>
        public const int HP_TABLE_CIRYOU = 546;

        /// <summary>S07202申告試算審査(概要)項目定義：HJ000549.html</summary>
        public const int HP_TABLE_C06520 = 549;

        /// <summary>C07202申告試算審査(大勘定借方概要)項目定義：HJ000553.html</summary>
        public const int HP_TABLE_C06522 = 553;

        /// <summary>S07203申告試算審査(科目)項目定義：HJ000556.html</summary>
        public const int HP_TABLE_C06523 = 556;

        /// <summary>S07203審査(大勘定借方科目)項目定義：HJ000560.html</summary>
        public const int HP_TABLE_C06524 = 560;

        /// <summary>S07205増減と残高の異常審査項目定義：HJ000563.html</summary>
        public const int HP_TABLE_C06530 = 563;

        /// <summary>増減と残高の異常審査(大勘定貸方科目)項目定義：HJ000566.html</summary>
        public const int HP_TABLE_C06532 = 566;

        /// <summary>S07206変動異常審査項目定義：HJ000568.html</summary>
        public const int HP_TABLE_C06540 = 568;

        /// <summary>S07206大勘定変動異常審査項目定義：HJ000571.html</summary>
        public const int HP_TABLE_C06550 = 571;

        /// <summary>S07207審査(チェック)出力表項目定義：HJ000574.html</summary>
        public const int HP_TABLE_C06560 = 574;

        /// <summary>S07207審査(チェック)出力表項目定義：HJ000578.html</summary>
        public const int HP_TABLE_C06561 = 578;

        /// <summary>S07207大勘定審査(チェック)出力表項目定義：HJ000582.html</summary>
        public const int HP_TABLE_C06570 = 582;

        /// <summary>S09003仕訳入力処理(チェック)出力表項目定義：HJ000585.html</summary>
        public const int HP_TABLE_C06900 = 585;

        /// <summary>S20010申請科目項目定義：HJ000588.html</summary>
        public const int HP_TABLE_C06100 = 588;

        /// <summary>S20012消費税別科目項目定義：HJ000591.html</summary>
        public const int HP_TABLE_C06110 = 591;

        /// <summary>S20018申告試算誤変換科目項目定義：HJ000594.html</summary>
        public const int HP_TABLE_C06140 = 594;

        /// <summary>C10000条課還付申請方書項目定義：HJ000599.html</summary>
        public const int HP_TABLE_C10000 = 599;

        /// <summary>SK10002条課還付附表４項目定義</summary>
        public const int HP_TABLE_C10001 = 596;

        /// <summary>SK10003条課還付等に関する取戻税額計算書項目定義</summary>
        public const int HP_TABLE_C10002 = 596;

        /// <summary>S20020集計ワークテーブル項目定義：HJ000602.html</summary>
        public const int HP_TABLE_C20000 = 602;

        /// <summary>S21010控除対象外一覧テーブル項目定義：HJ000608.html</summary>
        public const int HP_TABLE_C20001 = 608;

        /// <summary>S20012消費税別科目項目定義：HJ000610.html</summary>
        public const int HP_TABLE_C20230 = 610;

        /// <summary>C22020QK判定テーブル項目定義：HJ000612.html</summary>
        public const int HP_TABLE_C22020 = 612;

        /// <summary>C22021QK判定計算書項目定義：HJ000612.html</summary>
        public const int HP_TABLE_C22021 = 612;

        /// <summary>N共通テーブル項目定義：HJ000632.html</summary>
        public const int HP_TABLE_NKYOTU = 632;

        /// <summary>N法人基本テーブル項目定義：HJ000634.html</summary>
        public const int HP_TABLE_NHOJIN = 634;

        /// <summary>N交付年度タイトルテーブル項目定義：HJ000636.html</summary>
        public const int HP_TABLE_NFUKE1 = 636;

        /// <summary>N使徒テーブル項目定義：HJ000639.html</summary>
        public const int HP_TABLE_NSICHO = 639;

        /// <summary>L登録信金テーブル項目定義：HJ000641.html</summary>
        public const int HP_TABLE_LITRAN = 641;

        /// <summary>L交付テーブル項目定義：HJ000647.html</summary>
        public const int HP_TABLE_LFUKEN = 647;

        /// <summary>L使徒テーブル項目定義：HJ000652.html</summary>
        public const int HP_TABLE_LSICHO = 652;

        /// <summary>Lクリエイトテーブル項目定義：HJ000654.html</summary>
        public const int HP_TABLE_LKURIC = 654;

        /// <summary>D基本テーブル項目定義：HJ000655.html</summary>
        public const int HP_TABLE_DKIHON = 655;

        /// <summary>D届出テーブル項目定義：HJ000657.html</summary>
        public const int HP_TABLE_DORGNZ = 657;

        /// <summary>D交付テーブル項目定義：HJ000659.html</summary>
        public const int HP_TABLE_DSOUFU = 659;

        /// <summary>D日付管理テーブル項目定義：HJ000661.html</summary>
        public const int HP_TABLE_DBSHYO = 661;
        /// <summary>DPLSYO テーブル項目定義：HJ000661.html</summary>
        public const int HP_TABLE_DPLSYO = 661;
        /// <summary>DSIHON テーブル項目定義：HJ000661.html</summary>
        public const int HP_TABLE_DSIHON = 661;
        /// <summary>DCHUKI テーブル項目定義：HJ000661.html</summary>
        public const int HP_TABLE_DCHUKI = 661;


        /// <summary>協定支払項目定義：HJ000615.html</summary>
        public const int HP_TABLE_KYOTEI = 615;

        /// <summary>H予定申告テーブル項目定義：HJ000619.html</summary>
        public const int HP_TABLE_H18000 = 619;

        /// <summary>C07001仕訳入力テーブル項目定義：HJ000621.html</summary>
        public const int HP_TABLE_C07001 = 621;

        /// <summary>C20300添付書類作成テーブル定義：HJ000627.html</summary>
        public const int HP_TABLE_C20300 = 627;


    }
}
