/*
 * Places bordered label grids with sample text on tab-page panels whose pages start off-screen.
 */
using System.Drawing;
using System.IO.Compression;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Lib = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
		public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
		{
			/// <summary>
			/// The controls must already be constructed, because this method only sets their
			/// properties.
			/// </summary>
			private void InitializeComponentPart3()
				{

					//
					// label_H06260_T_6_7_1
					//
					this.label_H06260_T_6_7_1.Location = new System.Drawing.Point(240, 109);
					this.label_H06260_T_6_7_1.Name = "label_H06260_T_6_7_1";
					this.label_H06260_T_6_7_1.Size = new System.Drawing.Size(78, 22);
					this.label_H06260_T_6_7_1.TabIndex = 226;
					this.label_H06260_T_6_7_1.Text = "1,234,567";
					this.label_H06260_T_6_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					//
					// label_H06260_T_6_7_2
					//
					this.label_H06260_T_6_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_7_2.Location = new System.Drawing.Point(240, 158);
					this.label_H06260_T_6_7_2.Name = "label_H06260_T_6_7_2";
					this.label_H06260_T_6_7_2.Size = new System.Drawing.Size(78, 22);
					this.label_H06260_T_6_7_2.TabIndex = 225;
					this.label_H06260_T_6_7_2.Text = "1,234,567";
					this.label_H06260_T_6_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					//
					// label53
					//
					this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label53.Location = new System.Drawing.Point(235, 232);
					this.label53.Name = "label53";
					this.label53.Size = new System.Drawing.Size(92, 50);
					this.label53.TabIndex = 223;
					this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label62
					//
					this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label62.Location = new System.Drawing.Point(101, 232);
					this.label62.Name = "label62";
					this.label62.Size = new System.Drawing.Size(135, 50);
					this.label62.TabIndex = 222;
					this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_5_4
					//
					this.label_H06260_T_6_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06260_T_6_5_4.Location = new System.Drawing.Point(26, 232);
					this.label_H06260_T_6_5_4.Name = "label_H06260_T_6_5_4";
					this.label_H06260_T_6_5_4.Size = new System.Drawing.Size(76, 50);
					this.label_H06260_T_6_5_4.TabIndex = 221;
					this.label_H06260_T_6_5_4.Text = "1";
					this.label_H06260_T_6_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_7_3
					//
					this.label_H06260_T_6_7_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_7_3.Location = new System.Drawing.Point(240, 207);
					this.label_H06260_T_6_7_3.Name = "label_H06260_T_6_7_3";
					this.label_H06260_T_6_7_3.Size = new System.Drawing.Size(78, 22);
					this.label_H06260_T_6_7_3.TabIndex = 202;
					this.label_H06260_T_6_7_3.Text = "1,234,567";
					this.label_H06260_T_6_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					//
					// label91
					//
					this.label91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label91.Location = new System.Drawing.Point(235, 183);
					this.label91.Name = "label91";
					this.label91.Size = new System.Drawing.Size(92, 50);
					this.label91.TabIndex = 201;
					this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_22
					//
					this.label_H06260_T_6_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_22.Location = new System.Drawing.Point(111, 207);
					this.label_H06260_T_6_6_22.Name = "label_H06260_T_6_6_22";
					this.label_H06260_T_6_6_22.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_22.TabIndex = 196;
					this.label_H06260_T_6_6_22.Text = "30";
					this.label_H06260_T_6_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_23
					//
					this.label_H06260_T_6_6_23.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_23.Location = new System.Drawing.Point(154, 207);
					this.label_H06260_T_6_6_23.Name = "label_H06260_T_6_6_23";
					this.label_H06260_T_6_6_23.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_23.TabIndex = 197;
					this.label_H06260_T_6_6_23.Text = "30";
					this.label_H06260_T_6_6_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_24
					//
					this.label_H06260_T_6_6_24.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_24.Location = new System.Drawing.Point(197, 207);
					this.label_H06260_T_6_6_24.Name = "label_H06260_T_6_6_24";
					this.label_H06260_T_6_6_24.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_24.TabIndex = 198;
					this.label_H06260_T_6_6_24.Text = "30";
					this.label_H06260_T_6_6_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label95
					//
					this.label95.Location = new System.Drawing.Point(176, 207);
					this.label95.Name = "label95";
					this.label95.Size = new System.Drawing.Size(31, 22);
					this.label95.TabIndex = 200;
					this.label95.Text = "・";
					this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label96
					//
					this.label96.Location = new System.Drawing.Point(133, 207);
					this.label96.Name = "label96";
					this.label96.Size = new System.Drawing.Size(31, 22);
					this.label96.TabIndex = 199;
					this.label96.Text = "・";
					this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_18
					//
					this.label_H06260_T_6_6_18.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_18.Location = new System.Drawing.Point(111, 185);
					this.label_H06260_T_6_6_18.Name = "label_H06260_T_6_6_18";
					this.label_H06260_T_6_6_18.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_18.TabIndex = 190;
					this.label_H06260_T_6_6_18.Text = "30";
					this.label_H06260_T_6_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_19
					//
					this.label_H06260_T_6_6_19.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_19.Location = new System.Drawing.Point(154, 185);
					this.label_H06260_T_6_6_19.Name = "label_H06260_T_6_6_19";
					this.label_H06260_T_6_6_19.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_19.TabIndex = 192;
					this.label_H06260_T_6_6_19.Text = "30";
					this.label_H06260_T_6_6_19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_20
					//
					this.label_H06260_T_6_6_20.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_20.Location = new System.Drawing.Point(197, 185);
					this.label_H06260_T_6_6_20.Name = "label_H06260_T_6_6_20";
					this.label_H06260_T_6_6_20.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_20.TabIndex = 193;
					this.label_H06260_T_6_6_20.Text = "30";
					this.label_H06260_T_6_6_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label100
					//
					this.label100.Location = new System.Drawing.Point(176, 185);
					this.label100.Name = "label100";
					this.label100.Size = new System.Drawing.Size(31, 22);
					this.label100.TabIndex = 195;
					this.label100.Text = "・";
					this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label101
					//
					this.label101.Location = new System.Drawing.Point(133, 185);
					this.label101.Name = "label101";
					this.label101.Size = new System.Drawing.Size(31, 22);
					this.label101.TabIndex = 194;
					this.label101.Text = "・";
					this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label103
					//
					this.label103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label103.Location = new System.Drawing.Point(101, 183);
					this.label103.Name = "label103";
					this.label103.Size = new System.Drawing.Size(135, 50);
					this.label103.TabIndex = 191;
					this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_5_3
					//
					this.label_H06260_T_6_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06260_T_6_5_3.Location = new System.Drawing.Point(26, 183);
					this.label_H06260_T_6_5_3.Name = "label_H06260_T_6_5_3";
					this.label_H06260_T_6_5_3.Size = new System.Drawing.Size(76, 50);
					this.label_H06260_T_6_5_3.TabIndex = 189;
					this.label_H06260_T_6_5_3.Text = "1";
					this.label_H06260_T_6_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label112
					//
					this.label112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label112.Location = new System.Drawing.Point(235, 134);
					this.label112.Name = "label112";
					this.label112.Size = new System.Drawing.Size(92, 50);
					this.label112.TabIndex = 185;
					this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_14
					//
					this.label_H06260_T_6_6_14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_14.Location = new System.Drawing.Point(111, 158);
					this.label_H06260_T_6_6_14.Name = "label_H06260_T_6_6_14";
					this.label_H06260_T_6_6_14.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_14.TabIndex = 180;
					this.label_H06260_T_6_6_14.Text = "30";
					this.label_H06260_T_6_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_15
					//
					this.label_H06260_T_6_6_15.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_15.Location = new System.Drawing.Point(154, 158);
					this.label_H06260_T_6_6_15.Name = "label_H06260_T_6_6_15";
					this.label_H06260_T_6_6_15.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_15.TabIndex = 181;
					this.label_H06260_T_6_6_15.Text = "30";
					this.label_H06260_T_6_6_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_16
					//
					this.label_H06260_T_6_6_16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_16.Location = new System.Drawing.Point(197, 158);
					this.label_H06260_T_6_6_16.Name = "label_H06260_T_6_6_16";
					this.label_H06260_T_6_6_16.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_16.TabIndex = 182;
					this.label_H06260_T_6_6_16.Text = "30";
					this.label_H06260_T_6_6_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label126
					//
					this.label126.Location = new System.Drawing.Point(176, 158);
					this.label126.Name = "label126";
					this.label126.Size = new System.Drawing.Size(31, 22);
					this.label126.TabIndex = 184;
					this.label126.Text = "・";
					this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label129
					//
					this.label129.Location = new System.Drawing.Point(133, 158);
					this.label129.Name = "label129";
					this.label129.Size = new System.Drawing.Size(31, 22);
					this.label129.TabIndex = 183;
					this.label129.Text = "・";
					this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_10
					//
					this.label_H06260_T_6_6_10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_10.Location = new System.Drawing.Point(111, 136);
					this.label_H06260_T_6_6_10.Name = "label_H06260_T_6_6_10";
					this.label_H06260_T_6_6_10.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_10.TabIndex = 174;
					this.label_H06260_T_6_6_10.Text = "30";
					this.label_H06260_T_6_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_11
					//
					this.label_H06260_T_6_6_11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_11.Location = new System.Drawing.Point(154, 136);
					this.label_H06260_T_6_6_11.Name = "label_H06260_T_6_6_11";
					this.label_H06260_T_6_6_11.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_11.TabIndex = 176;
					this.label_H06260_T_6_6_11.Text = "30";
					this.label_H06260_T_6_6_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_12
					//
					this.label_H06260_T_6_6_12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_12.Location = new System.Drawing.Point(197, 136);
					this.label_H06260_T_6_6_12.Name = "label_H06260_T_6_6_12";
					this.label_H06260_T_6_6_12.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_12.TabIndex = 177;
					this.label_H06260_T_6_6_12.Text = "30";
					this.label_H06260_T_6_6_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label135
					//
					this.label135.Location = new System.Drawing.Point(176, 136);
					this.label135.Name = "label135";
					this.label135.Size = new System.Drawing.Size(31, 22);
					this.label135.TabIndex = 179;
					this.label135.Text = "・";
					this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label136
					//
					this.label136.Location = new System.Drawing.Point(133, 136);
					this.label136.Name = "label136";
					this.label136.Size = new System.Drawing.Size(31, 22);
					this.label136.TabIndex = 178;
					this.label136.Text = "・";
					this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label141
					//
					this.label141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label141.Location = new System.Drawing.Point(101, 134);
					this.label141.Name = "label141";
					this.label141.Size = new System.Drawing.Size(135, 50);
					this.label141.TabIndex = 175;
					this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_5_2
					//
					this.label_H06260_T_6_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06260_T_6_5_2.Location = new System.Drawing.Point(26, 134);
					this.label_H06260_T_6_5_2.Name = "label_H06260_T_6_5_2";
					this.label_H06260_T_6_5_2.Size = new System.Drawing.Size(76, 50);
					this.label_H06260_T_6_5_2.TabIndex = 173;
					this.label_H06260_T_6_5_2.Text = "1";
					this.label_H06260_T_6_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label143
					//
					this.label143.BackColor = System.Drawing.Color.Navy;
					this.label143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label143.ForeColor = System.Drawing.Color.White;
					this.label143.Location = new System.Drawing.Point(235, 55);
					this.label143.Name = "label143";
					this.label143.Size = new System.Drawing.Size(92, 31);
					this.label143.TabIndex = 172;
					this.label143.Text = "本書";
					this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label144
					//
					this.label144.BackColor = System.Drawing.Color.Navy;
					this.label144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label144.ForeColor = System.Drawing.Color.White;
					this.label144.Location = new System.Drawing.Point(235, 25);
					this.label144.Name = "label144";
					this.label144.Size = new System.Drawing.Size(183, 31);
					this.label144.TabIndex = 171;
					this.label144.Text = "基準雇用者数";
					this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label148
					//
					this.label148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label148.Location = new System.Drawing.Point(235, 85);
					this.label148.Name = "label148";
					this.label148.Size = new System.Drawing.Size(92, 50);
					this.label148.TabIndex = 167;
					this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label149
					//
					this.label149.BackColor = System.Drawing.Color.Navy;
					this.label149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label149.ForeColor = System.Drawing.Color.White;
					this.label149.Location = new System.Drawing.Point(101, 25);
					this.label149.Name = "label149";
					this.label149.Size = new System.Drawing.Size(135, 61);
					this.label149.TabIndex = 166;
					this.label149.Text = "事業年度";
					this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_6
					//
					this.label_H06260_T_6_6_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_6.Location = new System.Drawing.Point(111, 109);
					this.label_H06260_T_6_6_6.Name = "label_H06260_T_6_6_6";
					this.label_H06260_T_6_6_6.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_6.TabIndex = 161;
					this.label_H06260_T_6_6_6.Text = "30";
					this.label_H06260_T_6_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_7
					//
					this.label_H06260_T_6_6_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_7.Location = new System.Drawing.Point(154, 109);
					this.label_H06260_T_6_6_7.Name = "label_H06260_T_6_6_7";
					this.label_H06260_T_6_6_7.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_7.TabIndex = 162;
					this.label_H06260_T_6_6_7.Text = "30";
					this.label_H06260_T_6_6_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_8
					//
					this.label_H06260_T_6_6_8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_8.Location = new System.Drawing.Point(197, 109);
					this.label_H06260_T_6_6_8.Name = "label_H06260_T_6_6_8";
					this.label_H06260_T_6_6_8.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_8.TabIndex = 163;
					this.label_H06260_T_6_6_8.Text = "30";
					this.label_H06260_T_6_6_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label153
					//
					this.label153.Location = new System.Drawing.Point(176, 109);
					this.label153.Name = "label153";
					this.label153.Size = new System.Drawing.Size(31, 22);
					this.label153.TabIndex = 165;
					this.label153.Text = "・";
					this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label154
					//
					this.label154.Location = new System.Drawing.Point(133, 109);
					this.label154.Name = "label154";
					this.label154.Size = new System.Drawing.Size(31, 22);
					this.label154.TabIndex = 164;
					this.label154.Text = "・";
					this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_2
					//
					this.label_H06260_T_6_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_2.Location = new System.Drawing.Point(111, 87);
					this.label_H06260_T_6_6_2.Name = "label_H06260_T_6_6_2";
					this.label_H06260_T_6_6_2.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_2.TabIndex = 155;
					this.label_H06260_T_6_6_2.Text = "30";
					this.label_H06260_T_6_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_3
					//
					this.label_H06260_T_6_6_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_3.Location = new System.Drawing.Point(154, 87);
					this.label_H06260_T_6_6_3.Name = "label_H06260_T_6_6_3";
					this.label_H06260_T_6_6_3.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_3.TabIndex = 157;
					this.label_H06260_T_6_6_3.Text = "30";
					this.label_H06260_T_6_6_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_6_4
					//
					this.label_H06260_T_6_6_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06260_T_6_6_4.Location = new System.Drawing.Point(197, 87);
					this.label_H06260_T_6_6_4.Name = "label_H06260_T_6_6_4";
					this.label_H06260_T_6_6_4.Size = new System.Drawing.Size(31, 22);
					this.label_H06260_T_6_6_4.TabIndex = 158;
					this.label_H06260_T_6_6_4.Text = "30";
					this.label_H06260_T_6_6_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label158
					//
					this.label158.Location = new System.Drawing.Point(176, 87);
					this.label158.Name = "label158";
					this.label158.Size = new System.Drawing.Size(31, 22);
					this.label158.TabIndex = 160;
					this.label158.Text = "・";
					this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label159
					//
					this.label159.Location = new System.Drawing.Point(133, 87);
					this.label159.Name = "label159";
					this.label159.Size = new System.Drawing.Size(31, 22);
					this.label159.TabIndex = 159;
					this.label159.Text = "・";
					this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label160
					//
					this.label160.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label160.Location = new System.Drawing.Point(101, 85);
					this.label160.Name = "label160";
					this.label160.Size = new System.Drawing.Size(135, 50);
					this.label160.TabIndex = 156;
					this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label161
					//
					this.label161.BackColor = System.Drawing.Color.Navy;
					this.label161.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label161.ForeColor = System.Drawing.Color.White;
					this.label161.Location = new System.Drawing.Point(26, 25);
					this.label161.Name = "label161";
					this.label161.Size = new System.Drawing.Size(76, 61);
					this.label161.TabIndex = 153;
					this.label161.Text = "繰越行";
					this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06260_T_6_5_1
					//
					this.label_H06260_T_6_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06260_T_6_5_1.Location = new System.Drawing.Point(26, 85);
					this.label_H06260_T_6_5_1.Name = "label_H06260_T_6_5_1";
					this.label_H06260_T_6_5_1.Size = new System.Drawing.Size(76, 50);
					this.label_H06260_T_6_5_1.TabIndex = 154;
					this.label_H06260_T_6_5_1.Text = "1";
					this.label_H06260_T_6_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

					//
					// ultraTabPageControl4
					//
					this.ultraTabPageControl4.Controls.Add(this.panel2);
					this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
					this.ultraTabPageControl4.Name = "ultraTabPageControl4";
					this.ultraTabPageControl4.Size = new System.Drawing.Size(836, 657);
					//
					// panel2
					//
					this.panel2.BackColor = System.Drawing.Color.Gainsboro;
					this.panel2.Controls.Add(this.label23);
					this.panel2.Controls.Add(this.label32);
					this.panel2.Controls.Add(this.label38);
					this.panel2.Controls.Add(this.label_H06200_T_8_5_5);
					this.panel2.Controls.Add(this.label_H06200_T_8_8_4);
					this.panel2.Controls.Add(this.label29);
					this.panel2.Controls.Add(this.label_H06200_T_8_7_4);
					this.panel2.Controls.Add(this.label34);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_30);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_31);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_32);
					this.panel2.Controls.Add(this.label46);
					this.panel2.Controls.Add(this.label50);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_26);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_27);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_28);
					this.panel2.Controls.Add(this.label54);
					this.panel2.Controls.Add(this.label60);
					this.panel2.Controls.Add(this.label61);
					this.panel2.Controls.Add(this.label_H06200_T_8_5_4);
					this.panel2.Controls.Add(this.label_H06200_T_8_8_3);
					this.panel2.Controls.Add(this.label26);
					this.panel2.Controls.Add(this.label_H06200_T_8_7_3);
					this.panel2.Controls.Add(this.label31);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_22);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_23);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_24);
					this.panel2.Controls.Add(this.label39);
					this.panel2.Controls.Add(this.label40);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_18);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_19);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_20);
					this.panel2.Controls.Add(this.label47);
					this.panel2.Controls.Add(this.label48);
					this.panel2.Controls.Add(this.label49);
					this.panel2.Controls.Add(this.label_H06200_T_8_5_3);
					this.panel2.Controls.Add(this.label_H06200_T_8_8_2);
					this.panel2.Controls.Add(this.label27);
					this.panel2.Controls.Add(this.label_H06200_T_8_7_2);
					this.panel2.Controls.Add(this.label30);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_14);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_15);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_16);
					this.panel2.Controls.Add(this.label35);
					this.panel2.Controls.Add(this.label36);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_10);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_11);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_12);
					this.panel2.Controls.Add(this.label41);
					this.panel2.Controls.Add(this.label42);
					this.panel2.Controls.Add(this.label43);
					this.panel2.Controls.Add(this.label_H06200_T_8_5_2);
					this.panel2.Controls.Add(this.label25);
					this.panel2.Controls.Add(this.label24);
					this.panel2.Controls.Add(this.label_H06200_T_8_8_1);
					this.panel2.Controls.Add(this.label19);
					this.panel2.Controls.Add(this.label_H06200_T_8_7_1);
					this.panel2.Controls.Add(this.label17);
					this.panel2.Controls.Add(this.label10);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_6);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_7);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_8);
					this.panel2.Controls.Add(this.label20);
					this.panel2.Controls.Add(this.label21);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_2);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_3);
					this.panel2.Controls.Add(this.label_H06200_T_8_6_4);
					this.panel2.Controls.Add(this.label9);
					this.panel2.Controls.Add(this.label7);
					this.panel2.Controls.Add(this.label6);
					this.panel2.Controls.Add(this.label5);
					this.panel2.Controls.Add(this.label_H06200_T_8_5_1);
					this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
					this.panel2.Location = new System.Drawing.Point(0, 0);
					this.panel2.Name = "panel2";
					this.panel2.Size = new System.Drawing.Size(836, 657);
					this.panel2.TabIndex = 0;
					//
					// label23
					//
					this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label23.Location = new System.Drawing.Point(365, 251);
					this.label23.Name = "label23";
					this.label23.Size = new System.Drawing.Size(57, 50);
					this.label23.TabIndex = 224;
					this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label32
					//
					this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label32.Location = new System.Drawing.Point(235, 251);
					this.label32.Name = "label32";
					this.label32.Size = new System.Drawing.Size(131, 50);
					this.label32.TabIndex = 223;
					this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label38
					//
					this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label38.Location = new System.Drawing.Point(101, 251);
					this.label38.Name = "label38";
					this.label38.Size = new System.Drawing.Size(135, 50);
					this.label38.TabIndex = 222;
					this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_5_5
					//
					this.label_H06200_T_8_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06200_T_8_5_5.Location = new System.Drawing.Point(26, 251);
					this.label_H06200_T_8_5_5.Name = "label_H06200_T_8_5_5";
					this.label_H06200_T_8_5_5.Size = new System.Drawing.Size(76, 50);
					this.label_H06200_T_8_5_5.TabIndex = 221;
					this.label_H06200_T_8_5_5.Text = "1";
					this.label_H06200_T_8_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_8_4
					//
					this.label_H06200_T_8_8_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_8_4.Location = new System.Drawing.Point(380, 226);
					this.label_H06200_T_8_8_4.Name = "label_H06200_T_8_8_4";
					this.label_H06200_T_8_8_4.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_8_4.TabIndex = 220;
					this.label_H06200_T_8_8_4.Text = "30";
					this.label_H06200_T_8_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label29
					//
					this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label29.Location = new System.Drawing.Point(365, 202);
					this.label29.Name = "label29";
					this.label29.Size = new System.Drawing.Size(57, 50);
					this.label29.TabIndex = 219;
					this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_7_4
					//
					this.label_H06200_T_8_7_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_7_4.Location = new System.Drawing.Point(240, 226);
					this.label_H06200_T_8_7_4.Name = "label_H06200_T_8_7_4";
					this.label_H06200_T_8_7_4.Size = new System.Drawing.Size(117, 22);
					this.label_H06200_T_8_7_4.TabIndex = 218;
					this.label_H06200_T_8_7_4.Text = "123,456,789,012";
					this.label_H06200_T_8_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					//
					// label34
					//
					this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label34.Location = new System.Drawing.Point(235, 202);
					this.label34.Name = "label34";
					this.label34.Size = new System.Drawing.Size(131, 50);
					this.label34.TabIndex = 217;
					this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_30
					//
					this.label_H06200_T_8_6_30.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_30.Location = new System.Drawing.Point(111, 226);
					this.label_H06200_T_8_6_30.Name = "label_H06200_T_8_6_30";
					this.label_H06200_T_8_6_30.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_30.TabIndex = 212;
					this.label_H06200_T_8_6_30.Text = "30";
					this.label_H06200_T_8_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_31
					//
					this.label_H06200_T_8_6_31.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_31.Location = new System.Drawing.Point(154, 226);
					this.label_H06200_T_8_6_31.Name = "label_H06200_T_8_6_31";
					this.label_H06200_T_8_6_31.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_31.TabIndex = 213;
					this.label_H06200_T_8_6_31.Text = "30";
					this.label_H06200_T_8_6_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_32
					//
					this.label_H06200_T_8_6_32.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_32.Location = new System.Drawing.Point(197, 226);
					this.label_H06200_T_8_6_32.Name = "label_H06200_T_8_6_32";
					this.label_H06200_T_8_6_32.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_32.TabIndex = 214;
					this.label_H06200_T_8_6_32.Text = "30";
					this.label_H06200_T_8_6_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label46
					//
					this.label46.Location = new System.Drawing.Point(176, 226);
					this.label46.Name = "label46";
					this.label46.Size = new System.Drawing.Size(31, 22);
					this.label46.TabIndex = 216;
					this.label46.Text = "・";
					this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label50
					//
					this.label50.Location = new System.Drawing.Point(133, 226);
					this.label50.Name = "label50";
					this.label50.Size = new System.Drawing.Size(31, 22);
					this.label50.TabIndex = 215;
					this.label50.Text = "・";
					this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_26
					//
					this.label_H06200_T_8_6_26.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_26.Location = new System.Drawing.Point(111, 204);
					this.label_H06200_T_8_6_26.Name = "label_H06200_T_8_6_26";
					this.label_H06200_T_8_6_26.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_26.TabIndex = 206;
					this.label_H06200_T_8_6_26.Text = "30";
					this.label_H06200_T_8_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_27
					//
					this.label_H06200_T_8_6_27.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_27.Location = new System.Drawing.Point(154, 204);
					this.label_H06200_T_8_6_27.Name = "label_H06200_T_8_6_27";
					this.label_H06200_T_8_6_27.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_27.TabIndex = 208;
					this.label_H06200_T_8_6_27.Text = "30";
					this.label_H06200_T_8_6_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_28
					//
					this.label_H06200_T_8_6_28.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_28.Location = new System.Drawing.Point(197, 204);
					this.label_H06200_T_8_6_28.Name = "label_H06200_T_8_6_28";
					this.label_H06200_T_8_6_28.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_28.TabIndex = 209;
					this.label_H06200_T_8_6_28.Text = "30";
					this.label_H06200_T_8_6_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label54
					//
					this.label54.Location = new System.Drawing.Point(176, 204);
					this.label54.Name = "label54";
					this.label54.Size = new System.Drawing.Size(31, 22);
					this.label54.TabIndex = 211;
					this.label54.Text = "・";
					this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label60
					//
					this.label60.Location = new System.Drawing.Point(133, 204);
					this.label60.Name = "label60";
					this.label60.Size = new System.Drawing.Size(31, 22);
					this.label60.TabIndex = 210;
					this.label60.Text = "・";
					this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label61
					//
					this.label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label61.Location = new System.Drawing.Point(101, 202);
					this.label61.Name = "label61";
					this.label61.Size = new System.Drawing.Size(135, 50);
					this.label61.TabIndex = 207;
					this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_5_4
					//
					this.label_H06200_T_8_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06200_T_8_5_4.Location = new System.Drawing.Point(26, 202);
					this.label_H06200_T_8_5_4.Name = "label_H06200_T_8_5_4";
					this.label_H06200_T_8_5_4.Size = new System.Drawing.Size(76, 50);
					this.label_H06200_T_8_5_4.TabIndex = 205;
					this.label_H06200_T_8_5_4.Text = "1";
					this.label_H06200_T_8_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_8_3
					//
					this.label_H06200_T_8_8_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_8_3.Location = new System.Drawing.Point(380, 177);
					this.label_H06200_T_8_8_3.Name = "label_H06200_T_8_8_3";
					this.label_H06200_T_8_8_3.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_8_3.TabIndex = 204;
					this.label_H06200_T_8_8_3.Text = "30";
					this.label_H06200_T_8_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label26
					//
					this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label26.Location = new System.Drawing.Point(365, 153);
					this.label26.Name = "label26";
					this.label26.Size = new System.Drawing.Size(57, 50);
					this.label26.TabIndex = 203;
					this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_7_3
					//
					this.label_H06200_T_8_7_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_7_3.Location = new System.Drawing.Point(240, 177);
					this.label_H06200_T_8_7_3.Name = "label_H06200_T_8_7_3";
					this.label_H06200_T_8_7_3.Size = new System.Drawing.Size(117, 22);
					this.label_H06200_T_8_7_3.TabIndex = 202;
					this.label_H06200_T_8_7_3.Text = "123,456,789,012";
					this.label_H06200_T_8_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					//
					// label31
					//
					this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label31.Location = new System.Drawing.Point(235, 153);
					this.label31.Name = "label31";
					this.label31.Size = new System.Drawing.Size(131, 50);
					this.label31.TabIndex = 201;
					this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_22
					//
					this.label_H06200_T_8_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_22.Location = new System.Drawing.Point(111, 177);
					this.label_H06200_T_8_6_22.Name = "label_H06200_T_8_6_22";
					this.label_H06200_T_8_6_22.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_22.TabIndex = 196;
					this.label_H06200_T_8_6_22.Text = "30";
					this.label_H06200_T_8_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_23
					//
					this.label_H06200_T_8_6_23.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_23.Location = new System.Drawing.Point(154, 177);
					this.label_H06200_T_8_6_23.Name = "label_H06200_T_8_6_23";
					this.label_H06200_T_8_6_23.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_23.TabIndex = 197;
					this.label_H06200_T_8_6_23.Text = "30";
					this.label_H06200_T_8_6_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_24
					//
					this.label_H06200_T_8_6_24.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_24.Location = new System.Drawing.Point(197, 177);
					this.label_H06200_T_8_6_24.Name = "label_H06200_T_8_6_24";
					this.label_H06200_T_8_6_24.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_24.TabIndex = 198;
					this.label_H06200_T_8_6_24.Text = "30";
					this.label_H06200_T_8_6_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label39
					//
					this.label39.Location = new System.Drawing.Point(176, 177);
					this.label39.Name = "label39";
					this.label39.Size = new System.Drawing.Size(31, 22);
					this.label39.TabIndex = 200;
					this.label39.Text = "・";
					this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label40
					//
					this.label40.Location = new System.Drawing.Point(133, 177);
					this.label40.Name = "label40";
					this.label40.Size = new System.Drawing.Size(31, 22);
					this.label40.TabIndex = 199;
					this.label40.Text = "・";
					this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_18
					//
					this.label_H06200_T_8_6_18.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_18.Location = new System.Drawing.Point(111, 155);
					this.label_H06200_T_8_6_18.Name = "label_H06200_T_8_6_18";
					this.label_H06200_T_8_6_18.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_18.TabIndex = 190;
					this.label_H06200_T_8_6_18.Text = "30";
					this.label_H06200_T_8_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_19
					//
					this.label_H06200_T_8_6_19.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_19.Location = new System.Drawing.Point(154, 155);
					this.label_H06200_T_8_6_19.Name = "label_H06200_T_8_6_19";
					this.label_H06200_T_8_6_19.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_19.TabIndex = 192;
					this.label_H06200_T_8_6_19.Text = "30";
					this.label_H06200_T_8_6_19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_20
					//
					this.label_H06200_T_8_6_20.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_20.Location = new System.Drawing.Point(197, 155);
					this.label_H06200_T_8_6_20.Name = "label_H06200_T_8_6_20";
					this.label_H06200_T_8_6_20.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_20.TabIndex = 193;
					this.label_H06200_T_8_6_20.Text = "30";
					this.label_H06200_T_8_6_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label47
					//
					this.label47.Location = new System.Drawing.Point(176, 155);
					this.label47.Name = "label47";
					this.label47.Size = new System.Drawing.Size(31, 22);
					this.label47.TabIndex = 195;
					this.label47.Text = "・";
					this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label48
					//
					this.label48.Location = new System.Drawing.Point(133, 155);
					this.label48.Name = "label48";
					this.label48.Size = new System.Drawing.Size(31, 22);
					this.label48.TabIndex = 194;
					this.label48.Text = "・";
					this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label49
					//
					this.label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label49.Location = new System.Drawing.Point(101, 153);
					this.label49.Name = "label49";
					this.label49.Size = new System.Drawing.Size(135, 50);
					this.label49.TabIndex = 191;
					this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_5_3
					//
					this.label_H06200_T_8_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06200_T_8_5_3.Location = new System.Drawing.Point(26, 153);
					this.label_H06200_T_8_5_3.Name = "label_H06200_T_8_5_3";
					this.label_H06200_T_8_5_3.Size = new System.Drawing.Size(76, 50);
					this.label_H06200_T_8_5_3.TabIndex = 189;
					this.label_H06200_T_8_5_3.Text = "1";
					this.label_H06200_T_8_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_8_2
					//
					this.label_H06200_T_8_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_8_2.Location = new System.Drawing.Point(380, 128);
					this.label_H06200_T_8_8_2.Name = "label_H06200_T_8_8_2";
					this.label_H06200_T_8_8_2.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_8_2.TabIndex = 188;
					this.label_H06200_T_8_8_2.Text = "30";
					this.label_H06200_T_8_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label27
					//
					this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label27.Location = new System.Drawing.Point(365, 104);
					this.label27.Name = "label27";
					this.label27.Size = new System.Drawing.Size(57, 50);
					this.label27.TabIndex = 187;
					this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_7_2
					//
					this.label_H06200_T_8_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_7_2.Location = new System.Drawing.Point(240, 128);
					this.label_H06200_T_8_7_2.Name = "label_H06200_T_8_7_2";
					this.label_H06200_T_8_7_2.Size = new System.Drawing.Size(117, 22);
					this.label_H06200_T_8_7_2.TabIndex = 186;
					this.label_H06200_T_8_7_2.Text = "123,456,789,012";
					this.label_H06200_T_8_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					//
					// label30
					//
					this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label30.Location = new System.Drawing.Point(235, 104);
					this.label30.Name = "label30";
					this.label30.Size = new System.Drawing.Size(131, 50);
					this.label30.TabIndex = 185;
					this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_14
					//
					this.label_H06200_T_8_6_14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_14.Location = new System.Drawing.Point(111, 128);
					this.label_H06200_T_8_6_14.Name = "label_H06200_T_8_6_14";
					this.label_H06200_T_8_6_14.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_14.TabIndex = 180;
					this.label_H06200_T_8_6_14.Text = "30";
					this.label_H06200_T_8_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_15
					//
					this.label_H06200_T_8_6_15.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_15.Location = new System.Drawing.Point(154, 128);
					this.label_H06200_T_8_6_15.Name = "label_H06200_T_8_6_15";
					this.label_H06200_T_8_6_15.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_15.TabIndex = 181;
					this.label_H06200_T_8_6_15.Text = "30";
					this.label_H06200_T_8_6_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_16
					//
					this.label_H06200_T_8_6_16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_16.Location = new System.Drawing.Point(197, 128);
					this.label_H06200_T_8_6_16.Name = "label_H06200_T_8_6_16";
					this.label_H06200_T_8_6_16.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_16.TabIndex = 182;
					this.label_H06200_T_8_6_16.Text = "30";
					this.label_H06200_T_8_6_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label35
					//
					this.label35.Location = new System.Drawing.Point(176, 128);
					this.label35.Name = "label35";
					this.label35.Size = new System.Drawing.Size(31, 22);
					this.label35.TabIndex = 184;
					this.label35.Text = "・";
					this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label36
					//
					this.label36.Location = new System.Drawing.Point(133, 128);
					this.label36.Name = "label36";
					this.label36.Size = new System.Drawing.Size(31, 22);
					this.label36.TabIndex = 183;
					this.label36.Text = "・";
					this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_10
					//
					this.label_H06200_T_8_6_10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_10.Location = new System.Drawing.Point(111, 106);
					this.label_H06200_T_8_6_10.Name = "label_H06200_T_8_6_10";
					this.label_H06200_T_8_6_10.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_10.TabIndex = 174;
					this.label_H06200_T_8_6_10.Text = "30";
					this.label_H06200_T_8_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_11
					//
					this.label_H06200_T_8_6_11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_11.Location = new System.Drawing.Point(154, 106);
					this.label_H06200_T_8_6_11.Name = "label_H06200_T_8_6_11";
					this.label_H06200_T_8_6_11.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_11.TabIndex = 176;
					this.label_H06200_T_8_6_11.Text = "30";
					this.label_H06200_T_8_6_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_12
					//
					this.label_H06200_T_8_6_12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_12.Location = new System.Drawing.Point(197, 106);
					this.label_H06200_T_8_6_12.Name = "label_H06200_T_8_6_12";
					this.label_H06200_T_8_6_12.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_12.TabIndex = 177;
					this.label_H06200_T_8_6_12.Text = "30";
					this.label_H06200_T_8_6_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label41
					//
					this.label41.Location = new System.Drawing.Point(176, 106);
					this.label41.Name = "label41";
					this.label41.Size = new System.Drawing.Size(31, 22);
					this.label41.TabIndex = 179;
					this.label41.Text = "・";
					this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label42
					//
					this.label42.Location = new System.Drawing.Point(133, 106);
					this.label42.Name = "label42";
					this.label42.Size = new System.Drawing.Size(31, 22);
					this.label42.TabIndex = 178;
					this.label42.Text = "・";
					this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label43
					//
					this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label43.Location = new System.Drawing.Point(101, 104);
					this.label43.Name = "label43";
					this.label43.Size = new System.Drawing.Size(135, 50);
					this.label43.TabIndex = 175;
					this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_5_2
					//
					this.label_H06200_T_8_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06200_T_8_5_2.Location = new System.Drawing.Point(26, 104);
					this.label_H06200_T_8_5_2.Name = "label_H06200_T_8_5_2";
					this.label_H06200_T_8_5_2.Size = new System.Drawing.Size(76, 50);
					this.label_H06200_T_8_5_2.TabIndex = 173;
					this.label_H06200_T_8_5_2.Text = "1";
					this.label_H06200_T_8_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label25
					//
					this.label25.BackColor = System.Drawing.Color.Navy;
					this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label25.ForeColor = System.Drawing.Color.White;
					this.label25.Location = new System.Drawing.Point(365, 25);
					this.label25.Name = "label25";
					this.label25.Size = new System.Drawing.Size(57, 31);
					this.label25.TabIndex = 172;
					this.label25.Text = "月数";
					this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label24
					//
					this.label24.BackColor = System.Drawing.Color.Navy;
					this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label24.ForeColor = System.Drawing.Color.White;
					this.label24.Location = new System.Drawing.Point(235, 25);
					this.label24.Name = "label24";
					this.label24.Size = new System.Drawing.Size(131, 31);
					this.label24.TabIndex = 171;
					this.label24.Text = "教育訓練費";
					this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_8_1
					//
					this.label_H06200_T_8_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_8_1.Location = new System.Drawing.Point(380, 79);
					this.label_H06200_T_8_8_1.Name = "label_H06200_T_8_8_1";
					this.label_H06200_T_8_8_1.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_8_1.TabIndex = 170;
					this.label_H06200_T_8_8_1.Text = "30";
					this.label_H06200_T_8_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label19
					//
					this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label19.Location = new System.Drawing.Point(365, 55);
					this.label19.Name = "label19";
					this.label19.Size = new System.Drawing.Size(57, 50);
					this.label19.TabIndex = 169;
					this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_7_1
					//
					this.label_H06200_T_8_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_7_1.Location = new System.Drawing.Point(240, 79);
					this.label_H06200_T_8_7_1.Name = "label_H06200_T_8_7_1";
					this.label_H06200_T_8_7_1.Size = new System.Drawing.Size(117, 22);
					this.label_H06200_T_8_7_1.TabIndex = 168;
					this.label_H06200_T_8_7_1.Text = "123,456,789,012";
					this.label_H06200_T_8_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					//
					// label17
					//
					this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label17.Location = new System.Drawing.Point(235, 55);
					this.label17.Name = "label17";
					this.label17.Size = new System.Drawing.Size(131, 50);
					this.label17.TabIndex = 167;
					this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label10
					//
					this.label10.BackColor = System.Drawing.Color.Navy;
					this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label10.ForeColor = System.Drawing.Color.White;
					this.label10.Location = new System.Drawing.Point(101, 25);
					this.label10.Name = "label10";
					this.label10.Size = new System.Drawing.Size(135, 31);
					this.label10.TabIndex = 166;
					this.label10.Text = "事業年度";
					this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_6
					//
					this.label_H06200_T_8_6_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_6.Location = new System.Drawing.Point(111, 79);
					this.label_H06200_T_8_6_6.Name = "label_H06200_T_8_6_6";
					this.label_H06200_T_8_6_6.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_6.TabIndex = 161;
					this.label_H06200_T_8_6_6.Text = "30";
					this.label_H06200_T_8_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_7
					//
					this.label_H06200_T_8_6_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_7.Location = new System.Drawing.Point(154, 79);
					this.label_H06200_T_8_6_7.Name = "label_H06200_T_8_6_7";
					this.label_H06200_T_8_6_7.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_7.TabIndex = 162;
					this.label_H06200_T_8_6_7.Text = "30";
					this.label_H06200_T_8_6_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_8
					//
					this.label_H06200_T_8_6_8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_8.Location = new System.Drawing.Point(197, 79);
					this.label_H06200_T_8_6_8.Name = "label_H06200_T_8_6_8";
					this.label_H06200_T_8_6_8.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_8.TabIndex = 163;
					this.label_H06200_T_8_6_8.Text = "30";
					this.label_H06200_T_8_6_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label20
					//
					this.label20.Location = new System.Drawing.Point(176, 79);
					this.label20.Name = "label20";
					this.label20.Size = new System.Drawing.Size(31, 22);
					this.label20.TabIndex = 165;
					this.label20.Text = "・";
					this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label21
					//
					this.label21.Location = new System.Drawing.Point(133, 79);
					this.label21.Name = "label21";
					this.label21.Size = new System.Drawing.Size(31, 22);
					this.label21.TabIndex = 164;
					this.label21.Text = "・";
					this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_2
					//
					this.label_H06200_T_8_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_2.Location = new System.Drawing.Point(111, 57);
					this.label_H06200_T_8_6_2.Name = "label_H06200_T_8_6_2";
					this.label_H06200_T_8_6_2.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_2.TabIndex = 155;
					this.label_H06200_T_8_6_2.Text = "30";
					this.label_H06200_T_8_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_3
					//
					this.label_H06200_T_8_6_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_3.Location = new System.Drawing.Point(154, 57);
					this.label_H06200_T_8_6_3.Name = "label_H06200_T_8_6_3";
					this.label_H06200_T_8_6_3.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_3.TabIndex = 157;
					this.label_H06200_T_8_6_3.Text = "30";
					this.label_H06200_T_8_6_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_6_4
					//
					this.label_H06200_T_8_6_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.label_H06200_T_8_6_4.Location = new System.Drawing.Point(197, 57);
					this.label_H06200_T_8_6_4.Name = "label_H06200_T_8_6_4";
					this.label_H06200_T_8_6_4.Size = new System.Drawing.Size(31, 22);
					this.label_H06200_T_8_6_4.TabIndex = 158;
					this.label_H06200_T_8_6_4.Text = "30";
					this.label_H06200_T_8_6_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label9
					//
					this.label9.Location = new System.Drawing.Point(176, 57);
					this.label9.Name = "label9";
					this.label9.Size = new System.Drawing.Size(31, 22);
					this.label9.TabIndex = 160;
					this.label9.Text = "・";
					this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label7
					//
					this.label7.Location = new System.Drawing.Point(133, 57);
					this.label7.Name = "label7";
					this.label7.Size = new System.Drawing.Size(31, 22);
					this.label7.TabIndex = 159;
					this.label7.Text = "・";
					this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label6
					//
					this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label6.Location = new System.Drawing.Point(101, 55);
					this.label6.Name = "label6";
					this.label6.Size = new System.Drawing.Size(135, 50);
					this.label6.TabIndex = 156;
					this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label5
					//
					this.label5.BackColor = System.Drawing.Color.Navy;
					this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label5.ForeColor = System.Drawing.Color.White;
					this.label5.Location = new System.Drawing.Point(26, 25);
					this.label5.Name = "label5";
					this.label5.Size = new System.Drawing.Size(76, 31);
					this.label5.TabIndex = 153;
					this.label5.Text = "繰越行";
					this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					//
					// label_H06200_T_8_5_1
					//
					this.label_H06200_T_8_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					this.label_H06200_T_8_5_1.Location = new System.Drawing.Point(26, 55);
					this.label_H06200_T_8_5_1.Name = "label_H06200_T_8_5_1";
					this.label_H06200_T_8_5_1.Size = new System.Drawing.Size(76, 50);
					this.label_H06200_T_8_5_1.TabIndex = 154;
					this.label_H06200_T_8_5_1.Text = "1";
					this.label_H06200_T_8_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

					//
					// ultraTabPageControl8
					//
					this.ultraTabPageControl8.Controls.Add(this.panel5);
					this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
					this.ultraTabPageControl8.Name = "ultraTabPageControl8";
					this.ultraTabPageControl8.Size = new System.Drawing.Size(836, 657);
					//
					// panel5
					//
					this.panel5.BackColor = System.Drawing.Color.Gainsboro;
					this.panel5.Controls.Add(this.label44);
					this.panel5.Controls.Add(this.label45);
					this.panel5.Controls.Add(this.label51);
					this.panel5.Controls.Add(this.label_H06530_T_4_5_3);
					this.panel5.Controls.Add(this.label_H06530_T_4_8_2);
					this.panel5.Controls.Add(this.label102);
					this.panel5.Controls.Add(this.label_H06530_T_4_7_2);
					this.panel5.Controls.Add(this.label104);
					this.panel5.Controls.Add(this.label_H06530_T_4_6_14);
					this.panel5.Controls.Add(this.label_H06530_T_4_6_15);
					this.panel5.Controls.Add(this.label_H06530_T_4_6_16);
				}
		}
}
