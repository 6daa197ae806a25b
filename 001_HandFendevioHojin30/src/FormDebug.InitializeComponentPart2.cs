/*
 * Sets border, position, size and sample text for labels, then docks them in panels on tab pages.
 */
namespace Hand.Fendevio.Hojin30
{
    using Hand.Fendevio.Lambda;

    public partial class FormDebug : FormBase
    {

        #region Windows Form Designer generated code
        private void InitializeComponentPart2()
        {
            this.Lable_H06030_T_2_9_10.Name = "Lable_H06030_T_2_9_10";
            this.Lable_H06030_T_2_9_10.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_10.TabIndex = 109;
            this.Lable_H06030_T_2_9_10.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_2
            // 
            this.Lable_H06030_T_2_11_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_2.Location = new System.Drawing.Point(377, 140);
            this.Lable_H06030_T_2_11_2.Name = "Lable_H06030_T_2_11_2";
            this.Lable_H06030_T_2_11_2.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_2.TabIndex = 105;
            this.Lable_H06030_T_2_11_2.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_9_6
            // 
            this.Lable_H06030_T_2_9_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_6.Location = new System.Drawing.Point(101, 111);
            this.Lable_H06030_T_2_9_6.Name = "Lable_H06030_T_2_9_6";
            this.Lable_H06030_T_2_9_6.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_6.TabIndex = 68;
            this.Lable_H06030_T_2_9_6.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_10_3
            // 
            this.Lable_H06030_T_2_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_3.Location = new System.Drawing.Point(231, 111);
            this.Lable_H06030_T_2_10_3.Name = "Lable_H06030_T_2_10_3";
            this.Lable_H06030_T_2_10_3.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_3.TabIndex = 101;
            this.Lable_H06030_T_2_10_3.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_1
            // 
            this.Lable_H06030_T_2_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_1.Location = new System.Drawing.Point(231, 53);
            this.Lable_H06030_T_2_10_1.Name = "Lable_H06030_T_2_10_1";
            this.Lable_H06030_T_2_10_1.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_1.TabIndex = 99;
            this.Lable_H06030_T_2_10_1.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_10_2
            // 
            this.Lable_H06030_T_2_10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_10_2.Location = new System.Drawing.Point(231, 82);
            this.Lable_H06030_T_2_10_2.Name = "Lable_H06030_T_2_10_2";
            this.Lable_H06030_T_2_10_2.Size = new System.Drawing.Size(147, 30);
            this.Lable_H06030_T_2_10_2.TabIndex = 100;
            this.Lable_H06030_T_2_10_2.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_10_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lable_H06030_T_2_8_1
            // 
            this.Lable_H06030_T_2_8_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_8_1.Location = new System.Drawing.Point(26, 53);
            this.Lable_H06030_T_2_8_1.Name = "Lable_H06030_T_2_8_1";
            this.Lable_H06030_T_2_8_1.Size = new System.Drawing.Size(76, 88);
            this.Lable_H06030_T_2_8_1.TabIndex = 67;
            this.Lable_H06030_T_2_8_1.Text = "2_8_1";
            this.Lable_H06030_T_2_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_9_2
            // 
            this.Lable_H06030_T_2_9_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_9_2.Location = new System.Drawing.Point(101, 82);
            this.Lable_H06030_T_2_9_2.Name = "Lable_H06030_T_2_9_2";
            this.Lable_H06030_T_2_9_2.Size = new System.Drawing.Size(131, 30);
            this.Lable_H06030_T_2_9_2.TabIndex = 102;
            this.Lable_H06030_T_2_9_2.Text = "XX年XX月XX日";
            this.Lable_H06030_T_2_9_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label57.Location = new System.Drawing.Point(231, 23);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(147, 31);
            this.label57.TabIndex = 98;
            this.label57.Text = "翌期繰越額①";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lable_H06030_T_2_11_1
            // 
            this.Lable_H06030_T_2_11_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lable_H06030_T_2_11_1.Location = new System.Drawing.Point(377, 53);
            this.Lable_H06030_T_2_11_1.Name = "Lable_H06030_T_2_11_1";
            this.Lable_H06030_T_2_11_1.Size = new System.Drawing.Size(147, 88);
            this.Lable_H06030_T_2_11_1.TabIndex = 69;
            this.Lable_H06030_T_2_11_1.Text = "-123,456,789,012";
            this.Lable_H06030_T_2_11_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label55.Location = new System.Drawing.Point(377, 23);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(147, 31);
            this.label55.TabIndex = 58;
            this.label55.Text = "翌期繰越額④";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label56.Location = new System.Drawing.Point(101, 23);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(131, 31);
            this.label56.TabIndex = 57;
            this.label56.Text = "事業年度";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label58.Location = new System.Drawing.Point(26, 23);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(76, 31);
            this.label58.TabIndex = 55;
            this.label58.Text = "繰越行";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.panel8);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(836, 657);
            // 
            // panel8
            // 
            this.panel8.AutoScroll = true;
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Controls.Add(this.label114);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.label113);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_7);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_7);
            this.panel8.Controls.Add(this.label111);
            this.panel8.Controls.Add(this.label18);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_12);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_12);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_46);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_46);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_42);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_42);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_10);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_10);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_38);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_38);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_5);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_5);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_5);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_5);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_34);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_34);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_8);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_8);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_30);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_30);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_4);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_4);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_4);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_4);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_26);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_26);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_22);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_22);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_3);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_3);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_3);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_3);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_18);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_18);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_4);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_4);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_14);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_14);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_2);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_2);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_10);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_10);
            this.panel8.Controls.Add(this.label_H06340_T_2_8_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_8_2);
            this.panel8.Controls.Add(this.label84);
            this.panel8.Controls.Add(this.label66);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_6);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_6);
            this.panel8.Controls.Add(this.label_H06340_T_2_7_1);
            this.panel8.Controls.Add(this.label_H06340_T_1_7_1);
            this.panel8.Controls.Add(this.label_H06340_T_2_5_1);
            this.panel8.Controls.Add(this.label_H06340_T_1_5_1);
            this.panel8.Controls.Add(this.label_H06340_T_2_6_2);
            this.panel8.Controls.Add(this.label_H06340_T_1_6_2);
            this.panel8.Controls.Add(this.label79);
            this.panel8.Controls.Add(this.label74);
            this.panel8.Controls.Add(this.label78);
            this.panel8.Controls.Add(this.label77);
            this.panel8.Controls.Add(this.label75);
            this.panel8.Controls.Add(this.label116);
            this.panel8.Controls.Add(this.label115);
            this.panel8.Controls.Add(this.label76);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(836, 657);
            this.panel8.TabIndex = 1;
            // 
            // label114
            // 
            this.label114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label114.Location = new System.Drawing.Point(377, 428);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(76, 30);
            this.label114.TabIndex = 197;
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(377, 896);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 30);
            this.label8.TabIndex = 197;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label113.Location = new System.Drawing.Point(231, 428);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(147, 30);
            this.label113.TabIndex = 195;
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(231, 896);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 30);
            this.label11.TabIndex = 195;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_7
            // 
            this.label_H06340_T_2_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_7.Location = new System.Drawing.Point(26, 428);
            this.label_H06340_T_2_5_7.Name = "label_H06340_T_2_5_7";
            this.label_H06340_T_2_5_7.Size = new System.Drawing.Size(76, 30);
            this.label_H06340_T_2_5_7.TabIndex = 193;
            this.label_H06340_T_2_5_7.Text = "2_5_7";
            this.label_H06340_T_2_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_7
            // 
            this.label_H06340_T_1_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_7.Location = new System.Drawing.Point(26, 896);
            this.label_H06340_T_1_5_7.Name = "label_H06340_T_1_5_7";
            this.label_H06340_T_1_5_7.Size = new System.Drawing.Size(76, 30);
            this.label_H06340_T_1_5_7.TabIndex = 193;
            this.label_H06340_T_1_5_7.Text = "2_5_7";
            this.label_H06340_T_1_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label111.Location = new System.Drawing.Point(101, 428);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(131, 30);
            this.label111.TabIndex = 196;
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(101, 896);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(131, 30);
            this.label18.TabIndex = 196;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_12
            // 
            this.label_H06340_T_2_8_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_12.Location = new System.Drawing.Point(377, 370);
            this.label_H06340_T_2_8_12.Name = "label_H06340_T_2_8_12";
            this.label_H06340_T_2_8_12.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_12.TabIndex = 192;
            this.label_H06340_T_2_8_12.Text = "2_8_12";
            this.label_H06340_T_2_8_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_12
            // 
            this.label_H06340_T_1_8_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_12.Location = new System.Drawing.Point(377, 838);
            this.label_H06340_T_1_8_12.Name = "label_H06340_T_1_8_12";
            this.label_H06340_T_1_8_12.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_12.TabIndex = 192;
            this.label_H06340_T_1_8_12.Text = "2_8_12";
            this.label_H06340_T_1_8_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_46
            // 
            this.label_H06340_T_2_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_46.Location = new System.Drawing.Point(101, 399);
            this.label_H06340_T_2_6_46.Name = "label_H06340_T_2_6_46";
            this.label_H06340_T_2_6_46.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_46.TabIndex = 188;
            this.label_H06340_T_2_6_46.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_46
            // 
            this.label_H06340_T_1_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_46.Location = new System.Drawing.Point(101, 867);
            this.label_H06340_T_1_6_46.Name = "label_H06340_T_1_6_46";
            this.label_H06340_T_1_6_46.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_46.TabIndex = 188;
            this.label_H06340_T_1_6_46.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_6
            // 
            this.label_H06340_T_2_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_6.Location = new System.Drawing.Point(231, 370);
            this.label_H06340_T_2_7_6.Name = "label_H06340_T_2_7_6";
            this.label_H06340_T_2_7_6.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_6.TabIndex = 190;
            this.label_H06340_T_2_7_6.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_6
            // 
            this.label_H06340_T_1_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_6.Location = new System.Drawing.Point(231, 838);
            this.label_H06340_T_1_7_6.Name = "label_H06340_T_1_7_6";
            this.label_H06340_T_1_7_6.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_6.TabIndex = 190;
            this.label_H06340_T_1_7_6.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_6
            // 
            this.label_H06340_T_2_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_6.Location = new System.Drawing.Point(26, 370);
            this.label_H06340_T_2_5_6.Name = "label_H06340_T_2_5_6";
            this.label_H06340_T_2_5_6.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_6.TabIndex = 187;
            this.label_H06340_T_2_5_6.Text = "2_5_6";
            this.label_H06340_T_2_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_6
            // 
            this.label_H06340_T_1_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_6.Location = new System.Drawing.Point(26, 838);
            this.label_H06340_T_1_5_6.Name = "label_H06340_T_1_5_6";
            this.label_H06340_T_1_5_6.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_6.TabIndex = 187;
            this.label_H06340_T_1_5_6.Text = "2_5_6";
            this.label_H06340_T_1_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_42
            // 
            this.label_H06340_T_2_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_42.Location = new System.Drawing.Point(101, 370);
            this.label_H06340_T_2_6_42.Name = "label_H06340_T_2_6_42";
            this.label_H06340_T_2_6_42.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_42.TabIndex = 191;
            this.label_H06340_T_2_6_42.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_42
            // 
            this.label_H06340_T_1_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_42.Location = new System.Drawing.Point(101, 838);
            this.label_H06340_T_1_6_42.Name = "label_H06340_T_1_6_42";
            this.label_H06340_T_1_6_42.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_42.TabIndex = 191;
            this.label_H06340_T_1_6_42.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_10
            // 
            this.label_H06340_T_2_8_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_10.Location = new System.Drawing.Point(377, 312);
            this.label_H06340_T_2_8_10.Name = "label_H06340_T_2_8_10";
            this.label_H06340_T_2_8_10.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_10.TabIndex = 186;
            this.label_H06340_T_2_8_10.Text = "2_8_10";
            this.label_H06340_T_2_8_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_10
            // 
            this.label_H06340_T_1_8_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_10.Location = new System.Drawing.Point(377, 780);
            this.label_H06340_T_1_8_10.Name = "label_H06340_T_1_8_10";
            this.label_H06340_T_1_8_10.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_10.TabIndex = 186;
            this.label_H06340_T_1_8_10.Text = "2_8_10";
            this.label_H06340_T_1_8_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_38
            // 
            this.label_H06340_T_2_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_38.Location = new System.Drawing.Point(101, 341);
            this.label_H06340_T_2_6_38.Name = "label_H06340_T_2_6_38";
            this.label_H06340_T_2_6_38.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_38.TabIndex = 182;
            this.label_H06340_T_2_6_38.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_38
            // 
            this.label_H06340_T_1_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_38.Location = new System.Drawing.Point(101, 809);
            this.label_H06340_T_1_6_38.Name = "label_H06340_T_1_6_38";
            this.label_H06340_T_1_6_38.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_38.TabIndex = 182;
            this.label_H06340_T_1_6_38.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_5
            // 
            this.label_H06340_T_2_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_5.Location = new System.Drawing.Point(231, 312);
            this.label_H06340_T_2_7_5.Name = "label_H06340_T_2_7_5";
            this.label_H06340_T_2_7_5.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_5.TabIndex = 184;
            this.label_H06340_T_2_7_5.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_5
            // 
            this.label_H06340_T_1_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_5.Location = new System.Drawing.Point(231, 780);
            this.label_H06340_T_1_7_5.Name = "label_H06340_T_1_7_5";
            this.label_H06340_T_1_7_5.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_5.TabIndex = 184;
            this.label_H06340_T_1_7_5.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_5
            // 
            this.label_H06340_T_2_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_5.Location = new System.Drawing.Point(26, 312);
            this.label_H06340_T_2_5_5.Name = "label_H06340_T_2_5_5";
            this.label_H06340_T_2_5_5.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_5.TabIndex = 181;
            this.label_H06340_T_2_5_5.Text = "2_5_5";
            this.label_H06340_T_2_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_5
            // 
            this.label_H06340_T_1_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_5.Location = new System.Drawing.Point(26, 780);
            this.label_H06340_T_1_5_5.Name = "label_H06340_T_1_5_5";
            this.label_H06340_T_1_5_5.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_5.TabIndex = 181;
            this.label_H06340_T_1_5_5.Text = "2_5_5";
            this.label_H06340_T_1_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_34
            // 
            this.label_H06340_T_2_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_34.Location = new System.Drawing.Point(101, 312);
            this.label_H06340_T_2_6_34.Name = "label_H06340_T_2_6_34";
            this.label_H06340_T_2_6_34.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_34.TabIndex = 185;
            this.label_H06340_T_2_6_34.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_34
            // 
            this.label_H06340_T_1_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_34.Location = new System.Drawing.Point(101, 780);
            this.label_H06340_T_1_6_34.Name = "label_H06340_T_1_6_34";
            this.label_H06340_T_1_6_34.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_34.TabIndex = 185;
            this.label_H06340_T_1_6_34.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_8
            // 
            this.label_H06340_T_2_8_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_8.Location = new System.Drawing.Point(377, 254);
            this.label_H06340_T_2_8_8.Name = "label_H06340_T_2_8_8";
            this.label_H06340_T_2_8_8.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_8.TabIndex = 180;
            this.label_H06340_T_2_8_8.Text = "2_8_8";
            this.label_H06340_T_2_8_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_8
            // 
            this.label_H06340_T_1_8_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_8.Location = new System.Drawing.Point(377, 722);
            this.label_H06340_T_1_8_8.Name = "label_H06340_T_1_8_8";
            this.label_H06340_T_1_8_8.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_8.TabIndex = 180;
            this.label_H06340_T_1_8_8.Text = "2_8_8";
            this.label_H06340_T_1_8_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_30
            // 
            this.label_H06340_T_2_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_30.Location = new System.Drawing.Point(101, 283);
            this.label_H06340_T_2_6_30.Name = "label_H06340_T_2_6_30";
            this.label_H06340_T_2_6_30.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_30.TabIndex = 176;
            this.label_H06340_T_2_6_30.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_30
            // 
            this.label_H06340_T_1_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_30.Location = new System.Drawing.Point(101, 751);
            this.label_H06340_T_1_6_30.Name = "label_H06340_T_1_6_30";
            this.label_H06340_T_1_6_30.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_30.TabIndex = 176;
            this.label_H06340_T_1_6_30.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_4
            // 
            this.label_H06340_T_2_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_4.Location = new System.Drawing.Point(231, 254);
            this.label_H06340_T_2_7_4.Name = "label_H06340_T_2_7_4";
            this.label_H06340_T_2_7_4.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_4.TabIndex = 178;
            this.label_H06340_T_2_7_4.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_4
            // 
            this.label_H06340_T_1_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_4.Location = new System.Drawing.Point(231, 722);
            this.label_H06340_T_1_7_4.Name = "label_H06340_T_1_7_4";
            this.label_H06340_T_1_7_4.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_4.TabIndex = 178;
            this.label_H06340_T_1_7_4.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_4
            // 
            this.label_H06340_T_2_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_4.Location = new System.Drawing.Point(26, 254);
            this.label_H06340_T_2_5_4.Name = "label_H06340_T_2_5_4";
            this.label_H06340_T_2_5_4.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_4.TabIndex = 175;
            this.label_H06340_T_2_5_4.Text = "2_5_4";
            this.label_H06340_T_2_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_4
            // 
            this.label_H06340_T_1_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_4.Location = new System.Drawing.Point(26, 722);
            this.label_H06340_T_1_5_4.Name = "label_H06340_T_1_5_4";
            this.label_H06340_T_1_5_4.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_4.TabIndex = 175;
            this.label_H06340_T_1_5_4.Text = "2_5_4";
            this.label_H06340_T_1_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_26
            // 
            this.label_H06340_T_2_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_26.Location = new System.Drawing.Point(101, 254);
            this.label_H06340_T_2_6_26.Name = "label_H06340_T_2_6_26";
            this.label_H06340_T_2_6_26.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_26.TabIndex = 179;
            this.label_H06340_T_2_6_26.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_26
            // 
            this.label_H06340_T_1_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_26.Location = new System.Drawing.Point(101, 722);
            this.label_H06340_T_1_6_26.Name = "label_H06340_T_1_6_26";
            this.label_H06340_T_1_6_26.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_26.TabIndex = 179;
            this.label_H06340_T_1_6_26.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_6
            // 
            this.label_H06340_T_2_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_6.Location = new System.Drawing.Point(377, 196);
            this.label_H06340_T_2_8_6.Name = "label_H06340_T_2_8_6";
            this.label_H06340_T_2_8_6.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_6.TabIndex = 174;
            this.label_H06340_T_2_8_6.Text = "2_8_6";
            this.label_H06340_T_2_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_6
            // 
            this.label_H06340_T_1_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_6.Location = new System.Drawing.Point(377, 664);
            this.label_H06340_T_1_8_6.Name = "label_H06340_T_1_8_6";
            this.label_H06340_T_1_8_6.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_6.TabIndex = 174;
            this.label_H06340_T_1_8_6.Text = "2_8_6";
            this.label_H06340_T_1_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_22
            // 
            this.label_H06340_T_2_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_22.Location = new System.Drawing.Point(101, 225);
            this.label_H06340_T_2_6_22.Name = "label_H06340_T_2_6_22";
            this.label_H06340_T_2_6_22.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_22.TabIndex = 170;
            this.label_H06340_T_2_6_22.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_22
            // 
            this.label_H06340_T_1_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_22.Location = new System.Drawing.Point(101, 693);
            this.label_H06340_T_1_6_22.Name = "label_H06340_T_1_6_22";
            this.label_H06340_T_1_6_22.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_22.TabIndex = 170;
            this.label_H06340_T_1_6_22.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_3
            // 
            this.label_H06340_T_2_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_3.Location = new System.Drawing.Point(231, 196);
            this.label_H06340_T_2_7_3.Name = "label_H06340_T_2_7_3";
            this.label_H06340_T_2_7_3.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_3.TabIndex = 172;
            this.label_H06340_T_2_7_3.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_3
            // 
            this.label_H06340_T_1_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_3.Location = new System.Drawing.Point(231, 664);
            this.label_H06340_T_1_7_3.Name = "label_H06340_T_1_7_3";
            this.label_H06340_T_1_7_3.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_3.TabIndex = 172;
            this.label_H06340_T_1_7_3.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_3
            // 
            this.label_H06340_T_2_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_3.Location = new System.Drawing.Point(26, 196);
            this.label_H06340_T_2_5_3.Name = "label_H06340_T_2_5_3";
            this.label_H06340_T_2_5_3.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_3.TabIndex = 169;
            this.label_H06340_T_2_5_3.Text = "2_5_3";
            this.label_H06340_T_2_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_3
            // 
            this.label_H06340_T_1_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_3.Location = new System.Drawing.Point(26, 664);
            this.label_H06340_T_1_5_3.Name = "label_H06340_T_1_5_3";
            this.label_H06340_T_1_5_3.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_3.TabIndex = 169;
            this.label_H06340_T_1_5_3.Text = "2_5_3";
            this.label_H06340_T_1_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_18
            // 
            this.label_H06340_T_2_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_18.Location = new System.Drawing.Point(101, 196);
            this.label_H06340_T_2_6_18.Name = "label_H06340_T_2_6_18";
            this.label_H06340_T_2_6_18.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_18.TabIndex = 173;
            this.label_H06340_T_2_6_18.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_18
            // 
            this.label_H06340_T_1_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_18.Location = new System.Drawing.Point(101, 664);
            this.label_H06340_T_1_6_18.Name = "label_H06340_T_1_6_18";
            this.label_H06340_T_1_6_18.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_18.TabIndex = 173;
            this.label_H06340_T_1_6_18.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_4
            // 
            this.label_H06340_T_2_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_4.Location = new System.Drawing.Point(377, 138);
            this.label_H06340_T_2_8_4.Name = "label_H06340_T_2_8_4";
            this.label_H06340_T_2_8_4.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_4.TabIndex = 168;
            this.label_H06340_T_2_8_4.Text = "2_8_4";
            this.label_H06340_T_2_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_4
            // 
            this.label_H06340_T_1_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_4.Location = new System.Drawing.Point(377, 606);
            this.label_H06340_T_1_8_4.Name = "label_H06340_T_1_8_4";
            this.label_H06340_T_1_8_4.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_4.TabIndex = 168;
            this.label_H06340_T_1_8_4.Text = "2_8_4";
            this.label_H06340_T_1_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_14
            // 
            this.label_H06340_T_2_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_14.Location = new System.Drawing.Point(101, 167);
            this.label_H06340_T_2_6_14.Name = "label_H06340_T_2_6_14";
            this.label_H06340_T_2_6_14.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_14.TabIndex = 164;
            this.label_H06340_T_2_6_14.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_14
            // 
            this.label_H06340_T_1_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_14.Location = new System.Drawing.Point(101, 635);
            this.label_H06340_T_1_6_14.Name = "label_H06340_T_1_6_14";
            this.label_H06340_T_1_6_14.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_14.TabIndex = 164;
            this.label_H06340_T_1_6_14.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_2
            // 
            this.label_H06340_T_2_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_2.Location = new System.Drawing.Point(231, 138);
            this.label_H06340_T_2_7_2.Name = "label_H06340_T_2_7_2";
            this.label_H06340_T_2_7_2.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_2.TabIndex = 166;
            this.label_H06340_T_2_7_2.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_2
            // 
            this.label_H06340_T_1_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_2.Location = new System.Drawing.Point(231, 606);
            this.label_H06340_T_1_7_2.Name = "label_H06340_T_1_7_2";
            this.label_H06340_T_1_7_2.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_2.TabIndex = 166;
            this.label_H06340_T_1_7_2.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_2
            // 
            this.label_H06340_T_2_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_2.Location = new System.Drawing.Point(26, 138);
            this.label_H06340_T_2_5_2.Name = "label_H06340_T_2_5_2";
            this.label_H06340_T_2_5_2.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_2.TabIndex = 163;
            this.label_H06340_T_2_5_2.Text = "2_5_2";
            this.label_H06340_T_2_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_2
            // 
            this.label_H06340_T_1_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_2.Location = new System.Drawing.Point(26, 606);
            this.label_H06340_T_1_5_2.Name = "label_H06340_T_1_5_2";
            this.label_H06340_T_1_5_2.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_2.TabIndex = 163;
            this.label_H06340_T_1_5_2.Text = "2_5_2";
            this.label_H06340_T_1_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_10
            // 
            this.label_H06340_T_2_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_10.Location = new System.Drawing.Point(101, 138);
            this.label_H06340_T_2_6_10.Name = "label_H06340_T_2_6_10";
            this.label_H06340_T_2_6_10.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_10.TabIndex = 167;
            this.label_H06340_T_2_6_10.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_10
            // 
            this.label_H06340_T_1_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_10.Location = new System.Drawing.Point(101, 606);
            this.label_H06340_T_1_6_10.Name = "label_H06340_T_1_6_10";
            this.label_H06340_T_1_6_10.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_10.TabIndex = 167;
            this.label_H06340_T_1_6_10.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_8_2
            // 
            this.label_H06340_T_2_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_8_2.Location = new System.Drawing.Point(377, 80);
            this.label_H06340_T_2_8_2.Name = "label_H06340_T_2_8_2";
            this.label_H06340_T_2_8_2.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_8_2.TabIndex = 162;
            this.label_H06340_T_2_8_2.Text = "2_8_2";
            this.label_H06340_T_2_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_8_2
            // 
            this.label_H06340_T_1_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_8_2.Location = new System.Drawing.Point(377, 548);
            this.label_H06340_T_1_8_2.Name = "label_H06340_T_1_8_2";
            this.label_H06340_T_1_8_2.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_8_2.TabIndex = 162;
            this.label_H06340_T_1_8_2.Text = "2_8_2";
            this.label_H06340_T_1_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label84
            // 
            this.label84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label84.Location = new System.Drawing.Point(377, 50);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(76, 31);
            this.label84.TabIndex = 161;
            this.label84.Text = "月数";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label66.Location = new System.Drawing.Point(377, 518);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(76, 31);
            this.label66.TabIndex = 161;
            this.label66.Text = "月数";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_6
            // 
            this.label_H06340_T_2_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_6.Location = new System.Drawing.Point(101, 109);
            this.label_H06340_T_2_6_6.Name = "label_H06340_T_2_6_6";
            this.label_H06340_T_2_6_6.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_6.TabIndex = 156;
            this.label_H06340_T_2_6_6.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_6
            // 
            this.label_H06340_T_1_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_6.Location = new System.Drawing.Point(101, 577);
            this.label_H06340_T_1_6_6.Name = "label_H06340_T_1_6_6";
            this.label_H06340_T_1_6_6.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_6.TabIndex = 156;
            this.label_H06340_T_1_6_6.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_1
            // 
            this.label_H06340_T_2_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_1.Location = new System.Drawing.Point(231, 80);
            this.label_H06340_T_2_7_1.Name = "label_H06340_T_2_7_1";
            this.label_H06340_T_2_7_1.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_1.TabIndex = 159;
            this.label_H06340_T_2_7_1.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_1
            // 
            this.label_H06340_T_1_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_1.Location = new System.Drawing.Point(231, 548);
            this.label_H06340_T_1_7_1.Name = "label_H06340_T_1_7_1";
            this.label_H06340_T_1_7_1.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_1.TabIndex = 159;
            this.label_H06340_T_1_7_1.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_1
            // 
            this.label_H06340_T_2_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_1.Location = new System.Drawing.Point(26, 80);
            this.label_H06340_T_2_5_1.Name = "label_H06340_T_2_5_1";
            this.label_H06340_T_2_5_1.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_1.TabIndex = 155;
            this.label_H06340_T_2_5_1.Text = "2_5_1";
            this.label_H06340_T_2_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_1
            // 
            this.label_H06340_T_1_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_1.Location = new System.Drawing.Point(26, 548);
            this.label_H06340_T_1_5_1.Name = "label_H06340_T_1_5_1";
            this.label_H06340_T_1_5_1.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_1.TabIndex = 155;
            this.label_H06340_T_1_5_1.Text = "2_5_1";
            this.label_H06340_T_1_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_2
            // 
            this.label_H06340_T_2_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_2.Location = new System.Drawing.Point(101, 80);
            this.label_H06340_T_2_6_2.Name = "label_H06340_T_2_6_2";
            this.label_H06340_T_2_6_2.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_2.TabIndex = 160;
            this.label_H06340_T_2_6_2.Text = "XX年XX月XX日";
            this.label_H06340_T_2_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_2
            // 
            this.label_H06340_T_1_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_2.Location = new System.Drawing.Point(101, 548);
            this.label_H06340_T_1_6_2.Name = "label_H06340_T_1_6_2";
            this.label_H06340_T_1_6_2.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_2.TabIndex = 160;
            this.label_H06340_T_1_6_2.Text = "XX年XX月XX日";
            this.label_H06340_T_1_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label79
            // 
            this.label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label79.Location = new System.Drawing.Point(231, 50);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(147, 31);
            this.label79.TabIndex = 158;
            this.label79.Text = "試験研究費";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label74
            // 
            this.label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label74.Location = new System.Drawing.Point(231, 518);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(147, 31);
            this.label74.TabIndex = 158;
            this.label74.Text = "売上金額";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label78
            // 
            this.label78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label78.Location = new System.Drawing.Point(101, 50);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(131, 31);
            this.label78.TabIndex = 153;
            this.label78.Text = "事業年度";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label77
            // 
            this.label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label77.Location = new System.Drawing.Point(26, 50);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(76, 31);
            this.label77.TabIndex = 152;
            this.label77.Text = "繰越行";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label75.Location = new System.Drawing.Point(101, 518);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(131, 31);
            this.label75.TabIndex = 153;
            this.label75.Text = "事業年度";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label116
            // 
            this.label116.BackColor = System.Drawing.Color.Navy;
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label116.ForeColor = System.Drawing.Color.White;
            this.label116.Location = new System.Drawing.Point(26, 20);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(427, 31);
            this.label116.TabIndex = 152;
            this.label116.Text = "試験研究費";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label115
            // 
            this.label115.BackColor = System.Drawing.Color.Navy;
            this.label115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label115.ForeColor = System.Drawing.Color.White;
            this.label115.Location = new System.Drawing.Point(26, 488);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(427, 31);
            this.label115.TabIndex = 152;
            this.label115.Text = "平均売上金額";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label76
            // 
            this.label76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label76.Location = new System.Drawing.Point(26, 518);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(76, 31);
            this.label76.TabIndex = 152;
            this.label76.Text = "繰越行";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.panel6);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(836, 657);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Controls.Add(this.label_H06260_T_6_8_1);
            this.panel6.Controls.Add(this.label_H06260_T_6_8_2);
            this.panel6.Controls.Add(this.label64);
            this.panel6.Controls.Add(this.label_H06260_T_6_8_3);
            this.panel6.Controls.Add(this.label67);
            this.panel6.Controls.Add(this.label68);
            this.panel6.Controls.Add(this.label69);
            this.panel6.Controls.Add(this.label70);
            this.panel6.Controls.Add(this.label_H06260_T_6_7_1);
            this.panel6.Controls.Add(this.label_H06260_T_6_7_2);
            this.panel6.Controls.Add(this.label53);
            this.panel6.Controls.Add(this.label62);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_4);
            this.panel6.Controls.Add(this.label_H06260_T_6_7_3);
            this.panel6.Controls.Add(this.label91);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_22);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_23);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_24);
            this.panel6.Controls.Add(this.label95);
            this.panel6.Controls.Add(this.label96);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_18);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_19);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_20);
            this.panel6.Controls.Add(this.label100);
            this.panel6.Controls.Add(this.label101);
            this.panel6.Controls.Add(this.label103);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_3);
            this.panel6.Controls.Add(this.label112);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_14);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_15);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_16);
            this.panel6.Controls.Add(this.label126);
            this.panel6.Controls.Add(this.label129);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_10);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_11);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_12);
            this.panel6.Controls.Add(this.label135);
            this.panel6.Controls.Add(this.label136);
            this.panel6.Controls.Add(this.label141);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_2);
            this.panel6.Controls.Add(this.label143);
            this.panel6.Controls.Add(this.label144);
            this.panel6.Controls.Add(this.label148);
            this.panel6.Controls.Add(this.label149);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_6);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_7);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_8);
            this.panel6.Controls.Add(this.label153);
            this.panel6.Controls.Add(this.label154);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_2);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_3);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_4);
            this.panel6.Controls.Add(this.label158);
            this.panel6.Controls.Add(this.label159);
            this.panel6.Controls.Add(this.label160);
            this.panel6.Controls.Add(this.label161);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(836, 657);
            this.panel6.TabIndex = 1;
            // 
            // label_H06260_T_6_8_1
            // 
            this.label_H06260_T_6_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_8_1.Location = new System.Drawing.Point(331, 109);
            this.label_H06260_T_6_8_1.Name = "label_H06260_T_6_8_1";
            this.label_H06260_T_6_8_1.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_8_1.TabIndex = 234;
            this.label_H06260_T_6_8_1.Text = "1,234,567";
            this.label_H06260_T_6_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06260_T_6_8_2
            // 
            this.label_H06260_T_6_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_8_2.Location = new System.Drawing.Point(331, 158);
            this.label_H06260_T_6_8_2.Name = "label_H06260_T_6_8_2";
            this.label_H06260_T_6_8_2.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_8_2.TabIndex = 233;
            this.label_H06260_T_6_8_2.Text = "1,234,567";
            this.label_H06260_T_6_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label64
            // 
            this.label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label64.Location = new System.Drawing.Point(326, 232);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(92, 50);
            this.label64.TabIndex = 232;
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_8_3
            // 
            this.label_H06260_T_6_8_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_8_3.Location = new System.Drawing.Point(331, 207);
            this.label_H06260_T_6_8_3.Name = "label_H06260_T_6_8_3";
            this.label_H06260_T_6_8_3.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_8_3.TabIndex = 231;
            this.label_H06260_T_6_8_3.Text = "1,234,567";
            this.label_H06260_T_6_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label67
            // 
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label67.Location = new System.Drawing.Point(326, 183);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(92, 50);
            this.label67.TabIndex = 230;
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label68.Location = new System.Drawing.Point(326, 134);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(92, 50);
            this.label68.TabIndex = 229;
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.Navy;
            this.label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(326, 55);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(92, 31);
            this.label69.TabIndex = 228;
            this.label69.Text = "内書";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label70
            // 
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label70.Location = new System.Drawing.Point(326, 85);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(92, 50);
            this.label70.TabIndex = 227;
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_7_1
            // 
            this.label_H06260_T_6_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
        #endregion
    }
}
