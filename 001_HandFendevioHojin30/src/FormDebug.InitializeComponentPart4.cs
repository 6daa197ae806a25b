namespace Hand.Fendevio.Hojin30
{
    public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
    {
        #region コードエディタで作成した画面初期化部分

        /// <summary>
        /// サイズ調整及びコード調整.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.panel5.Controls.Add(this.label108);
            this.panel5.Controls.Add(this.label109);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_10);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_11);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_12);
            this.panel5.Controls.Add(this.label118);
            this.panel5.Controls.Add(this.label119);
            this.panel5.Controls.Add(this.label120);
            this.panel5.Controls.Add(this.label_H06530_T_4_5_2);
            this.panel5.Controls.Add(this.label122);
            this.panel5.Controls.Add(this.label123);
            this.panel5.Controls.Add(this.label_H06530_T_4_8_1);
            this.panel5.Controls.Add(this.label125);
            this.panel5.Controls.Add(this.label_H06530_T_4_7_1);
            this.panel5.Controls.Add(this.label127);
            this.panel5.Controls.Add(this.label128);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_6);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_7);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_8);
            this.panel5.Controls.Add(this.label132);
            this.panel5.Controls.Add(this.label133);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_2);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_3);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_4);
            this.panel5.Controls.Add(this.label137);
            this.panel5.Controls.Add(this.label138);
            this.panel5.Controls.Add(this.label139);
            this.panel5.Controls.Add(this.label140);
            this.panel5.Controls.Add(this.label_H06530_T_4_5_1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(836, 657);
            this.panel5.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.Location = new System.Drawing.Point(365, 153);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 50);
            this.label44.TabIndex = 224;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label45.Location = new System.Drawing.Point(235, 153);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(131, 50);
            this.label45.TabIndex = 223;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label51.Location = new System.Drawing.Point(101, 153);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(135, 50);
            this.label51.TabIndex = 222;
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_5_3
            // 
            this.label_H06530_T_4_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06530_T_4_5_3.Location = new System.Drawing.Point(26, 153);
            this.label_H06530_T_4_5_3.Name = "label_H06530_T_4_5_3";
            this.label_H06530_T_4_5_3.Size = new System.Drawing.Size(76, 50);
            this.label_H06530_T_4_5_3.TabIndex = 221;
            this.label_H06530_T_4_5_3.Text = "1";
            this.label_H06530_T_4_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_8_2
            // 
            this.label_H06530_T_4_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_8_2.Location = new System.Drawing.Point(380, 128);
            this.label_H06530_T_4_8_2.Name = "label_H06530_T_4_8_2";
            this.label_H06530_T_4_8_2.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_8_2.TabIndex = 188;
            this.label_H06530_T_4_8_2.Text = "30";
            this.label_H06530_T_4_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label102
            // 
            this.label102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label102.Location = new System.Drawing.Point(365, 104);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(57, 50);
            this.label102.TabIndex = 187;
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_7_2
            // 
            this.label_H06530_T_4_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_7_2.Location = new System.Drawing.Point(240, 128);
            this.label_H06530_T_4_7_2.Name = "label_H06530_T_4_7_2";
            this.label_H06530_T_4_7_2.Size = new System.Drawing.Size(117, 22);
            this.label_H06530_T_4_7_2.TabIndex = 186;
            this.label_H06530_T_4_7_2.Text = "123,456,789,012";
            this.label_H06530_T_4_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label104
            // 
            this.label104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label104.Location = new System.Drawing.Point(235, 104);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(131, 50);
            this.label104.TabIndex = 185;
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_14
            // 
            this.label_H06530_T_4_6_14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_14.Location = new System.Drawing.Point(111, 128);
            this.label_H06530_T_4_6_14.Name = "label_H06530_T_4_6_14";
            this.label_H06530_T_4_6_14.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_14.TabIndex = 180;
            this.label_H06530_T_4_6_14.Text = "30";
            this.label_H06530_T_4_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_15
            // 
            this.label_H06530_T_4_6_15.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_15.Location = new System.Drawing.Point(154, 128);
            this.label_H06530_T_4_6_15.Name = "label_H06530_T_4_6_15";
            this.label_H06530_T_4_6_15.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_15.TabIndex = 181;
            this.label_H06530_T_4_6_15.Text = "30";
            this.label_H06530_T_4_6_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_16
            // 
            this.label_H06530_T_4_6_16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_16.Location = new System.Drawing.Point(197, 128);
            this.label_H06530_T_4_6_16.Name = "label_H06530_T_4_6_16";
            this.label_H06530_T_4_6_16.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_16.TabIndex = 182;
            this.label_H06530_T_4_6_16.Text = "30";
            this.label_H06530_T_4_6_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(176, 128);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(31, 22);
            this.label108.TabIndex = 184;
            this.label108.Text = "・";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(133, 128);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(31, 22);
            this.label109.TabIndex = 183;
            this.label109.Text = "・";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_10
            // 
            this.label_H06530_T_4_6_10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_10.Location = new System.Drawing.Point(111, 106);
            this.label_H06530_T_4_6_10.Name = "label_H06530_T_4_6_10";
            this.label_H06530_T_4_6_10.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_10.TabIndex = 174;
            this.label_H06530_T_4_6_10.Text = "30";
            this.label_H06530_T_4_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_11
            // 
            this.label_H06530_T_4_6_11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_11.Location = new System.Drawing.Point(154, 106);
            this.label_H06530_T_4_6_11.Name = "label_H06530_T_4_6_11";
            this.label_H06530_T_4_6_11.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_11.TabIndex = 176;
            this.label_H06530_T_4_6_11.Text = "30";
            this.label_H06530_T_4_6_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_12
            // 
            this.label_H06530_T_4_6_12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_12.Location = new System.Drawing.Point(197, 106);
            this.label_H06530_T_4_6_12.Name = "label_H06530_T_4_6_12";
            this.label_H06530_T_4_6_12.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_12.TabIndex = 177;
            this.label_H06530_T_4_6_12.Text = "30";
            this.label_H06530_T_4_6_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(176, 106);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(31, 22);
            this.label118.TabIndex = 179;
            this.label118.Text = "・";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(133, 106);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(31, 22);
            this.label119.TabIndex = 178;
            this.label119.Text = "・";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label120
            // 
            this.label120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label120.Location = new System.Drawing.Point(101, 104);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(135, 50);
            this.label120.TabIndex = 175;
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_5_2
            // 
            this.label_H06530_T_4_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06530_T_4_5_2.Location = new System.Drawing.Point(26, 104);
            this.label_H06530_T_4_5_2.Name = "label_H06530_T_4_5_2";
            this.label_H06530_T_4_5_2.Size = new System.Drawing.Size(76, 50);
            this.label_H06530_T_4_5_2.TabIndex = 173;
            this.label_H06530_T_4_5_2.Text = "1";
            this.label_H06530_T_4_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label122
            // 
            this.label122.BackColor = System.Drawing.Color.Navy;
            this.label122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label122.ForeColor = System.Drawing.Color.White;
            this.label122.Location = new System.Drawing.Point(365, 25);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(57, 31);
            this.label122.TabIndex = 172;
            this.label122.Text = "月数";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label123
            // 
            this.label123.BackColor = System.Drawing.Color.Navy;
            this.label123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label123.ForeColor = System.Drawing.Color.White;
            this.label123.Location = new System.Drawing.Point(235, 25);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(131, 31);
            this.label123.TabIndex = 171;
            this.label123.Text = "教育訓練費";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_8_1
            // 
            this.label_H06530_T_4_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_8_1.Location = new System.Drawing.Point(380, 79);
            this.label_H06530_T_4_8_1.Name = "label_H06530_T_4_8_1";
            this.label_H06530_T_4_8_1.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_8_1.TabIndex = 170;
            this.label_H06530_T_4_8_1.Text = "30";
            this.label_H06530_T_4_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label125
            // 
            this.label125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label125.Location = new System.Drawing.Point(365, 55);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(57, 50);
            this.label125.TabIndex = 169;
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_7_1
            // 
            this.label_H06530_T_4_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_7_1.Location = new System.Drawing.Point(240, 79);
            this.label_H06530_T_4_7_1.Name = "label_H06530_T_4_7_1";
            this.label_H06530_T_4_7_1.Size = new System.Drawing.Size(117, 22);
            this.label_H06530_T_4_7_1.TabIndex = 168;
            this.label_H06530_T_4_7_1.Text = "123,456,789,012";
            this.label_H06530_T_4_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label127
            // 
            this.label127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label127.Location = new System.Drawing.Point(235, 55);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(131, 50);
            this.label127.TabIndex = 167;
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label128
            // 
            this.label128.BackColor = System.Drawing.Color.Navy;
            this.label128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label128.ForeColor = System.Drawing.Color.White;
            this.label128.Location = new System.Drawing.Point(101, 25);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(135, 31);
            this.label128.TabIndex = 166;
            this.label128.Text = "事業年度";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_6
            // 
            this.label_H06530_T_4_6_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_6.Location = new System.Drawing.Point(111, 79);
            this.label_H06530_T_4_6_6.Name = "label_H06530_T_4_6_6";
            this.label_H06530_T_4_6_6.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_6.TabIndex = 161;
            this.label_H06530_T_4_6_6.Text = "30";
            this.label_H06530_T_4_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_7
            // 
            this.label_H06530_T_4_6_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_7.Location = new System.Drawing.Point(154, 79);
            this.label_H06530_T_4_6_7.Name = "label_H06530_T_4_6_7";
            this.label_H06530_T_4_6_7.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_7.TabIndex = 162;
            this.label_H06530_T_4_6_7.Text = "30";
            this.label_H06530_T_4_6_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_8
            // 
            this.label_H06530_T_4_6_8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_8.Location = new System.Drawing.Point(197, 79);
            this.label_H06530_T_4_6_8.Name = "label_H06530_T_4_6_8";
            this.label_H06530_T_4_6_8.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_8.TabIndex = 163;
            this.label_H06530_T_4_6_8.Text = "30";
            this.label_H06530_T_4_6_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(176, 79);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(31, 22);
            this.label132.TabIndex = 165;
            this.label132.Text = "・";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(133, 79);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(31, 22);
            this.label133.TabIndex = 164;
            this.label133.Text = "・";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_2
            // 
            this.label_H06530_T_4_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_2.Location = new System.Drawing.Point(111, 57);
            this.label_H06530_T_4_6_2.Name = "label_H06530_T_4_6_2";
            this.label_H06530_T_4_6_2.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_2.TabIndex = 155;
            this.label_H06530_T_4_6_2.Text = "30";
            this.label_H06530_T_4_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_3
            // 
            this.label_H06530_T_4_6_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_3.Location = new System.Drawing.Point(154, 57);
            this.label_H06530_T_4_6_3.Name = "label_H06530_T_4_6_3";
            this.label_H06530_T_4_6_3.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_3.TabIndex = 157;
            this.label_H06530_T_4_6_3.Text = "30";
            this.label_H06530_T_4_6_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_4
            // 
            this.label_H06530_T_4_6_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_4.Location = new System.Drawing.Point(197, 57);
            this.label_H06530_T_4_6_4.Name = "label_H06530_T_4_6_4";
            this.label_H06530_T_4_6_4.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_6_4.TabIndex = 158;
            this.label_H06530_T_4_6_4.Text = "30";
            this.label_H06530_T_4_6_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(176, 57);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(31, 22);
            this.label137.TabIndex = 160;
            this.label137.Text = "・";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(133, 57);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(31, 22);
            this.label138.TabIndex = 159;
            this.label138.Text = "・";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label139
            // 
            this.label139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label139.Location = new System.Drawing.Point(101, 55);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(135, 50);
            this.label139.TabIndex = 156;
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label140
            // 
            this.label140.BackColor = System.Drawing.Color.Navy;
            this.label140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label140.ForeColor = System.Drawing.Color.White;
            this.label140.Location = new System.Drawing.Point(26, 25);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(76, 31);
            this.label140.TabIndex = 153;
            this.label140.Text = "繰越行";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_5_1
            // 
            this.label_H06530_T_4_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06530_T_4_5_1.Location = new System.Drawing.Point(26, 55);
            this.label_H06530_T_4_5_1.Name = "label_H06530_T_4_5_1";
            this.label_H06530_T_4_5_1.Size = new System.Drawing.Size(76, 50);
            this.label_H06530_T_4_5_1.TabIndex = 154;
            this.label_H06530_T_4_5_1.Text = "1";
            this.label_H06530_T_4_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(836, 657);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_19);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_19);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_19);
            this.panel1.Controls.Add(this.label71);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_78);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_74);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_10);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_17);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_15);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_13);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_11);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_9);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_7);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_5);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_3);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_9_1);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_17);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_15);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_13);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_11);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_9);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_7);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_5);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_3);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_10_1);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_17);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_70);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_66);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_9);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_15);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_62);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_58);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_8);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_13);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_14);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_54);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_50);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_7);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_11);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_12);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_46);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_42);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_6);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_9);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_10);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_38);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_34);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_5);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_7);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_8);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_30);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_26);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_4);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_5);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_6);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_22);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_18);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_3);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_3);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_4);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_14);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_10);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_2);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_1);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_7_2);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_6);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_6_2);
            this.panel1.Controls.Add(this.Lable_H07000_T_1_5_1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(836, 657);
            this.panel1.TabIndex = 0;
            // 
            // Lable_H07000_T_1_9_19
            // 
            this.Lable_H07000_T_1_9_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_19.Location = new System.Drawing.Point(15, 615);
            this.Lable_H07000_T_1_9_19.Name = "Lable_H07000_T_1_9_19";
            this.Lable_H07000_T_1_9_19.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_19.TabIndex = 75;
            this.Lable_H07000_T_1_9_19.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_19
            // 
            this.Lable_H07000_T_1_10_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_19.Location = new System.Drawing.Point(161, 615);
            this.Lable_H07000_T_1_10_19.Name = "Lable_H07000_T_1_10_19";
            this.Lable_H07000_T_1_10_19.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_19.TabIndex = 74;
            this.Lable_H07000_T_1_10_19.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_19
            // 
            this.Lable_H07000_T_1_7_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_19.Location = new System.Drawing.Point(512, 615);
            this.Lable_H07000_T_1_7_19.Name = "Lable_H07000_T_1_7_19";
            this.Lable_H07000_T_1_7_19.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_19.TabIndex = 73;
            this.Lable_H07000_T_1_7_19.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label71
            // 
            this.label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label71.Location = new System.Drawing.Point(512, 644);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(147, 31);
            this.label71.TabIndex = 72;
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_78
            // 
            this.Lable_H07000_T_1_6_78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_78.Location = new System.Drawing.Point(382, 644);
            this.Lable_H07000_T_1_6_78.Name = "Lable_H07000_T_1_6_78";
            this.Lable_H07000_T_1_6_78.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_78.TabIndex = 71;
            this.Lable_H07000_T_1_6_78.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_74
            // 
            this.Lable_H07000_T_1_6_74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_74.Location = new System.Drawing.Point(382, 615);
            this.Lable_H07000_T_1_6_74.Name = "Lable_H07000_T_1_6_74";
            this.Lable_H07000_T_1_6_74.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_74.TabIndex = 70;
            this.Lable_H07000_T_1_6_74.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_10
            // 
            this.Lable_H07000_T_1_5_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_10.Location = new System.Drawing.Point(307, 615);
            this.Lable_H07000_T_1_5_10.Name = "Lable_H07000_T_1_5_10";
            this.Lable_H07000_T_1_5_10.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_10.TabIndex = 69;
            this.Lable_H07000_T_1_5_10.Text = "1_5_10";
            this.Lable_H07000_T_1_5_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(15, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(147, 60);
            this.label16.TabIndex = 68;
            this.label16.Text = "ないものとする金\r\n額控除前翌期繰越";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_9_17
            // 
            this.Lable_H07000_T_1_9_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_17.Location = new System.Drawing.Point(15, 556);
            this.Lable_H07000_T_1_9_17.Name = "Lable_H07000_T_1_9_17";
            this.Lable_H07000_T_1_9_17.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_17.TabIndex = 67;
            this.Lable_H07000_T_1_9_17.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_15
            // 
            this.Lable_H07000_T_1_9_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_15.Location = new System.Drawing.Point(15, 497);
            this.Lable_H07000_T_1_9_15.Name = "Lable_H07000_T_1_9_15";
            this.Lable_H07000_T_1_9_15.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_15.TabIndex = 66;
            this.Lable_H07000_T_1_9_15.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_13
            // 
            this.Lable_H07000_T_1_9_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_13.Location = new System.Drawing.Point(15, 438);
            this.Lable_H07000_T_1_9_13.Name = "Lable_H07000_T_1_9_13";
            this.Lable_H07000_T_1_9_13.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_13.TabIndex = 65;
            this.Lable_H07000_T_1_9_13.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_11
            // 
            this.Lable_H07000_T_1_9_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_11.Location = new System.Drawing.Point(15, 379);
            this.Lable_H07000_T_1_9_11.Name = "Lable_H07000_T_1_9_11";
            this.Lable_H07000_T_1_9_11.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_11.TabIndex = 64;
            this.Lable_H07000_T_1_9_11.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_9
            // 
            this.Lable_H07000_T_1_9_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_9.Location = new System.Drawing.Point(15, 320);
            this.Lable_H07000_T_1_9_9.Name = "Lable_H07000_T_1_9_9";
            this.Lable_H07000_T_1_9_9.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_9.TabIndex = 63;
            this.Lable_H07000_T_1_9_9.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_7
            // 
            this.Lable_H07000_T_1_9_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_7.Location = new System.Drawing.Point(15, 261);
            this.Lable_H07000_T_1_9_7.Name = "Lable_H07000_T_1_9_7";
            this.Lable_H07000_T_1_9_7.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_7.TabIndex = 62;
            this.Lable_H07000_T_1_9_7.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_5
            // 
            this.Lable_H07000_T_1_9_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_5.Location = new System.Drawing.Point(15, 202);
            this.Lable_H07000_T_1_9_5.Name = "Lable_H07000_T_1_9_5";
            this.Lable_H07000_T_1_9_5.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_5.TabIndex = 61;
            this.Lable_H07000_T_1_9_5.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_3
            // 
            this.Lable_H07000_T_1_9_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_3.Location = new System.Drawing.Point(15, 143);
            this.Lable_H07000_T_1_9_3.Name = "Lable_H07000_T_1_9_3";
            this.Lable_H07000_T_1_9_3.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_3.TabIndex = 60;
            this.Lable_H07000_T_1_9_3.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_9_1
            // 
            this.Lable_H07000_T_1_9_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_9_1.Location = new System.Drawing.Point(15, 84);
            this.Lable_H07000_T_1_9_1.Name = "Lable_H07000_T_1_9_1";
            this.Lable_H07000_T_1_9_1.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_9_1.TabIndex = 59;
            this.Lable_H07000_T_1_9_1.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_9_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Location = new System.Drawing.Point(161, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(147, 60);
            this.label33.TabIndex = 58;
            this.label33.Text = "欠損金額からない\r\nものとする金額";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_10_17
            // 
            this.Lable_H07000_T_1_10_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_17.Location = new System.Drawing.Point(161, 556);
            this.Lable_H07000_T_1_10_17.Name = "Lable_H07000_T_1_10_17";
            this.Lable_H07000_T_1_10_17.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_17.TabIndex = 57;
            this.Lable_H07000_T_1_10_17.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_15
            // 
            this.Lable_H07000_T_1_10_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_15.Location = new System.Drawing.Point(161, 497);
            this.Lable_H07000_T_1_10_15.Name = "Lable_H07000_T_1_10_15";
            this.Lable_H07000_T_1_10_15.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_15.TabIndex = 56;
            this.Lable_H07000_T_1_10_15.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_13
            // 
            this.Lable_H07000_T_1_10_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_13.Location = new System.Drawing.Point(161, 438);
            this.Lable_H07000_T_1_10_13.Name = "Lable_H07000_T_1_10_13";
            this.Lable_H07000_T_1_10_13.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_13.TabIndex = 55;
            this.Lable_H07000_T_1_10_13.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_11
            // 
            this.Lable_H07000_T_1_10_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_11.Location = new System.Drawing.Point(161, 379);
            this.Lable_H07000_T_1_10_11.Name = "Lable_H07000_T_1_10_11";
            this.Lable_H07000_T_1_10_11.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_11.TabIndex = 54;
            this.Lable_H07000_T_1_10_11.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_9
            // 
            this.Lable_H07000_T_1_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_9.Location = new System.Drawing.Point(161, 320);
            this.Lable_H07000_T_1_10_9.Name = "Lable_H07000_T_1_10_9";
            this.Lable_H07000_T_1_10_9.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_9.TabIndex = 53;
            this.Lable_H07000_T_1_10_9.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_7
            // 
            this.Lable_H07000_T_1_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_7.Location = new System.Drawing.Point(161, 261);
            this.Lable_H07000_T_1_10_7.Name = "Lable_H07000_T_1_10_7";
            this.Lable_H07000_T_1_10_7.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_7.TabIndex = 52;
            this.Lable_H07000_T_1_10_7.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_5
            // 
            this.Lable_H07000_T_1_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_5.Location = new System.Drawing.Point(161, 202);
            this.Lable_H07000_T_1_10_5.Name = "Lable_H07000_T_1_10_5";
            this.Lable_H07000_T_1_10_5.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_5.TabIndex = 51;
            this.Lable_H07000_T_1_10_5.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_3
            // 
            this.Lable_H07000_T_1_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_3.Location = new System.Drawing.Point(161, 143);
            this.Lable_H07000_T_1_10_3.Name = "Lable_H07000_T_1_10_3";
            this.Lable_H07000_T_1_10_3.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_3.TabIndex = 50;
            this.Lable_H07000_T_1_10_3.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_10_1
            // 
            this.Lable_H07000_T_1_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_10_1.Location = new System.Drawing.Point(161, 84);
            this.Lable_H07000_T_1_10_1.Name = "Lable_H07000_T_1_10_1";
            this.Lable_H07000_T_1_10_1.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_10_1.TabIndex = 49;
            this.Lable_H07000_T_1_10_1.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_17
            // 
            this.Lable_H07000_T_1_7_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_17.Location = new System.Drawing.Point(512, 556);
            this.Lable_H07000_T_1_7_17.Name = "Lable_H07000_T_1_7_17";
            this.Lable_H07000_T_1_7_17.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_17.TabIndex = 48;
            this.Lable_H07000_T_1_7_17.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(512, 585);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(147, 31);
            this.label22.TabIndex = 47;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_70
            // 
            this.Lable_H07000_T_1_6_70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_70.Location = new System.Drawing.Point(382, 585);
            this.Lable_H07000_T_1_6_70.Name = "Lable_H07000_T_1_6_70";
            this.Lable_H07000_T_1_6_70.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_70.TabIndex = 46;
            this.Lable_H07000_T_1_6_70.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_66
            // 
            this.Lable_H07000_T_1_6_66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_66.Location = new System.Drawing.Point(382, 556);
            this.Lable_H07000_T_1_6_66.Name = "Lable_H07000_T_1_6_66";
            this.Lable_H07000_T_1_6_66.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_66.TabIndex = 45;
            this.Lable_H07000_T_1_6_66.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_9
            // 
            this.Lable_H07000_T_1_5_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_9.Location = new System.Drawing.Point(307, 556);
            this.Lable_H07000_T_1_5_9.Name = "Lable_H07000_T_1_5_9";
            this.Lable_H07000_T_1_5_9.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_9.TabIndex = 44;
            this.Lable_H07000_T_1_5_9.Text = "1_5_9";
            this.Lable_H07000_T_1_5_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_7_15
            // 
            this.Lable_H07000_T_1_7_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_15.Location = new System.Drawing.Point(512, 497);
            this.Lable_H07000_T_1_7_15.Name = "Lable_H07000_T_1_7_15";
            this.Lable_H07000_T_1_7_15.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_15.TabIndex = 43;
            this.Lable_H07000_T_1_7_15.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(512, 526);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(147, 31);
            this.label28.TabIndex = 42;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_62
            // 
            this.Lable_H07000_T_1_6_62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_62.Location = new System.Drawing.Point(382, 526);
            this.Lable_H07000_T_1_6_62.Name = "Lable_H07000_T_1_6_62";
            this.Lable_H07000_T_1_6_62.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_62.TabIndex = 41;
            this.Lable_H07000_T_1_6_62.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_58
            // 
            this.Lable_H07000_T_1_6_58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_58.Location = new System.Drawing.Point(382, 497);
            this.Lable_H07000_T_1_6_58.Name = "Lable_H07000_T_1_6_58";
            this.Lable_H07000_T_1_6_58.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_58.TabIndex = 40;
            this.Lable_H07000_T_1_6_58.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_8
            // 
            this.Lable_H07000_T_1_5_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_8.Location = new System.Drawing.Point(307, 497);
            this.Lable_H07000_T_1_5_8.Name = "Lable_H07000_T_1_5_8";
            this.Lable_H07000_T_1_5_8.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_8.TabIndex = 39;
            this.Lable_H07000_T_1_5_8.Text = "1_5_8";
            this.Lable_H07000_T_1_5_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_7_13
            // 
            this.Lable_H07000_T_1_7_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_13.Location = new System.Drawing.Point(512, 438);
            this.Lable_H07000_T_1_7_13.Name = "Lable_H07000_T_1_7_13";
            this.Lable_H07000_T_1_7_13.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_13.TabIndex = 38;
            this.Lable_H07000_T_1_7_13.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_14
            // 
            this.Lable_H07000_T_1_7_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_14.Location = new System.Drawing.Point(512, 467);
            this.Lable_H07000_T_1_7_14.Name = "Lable_H07000_T_1_7_14";
            this.Lable_H07000_T_1_7_14.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_14.TabIndex = 37;
            this.Lable_H07000_T_1_7_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_54
            // 
            this.Lable_H07000_T_1_6_54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_54.Location = new System.Drawing.Point(382, 467);
            this.Lable_H07000_T_1_6_54.Name = "Lable_H07000_T_1_6_54";
            this.Lable_H07000_T_1_6_54.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_54.TabIndex = 36;
            this.Lable_H07000_T_1_6_54.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_50
            // 
            this.Lable_H07000_T_1_6_50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_50.Location = new System.Drawing.Point(382, 438);
            this.Lable_H07000_T_1_6_50.Name = "Lable_H07000_T_1_6_50";
            this.Lable_H07000_T_1_6_50.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_50.TabIndex = 35;
            this.Lable_H07000_T_1_6_50.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_7
            // 
            this.Lable_H07000_T_1_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_7.Location = new System.Drawing.Point(307, 438);
            this.Lable_H07000_T_1_5_7.Name = "Lable_H07000_T_1_5_7";
            this.Lable_H07000_T_1_5_7.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_7.TabIndex = 34;
            this.Lable_H07000_T_1_5_7.Text = "1_5_7";
            this.Lable_H07000_T_1_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_7_11
            // 
            this.Lable_H07000_T_1_7_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_11.Location = new System.Drawing.Point(512, 379);
            this.Lable_H07000_T_1_7_11.Name = "Lable_H07000_T_1_7_11";
            this.Lable_H07000_T_1_7_11.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_11.TabIndex = 33;
            this.Lable_H07000_T_1_7_11.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_12
            // 
            this.Lable_H07000_T_1_7_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_12.Location = new System.Drawing.Point(512, 408);
            this.Lable_H07000_T_1_7_12.Name = "Lable_H07000_T_1_7_12";
            this.Lable_H07000_T_1_7_12.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_12.TabIndex = 32;
            this.Lable_H07000_T_1_7_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_46
            // 
            this.Lable_H07000_T_1_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_46.Location = new System.Drawing.Point(382, 408);
            this.Lable_H07000_T_1_6_46.Name = "Lable_H07000_T_1_6_46";
            this.Lable_H07000_T_1_6_46.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_46.TabIndex = 31;
            this.Lable_H07000_T_1_6_46.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_42
            // 
            this.Lable_H07000_T_1_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_42.Location = new System.Drawing.Point(382, 379);
            this.Lable_H07000_T_1_6_42.Name = "Lable_H07000_T_1_6_42";
            this.Lable_H07000_T_1_6_42.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_42.TabIndex = 30;
            this.Lable_H07000_T_1_6_42.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_6
            // 
            this.Lable_H07000_T_1_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_6.Location = new System.Drawing.Point(307, 379);
            this.Lable_H07000_T_1_5_6.Name = "Lable_H07000_T_1_5_6";
            this.Lable_H07000_T_1_5_6.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_6.TabIndex = 29;
            this.Lable_H07000_T_1_5_6.Text = "1_5_6";
            this.Lable_H07000_T_1_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_7_9
            // 
            this.Lable_H07000_T_1_7_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_9.Location = new System.Drawing.Point(512, 320);
            this.Lable_H07000_T_1_7_9.Name = "Lable_H07000_T_1_7_9";
            this.Lable_H07000_T_1_7_9.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_9.TabIndex = 28;
            this.Lable_H07000_T_1_7_9.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_10
            // 
            this.Lable_H07000_T_1_7_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_10.Location = new System.Drawing.Point(512, 349);
            this.Lable_H07000_T_1_7_10.Name = "Lable_H07000_T_1_7_10";
            this.Lable_H07000_T_1_7_10.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_10.TabIndex = 27;
            this.Lable_H07000_T_1_7_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_38
            // 
            this.Lable_H07000_T_1_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_38.Location = new System.Drawing.Point(382, 349);
            this.Lable_H07000_T_1_6_38.Name = "Lable_H07000_T_1_6_38";
            this.Lable_H07000_T_1_6_38.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_38.TabIndex = 26;
            this.Lable_H07000_T_1_6_38.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_34
            // 
            this.Lable_H07000_T_1_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_34.Location = new System.Drawing.Point(382, 320);
            this.Lable_H07000_T_1_6_34.Name = "Lable_H07000_T_1_6_34";
            this.Lable_H07000_T_1_6_34.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_34.TabIndex = 25;
            this.Lable_H07000_T_1_6_34.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_5
            // 
            this.Lable_H07000_T_1_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_5.Location = new System.Drawing.Point(307, 320);
            this.Lable_H07000_T_1_5_5.Name = "Lable_H07000_T_1_5_5";
            this.Lable_H07000_T_1_5_5.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_5.TabIndex = 24;
            this.Lable_H07000_T_1_5_5.Text = "1_5_5";
            this.Lable_H07000_T_1_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_7_7
            // 
            this.Lable_H07000_T_1_7_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_7.Location = new System.Drawing.Point(512, 261);
            this.Lable_H07000_T_1_7_7.Name = "Lable_H07000_T_1_7_7";
            this.Lable_H07000_T_1_7_7.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_7.TabIndex = 23;
            this.Lable_H07000_T_1_7_7.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_8
            // 
            this.Lable_H07000_T_1_7_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_8.Location = new System.Drawing.Point(512, 290);
            this.Lable_H07000_T_1_7_8.Name = "Lable_H07000_T_1_7_8";
            this.Lable_H07000_T_1_7_8.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_8.TabIndex = 22;
            this.Lable_H07000_T_1_7_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_30
            // 
            this.Lable_H07000_T_1_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_30.Location = new System.Drawing.Point(382, 290);
            this.Lable_H07000_T_1_6_30.Name = "Lable_H07000_T_1_6_30";
            this.Lable_H07000_T_1_6_30.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_30.TabIndex = 21;
            this.Lable_H07000_T_1_6_30.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_26
            // 
            this.Lable_H07000_T_1_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_26.Location = new System.Drawing.Point(382, 261);
            this.Lable_H07000_T_1_6_26.Name = "Lable_H07000_T_1_6_26";
            this.Lable_H07000_T_1_6_26.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_26.TabIndex = 20;
            this.Lable_H07000_T_1_6_26.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_4
            // 
            this.Lable_H07000_T_1_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_4.Location = new System.Drawing.Point(307, 261);
            this.Lable_H07000_T_1_5_4.Name = "Lable_H07000_T_1_5_4";
            this.Lable_H07000_T_1_5_4.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_4.TabIndex = 19;
            this.Lable_H07000_T_1_5_4.Text = "1_5_4";
            this.Lable_H07000_T_1_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_7_5
            // 
            this.Lable_H07000_T_1_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_5.Location = new System.Drawing.Point(512, 202);
            this.Lable_H07000_T_1_7_5.Name = "Lable_H07000_T_1_7_5";
            this.Lable_H07000_T_1_7_5.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_5.TabIndex = 18;
            this.Lable_H07000_T_1_7_5.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_6
            // 
            this.Lable_H07000_T_1_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_6.Location = new System.Drawing.Point(512, 231);
            this.Lable_H07000_T_1_7_6.Name = "Lable_H07000_T_1_7_6";
            this.Lable_H07000_T_1_7_6.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_6.TabIndex = 17;
            this.Lable_H07000_T_1_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_22
            // 
            this.Lable_H07000_T_1_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_22.Location = new System.Drawing.Point(382, 231);
            this.Lable_H07000_T_1_6_22.Name = "Lable_H07000_T_1_6_22";
            this.Lable_H07000_T_1_6_22.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_22.TabIndex = 16;
            this.Lable_H07000_T_1_6_22.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_18
            // 
            this.Lable_H07000_T_1_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_18.Location = new System.Drawing.Point(382, 202);
            this.Lable_H07000_T_1_6_18.Name = "Lable_H07000_T_1_6_18";
            this.Lable_H07000_T_1_6_18.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_18.TabIndex = 15;
            this.Lable_H07000_T_1_6_18.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_5_3
            // 
            this.Lable_H07000_T_1_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_3.Location = new System.Drawing.Point(307, 202);
            this.Lable_H07000_T_1_5_3.Name = "Lable_H07000_T_1_5_3";
            this.Lable_H07000_T_1_5_3.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_3.TabIndex = 14;
            this.Lable_H07000_T_1_5_3.Text = "1_5_3";
            this.Lable_H07000_T_1_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_7_3
            // 
            this.Lable_H07000_T_1_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_3.Location = new System.Drawing.Point(512, 143);
            this.Lable_H07000_T_1_7_3.Name = "Lable_H07000_T_1_7_3";
            this.Lable_H07000_T_1_7_3.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_3.TabIndex = 13;
            this.Lable_H07000_T_1_7_3.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_7_4
            // 
            this.Lable_H07000_T_1_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_4.Location = new System.Drawing.Point(512, 172);
            this.Lable_H07000_T_1_7_4.Name = "Lable_H07000_T_1_7_4";
            this.Lable_H07000_T_1_7_4.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_4.TabIndex = 12;
            this.Lable_H07000_T_1_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H07000_T_1_6_14
            // 
            this.Lable_H07000_T_1_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_14.Location = new System.Drawing.Point(382, 172);
            this.Lable_H07000_T_1_6_14.Name = "Lable_H07000_T_1_6_14";
            this.Lable_H07000_T_1_6_14.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_14.TabIndex = 11;
            this.Lable_H07000_T_1_6_14.Text = "XX年XX月XX日";
            this.Lable_H07000_T_1_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H07000_T_1_6_10
            // 
            this.Lable_H07000_T_1_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_10.Location = new System.Drawing.Point(382, 143);
            this.Lable_H07000_T_1_6_10.Name = "Lable_H07000_T_1_6_10";
            this.Lable_H07000_T_1_6_10.Size = new System.Drawing.Size(131, 30);
        }
        #endregion
    }
}
