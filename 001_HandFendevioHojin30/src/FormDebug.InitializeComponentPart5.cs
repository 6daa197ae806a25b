/*
 * Sets layout, placeholder text and styles for the debug form's bordered label tables, tab pages
 * and two read-only grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// デバッグ用画面のFormクラスです。
    /// </summary>
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// The controls must already be constructed, because this only assigns their properties and
        /// adds them to containers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            Lable_H07000_T_1_6_10.TabIndex = 10;
            Lable_H07000_T_1_6_10.Text = "XX年XX月XX日";
            Lable_H07000_T_1_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Lable_H07000_T_1_5_2
            //
            Lable_H07000_T_1_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Lable_H07000_T_1_5_2.Location = new System.Drawing.Point(307, 143);
            Lable_H07000_T_1_5_2.Name = "Lable_H07000_T_1_5_2";
            Lable_H07000_T_1_5_2.Size = new System.Drawing.Size(76, 60);
            Lable_H07000_T_1_5_2.TabIndex = 9;
            Lable_H07000_T_1_5_2.Text = "1_5_2";
            Lable_H07000_T_1_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Lable_H07000_T_1_7_1
            //
            Lable_H07000_T_1_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Lable_H07000_T_1_7_1.Location = new System.Drawing.Point(512, 84);
            Lable_H07000_T_1_7_1.Name = "Lable_H07000_T_1_7_1";
            Lable_H07000_T_1_7_1.Size = new System.Drawing.Size(147, 60);
            Lable_H07000_T_1_7_1.TabIndex = 8;
            Lable_H07000_T_1_7_1.Text = "-123,456,789,012";
            Lable_H07000_T_1_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lable_H07000_T_1_7_2
            //
            Lable_H07000_T_1_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Lable_H07000_T_1_7_2.Location = new System.Drawing.Point(512, 113);
            Lable_H07000_T_1_7_2.Name = "Lable_H07000_T_1_7_2";
            Lable_H07000_T_1_7_2.Size = new System.Drawing.Size(147, 31);
            Lable_H07000_T_1_7_2.TabIndex = 7;
            Lable_H07000_T_1_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lable_H07000_T_1_6_6
            //
            Lable_H07000_T_1_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Lable_H07000_T_1_6_6.Location = new System.Drawing.Point(382, 113);
            Lable_H07000_T_1_6_6.Name = "Lable_H07000_T_1_6_6";
            Lable_H07000_T_1_6_6.Size = new System.Drawing.Size(131, 31);
            Lable_H07000_T_1_6_6.TabIndex = 6;
            Lable_H07000_T_1_6_6.Text = "XX年XX月XX日";
            Lable_H07000_T_1_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Lable_H07000_T_1_6_2
            //
            Lable_H07000_T_1_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Lable_H07000_T_1_6_2.Location = new System.Drawing.Point(382, 84);
            Lable_H07000_T_1_6_2.Name = "Lable_H07000_T_1_6_2";
            Lable_H07000_T_1_6_2.Size = new System.Drawing.Size(131, 30);
            Lable_H07000_T_1_6_2.TabIndex = 5;
            Lable_H07000_T_1_6_2.Text = "XX年XX月XX日";
            Lable_H07000_T_1_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Lable_H07000_T_1_5_1
            //
            Lable_H07000_T_1_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Lable_H07000_T_1_5_1.Location = new System.Drawing.Point(307, 84);
            Lable_H07000_T_1_5_1.Name = "Lable_H07000_T_1_5_1";
            Lable_H07000_T_1_5_1.Size = new System.Drawing.Size(76, 60);
            Lable_H07000_T_1_5_1.TabIndex = 4;
            Lable_H07000_T_1_5_1.Text = "1_5_1";
            Lable_H07000_T_1_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label4
            //
            label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label4.Location = new System.Drawing.Point(512, 54);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(147, 31);
            label4.TabIndex = 3;
            label4.Text = "繰越金額";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label3
            //
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Location = new System.Drawing.Point(382, 54);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(131, 31);
            label3.TabIndex = 2;
            label3.Text = "事業年度";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label2
            //
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Location = new System.Drawing.Point(382, 25);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(277, 30);
            label2.TabIndex = 1;
            label2.Text = "翌期の控除未済欠損";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label1
            //
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.Location = new System.Drawing.Point(307, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(76, 60);
            label1.TabIndex = 0;
            label1.Text = "翌期の\r\n繰越行";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //ultraTabPageControl5
            //
            this.ultraTabPageControl5.Controls.Add(this.Grid_CKYOTU);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(836, 657);
            //
            //Grid_CKYOTU
            //
            this.Grid_CKYOTU.AllowUserToAddRows = false;
            this.Grid_CKYOTU.AllowUserToDeleteRows = false;
            this.Grid_CKYOTU.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.Grid_CKYOTU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_CKYOTU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.項目2,
            this.名称2,
            this.データ2});
            this.Grid_CKYOTU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_CKYOTU.Location = new System.Drawing.Point(0, 0);
            this.Grid_CKYOTU.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Grid_CKYOTU.Name = "Grid_CKYOTU";
            this.Grid_CKYOTU.ReadOnly = true;
            this.Grid_CKYOTU.RowTemplate.Height = 21;
            this.Grid_CKYOTU.Size = new System.Drawing.Size(836, 657);
            this.Grid_CKYOTU.TabIndex = 0;
            //
            //項目2
            //
            this.項目2.HeaderText = "";
            this.項目2.Name = "項目2";
            this.項目2.ReadOnly = true;
            //
            //名称2
            //
            this.名称2.HeaderText = "";
            this.名称2.Name = "名称2";
            this.名称2.ReadOnly = true;
            this.名称2.Width = 400;
            //
            //データ2
            //
            this.データ2.HeaderText = "";
            this.データ2.Name = "データ2";
            this.データ2.ReadOnly = true;
            //
            //ultraTabPageControl6
            //
            this.ultraTabPageControl6.Controls.Add(this.panel3);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(836, 657);
            //
            //panel3
            //
            panel3.BackColor = System.Drawing.Color.Gainsboro;
            panel3.Controls.Add(Label_C06900_T_1_9_10);
            panel3.Controls.Add(Label_C06900_T_1_10_10);
            panel3.Controls.Add(Label_C06900_T_1_6_78);
            panel3.Controls.Add(Label_C06900_T_1_7_10);
            panel3.Controls.Add(Label_C06900_T_1_6_74);
            panel3.Controls.Add(Label_C06900_T_1_5_10);
            panel3.Controls.Add(Label_C06900_T_1_9_9);
            panel3.Controls.Add(Label_C06900_T_1_9_8);
            panel3.Controls.Add(Label_C06900_T_1_9_7);
            panel3.Controls.Add(Label_C06900_T_1_9_6);
            panel3.Controls.Add(Label_C06900_T_1_9_5);
            panel3.Controls.Add(Label_C06900_T_1_9_4);
            panel3.Controls.Add(Label_C06900_T_1_9_3);
            panel3.Controls.Add(Label_C06900_T_1_9_2);
            panel3.Controls.Add(Label_C06900_T_1_9_1);
            panel3.Controls.Add(label59);
            panel3.Controls.Add(Label_C06900_T_1_10_9);
            panel3.Controls.Add(Label_C06900_T_1_10_8);
            panel3.Controls.Add(Label_C06900_T_1_10_7);
            panel3.Controls.Add(Label_C06900_T_1_10_6);
            panel3.Controls.Add(Label_C06900_T_1_10_5);
            panel3.Controls.Add(Label_C06900_T_1_10_4);
            panel3.Controls.Add(Label_C06900_T_1_10_3);
            panel3.Controls.Add(Label_C06900_T_1_10_2);
            panel3.Controls.Add(Label_C06900_T_1_10_1);
            panel3.Controls.Add(label37);
            panel3.Controls.Add(Label_C06900_T_1_6_70);
            panel3.Controls.Add(Label_C06900_T_1_7_9);
            panel3.Controls.Add(Label_C06900_T_1_6_66);
            panel3.Controls.Add(Label_C06900_T_1_5_9);
            panel3.Controls.Add(Label_C06900_T_1_6_62);
            panel3.Controls.Add(Label_C06900_T_1_7_8);
            panel3.Controls.Add(Label_C06900_T_1_6_58);
            panel3.Controls.Add(Label_C06900_T_1_5_8);
            panel3.Controls.Add(Label_C06900_T_1_6_54);
            panel3.Controls.Add(Label_C06900_T_1_7_7);
            panel3.Controls.Add(Label_C06900_T_1_6_50);
            panel3.Controls.Add(Label_C06900_T_1_5_7);
            panel3.Controls.Add(Label_C06900_T_1_6_46);
            panel3.Controls.Add(Label_C06900_T_1_7_6);
            panel3.Controls.Add(Label_C06900_T_1_6_42);
            panel3.Controls.Add(Label_C06900_T_1_5_6);
            panel3.Controls.Add(Label_C06900_T_1_6_38);
            panel3.Controls.Add(Label_C06900_T_1_7_5);
            panel3.Controls.Add(Label_C06900_T_1_6_34);
            panel3.Controls.Add(Label_C06900_T_1_5_5);
            panel3.Controls.Add(Label_C06900_T_1_6_30);
            panel3.Controls.Add(Label_C06900_T_1_7_4);
            panel3.Controls.Add(Label_C06900_T_1_6_26);
            panel3.Controls.Add(Label_C06900_T_1_5_4);
            panel3.Controls.Add(Label_C06900_T_1_6_22);
            panel3.Controls.Add(Label_C06900_T_1_7_3);
            panel3.Controls.Add(Label_C06900_T_1_6_18);
            panel3.Controls.Add(Label_C06900_T_1_5_3);
            panel3.Controls.Add(Label_C06900_T_1_6_14);
            panel3.Controls.Add(Label_C06900_T_1_7_2);
            panel3.Controls.Add(Label_C06900_T_1_6_10);
            panel3.Controls.Add(Label_C06900_T_1_5_2);
            panel3.Controls.Add(Label_C06900_T_1_6_6);
            panel3.Controls.Add(Label_C06900_T_1_7_1);
            panel3.Controls.Add(Label_C06900_T_1_6_2);
            panel3.Controls.Add(Label_C06900_T_1_5_1);
            panel3.Controls.Add(label12);
            panel3.Controls.Add(label13);
            panel3.Controls.Add(label14);
            panel3.Controls.Add(label15);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(836, 657);
            panel3.TabIndex = 0;
            //
            //Label_C06900_T_1_9_9
            //
            this.Label_C06900_T_1_9_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_9.Location = new System.Drawing.Point(15, 316);
            this.Label_C06900_T_1_9_9.Name = "Label_C06900_T_1_9_9";
            this.Label_C06900_T_1_9_9.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_9.TabIndex = 75;
            this.Label_C06900_T_1_9_9.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_8
            //
            this.Label_C06900_T_1_9_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_8.Location = new System.Drawing.Point(15, 287);
            this.Label_C06900_T_1_9_8.Name = "Label_C06900_T_1_9_8";
            this.Label_C06900_T_1_9_8.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_8.TabIndex = 74;
            this.Label_C06900_T_1_9_8.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_7
            //
            this.Label_C06900_T_1_9_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_7.Location = new System.Drawing.Point(15, 258);
            this.Label_C06900_T_1_9_7.Name = "Label_C06900_T_1_9_7";
            this.Label_C06900_T_1_9_7.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_7.TabIndex = 73;
            this.Label_C06900_T_1_9_7.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_6
            //
            this.Label_C06900_T_1_9_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_6.Location = new System.Drawing.Point(15, 229);
            this.Label_C06900_T_1_9_6.Name = "Label_C06900_T_1_9_6";
            this.Label_C06900_T_1_9_6.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_6.TabIndex = 72;
            this.Label_C06900_T_1_9_6.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_5
            //
            this.Label_C06900_T_1_9_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_5.Location = new System.Drawing.Point(15, 200);
            this.Label_C06900_T_1_9_5.Name = "Label_C06900_T_1_9_5";
            this.Label_C06900_T_1_9_5.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_5.TabIndex = 71;
            this.Label_C06900_T_1_9_5.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_4
            //
            this.Label_C06900_T_1_9_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_4.Location = new System.Drawing.Point(15, 171);
            this.Label_C06900_T_1_9_4.Name = "Label_C06900_T_1_9_4";
            this.Label_C06900_T_1_9_4.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_4.TabIndex = 70;
            this.Label_C06900_T_1_9_4.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_3
            //
            this.Label_C06900_T_1_9_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_3.Location = new System.Drawing.Point(15, 142);
            this.Label_C06900_T_1_9_3.Name = "Label_C06900_T_1_9_3";
            this.Label_C06900_T_1_9_3.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_3.TabIndex = 69;
            this.Label_C06900_T_1_9_3.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_2
            //
            this.Label_C06900_T_1_9_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_2.Location = new System.Drawing.Point(15, 113);
            this.Label_C06900_T_1_9_2.Name = "Label_C06900_T_1_9_2";
            this.Label_C06900_T_1_9_2.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_2.TabIndex = 68;
            this.Label_C06900_T_1_9_2.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_9_1
            //
            this.Label_C06900_T_1_9_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_1.Location = new System.Drawing.Point(15, 84);
            this.Label_C06900_T_1_9_1.Name = "Label_C06900_T_1_9_1";
            this.Label_C06900_T_1_9_1.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_1.TabIndex = 67;
            this.Label_C06900_T_1_9_1.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label59
            //
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label59.Location = new System.Drawing.Point(15, 25);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(147, 60);
            this.label59.TabIndex = 66;
            this.label59.Text = "ないものとする金\r\n額控除前翌期繰越";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_10_9
            //
            this.Label_C06900_T_1_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_9.Location = new System.Drawing.Point(161, 316);
            this.Label_C06900_T_1_10_9.Name = "Label_C06900_T_1_10_9";
            this.Label_C06900_T_1_10_9.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_9.TabIndex = 64;
            this.Label_C06900_T_1_10_9.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_8
            //
            this.Label_C06900_T_1_10_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_8.Location = new System.Drawing.Point(161, 287);
            this.Label_C06900_T_1_10_8.Name = "Label_C06900_T_1_10_8";
            this.Label_C06900_T_1_10_8.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_8.TabIndex = 63;
            this.Label_C06900_T_1_10_8.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_7
            //
            this.Label_C06900_T_1_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_7.Location = new System.Drawing.Point(161, 258);
            this.Label_C06900_T_1_10_7.Name = "Label_C06900_T_1_10_7";
            this.Label_C06900_T_1_10_7.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_7.TabIndex = 62;
            this.Label_C06900_T_1_10_7.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_6
            //
            this.Label_C06900_T_1_10_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_6.Location = new System.Drawing.Point(161, 229);
            this.Label_C06900_T_1_10_6.Name = "Label_C06900_T_1_10_6";
            this.Label_C06900_T_1_10_6.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_6.TabIndex = 61;
            this.Label_C06900_T_1_10_6.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_5
            //
            this.Label_C06900_T_1_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_5.Location = new System.Drawing.Point(161, 200);
            this.Label_C06900_T_1_10_5.Name = "Label_C06900_T_1_10_5";
            this.Label_C06900_T_1_10_5.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_5.TabIndex = 60;
            this.Label_C06900_T_1_10_5.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_4
            //
            this.Label_C06900_T_1_10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_4.Location = new System.Drawing.Point(161, 171);
            this.Label_C06900_T_1_10_4.Name = "Label_C06900_T_1_10_4";
            this.Label_C06900_T_1_10_4.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_4.TabIndex = 59;
            this.Label_C06900_T_1_10_4.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_3
            //
            this.Label_C06900_T_1_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_3.Location = new System.Drawing.Point(161, 142);
            this.Label_C06900_T_1_10_3.Name = "Label_C06900_T_1_10_3";
            this.Label_C06900_T_1_10_3.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_3.TabIndex = 58;
            this.Label_C06900_T_1_10_3.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_2
            //
            this.Label_C06900_T_1_10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_2.Location = new System.Drawing.Point(161, 113);
            this.Label_C06900_T_1_10_2.Name = "Label_C06900_T_1_10_2";
            this.Label_C06900_T_1_10_2.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_2.TabIndex = 57;
            this.Label_C06900_T_1_10_2.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_10_1
            //
            this.Label_C06900_T_1_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_1.Location = new System.Drawing.Point(161, 84);
            this.Label_C06900_T_1_10_1.Name = "Label_C06900_T_1_10_1";
            this.Label_C06900_T_1_10_1.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_1.TabIndex = 56;
            this.Label_C06900_T_1_10_1.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label37
            //
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label37.Location = new System.Drawing.Point(161, 25);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(147, 60);
            this.label37.TabIndex = 55;
            this.label37.Text = "欠損金額からない\r\nものとする金額";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_70
            //
            this.Label_C06900_T_1_6_70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_70.Location = new System.Drawing.Point(512, 316);
            this.Label_C06900_T_1_6_70.Name = "Label_C06900_T_1_6_70";
            this.Label_C06900_T_1_6_70.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_70.TabIndex = 50;
            this.Label_C06900_T_1_6_70.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_9
            //
            this.Label_C06900_T_1_7_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_9.Location = new System.Drawing.Point(642, 316);
            this.Label_C06900_T_1_7_9.Name = "Label_C06900_T_1_7_9";
            this.Label_C06900_T_1_7_9.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_9.TabIndex = 49;
            this.Label_C06900_T_1_7_9.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_66
            //
            this.Label_C06900_T_1_6_66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_66.Location = new System.Drawing.Point(382, 316);
            this.Label_C06900_T_1_6_66.Name = "Label_C06900_T_1_6_66";
            this.Label_C06900_T_1_6_66.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_66.TabIndex = 48;
            this.Label_C06900_T_1_6_66.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_9
            //
            this.Label_C06900_T_1_5_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_9.Location = new System.Drawing.Point(307, 316);
            this.Label_C06900_T_1_5_9.Name = "Label_C06900_T_1_5_9";
            this.Label_C06900_T_1_5_9.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_9.TabIndex = 47;
            this.Label_C06900_T_1_5_9.Text = "1_5_9";
            this.Label_C06900_T_1_5_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_62
            //
            this.Label_C06900_T_1_6_62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_62.Location = new System.Drawing.Point(512, 287);
            this.Label_C06900_T_1_6_62.Name = "Label_C06900_T_1_6_62";
            this.Label_C06900_T_1_6_62.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_62.TabIndex = 46;
            this.Label_C06900_T_1_6_62.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_8
            //
            this.Label_C06900_T_1_7_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_8.Location = new System.Drawing.Point(642, 287);
            this.Label_C06900_T_1_7_8.Name = "Label_C06900_T_1_7_8";
            this.Label_C06900_T_1_7_8.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_8.TabIndex = 45;
            this.Label_C06900_T_1_7_8.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_58
            //
            this.Label_C06900_T_1_6_58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_58.Location = new System.Drawing.Point(382, 287);
            this.Label_C06900_T_1_6_58.Name = "Label_C06900_T_1_6_58";
            this.Label_C06900_T_1_6_58.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_58.TabIndex = 44;
            this.Label_C06900_T_1_6_58.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_8
            //
            this.Label_C06900_T_1_5_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_8.Location = new System.Drawing.Point(307, 287);
            this.Label_C06900_T_1_5_8.Name = "Label_C06900_T_1_5_8";
            this.Label_C06900_T_1_5_8.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_8.TabIndex = 43;
            this.Label_C06900_T_1_5_8.Text = "1_5_8";
            this.Label_C06900_T_1_5_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_54
            //
            this.Label_C06900_T_1_6_54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_54.Location = new System.Drawing.Point(512, 258);
            this.Label_C06900_T_1_6_54.Name = "Label_C06900_T_1_6_54";
            this.Label_C06900_T_1_6_54.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_54.TabIndex = 42;
            this.Label_C06900_T_1_6_54.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_7
            //
            this.Label_C06900_T_1_7_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_7.Location = new System.Drawing.Point(642, 258);
            this.Label_C06900_T_1_7_7.Name = "Label_C06900_T_1_7_7";
            this.Label_C06900_T_1_7_7.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_7.TabIndex = 41;
            this.Label_C06900_T_1_7_7.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_50
            //
            this.Label_C06900_T_1_6_50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_50.Location = new System.Drawing.Point(382, 258);
            this.Label_C06900_T_1_6_50.Name = "Label_C06900_T_1_6_50";
            this.Label_C06900_T_1_6_50.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_50.TabIndex = 40;
            this.Label_C06900_T_1_6_50.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_7
            //
            this.Label_C06900_T_1_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_7.Location = new System.Drawing.Point(307, 258);
            this.Label_C06900_T_1_5_7.Name = "Label_C06900_T_1_5_7";
            this.Label_C06900_T_1_5_7.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_7.TabIndex = 39;
            this.Label_C06900_T_1_5_7.Text = "1_5_7";
            this.Label_C06900_T_1_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_46
            //
            this.Label_C06900_T_1_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_46.Location = new System.Drawing.Point(512, 229);
            this.Label_C06900_T_1_6_46.Name = "Label_C06900_T_1_6_46";
            this.Label_C06900_T_1_6_46.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_46.TabIndex = 38;
            this.Label_C06900_T_1_6_46.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_6
            //
            this.Label_C06900_T_1_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_6.Location = new System.Drawing.Point(642, 229);
            this.Label_C06900_T_1_7_6.Name = "Label_C06900_T_1_7_6";
            this.Label_C06900_T_1_7_6.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_6.TabIndex = 37;
            this.Label_C06900_T_1_7_6.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_42
            //
            this.Label_C06900_T_1_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_42.Location = new System.Drawing.Point(382, 229);
            this.Label_C06900_T_1_6_42.Name = "Label_C06900_T_1_6_42";
            this.Label_C06900_T_1_6_42.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_42.TabIndex = 36;
            this.Label_C06900_T_1_6_42.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_6
            //
            this.Label_C06900_T_1_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_6.Location = new System.Drawing.Point(307, 229);
            this.Label_C06900_T_1_5_6.Name = "Label_C06900_T_1_5_6";
            this.Label_C06900_T_1_5_6.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_6.TabIndex = 35;
            this.Label_C06900_T_1_5_6.Text = "1_5_6";
            this.Label_C06900_T_1_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_38
            //
            this.Label_C06900_T_1_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_38.Location = new System.Drawing.Point(512, 200);
            this.Label_C06900_T_1_6_38.Name = "Label_C06900_T_1_6_38";
            this.Label_C06900_T_1_6_38.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_38.TabIndex = 34;
            this.Label_C06900_T_1_6_38.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_5
            //
            this.Label_C06900_T_1_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_5.Location = new System.Drawing.Point(642, 200);
            this.Label_C06900_T_1_7_5.Name = "Label_C06900_T_1_7_5";
            this.Label_C06900_T_1_7_5.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_5.TabIndex = 33;
            this.Label_C06900_T_1_7_5.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_34
            //
            this.Label_C06900_T_1_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_34.Location = new System.Drawing.Point(382, 200);
            this.Label_C06900_T_1_6_34.Name = "Label_C06900_T_1_6_34";
            this.Label_C06900_T_1_6_34.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_34.TabIndex = 32;
            this.Label_C06900_T_1_6_34.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_5
            //
            this.Label_C06900_T_1_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_5.Location = new System.Drawing.Point(307, 200);
            this.Label_C06900_T_1_5_5.Name = "Label_C06900_T_1_5_5";
            this.Label_C06900_T_1_5_5.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_5.TabIndex = 31;
            this.Label_C06900_T_1_5_5.Text = "1_5_5";
            this.Label_C06900_T_1_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_30
            //
            this.Label_C06900_T_1_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_30.Location = new System.Drawing.Point(512, 171);
            this.Label_C06900_T_1_6_30.Name = "Label_C06900_T_1_6_30";
            this.Label_C06900_T_1_6_30.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_30.TabIndex = 30;
            this.Label_C06900_T_1_6_30.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_4
            //
            this.Label_C06900_T_1_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_4.Location = new System.Drawing.Point(642, 171);
            this.Label_C06900_T_1_7_4.Name = "Label_C06900_T_1_7_4";
            this.Label_C06900_T_1_7_4.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_4.TabIndex = 29;
            this.Label_C06900_T_1_7_4.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_26
            //
            this.Label_C06900_T_1_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_26.Location = new System.Drawing.Point(382, 171);
            this.Label_C06900_T_1_6_26.Name = "Label_C06900_T_1_6_26";
            this.Label_C06900_T_1_6_26.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_26.TabIndex = 28;
            this.Label_C06900_T_1_6_26.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_4
            //
            this.Label_C06900_T_1_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_4.Location = new System.Drawing.Point(307, 171);
            this.Label_C06900_T_1_5_4.Name = "Label_C06900_T_1_5_4";
            this.Label_C06900_T_1_5_4.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_4.TabIndex = 27;
            this.Label_C06900_T_1_5_4.Text = "1_5_4";
            this.Label_C06900_T_1_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_22
            //
            this.Label_C06900_T_1_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_22.Location = new System.Drawing.Point(512, 142);
            this.Label_C06900_T_1_6_22.Name = "Label_C06900_T_1_6_22";
            this.Label_C06900_T_1_6_22.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_22.TabIndex = 26;
            this.Label_C06900_T_1_6_22.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_3
            //
            this.Label_C06900_T_1_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_3.Location = new System.Drawing.Point(642, 142);
            this.Label_C06900_T_1_7_3.Name = "Label_C06900_T_1_7_3";
            this.Label_C06900_T_1_7_3.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_3.TabIndex = 25;
            this.Label_C06900_T_1_7_3.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_18
            //
            this.Label_C06900_T_1_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_18.Location = new System.Drawing.Point(382, 142);
            this.Label_C06900_T_1_6_18.Name = "Label_C06900_T_1_6_18";
            this.Label_C06900_T_1_6_18.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_18.TabIndex = 24;
            this.Label_C06900_T_1_6_18.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_3
            //
            this.Label_C06900_T_1_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_3.Location = new System.Drawing.Point(307, 142);
            this.Label_C06900_T_1_5_3.Name = "Label_C06900_T_1_5_3";
            this.Label_C06900_T_1_5_3.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_3.TabIndex = 23;
            this.Label_C06900_T_1_5_3.Text = "1_5_3";
            this.Label_C06900_T_1_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_14
            //
            this.Label_C06900_T_1_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_14.Location = new System.Drawing.Point(512, 113);
            this.Label_C06900_T_1_6_14.Name = "Label_C06900_T_1_6_14";
            this.Label_C06900_T_1_6_14.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_14.TabIndex = 22;
            this.Label_C06900_T_1_6_14.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_2
            //
            this.Label_C06900_T_1_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_2.Location = new System.Drawing.Point(642, 113);
            this.Label_C06900_T_1_7_2.Name = "Label_C06900_T_1_7_2";
            this.Label_C06900_T_1_7_2.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_2.TabIndex = 21;
            this.Label_C06900_T_1_7_2.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_10
            //
            this.Label_C06900_T_1_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_10.Location = new System.Drawing.Point(382, 113);
            this.Label_C06900_T_1_6_10.Name = "Label_C06900_T_1_6_10";
            this.Label_C06900_T_1_6_10.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_10.TabIndex = 20;
            this.Label_C06900_T_1_6_10.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_2
            //
            this.Label_C06900_T_1_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_2.Location = new System.Drawing.Point(307, 113);
            this.Label_C06900_T_1_5_2.Name = "Label_C06900_T_1_5_2";
            this.Label_C06900_T_1_5_2.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_2.TabIndex = 19;
            this.Label_C06900_T_1_5_2.Text = "1_5_2";
            this.Label_C06900_T_1_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_6_6
            //
            this.Label_C06900_T_1_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_6.Location = new System.Drawing.Point(512, 84);
            this.Label_C06900_T_1_6_6.Name = "Label_C06900_T_1_6_6";
            this.Label_C06900_T_1_6_6.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_6.TabIndex = 18;
            this.Label_C06900_T_1_6_6.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_7_1
            //
            this.Label_C06900_T_1_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_1.Location = new System.Drawing.Point(642, 84);
            this.Label_C06900_T_1_7_1.Name = "Label_C06900_T_1_7_1";
            this.Label_C06900_T_1_7_1.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_1.TabIndex = 17;
            this.Label_C06900_T_1_7_1.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label_C06900_T_1_6_2
            //
            this.Label_C06900_T_1_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_2.Location = new System.Drawing.Point(382, 84);
            this.Label_C06900_T_1_6_2.Name = "Label_C06900_T_1_6_2";
            this.Label_C06900_T_1_6_2.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_2.TabIndex = 14;
            this.Label_C06900_T_1_6_2.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label_C06900_T_1_5_1
            //
            this.Label_C06900_T_1_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_1.Location = new System.Drawing.Point(307, 84);
            this.Label_C06900_T_1_5_1.Name = "Label_C06900_T_1_5_1";
            this.Label_C06900_T_1_5_1.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_1.TabIndex = 13;
            this.Label_C06900_T_1_5_1.Text = "1_5_1";
            this.Label_C06900_T_1_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label12
            //
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(642, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(147, 31);
            this.label12.TabIndex = 12;
            this.label12.Text = "繰越金額";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label13
            //
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(382, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(261, 31);
            this.label13.TabIndex = 11;
            this.label13.Text = "事業年度";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label14
            //
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(382, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(407, 30);
            this.label14.TabIndex = 10;
            this.label14.Text = "翌期の控除未済欠損";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label15
            //
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(307, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 60);
            this.label15.TabIndex = 9;
            this.label15.Text = "翌期の\r\n繰越行";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //ultraTabPageControl12
            //
            this.ultraTabPageControl12.Controls.Add(this.panel9);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(836, 657);
            //
            //panel9
            //
            this.panel9.AutoScroll = true;
            this.panel9.BackColor = System.Drawing.Color.Gainsboro;
            this.panel9.Controls.Add(this.dataGridView1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(836, 657);
            this.panel9.TabIndex = 1;
            //
            //dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView1.GridColor = System.Drawing.Color.Black;
            this.dataGridView1.Location = new System.Drawing.Point(11, 14);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 80;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowTemplate.Height = 32;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(545, 428);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            //
            //Column1
            //
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column1.FillWeight = 48F;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 48;
            //
            //Column2
            //
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column2.FillWeight = 115F;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 115;
            //
            //Column3
            //
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle18.Format = "#,0";
            dataGridViewCellStyle18.NullValue = null;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column3.FillWeight = 110F;
            this.Column3.HeaderText = "Column3";
        }
    }
}
