namespace Hand.Fendevio.Hojin30
{
    public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Grid_H02000 = new System.Windows.Forms.DataGridView();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.E = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.G = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Grid_H05020 = new System.Windows.Forms.DataGridView();
            this.項目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.データ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Lable_H06030_T_2_9_46 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_18 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_16 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_17 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_8_6 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_42 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_11_6 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_38 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_15 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_13 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_14 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_8_5 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_34 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_11_5 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_30 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_12 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_10 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_11 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_8_4 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_26 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_11_4 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_22 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_9 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_7 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_8 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_8_3 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_18 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_11_3 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_14 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_6 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_4 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_5 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_8_2 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_10 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_11_2 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_6 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_3 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_1 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_10_2 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_8_1 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_9_2 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.Lable_H06030_T_2_11_1 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label114 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_5_7 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_5_7 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_8_12 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_8_12 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_46 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_46 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_7_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_7_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_5_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_5_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_42 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_42 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_8_10 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_8_10 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_38 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_38 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_7_5 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_7_5 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_5_5 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_5_5 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_34 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_34 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_8_8 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_8_8 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_30 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_30 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_7_4 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_7_4 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_5_4 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_5_4 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_26 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_26 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_8_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_8_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_22 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_22 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_7_3 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_7_3 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_5_3 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_5_3 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_18 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_18 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_8_4 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_8_4 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_14 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_14 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_7_2 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_7_2 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_5_2 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_5_2 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_10 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_10 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_8_2 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_8_2 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_6 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_7_1 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_7_1 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_5_1 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_5_1 = new System.Windows.Forms.Label();
            this.label_H06340_T_2_6_2 = new System.Windows.Forms.Label();
            this.label_H06340_T_1_6_2 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label_H06260_T_6_8_1 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_8_2 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_8_3 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_7_1 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_7_2 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_5_4 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_7_3 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_22 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_23 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_24 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_18 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_19 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_20 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_5_3 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_14 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_15 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_16 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_10 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_11 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_12 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_5_2 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_6 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_7 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_8 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_2 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_3 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_6_4 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label_H06260_T_6_5_1 = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_5_5 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_8_4 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_7_4 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_30 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_31 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_32 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_26 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_27 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_28 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_5_4 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_8_3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_7_3 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_22 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_23 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_24 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_18 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_19 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_20 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_5_3 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_8_2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_7_2 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_14 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_15 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_16 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_10 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_11 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_12 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_5_2 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_8_1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_7_1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_6 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_7 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_2 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_3 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_6_4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_H06200_T_8_5_1 = new System.Windows.Forms.Label();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_5_3 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_8_2 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_7_2 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_14 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_15 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_16 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_10 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_11 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_12 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_5_2 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_8_1 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_7_1 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_6 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_7 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_8 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_2 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_3 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_6_4 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label_H06530_T_4_5_1 = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lable_H07000_T_1_9_19 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_19 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_19 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_78 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_74 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_17 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_15 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_13 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_11 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_9 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_7 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_5 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_3 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_9_1 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_17 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_15 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_13 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_11 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_9 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_7 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_5 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_3 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_10_1 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_17 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_70 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_66 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_9 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_15 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_62 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_58 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_8 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_13 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_14 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_54 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_50 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_7 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_11 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_12 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_46 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_42 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_6 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_9 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_10 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_38 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_34 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_5 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_7 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_8 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_30 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_26 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_4 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_5 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_6 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_22 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_18 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_3 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_3 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_4 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_14 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_10 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_2 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_1 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_7_2 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_6 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_6_2 = new System.Windows.Forms.Label();
            this.Lable_H07000_T_1_5_1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Grid_CKYOTU = new System.Windows.Forms.DataGridView();
            this.項目2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.データ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Label_C06900_T_1_9_9 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_8 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_7 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_6 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_5 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_4 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_3 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_2 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_9_1 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_9 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_8 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_7 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_6 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_5 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_4 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_3 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_2 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_1 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_70 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_9 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_66 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_9 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_62 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_8 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_58 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_8 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_54 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_7 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_50 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_7 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_46 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_6 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_42 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_6 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_38 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_5 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_34 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_5 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_30 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_4 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_26 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_4 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_22 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_3 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_18 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_3 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_14 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_2 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_10 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_2 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_6 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_1 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_2 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.Label_C06900_T_1_9_10 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_10_10 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_78 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_7_10 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_6_74 = new System.Windows.Forms.Label();
            this.Label_C06900_T_1_5_10 = new System.Windows.Forms.Label();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H02000)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H05020)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.panel8.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_CKYOTU)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.Grid_H02000);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(836, 657);
            // 
            // Grid_H02000
            // 
            this.Grid_H02000.AllowUserToAddRows = false;
            this.Grid_H02000.AllowUserToDeleteRows = false;
            this.Grid_H02000.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.Grid_H02000.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_H02000.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Order,
            this.A,
            this.B,
            this.DetailColumn,
            this.D,
            this.E,
            this.F,
            this.G});
            this.Grid_H02000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_H02000.Location = new System.Drawing.Point(0, 0);
            this.Grid_H02000.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Grid_H02000.Name = "Grid_H02000";
            this.Grid_H02000.ReadOnly = true;
            this.Grid_H02000.RowTemplate.Height = 21;
            this.Grid_H02000.Size = new System.Drawing.Size(836, 657);
            this.Grid_H02000.TabIndex = 0;
            // 
            // Order
            // 
            this.Order.HeaderText = "順位";
            this.Order.Name = "Order";
            this.Order.ReadOnly = true;
            // 
            // A
            // 
            this.A.HeaderText = "A欄";
            this.A.Name = "A";
            this.A.ReadOnly = true;
            // 
            // B
            // 
            this.B.HeaderText = "B欄";
            this.B.Name = "B";
            this.B.ReadOnly = true;
            // 
            // DetailColumn
            // 
            this.DetailColumn.HeaderText = "C欄";
            this.DetailColumn.Name = "C";
            this.DetailColumn.ReadOnly = true;
            // 
            // D
            // 
            this.D.HeaderText = "D欄";
            this.D.Name = "D";
            this.D.ReadOnly = true;
            // 
            // E
            // 
            this.E.HeaderText = "E欄";
            this.E.Name = "E";
            this.E.ReadOnly = true;
            // 
            // F
            // 
            this.F.HeaderText = "F欄";
            this.F.Name = "F";
            this.F.ReadOnly = true;
            // 
            // G
            // 
            this.G.HeaderText = "G欄";
            this.G.Name = "G";
            this.G.ReadOnly = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.Grid_H05020);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(836, 657);
            // 
            // Grid_H05020
            // 
            this.Grid_H05020.AllowUserToAddRows = false;
            this.Grid_H05020.AllowUserToDeleteRows = false;
            this.Grid_H05020.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.Grid_H05020.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_H05020.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.項目,
            this.名称,
            this.データ});
            this.Grid_H05020.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_H05020.Location = new System.Drawing.Point(0, 0);
            this.Grid_H05020.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Grid_H05020.Name = "Grid_H05020";
            this.Grid_H05020.ReadOnly = true;
            this.Grid_H05020.RowTemplate.Height = 21;
            this.Grid_H05020.Size = new System.Drawing.Size(836, 657);
            this.Grid_H05020.TabIndex = 0;
            // 
            // 項目
            // 
            this.項目.HeaderText = "";
            this.項目.Name = "項目";
            this.項目.ReadOnly = true;
            // 
            // 名称
            // 
            this.名称.HeaderText = "";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 400;
            // 
            // データ
            // 
            this.データ.HeaderText = "";
            this.データ.Name = "データ";
            this.データ.ReadOnly = true;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.panel4);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(836, 657);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_46);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_18);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_16);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_17);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_42);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_38);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_15);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_13);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_14);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_5);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_34);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_5);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_30);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_12);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_10);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_11);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_4);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_26);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_4);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_22);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_9);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_7);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_8);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_3);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_18);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_3);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_14);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_4);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_5);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_2);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_10);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_2);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_6);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_3);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_1);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_10_2);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_8_1);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_9_2);
            this.panel4.Controls.Add(this.label57);
            this.panel4.Controls.Add(this.Lable_H06030_T_2_11_1);
            this.panel4.Controls.Add(this.label55);
            this.panel4.Controls.Add(this.label56);
            this.panel4.Controls.Add(this.label58);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(836, 657);
            this.panel4.TabIndex = 0;
            // 
            // Lable_H06030_T_2_9_46
            // 
            this.Lable_H06030_T_2_9_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_46.Location = new System.Drawing.Point(101, 546);
            this.Lable_H06030_T_2_9_46.Name = "Lable_H06030_T_2_9_46";
            this.Lable_H06030_T_2_9_46.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_46.TabIndex = 132;
            this.Lable_H06030_T_2_9_46.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_18
            // 
            this.Lable_H06030_T_2_10_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_18.Location = new System.Drawing.Point(231, 546);
            this.Lable_H06030_T_2_10_18.Name = "Lable_H06030_T_2_10_18";
            this.Lable_H06030_T_2_10_18.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_18.TabIndex = 136;
            this.Lable_H06030_T_2_10_18.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_16
            // 
            this.Lable_H06030_T_2_10_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_16.Location = new System.Drawing.Point(231, 488);
            this.Lable_H06030_T_2_10_16.Name = "Lable_H06030_T_2_10_16";
            this.Lable_H06030_T_2_10_16.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_16.TabIndex = 134;
            this.Lable_H06030_T_2_10_16.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_17
            // 
            this.Lable_H06030_T_2_10_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_17.Location = new System.Drawing.Point(231, 517);
            this.Lable_H06030_T_2_10_17.Name = "Lable_H06030_T_2_10_17";
            this.Lable_H06030_T_2_10_17.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_17.TabIndex = 135;
            this.Lable_H06030_T_2_10_17.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_6
            // 
            this.Lable_H06030_T_2_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_6.Location = new System.Drawing.Point(26, 488);
            this.Lable_H06030_T_2_8_6.Name = "Lable_H06030_T_2_8_6";
            this.Lable_H06030_T_2_8_6.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_6.TabIndex = 131;
            this.Lable_H06030_T_2_8_6.Text = "2_8_6";
            this.Lable_H06030_T_2_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_42
            // 
            this.Lable_H06030_T_2_9_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_42.Location = new System.Drawing.Point(101, 517);
            this.Lable_H06030_T_2_9_42.Name = "Lable_H06030_T_2_9_42";
            this.Lable_H06030_T_2_9_42.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_42.TabIndex = 137;
            this.Lable_H06030_T_2_9_42.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_6
            // 
            this.Lable_H06030_T_2_11_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_6.Location = new System.Drawing.Point(377, 488);
            this.Lable_H06030_T_2_11_6.Name = "Lable_H06030_T_2_11_6";
            this.Lable_H06030_T_2_11_6.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_6.TabIndex = 133;
            this.Lable_H06030_T_2_11_6.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_38
            // 
            this.Lable_H06030_T_2_9_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_38.Location = new System.Drawing.Point(101, 459);
            this.Lable_H06030_T_2_9_38.Name = "Lable_H06030_T_2_9_38";
            this.Lable_H06030_T_2_9_38.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_38.TabIndex = 125;
            this.Lable_H06030_T_2_9_38.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_15
            // 
            this.Lable_H06030_T_2_10_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_15.Location = new System.Drawing.Point(231, 459);
            this.Lable_H06030_T_2_10_15.Name = "Lable_H06030_T_2_10_15";
            this.Lable_H06030_T_2_10_15.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_15.TabIndex = 129;
            this.Lable_H06030_T_2_10_15.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_13
            // 
            this.Lable_H06030_T_2_10_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_13.Location = new System.Drawing.Point(231, 401);
            this.Lable_H06030_T_2_10_13.Name = "Lable_H06030_T_2_10_13";
            this.Lable_H06030_T_2_10_13.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_13.TabIndex = 127;
            this.Lable_H06030_T_2_10_13.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_14
            // 
            this.Lable_H06030_T_2_10_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_14.Location = new System.Drawing.Point(231, 430);
            this.Lable_H06030_T_2_10_14.Name = "Lable_H06030_T_2_10_14";
            this.Lable_H06030_T_2_10_14.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_14.TabIndex = 128;
            this.Lable_H06030_T_2_10_14.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_5
            // 
            this.Lable_H06030_T_2_8_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_5.Location = new System.Drawing.Point(26, 401);
            this.Lable_H06030_T_2_8_5.Name = "Lable_H06030_T_2_8_5";
            this.Lable_H06030_T_2_8_5.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_5.TabIndex = 124;
            this.Lable_H06030_T_2_8_5.Text = "2_8_5";
            this.Lable_H06030_T_2_8_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_34
            // 
            this.Lable_H06030_T_2_9_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_34.Location = new System.Drawing.Point(101, 430);
            this.Lable_H06030_T_2_9_34.Name = "Lable_H06030_T_2_9_34";
            this.Lable_H06030_T_2_9_34.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_34.TabIndex = 130;
            this.Lable_H06030_T_2_9_34.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_5
            // 
            this.Lable_H06030_T_2_11_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_5.Location = new System.Drawing.Point(377, 401);
            this.Lable_H06030_T_2_11_5.Name = "Lable_H06030_T_2_11_5";
            this.Lable_H06030_T_2_11_5.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_5.TabIndex = 126;
            this.Lable_H06030_T_2_11_5.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_30
            // 
            this.Lable_H06030_T_2_9_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_30.Location = new System.Drawing.Point(101, 372);
            this.Lable_H06030_T_2_9_30.Name = "Lable_H06030_T_2_9_30";
            this.Lable_H06030_T_2_9_30.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_30.TabIndex = 118;
            this.Lable_H06030_T_2_9_30.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_12
            // 
            this.Lable_H06030_T_2_10_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_12.Location = new System.Drawing.Point(231, 372);
            this.Lable_H06030_T_2_10_12.Name = "Lable_H06030_T_2_10_12";
            this.Lable_H06030_T_2_10_12.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_12.TabIndex = 122;
            this.Lable_H06030_T_2_10_12.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_10
            // 
            this.Lable_H06030_T_2_10_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_10.Location = new System.Drawing.Point(231, 314);
            this.Lable_H06030_T_2_10_10.Name = "Lable_H06030_T_2_10_10";
            this.Lable_H06030_T_2_10_10.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_10.TabIndex = 120;
            this.Lable_H06030_T_2_10_10.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_11
            // 
            this.Lable_H06030_T_2_10_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_11.Location = new System.Drawing.Point(231, 343);
            this.Lable_H06030_T_2_10_11.Name = "Lable_H06030_T_2_10_11";
            this.Lable_H06030_T_2_10_11.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_11.TabIndex = 121;
            this.Lable_H06030_T_2_10_11.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_4
            // 
            this.Lable_H06030_T_2_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_4.Location = new System.Drawing.Point(26, 314);
            this.Lable_H06030_T_2_8_4.Name = "Lable_H06030_T_2_8_4";
            this.Lable_H06030_T_2_8_4.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_4.TabIndex = 117;
            this.Lable_H06030_T_2_8_4.Text = "2_8_4";
            this.Lable_H06030_T_2_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_26
            // 
            this.Lable_H06030_T_2_9_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_26.Location = new System.Drawing.Point(101, 343);
            this.Lable_H06030_T_2_9_26.Name = "Lable_H06030_T_2_9_26";
            this.Lable_H06030_T_2_9_26.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_26.TabIndex = 123;
            this.Lable_H06030_T_2_9_26.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_4
            // 
            this.Lable_H06030_T_2_11_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_4.Location = new System.Drawing.Point(377, 314);
            this.Lable_H06030_T_2_11_4.Name = "Lable_H06030_T_2_11_4";
            this.Lable_H06030_T_2_11_4.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_4.TabIndex = 119;
            this.Lable_H06030_T_2_11_4.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_22
            // 
            this.Lable_H06030_T_2_9_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_22.Location = new System.Drawing.Point(101, 285);
            this.Lable_H06030_T_2_9_22.Name = "Lable_H06030_T_2_9_22";
            this.Lable_H06030_T_2_9_22.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_22.TabIndex = 111;
            this.Lable_H06030_T_2_9_22.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_9
            // 
            this.Lable_H06030_T_2_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_9.Location = new System.Drawing.Point(231, 285);
            this.Lable_H06030_T_2_10_9.Name = "Lable_H06030_T_2_10_9";
            this.Lable_H06030_T_2_10_9.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_9.TabIndex = 115;
            this.Lable_H06030_T_2_10_9.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_7
            // 
            this.Lable_H06030_T_2_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_7.Location = new System.Drawing.Point(231, 227);
            this.Lable_H06030_T_2_10_7.Name = "Lable_H06030_T_2_10_7";
            this.Lable_H06030_T_2_10_7.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_7.TabIndex = 113;
            this.Lable_H06030_T_2_10_7.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_8
            // 
            this.Lable_H06030_T_2_10_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_8.Location = new System.Drawing.Point(231, 256);
            this.Lable_H06030_T_2_10_8.Name = "Lable_H06030_T_2_10_8";
            this.Lable_H06030_T_2_10_8.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_8.TabIndex = 114;
            this.Lable_H06030_T_2_10_8.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_3
            // 
            this.Lable_H06030_T_2_8_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_3.Location = new System.Drawing.Point(26, 227);
            this.Lable_H06030_T_2_8_3.Name = "Lable_H06030_T_2_8_3";
            this.Lable_H06030_T_2_8_3.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_3.TabIndex = 110;
            this.Lable_H06030_T_2_8_3.Text = "2_8_3";
            this.Lable_H06030_T_2_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_18
            // 
            this.Lable_H06030_T_2_9_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_18.Location = new System.Drawing.Point(101, 256);
            this.Lable_H06030_T_2_9_18.Name = "Lable_H06030_T_2_9_18";
            this.Lable_H06030_T_2_9_18.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_18.TabIndex = 116;
            this.Lable_H06030_T_2_9_18.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_3
            // 
            this.Lable_H06030_T_2_11_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_3.Location = new System.Drawing.Point(377, 227);
            this.Lable_H06030_T_2_11_3.Name = "Lable_H06030_T_2_11_3";
            this.Lable_H06030_T_2_11_3.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_3.TabIndex = 112;
            this.Lable_H06030_T_2_11_3.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_14
            // 
            this.Lable_H06030_T_2_9_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_14.Location = new System.Drawing.Point(101, 198);
            this.Lable_H06030_T_2_9_14.Name = "Lable_H06030_T_2_9_14";
            this.Lable_H06030_T_2_9_14.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_14.TabIndex = 104;
            this.Lable_H06030_T_2_9_14.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_6
            // 
            this.Lable_H06030_T_2_10_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_6.Location = new System.Drawing.Point(231, 198);
            this.Lable_H06030_T_2_10_6.Name = "Lable_H06030_T_2_10_6";
            this.Lable_H06030_T_2_10_6.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_6.TabIndex = 108;
            this.Lable_H06030_T_2_10_6.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_4
            // 
            this.Lable_H06030_T_2_10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_4.Location = new System.Drawing.Point(231, 140);
            this.Lable_H06030_T_2_10_4.Name = "Lable_H06030_T_2_10_4";
            this.Lable_H06030_T_2_10_4.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_4.TabIndex = 106;
            this.Lable_H06030_T_2_10_4.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_5
            // 
            this.Lable_H06030_T_2_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_5.Location = new System.Drawing.Point(231, 169);
            this.Lable_H06030_T_2_10_5.Name = "Lable_H06030_T_2_10_5";
            this.Lable_H06030_T_2_10_5.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_5.TabIndex = 107;
            this.Lable_H06030_T_2_10_5.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_2
            // 
            this.Lable_H06030_T_2_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_2.Location = new System.Drawing.Point(26, 140);
            this.Lable_H06030_T_2_8_2.Name = "Lable_H06030_T_2_8_2";
            this.Lable_H06030_T_2_8_2.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_2.TabIndex = 103;
            this.Lable_H06030_T_2_8_2.Text = "2_8_2";
            this.Lable_H06030_T_2_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_10
            // 
            this.Lable_H06030_T_2_9_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_10.Location = new System.Drawing.Point(101, 169);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
