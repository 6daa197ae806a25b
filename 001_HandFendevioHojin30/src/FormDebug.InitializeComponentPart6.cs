/*
 * Lays out the debug form: a fixed top panel with two buttons and a combo box above a tab control,
 * whose eleven tabs are each bound to a page control.
 */
namespace Hand.Fendevio.Hojin30
{
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Management;

    using Hand;

    using Hand.Fendevio;

    using Hand.Fendevio.Lambda;

    /// <summary>
	/// DebugForm の概要の説明です。
	/// </summary>
    public partial class FormDebug : FormBase
    {
        #region InitializeComponent
        /// <summary>
        /// The fields it configures must already exist, since it only sets their properties, wires
        /// handlers and finally resumes layout and ends initialization.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            // 
            // Column3
            // 
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = DataGridViewTriState.False;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 110;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle1.Format = "#,0";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column4.FillWeight = 110F;
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = DataGridViewTriState.False;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 110;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = Color.AliceBlue;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(838, 787);
            this.splitContainer1.SplitterDistance = 105;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(379, 37);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(282, 28);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(179, 26);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 46);
            this.button2.TabIndex = 1;
            this.button2.Text = "終了";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(27, 26);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 46);
            this.button1.TabIndex = 0;
            this.button1.Text = "再取得";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl12);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(838, 680);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "別表二";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "別表五（二）";
            ultraTab5.TabPage = this.ultraTabPageControl7;
            ultraTab5.Text = "別表六（三）";
            ultraTab6.TabPage = this.ultraTabPageControl11;
            ultraTab6.Text = "別表六（十）";
            ultraTab7.TabPage = this.ultraTabPageControl9;
            ultraTab7.Text = "別表六（十九）";
            ultraTab10.TabPage = this.ultraTabPageControl4;
            ultraTab10.Text = "別表六（二十三）付表一";
            ultraTab11.TabPage = this.ultraTabPageControl8;
            ultraTab11.Text = "別表六（二十四）";
            ultraTab12.TabPage = this.ultraTabPageControl3;
            ultraTab12.Text = "別表七（一）";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "地方税共通情報";
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "六号様式別表九";
            ultraTab13.TabPage = this.ultraTabPageControl12;
            ultraTab13.Text = "六・二十号様式別表二の三";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab1,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab3,
            ultraTab4,
            ultraTab13});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(836, 657);
            // 
            // Label_C06900_T_1_9_10
            // 
            this.Label_C06900_T_1_9_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_10.Location = new System.Drawing.Point(15, 345);
            this.Label_C06900_T_1_9_10.Name = "Label_C06900_T_1_9_10";
            this.Label_C06900_T_1_9_10.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_10.TabIndex = 81;
            this.Label_C06900_T_1_9_10.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_C06900_T_1_10_10
            // 
            this.Label_C06900_T_1_10_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_10.Location = new System.Drawing.Point(161, 345);
            this.Label_C06900_T_1_10_10.Name = "Label_C06900_T_1_10_10";
            this.Label_C06900_T_1_10_10.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_10.TabIndex = 80;
            this.Label_C06900_T_1_10_10.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_C06900_T_1_6_78
            // 
            this.Label_C06900_T_1_6_78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_78.Location = new System.Drawing.Point(512, 345);
            this.Label_C06900_T_1_6_78.Name = "Label_C06900_T_1_6_78";
            this.Label_C06900_T_1_6_78.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_78.TabIndex = 79;
            this.Label_C06900_T_1_6_78.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_C06900_T_1_7_10
            // 
            this.Label_C06900_T_1_7_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_10.Location = new System.Drawing.Point(642, 345);
            this.Label_C06900_T_1_7_10.Name = "Label_C06900_T_1_7_10";
            this.Label_C06900_T_1_7_10.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_10.TabIndex = 78;
            this.Label_C06900_T_1_7_10.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_C06900_T_1_6_74
            // 
            this.Label_C06900_T_1_6_74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_74.Location = new System.Drawing.Point(382, 345);
            this.Label_C06900_T_1_6_74.Name = "Label_C06900_T_1_6_74";
            this.Label_C06900_T_1_6_74.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_74.TabIndex = 77;
            this.Label_C06900_T_1_6_74.Text = "XX年XX月XX日";
            this.Label_C06900_T_1_6_74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_C06900_T_1_5_10
            // 
            this.Label_C06900_T_1_5_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_10.Location = new System.Drawing.Point(307, 345);
            this.Label_C06900_T_1_5_10.Name = "Label_C06900_T_1_5_10";
            this.Label_C06900_T_1_5_10.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_10.TabIndex = 76;
            this.Label_C06900_T_1_5_10.Text = "1_5_10";
            this.Label_C06900_T_1_5_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(838, 787);
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormDebug";
            this.Text = "デバッグ画面";
            this.Load += new System.EventHandler(this.DebugForm_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H02000)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_H05020)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_CKYOTU)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
