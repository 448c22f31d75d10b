/*
 * Lays out the input panel's grouped fields and wires them to shared handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.AccessControl;

namespace Ixlavio.Bole
{
	public partial class frm_main : Form
	{
		/// <summary>
		/// The row argument of each Controls.Add call sets the group's position, not the call
		/// order.
		/// </summary>
		private void InitializeComponentPart4()
		{
			tLP_Eingabe.AutoSize = true;
			tLP_Eingabe.ColumnCount = 1;
			tLP_Eingabe.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tLP_Eingabe.Controls.Add(gBEinw, 0, 0);
			tLP_Eingabe.Controls.Add(gB_Beta, 0, 4);
			tLP_Eingabe.Controls.Add(gBMat, 0, 3);
			tLP_Eingabe.Controls.Add(gBAbm, 0, 1);
			tLP_Eingabe.Controls.Add(gB_PlArt, 0, 2);
			tLP_Eingabe.Controls.Add(gB_Leist, 0, 7);
			tLP_Eingabe.Controls.Add(gB_BewGradxy, 0, 6);
			tLP_Eingabe.Controls.Add(gB_kappaMan, 0, 5);
			tLP_Eingabe.Dock = DockStyle.Top;
			tLP_Eingabe.Location = new System.Drawing.Point(0, 0);
			tLP_Eingabe.Margin = new Padding(0);
			tLP_Eingabe.Name = "tLP_Eingabe";
			tLP_Eingabe.RowCount = 9;
			tLP_Eingabe.RowStyles.Add(new RowStyle());
			tLP_Eingabe.RowStyles.Add(new RowStyle());
			tLP_Eingabe.RowStyles.Add(new RowStyle());
			tLP_Eingabe.RowStyles.Add(new RowStyle());
			tLP_Eingabe.RowStyles.Add(new RowStyle());
			tLP_Eingabe.RowStyles.Add(new RowStyle());
			tLP_Eingabe.RowStyles.Add(new RowStyle());
			tLP_Eingabe.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tLP_Eingabe.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tLP_Eingabe.Size = new System.Drawing.Size(299, 995);
			tLP_Eingabe.TabIndex = 1;
			//
			// gBEinw
			//
			gBEinw.AutoSize = true;
			gBEinw.Controls.Add(tableLayoutPanel5);
			gBEinw.Dock = DockStyle.Fill;
			gBEinw.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			gBEinw.Location = new System.Drawing.Point(3, 3);
			gBEinw.Name = "gBEinw";
			gBEinw.Size = new System.Drawing.Size(293, 67);
			gBEinw.TabIndex = 108;
			gBEinw.TabStop = false;
			gBEinw.Text = "#Einwirkung";
			gBEinw.Enter += new System.EventHandler(this.gBEinw_Enter);
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.AutoSize = true;
			tableLayoutPanel5.ColumnCount = 4;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel5.Controls.Add(l_E_VEd, 3, 0);
			tableLayoutPanel5.Controls.Add(label_VEd, 1, 0);
			tableLayoutPanel5.Controls.Add(lab_Last, 0, 0);
			tableLayoutPanel5.Controls.Add(lab_Last_dyn, 0, 1);
			tableLayoutPanel5.Controls.Add(label_VEddyn, 1, 1);
			tableLayoutPanel5.Controls.Add(nTB_VEd_dyn, 2, 1);
			tableLayoutPanel5.Controls.Add(l_E_VEd_dyn, 3, 1);
			tableLayoutPanel5.Controls.Add(nTB_VEd, 2, 0);
			tableLayoutPanel5.Dock = DockStyle.Top;
			tableLayoutPanel5.Location = new System.Drawing.Point(3, 18);
			tableLayoutPanel5.Margin = new Padding(1);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 2;
			tableLayoutPanel5.RowStyles.Add(new RowStyle());
			tableLayoutPanel5.RowStyles.Add(new RowStyle());
			tableLayoutPanel5.Size = new System.Drawing.Size(287, 46);
			tableLayoutPanel5.TabIndex = 181;
			// 
			// l_E_VEd
			// 
			l_E_VEd.Anchor = AnchorStyles.Left;
			l_E_VEd.AutoSize = true;
			l_E_VEd.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			l_E_VEd.Location = new System.Drawing.Point(265, 4);
			l_E_VEd.Name = "l_E_VEd";
			l_E_VEd.Size = new System.Drawing.Size(19, 14);
			l_E_VEd.TabIndex = 108;
			l_E_VEd.Text = "kN";
			// 
			// label_VEd
			// 
			label_VEd.Anchor = AnchorStyles.Right;
			label_VEd.AutoSize = true;
			label_VEd.FlatStyle = FlatStyle.Flat;
			label_VEd.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_VEd.Location = new System.Drawing.Point(178, 4);
			label_VEd.Margin = new Padding(3, 1, 3, 1);
			label_VEd.Name = "label_VEd";
			label_VEd.Size = new System.Drawing.Size(36, 14);
			label_VEd.TabIndex = 104;
			label_VEd.Text = "VEd =";
			// 
			// lab_Last
			// 
			lab_Last.Anchor = AnchorStyles.Left;
			lab_Last.AutoSize = true;
			lab_Last.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_Last.Location = new System.Drawing.Point(3, 4);
			lab_Last.Name = "lab_Last";
			lab_Last.Size = new System.Drawing.Size(96, 15);
			lab_Last.TabIndex = 1;
			lab_Last.Text = "#Durchstanzlast";
			// 
			// lab_Last_dyn
			// 
			lab_Last_dyn.Anchor = AnchorStyles.Left;
			lab_Last_dyn.AutoSize = true;
			lab_Last_dyn.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_Last_dyn.Location = new System.Drawing.Point(3, 27);
			lab_Last_dyn.Name = "lab_Last_dyn";
			lab_Last_dyn.Size = new System.Drawing.Size(96, 15);
			lab_Last_dyn.TabIndex = 1;
			lab_Last_dyn.Text = "#Durchstanzlast";
			// 
			// label_VEddyn
			// 
			label_VEddyn.Anchor = AnchorStyles.Right;
			label_VEddyn.AutoSize = true;
			label_VEddyn.FlatStyle = FlatStyle.Flat;
			label_VEddyn.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_VEddyn.Location = new System.Drawing.Point(170, 27);
			label_VEddyn.Margin = new Padding(3, 1, 3, 1);
			label_VEddyn.Name = "label_VEddyn";
			label_VEddyn.Size = new System.Drawing.Size(44, 14);
			label_VEddyn.TabIndex = 104;
			label_VEddyn.Text = "ΔVEd =";
			// 
			// nTB_VEd_dyn
			// 
			nTB_VEd_dyn.AllowNegative = true;
			nTB_VEd_dyn.Anchor = AnchorStyles.None;
			nTB_VEd_dyn.Cursor = System.Windows.Forms.Cursors.Default;
			nTB_VEd_dyn.DigitsInGroup = 0;
			nTB_VEd_dyn.Flags = 1;
			nTB_VEd_dyn.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_VEd_dyn.Location = new System.Drawing.Point(219, 24);
			nTB_VEd_dyn.Margin = new Padding(2, 1, 2, 1);
			nTB_VEd_dyn.MaxDecimalPlaces = 0;
			nTB_VEd_dyn.MaxWholeDigits = 4;
			nTB_VEd_dyn.Name = "nTB_VEd_dyn";
			nTB_VEd_dyn.Prefix = "";
			nTB_VEd_dyn.RangeMax = 1E+308D;
			nTB_VEd_dyn.RangeMin = 0D;
			nTB_VEd_dyn.Size = new System.Drawing.Size(41, 21);
			nTB_VEd_dyn.TabIndex = 109;
			nTB_VEd_dyn.Text = "300";
			nTB_VEd_dyn.TextAlign = HorizontalAlignment.Right;
			nTB_VEd_dyn.TextChanged += new System.EventHandler(this.nTB_TextChanged);
			nTB_VEd_dyn.Enter += new System.EventHandler(nTB_Enter);
			nTB_VEd_dyn.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_VEd_dyn.MouseEnter += new EventHandler(nTB_VEd_dyn_MouseEnter);
			nTB_VEd_dyn.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_VEd_dyn.Validated += new System.EventHandler(this.nTB_VEd_dyn_Validated);
			// 
			// l_E_VEd_dyn
			// 
			l_E_VEd_dyn.Anchor = AnchorStyles.Left;
			l_E_VEd_dyn.AutoSize = true;
			l_E_VEd_dyn.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			l_E_VEd_dyn.Location = new System.Drawing.Point(265, 27);
			l_E_VEd_dyn.Name = "l_E_VEd_dyn";
			l_E_VEd_dyn.Size = new System.Drawing.Size(19, 14);
			l_E_VEd_dyn.TabIndex = 108;
			l_E_VEd_dyn.Text = "kN";
			//
			// nTB_VEd
			//
			nTB_VEd.AllowNegative = true;
			nTB_VEd.Anchor = AnchorStyles.None;
			nTB_VEd.Cursor = System.Windows.Forms.Cursors.Default;
			nTB_VEd.DigitsInGroup = 0;
			nTB_VEd.Flags = 1;
			nTB_VEd.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_VEd.Location = new System.Drawing.Point(219, 1);
			nTB_VEd.Margin = new Padding(2, 1, 2, 1);
			nTB_VEd.MaxDecimalPlaces = 1;
			nTB_VEd.MaxWholeDigits = 6;
			nTB_VEd.Name = "nTB_VEd";
			nTB_VEd.Prefix = "";
			nTB_VEd.RangeMax = 1E+308D;
			nTB_VEd.RangeMin = 0D;
			nTB_VEd.Size = new System.Drawing.Size(41, 21);
			nTB_VEd.TabIndex = 108;
			nTB_VEd.Text = "300";
			nTB_VEd.TextAlign = HorizontalAlignment.Right;
			nTB_VEd.TextChanged += new System.EventHandler(this.nTB_TextChanged);
			nTB_VEd.Enter += new System.EventHandler(nTB_Enter);
			nTB_VEd.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_VEd.MouseEnter += new EventHandler(nTB_VEd_MouseEnter);
			nTB_VEd.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_VEd.Validated += new System.EventHandler(nTB_VEd_Leave);
			// 
			// gB_Beta
			// 
			gB_Beta.AutoSize = true;
			gB_Beta.Controls.Add(tLP_Beta);
			gB_Beta.Dock = DockStyle.Fill;
			gB_Beta.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			gB_Beta.Location = new System.Drawing.Point(3, 484);
			gB_Beta.Name = "gB_Beta";
			gB_Beta.Size = new System.Drawing.Size(293, 108);
			gB_Beta.TabIndex = 117;
			gB_Beta.TabStop = false;
			gB_Beta.Text = "#β - Wert";
			//
			// tLP_Beta
			//
			tLP_Beta.AutoSize = true;
			tLP_Beta.ColumnCount = 6;
			tLP_Beta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
			tLP_Beta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.07317F));
			tLP_Beta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.89199F));
			tLP_Beta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
			tLP_Beta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
			tLP_Beta.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
			tLP_Beta.Controls.Add(label3, 0, 0);
			tLP_Beta.Controls.Add(lab_MEd, 0, 2);
			tLP_Beta.Controls.Add(lab_kNm, 3, 2);
			tLP_Beta.Controls.Add(rB_bett_nachSit, 3, 1);
			tLP_Beta.Controls.Add(ntB_beta, 1, 0);
			tLP_Beta.Controls.Add(lab_MEdx, 0, 3);
			tLP_Beta.Controls.Add(lab_MEdy, 3, 3);
			tLP_Beta.Controls.Add(nTB_M_Ed, 1, 2);
			tLP_Beta.Controls.Add(nTB_M_Edx, 1, 3);
			tLP_Beta.Controls.Add(nTB_M_Edy, 4, 3);
			tLP_Beta.Controls.Add(lab_kNmmx, 2, 3);
			tLP_Beta.Controls.Add(lab_kNmmy, 5, 3);
			tLP_Beta.Controls.Add(panel7, 3, 0);
			tLP_Beta.Controls.Add(rB_Bett_genau, 0, 1);
			tLP_Beta.Controls.Add(b_BetaHilfe, 2, 0);
			tLP_Beta.Dock = DockStyle.Top;
			tLP_Beta.Location = new System.Drawing.Point(3, 18);
			tLP_Beta.Name = "tLP_Beta";
			tLP_Beta.RowCount = 4;
			tLP_Beta.RowStyles.Add(new RowStyle());
			tLP_Beta.RowStyles.Add(new RowStyle());
			tLP_Beta.RowStyles.Add(new RowStyle());
			tLP_Beta.RowStyles.Add(new RowStyle());
			tLP_Beta.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tLP_Beta.Size = new System.Drawing.Size(287, 87);
			tLP_Beta.TabIndex = 121;
			//
			// label3
			//
			label3.Anchor = AnchorStyles.Right;
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Symbol", 12F, FontStyle.Regular, GraphicsUnit.Point, 2);
			label3.Location = new System.Drawing.Point(26, 1);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(28, 20);
			label3.TabIndex = 128;
			label3.Text = "b=";
			//
			// lab_MEd
			//
			lab_MEd.Anchor = AnchorStyles.Right;
			lab_MEd.AutoSize = true;
			lab_MEd.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_MEd.Location = new System.Drawing.Point(18, 47);
			lab_MEd.Name = "lab_MEd";
			lab_MEd.Size = new System.Drawing.Size(36, 14);
			lab_MEd.TabIndex = 125;
			lab_MEd.Text = "MEd =";
			//
			// lab_kNm
			//
			lab_kNm.Anchor = AnchorStyles.Left;
			lab_kNm.AutoSize = true;
			lab_kNm.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_kNm.Location = new System.Drawing.Point(146, 47);
			lab_kNm.Name = "lab_kNm";
			lab_kNm.Size = new System.Drawing.Size(27, 14);
			lab_kNm.TabIndex = 111;
			lab_kNm.Text = "kNm";
			//
			// rB_bett_nachSit
			//
			rB_bett_nachSit.Anchor = AnchorStyles.Left;
			rB_bett_nachSit.AutoSize = true;
			tLP_Beta.SetColumnSpan(rB_bett_nachSit, 3);
			rB_bett_nachSit.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			rB_bett_nachSit.Location = new System.Drawing.Point(144, 24);
			rB_bett_nachSit.Margin = new Padding(1);
			rB_bett_nachSit.Name = "rB_bett_nachSit";
			rB_bett_nachSit.Size = new System.Drawing.Size(99, 18);
			rB_bett_nachSit.TabIndex = 127;
			rB_bett_nachSit.TabStop = true;
			rB_bett_nachSit.Text = "#nach Situation";
			rB_bett_nachSit.UseVisualStyleBackColor = true;
			rB_bett_nachSit.CheckedChanged += new EventHandler(rB_bett_nachSit_CheckedChanged);
			rB_bett_nachSit.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			rB_bett_nachSit.MouseEnter += new EventHandler(rB_bett_nachSit_MouseEnter);
			rB_bett_nachSit.MouseLeave += new EventHandler(Control_MouseLeave);
			//
			// ntB_beta
			//
			ntB_beta.AllowNegative = true;
			ntB_beta.Anchor = AnchorStyles.None;
			ntB_beta.DigitsInGroup = 0;
			ntB_beta.Flags = 0;
			ntB_beta.Location = new System.Drawing.Point(57, 0);
			ntB_beta.Margin = new Padding(0);
			ntB_beta.MaxDecimalPlaces = 4;
			ntB_beta.MaxWholeDigits = 9;
			ntB_beta.Name = "ntB_beta";
			ntB_beta.Prefix = "";
			ntB_beta.RangeMax = 1.7976931348623157E+308D;
			ntB_beta.RangeMin = 0D;
			ntB_beta.Size = new System.Drawing.Size(49, 22);
			ntB_beta.TabIndex = 123;
			ntB_beta.Text = "1";
			ntB_beta.TextAlign = HorizontalAlignment.Center;
			ntB_beta.TextChanged += new EventHandler(nTB_TextChanged);
			ntB_beta.Enter += new EventHandler(nTB_Enter);
			ntB_beta.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			ntB_beta.MouseEnter += new EventHandler(ntB_beta_MouseEnter);
			ntB_beta.MouseLeave += new EventHandler(Control_MouseLeave);
			ntB_beta.Validated += new EventHandler(ntB_betta_Valid);
			//
			// lab_MEdx
			//
			lab_MEdx.Anchor = AnchorStyles.Right;
			lab_MEdx.AutoSize = true;
			lab_MEdx.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_MEdx.Location = new System.Drawing.Point(7, 69);
			lab_MEdx.Name = "lab_MEdx";
			lab_MEdx.Size = new System.Drawing.Size(47, 14);
			lab_MEdx.TabIndex = 125;
			lab_MEdx.Text = "Mcol,x =";
			//
			// lab_MEdy
			//
			lab_MEdy.Anchor = AnchorStyles.Right;
			lab_MEdy.AutoSize = true;
			lab_MEdy.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_MEdy.Location = new System.Drawing.Point(150, 69);
			lab_MEdy.Name = "lab_MEdy";
			lab_MEdy.Size = new System.Drawing.Size(47, 14);
			lab_MEdy.TabIndex = 125;
			lab_MEdy.Text = "Mcol,y =";
			//
			// nTB_M_Ed
			//
			nTB_M_Ed.AllowNegative = true;
			nTB_M_Ed.Anchor = AnchorStyles.None;
			tLP_Beta.SetColumnSpan(nTB_M_Ed, 2);
			nTB_M_Ed.DigitsInGroup = 0;
			nTB_M_Ed.Flags = 0;
			nTB_M_Ed.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_M_Ed.Location = new System.Drawing.Point(76, 44);
			nTB_M_Ed.Margin = new Padding(1);
			nTB_M_Ed.MaxDecimalPlaces = 4;
			nTB_M_Ed.MaxWholeDigits = 9;
			nTB_M_Ed.Name = "nTB_M_Ed";
			nTB_M_Ed.Prefix = "";
			nTB_M_Ed.RangeMax = 1.7976931348623157E+308D;
			nTB_M_Ed.RangeMin = 0D;
			nTB_M_Ed.Size = new System.Drawing.Size(47, 20);
			nTB_M_Ed.TabIndex = 128;
			nTB_M_Ed.Text = "0";
			nTB_M_Ed.TextAlign = HorizontalAlignment.Right;
			nTB_M_Ed.TextChanged += new EventHandler(nTB_TextChanged);
			nTB_M_Ed.Enter += new EventHandler(nTB_Enter);
			nTB_M_Ed.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_M_Ed.MouseEnter += new EventHandler(nTB_M_Ed_MouseEnter);
			nTB_M_Ed.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_M_Ed.Validated += new EventHandler(nTB_M_Ed_Leave);
			//
			// nTB_M_Edx
			//
			nTB_M_Edx.AllowNegative = true;
			nTB_M_Edx.Anchor = AnchorStyles.None;
			nTB_M_Edx.DigitsInGroup = 0;
			nTB_M_Edx.Flags = 0;
			nTB_M_Edx.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_M_Edx.Location = new System.Drawing.Point(62, 66);
			nTB_M_Edx.Margin = new Padding(1);
			nTB_M_Edx.MaxDecimalPlaces = 4;
			nTB_M_Edx.MaxWholeDigits = 9;
			nTB_M_Edx.Name = "nTB_M_Edx";
			nTB_M_Edx.Prefix = "";
			nTB_M_Edx.RangeMax = 1.7976931348623157E+308D;
			nTB_M_Edx.RangeMin = 0D;
			nTB_M_Edx.Size = new System.Drawing.Size(38, 20);
			nTB_M_Edx.TabIndex = 129;
			nTB_M_Edx.Text = "0";
			nTB_M_Edx.TextAlign = HorizontalAlignment.Right;
			nTB_M_Edx.TextChanged += new EventHandler(nTB_TextChanged);
			nTB_M_Edx.Enter += new EventHandler(nTB_Enter);
			nTB_M_Edx.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_M_Edx.MouseEnter += new EventHandler(nTB_M_Edx_MouseEnter);
			nTB_M_Edx.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_M_Edx.Validated += new EventHandler(nTB_M_Edx_Validated);
			//
			// nTB_M_Edy
			//
			nTB_M_Edy.AllowNegative = true;
			nTB_M_Edy.Anchor = AnchorStyles.None;
			nTB_M_Edy.DigitsInGroup = 0;
			nTB_M_Edy.Flags = 0;
			nTB_M_Edy.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_M_Edy.Location = new System.Drawing.Point(202, 66);
			nTB_M_Edy.Margin = new Padding(1);
			nTB_M_Edy.MaxDecimalPlaces = 4;
			nTB_M_Edy.MaxWholeDigits = 9;
			nTB_M_Edy.Name = "nTB_M_Edy";
			nTB_M_Edy.Prefix = "";
			nTB_M_Edy.RangeMax = 1.7976931348623157E+308D;
			nTB_M_Edy.RangeMin = 0D;
			nTB_M_Edy.Size = new System.Drawing.Size(38, 20);
			nTB_M_Edy.TabIndex = 130;
			nTB_M_Edy.Text = "0";
			nTB_M_Edy.TextAlign = HorizontalAlignment.Right;
			nTB_M_Edy.TextChanged += new EventHandler(nTB_TextChanged);
			nTB_M_Edy.Enter += new EventHandler(nTB_Enter);
			nTB_M_Edy.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_M_Edy.MouseEnter += new EventHandler(nTB_M_Edy_MouseEnter);
			nTB_M_Edy.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_M_Edy.Validated += new EventHandler(nTB_M_Edy_Validated);
			//
			// lab_kNmmx
			//
			lab_kNmmx.Anchor = AnchorStyles.Left;
			lab_kNmmx.AutoSize = true;
			lab_kNmmx.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_kNmmx.Location = new System.Drawing.Point(109, 69);
			lab_kNmmx.Name = "lab_kNmmx";
			lab_kNmmx.Size = new System.Drawing.Size(27, 14);
			lab_kNmmx.TabIndex = 111;
			lab_kNmmx.Text = "kNm";
			//
			// lab_kNmmy
			//
			lab_kNmmy.Anchor = AnchorStyles.Left;
			lab_kNmmy.AutoSize = true;
			lab_kNmmy.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_kNmmy.Location = new System.Drawing.Point(246, 69);
			lab_kNmmy.Name = "lab_kNmmy";
			lab_kNmmy.Size = new System.Drawing.Size(27, 14);
			lab_kNmmy.TabIndex = 111;
			lab_kNmmy.Text = "kNm";
			//
			// panel7
			//
			tLP_Beta.SetColumnSpan(panel7, 3);
			panel7.Controls.Add(b_BetaredHilfe);
			panel7.Controls.Add(chB_Beta_Auto);
			panel7.Controls.Add(chB_Betared);
			panel7.Dock = DockStyle.Fill;
			panel7.Location = new System.Drawing.Point(144, 1);
			panel7.Margin = new Padding(1);
			panel7.Name = "panel7";
			panel7.Size = new System.Drawing.Size(142, 21);
			panel7.TabIndex = 129;
			//
			// chB_Beta_Auto
			//
			chB_Beta_Auto.Anchor = AnchorStyles.Left;
			chB_Beta_Auto.AutoSize = true;
			chB_Beta_Auto.Font = new System.Drawing.Font("Arial", 9F);
			chB_Beta_Auto.Location = new System.Drawing.Point(3, 2);
			chB_Beta_Auto.Name = "chB_Beta_Auto";
			chB_Beta_Auto.Size = new System.Drawing.Size(50, 19);
			chB_Beta_Auto.TabIndex = 124;
			chB_Beta_Auto.Text = "Auto";
			chB_Beta_Auto.UseVisualStyleBackColor = true;
			chB_Beta_Auto.CheckedChanged += new EventHandler(chB_Betta_Auto_CheckedChanged);
			chB_Beta_Auto.MouseEnter += new EventHandler(chB_Beta_Auto_MouseEnter);
			chB_Beta_Auto.MouseLeave += new EventHandler(Control_MouseLeave);
			//
			// chB_Betared
			//
			chB_Betared.AutoSize = true;
			chB_Betared.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			chB_Betared.Location = new System.Drawing.Point(57, 1);
			chB_Betared.Name = "chB_Betared";
			chB_Betared.RightToLeft = RightToLeft.Yes;
			chB_Betared.Size = new System.Drawing.Size(55, 20);
			chB_Betared.TabIndex = 125;
			chB_Betared.Text = "β red";
			chB_Betared.UseVisualStyleBackColor = true;
			chB_Betared.CheckedChanged += new EventHandler(chB_Betared_CheckedChanged);
			chB_Betared.MouseEnter += new EventHandler(chB_Betared_MouseEnter);
			chB_Betared.MouseLeave += new EventHandler(Control_MouseLeave);
			//
			// rB_Bett_genau
			//
			rB_Bett_genau.Anchor = AnchorStyles.Left;
			rB_Bett_genau.AutoSize = true;
			tLP_Beta.SetColumnSpan(rB_Bett_genau, 2);
			rB_Bett_genau.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			rB_Bett_genau.Location = new System.Drawing.Point(1, 24);
			rB_Bett_genau.Margin = new Padding(1);
			rB_Bett_genau.Name = "rB_Bett_genau";
			rB_Bett_genau.Size = new System.Drawing.Size(78, 18);
			rB_Bett_genau.TabIndex = 126;
			rB_Bett_genau.TabStop = true;
			rB_Bett_genau.Text = "#nach Heft";
			rB_Bett_genau.UseVisualStyleBackColor = true;
			rB_Bett_genau.CheckedChanged += new EventHandler(rB_Bett_genau_CheckedChanged);
			rB_Bett_genau.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			rB_Bett_genau.MouseEnter += new EventHandler(rB_Bett_genau_MouseEnter);
			rB_Bett_genau.MouseLeave += new EventHandler(Control_MouseLeave);
			//
			// b_BetaHilfe
			//
			b_BetaHilfe.Anchor = AnchorStyles.Left;
			b_BetaHilfe.Location = new System.Drawing.Point(106, 0);
			b_BetaHilfe.Margin = new Padding(0);
			b_BetaHilfe.Name = "b_BetaHilfe";
			b_BetaHilfe.Size = new System.Drawing.Size(23, 23);
			b_BetaHilfe.TabIndex = 116;
			b_BetaHilfe.Text = "?";
			b_BetaHilfe.UseVisualStyleBackColor = true;
			b_BetaHilfe.Click += new EventHandler(b_BetaHilfe_Click);
			// 
			// gBMat
			// 
			gBMat.AutoSize = true;
			gBMat.Controls.Add(tableLayoutPanel3);
			gBMat.Dock = DockStyle.Fill;
			gBMat.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			gBMat.Location = new System.Drawing.Point(3, 429);
			gBMat.Name = "gBMat";
			gBMat.Size = new System.Drawing.Size(293, 49);
			gBMat.TabIndex = 116;
			gBMat.TabStop = false;
			gBMat.Text = "#Material";
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.AutoSize = true;
			tableLayoutPanel3.ColumnCount = 4;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.04833F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.13755F));
			tableLayoutPanel3.Controls.Add(CoB_StKl, 3, 0);
			tableLayoutPanel3.Controls.Add(lab_StKl, 2, 0);
			tableLayoutPanel3.Controls.Add(CoB_BetKl, 1, 0);
			tableLayoutPanel3.Controls.Add(lab_BetKl, 0, 0);
			tableLayoutPanel3.Dock = DockStyle.Top;
			tableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.Size = new System.Drawing.Size(287, 28);
			tableLayoutPanel3.TabIndex = 0;
			// 
			// CoB_StKl
			// 
			CoB_StKl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			CoB_StKl.DropDownStyle = ComboBoxStyle.DropDownList;
			CoB_StKl.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			CoB_StKl.FormattingEnabled = true;
			CoB_StKl.Location = new System.Drawing.Point(210, 3);
			CoB_StKl.Margin = new Padding(2, 3, 2, 3);
			CoB_StKl.Name = "CoB_StKl";
			CoB_StKl.Size = new System.Drawing.Size(75, 22);
			CoB_StKl.TabIndex = 122;
			CoB_StKl.SelectedIndexChanged += new EventHandler(this.CoB_StKl_SelectedIndexChanged);
			CoB_StKl.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			CoB_StKl.MouseEnter += new EventHandler(CoB_StKl_MouseEnter);
			CoB_StKl.MouseLeave += new EventHandler(Control_MouseLeave);
			// 
			// lab_StKl
			//  
			lab_StKl.Anchor = AnchorStyles.Right;
			lab_StKl.AutoSize = true;
			lab_StKl.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_StKl.Location = new System.Drawing.Point(166, 6);
			lab_StKl.Name = "lab_StKl";
			lab_StKl.Size = new System.Drawing.Size(39, 15);
			lab_StKl.TabIndex = 1;
			lab_StKl.Text = "#Stah";
			// 
			// CoB_BetKl
			// 
			CoB_BetKl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			CoB_BetKl.DropDownStyle = ComboBoxStyle.DropDownList;
			CoB_BetKl.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			CoB_BetKl.FormattingEnabled = true;
			CoB_BetKl.Location = new System.Drawing.Point(73, 3);
			CoB_BetKl.Margin = new Padding(2, 3, 2, 3);
			CoB_BetKl.Name = "CoB_BetKl";
			CoB_BetKl.Size = new System.Drawing.Size(67, 22);
			CoB_BetKl.TabIndex = 121;
			CoB_BetKl.SelectedIndexChanged += new EventHandler(this.cB_BetKl_SelectedIndexChanged);
			CoB_BetKl.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			CoB_BetKl.MouseEnter += new EventHandler(CoB_BetKl_MouseEnter);
			CoB_BetKl.MouseLeave += new EventHandler(Control_MouseLeave);
			//
			// lab_BetKl
			//
			lab_BetKl.Anchor = AnchorStyles.Right;
			lab_BetKl.AutoSize = true;
			lab_BetKl.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_BetKl.Location = new System.Drawing.Point(29, 6);
			lab_BetKl.Name = "lab_BetKl";
			lab_BetKl.Size = new System.Drawing.Size(39, 15);
			lab_BetKl.TabIndex = 1;
			lab_BetKl.Text = "#Beto";
			//
			// gBAbm
			//
			gBAbm.AutoSize = true;
			gBAbm.Controls.Add(tLP_Abmess);
			gBAbm.Dock = DockStyle.Fill;
			gBAbm.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			gBAbm.Location = new System.Drawing.Point(3, 76);
			gBAbm.Name = "gBAbm";
			gBAbm.Size = new System.Drawing.Size(293, 198);
			gBAbm.TabIndex = 114;
			gBAbm.TabStop = false;
			gBAbm.Text = "#Abmessung";
			//
			// tLP_Abmess
			//
			tLP_Abmess.AutoSize = true;
			tLP_Abmess.BackColor = System.Drawing.SystemColors.Control;
			tLP_Abmess.ColumnCount = 4;
			tLP_Abmess.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tLP_Abmess.ColumnStyles.Add(new ColumnStyle());
			tLP_Abmess.ColumnStyles.Add(new ColumnStyle());
			tLP_Abmess.ColumnStyles.Add(new ColumnStyle());
			tLP_Abmess.Controls.Add(lab_Stby, 0, 1);
			tLP_Abmess.Controls.Add(label_by_mm, 3, 1);
			tLP_Abmess.Controls.Add(nTB_St_by, 2, 1);
			tLP_Abmess.Controls.Add(label_by, 1, 1);
			tLP_Abmess.Controls.Add(label_bx_mm, 3, 0);
			tLP_Abmess.Controls.Add(lab_Stbx, 0, 0);
			tLP_Abmess.Controls.Add(label_bx, 1, 0);
			tLP_Abmess.Controls.Add(nTB_St_bx, 2, 0);
			tLP_Abmess.Controls.Add(lab_cu, 0, 6);
			tLP_Abmess.Controls.Add(label_cu, 1, 6);
			tLP_Abmess.Controls.Add(nTB_cu, 2, 6);
			tLP_Abmess.Controls.Add(label_cu_mm, 3, 6);
			tLP_Abmess.Controls.Add(label_co_mm, 3, 5);
			tLP_Abmess.Controls.Add(nTB_co, 2, 5);
			tLP_Abmess.Controls.Add(label_co, 1, 5);
			tLP_Abmess.Controls.Add(lab_co, 0, 5);
			tLP_Abmess.Controls.Add(lab_d, 0, 4);
			tLP_Abmess.Controls.Add(nTB_d, 2, 4);
			tLP_Abmess.Controls.Add(label_d, 1, 4);
			tLP_Abmess.Controls.Add(label_d_mm, 3, 4);
			tLP_Abmess.Controls.Add(label_h_mm, 3, 3);
			tLP_Abmess.Controls.Add(nTB_h, 2, 3);
			tLP_Abmess.Controls.Add(label_h, 1, 3);
			tLP_Abmess.Controls.Add(lab_h, 0, 3);
			tLP_Abmess.Controls.Add(panel4, 0, 2);
			tLP_Abmess.Dock = DockStyle.Top;
			tLP_Abmess.Location = new System.Drawing.Point(3, 18);
			tLP_Abmess.Margin = new Padding(1);
			tLP_Abmess.Name = "tLP_Abmess";
			tLP_Abmess.RowCount = 7;
			tLP_Abmess.RowStyles.Add(new RowStyle());
			tLP_Abmess.RowStyles.Add(new RowStyle());
			tLP_Abmess.RowStyles.Add(new RowStyle());
			tLP_Abmess.RowStyles.Add(new RowStyle());
			tLP_Abmess.RowStyles.Add(new RowStyle());
			tLP_Abmess.RowStyles.Add(new RowStyle());
			tLP_Abmess.RowStyles.Add(new RowStyle());
			tLP_Abmess.Size = new System.Drawing.Size(287, 177);
			tLP_Abmess.TabIndex = 112;
			tLP_Abmess.Paint += new System.Windows.Forms.PaintEventHandler(this.tLP_Abmess_Paint);
			//
			// lab_Stby
			//
			lab_Stby.Anchor = AnchorStyles.Left;
			lab_Stby.AutoEllipsis = true;
			lab_Stby.AutoSize = true;
			lab_Stby.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_Stby.Location = new System.Drawing.Point(2, 26);
			lab_Stby.Margin = new Padding(2, 0, 2, 1);
			lab_Stby.Name = "lab_Stby";
			lab_Stby.Size = new System.Drawing.Size(86, 15);
			lab_Stby.TabIndex = 1;
			lab_Stby.Text = "#Stützenmass";
			//
			// label_by_mm
			//
			label_by_mm.Anchor = AnchorStyles.Left;
			label_by_mm.AutoSize = true;
			label_by_mm.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_by_mm.Location = new System.Drawing.Point(262, 26);
			label_by_mm.Margin = new Padding(2, 0, 2, 1);
			label_by_mm.Name = "label_by_mm";
			label_by_mm.Size = new System.Drawing.Size(23, 14);
			label_by_mm.TabIndex = 111;
			label_by_mm.Text = "mm";
			//
			// nTB_St_by
			//
			nTB_St_by.AllowNegative = true;
			nTB_St_by.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			nTB_St_by.CharacterCasing = CharacterCasing.Upper;
			nTB_St_by.Cursor = System.Windows.Forms.Cursors.Default;
			nTB_St_by.DigitsInGroup = 0;
			nTB_St_by.Flags = 1;
			nTB_St_by.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_St_by.Location = new System.Drawing.Point(218, 23);
			nTB_St_by.Margin = new Padding(2, 0, 2, 1);
			nTB_St_by.MaxDecimalPlaces = 0;
			nTB_St_by.MaxWholeDigits = 4;
			nTB_St_by.Name = "nTB_St_by";
			nTB_St_by.Prefix = "";
			nTB_St_by.RangeMax = 1E+308D;
			nTB_St_by.RangeMin = 0D;
			nTB_St_by.Size = new System.Drawing.Size(40, 21);
			nTB_St_by.TabIndex = 111;
			nTB_St_by.Text = "300";
			nTB_St_by.TextAlign = HorizontalAlignment.Right;
			nTB_St_by.TextChanged += new System.EventHandler(this.nTB_St_by_TextChanged);
			nTB_St_by.Enter += new System.EventHandler(this.nTB_St_by_Enter);
			nTB_St_by.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_St_by.Leave += new EventHandler(nTB_Drauf_Leave);
			nTB_St_by.MouseEnter += new EventHandler(nTB_St_by_MouseEnter);
			nTB_St_by.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_St_by.Validated += new EventHandler(nTB_St_by_Valid);
			//
			// label_by
			//
			label_by.Anchor = AnchorStyles.Left;
			label_by.AutoSize = true;
			label_by.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_by.Location = new System.Drawing.Point(186, 26);
			label_by.Margin = new Padding(2, 0, 2, 1);
			label_by.Name = "label_by";
			label_by.Size = new System.Drawing.Size(28, 14);
			label_by.TabIndex = 107;
			label_by.Text = "by =";
			//
			// label_bx_mm
			//
			label_bx_mm.Anchor = AnchorStyles.Left;
			label_bx_mm.AutoSize = true;
			label_bx_mm.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_bx_mm.Location = new System.Drawing.Point(262, 4);
			label_bx_mm.Margin = new Padding(2, 1, 2, 1);
			label_bx_mm.Name = "label_bx_mm";
			label_bx_mm.Size = new System.Drawing.Size(23, 14);
			label_bx_mm.TabIndex = 108;
			label_bx_mm.Text = "mm";
			//
			// lab_Stbx
			//
			lab_Stbx.Anchor = AnchorStyles.Left;
			lab_Stbx.AutoEllipsis = true;
			lab_Stbx.AutoSize = true;
			lab_Stbx.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_Stbx.Location = new System.Drawing.Point(2, 4);
			lab_Stbx.Margin = new Padding(2, 1, 2, 1);
			lab_Stbx.Name = "lab_Stbx";
			lab_Stbx.Size = new System.Drawing.Size(86, 15);
			lab_Stbx.TabIndex = 1;
			lab_Stbx.Text = "#Stützenmass";
			//
			// label_bx
			//
			label_bx.Anchor = AnchorStyles.Left;
			label_bx.AutoSize = true;
			label_bx.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_bx.Location = new System.Drawing.Point(186, 4);
			label_bx.Margin = new Padding(2, 1, 2, 1);
			label_bx.Name = "label_bx";
			label_bx.Size = new System.Drawing.Size(28, 14);
			label_bx.TabIndex = 106;
			label_bx.Text = "bx =";
			//
			// nTB_St_bx
			//
			nTB_St_bx.AllowNegative = true;
			nTB_St_bx.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			nTB_St_bx.CharacterCasing = CharacterCasing.Upper;
			nTB_St_bx.Cursor = System.Windows.Forms.Cursors.Default;
			nTB_St_bx.DigitsInGroup = 0;
			nTB_St_bx.Flags = 1;
			nTB_St_bx.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_St_bx.Location = new System.Drawing.Point(218, 1);
			nTB_St_bx.Margin = new Padding(2, 1, 2, 1);
			nTB_St_bx.MaxDecimalPlaces = 0;
			nTB_St_bx.MaxWholeDigits = 4;
			nTB_St_bx.Name = "nTB_St_bx";
			nTB_St_bx.Prefix = "";
			nTB_St_bx.RangeMax = 1E+308D;
			nTB_St_bx.RangeMin = 0D;
			nTB_St_bx.Size = new System.Drawing.Size(40, 21);
			nTB_St_bx.TabIndex = 110;
			nTB_St_bx.Text = "300";
			nTB_St_bx.TextAlign = HorizontalAlignment.Right;
			nTB_St_bx.TextChanged += new System.EventHandler(this.nTB_St_bx_TextChanged);
			nTB_St_bx.Enter += new System.EventHandler(this.nTB_St_bx_Enter);
			nTB_St_bx.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_St_bx.Leave += new EventHandler(nTB_Drauf_Leave);
			nTB_St_bx.MouseEnter += new EventHandler(nTB_St_bx_MouseEnter);
			nTB_St_bx.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_St_bx.Validating += new System.ComponentModel.CancelEventHandler(this.nTB_St_bx_Validating);
			nTB_St_bx.Validated += new System.EventHandler(this.nTB_St_bx_Valid);
			//
			// lab_cu
			//
			lab_cu.Anchor = AnchorStyles.Left;
			lab_cu.AutoEllipsis = true;
			lab_cu.AutoSize = true;
			lab_cu.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_cu.Location = new System.Drawing.Point(2, 156);
			lab_cu.Margin = new Padding(2, 1, 2, 3);
			lab_cu.Name = "lab_cu";
			lab_cu.Size = new System.Drawing.Size(95, 15);
			lab_cu.TabIndex = 1;
			lab_cu.Text = "#Bet deck unten";
			lab_cu.Click += new EventHandler(lab_cu_Click);
			//
			// label_cu
			//
			label_cu.Anchor = AnchorStyles.Left;
			label_cu.AutoSize = true;
			label_cu.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_cu.Location = new System.Drawing.Point(186, 156);
			label_cu.Margin = new Padding(2, 1, 2, 3);
			label_cu.Name = "label_cu";
			label_cu.Size = new System.Drawing.Size(28, 14);
			label_cu.TabIndex = 107;
			label_cu.Text = "cu =";
			//
			// nTB_cu
			//
			nTB_cu.AllowNegative = true;
			nTB_cu.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			nTB_cu.CharacterCasing = CharacterCasing.Upper;
			nTB_cu.Cursor = System.Windows.Forms.Cursors.Default;
			nTB_cu.DigitsInGroup = 0;
			nTB_cu.Flags = 1;
			nTB_cu.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_cu.Location = new System.Drawing.Point(218, 153);
			nTB_cu.Margin = new Padding(2, 1, 2, 3);
			nTB_cu.MaxDecimalPlaces = 0;
			nTB_cu.MaxWholeDigits = 4;
			nTB_cu.Name = "nTB_cu";
			nTB_cu.Prefix = "";
			nTB_cu.RangeMax = 1E+308D;
			nTB_cu.RangeMin = 0D;
			nTB_cu.Size = new System.Drawing.Size(40, 21);
			nTB_cu.TabIndex = 115;
			nTB_cu.Text = "20";
			nTB_cu.TextAlign = HorizontalAlignment.Right;
			nTB_cu.TextChanged += new System.EventHandler(this.nTB_cu_TextChanged);
			nTB_cu.Enter += new System.EventHandler(this.nTB_cu_Enter);
			nTB_cu.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_cu.Leave += new EventHandler(nTB_Schnitt_Leave);
			nTB_cu.MouseEnter += new EventHandler(nTB_co_cu_MouseEnter);
			nTB_cu.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_cu.Validated += new EventHandler(nTB_cu_Valid);
			//
			// label_cu_mm
			//
			label_cu_mm.Anchor = AnchorStyles.Left;
			label_cu_mm.AutoSize = true;
			label_cu_mm.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_cu_mm.Location = new System.Drawing.Point(262, 156);
			label_cu_mm.Margin = new Padding(2, 1, 2, 3);
			label_cu_mm.Name = "label_cu_mm";
			label_cu_mm.Size = new System.Drawing.Size(23, 14);
			label_cu_mm.TabIndex = 111;
			label_cu_mm.Text = "mm";
			//
			// label_co_mm
			//
			label_co_mm.Anchor = AnchorStyles.Left;
			label_co_mm.AutoSize = true;
			label_co_mm.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_co_mm.Location = new System.Drawing.Point(262, 134);
			label_co_mm.Margin = new Padding(2, 1, 2, 0);
			label_co_mm.Name = "label_co_mm";
			label_co_mm.Size = new System.Drawing.Size(23, 14);
			label_co_mm.TabIndex = 110;
			label_co_mm.Text = "mm";
			//
			// nTB_co
			//
			nTB_co.AllowNegative = true;
			nTB_co.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			nTB_co.CharacterCasing = CharacterCasing.Upper;
			nTB_co.Cursor = System.Windows.Forms.Cursors.Default;
			nTB_co.DigitsInGroup = 0;
			nTB_co.Flags = 1;
			nTB_co.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_co.Location = new System.Drawing.Point(218, 131);
			nTB_co.Margin = new Padding(2, 1, 2, 0);
			nTB_co.MaxDecimalPlaces = 0;
			nTB_co.MaxWholeDigits = 4;
			nTB_co.Name = "nTB_co";
			nTB_co.Prefix = "";
			nTB_co.RangeMax = 1E+308D;
			nTB_co.RangeMin = 0D;
			nTB_co.Size = new System.Drawing.Size(40, 21);
			nTB_co.TabIndex = 114;
			nTB_co.Text = "20";
			nTB_co.TextAlign = HorizontalAlignment.Right;
			nTB_co.TextChanged += new System.EventHandler(this.nTB_co_TextChanged);
			nTB_co.Enter += new System.EventHandler(this.nTB_co_Enter);
			nTB_co.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_co.Leave += new EventHandler(nTB_Schnitt_Leave);
			nTB_co.MouseEnter += new EventHandler(nTB_co_cu_MouseEnter);
			nTB_co.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_co.Validated += new EventHandler(nTB_co_Valid);
			//
			// label_co
			//
			label_co.Anchor = AnchorStyles.Left;
			label_co.AutoSize = true;
			label_co.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_co.Location = new System.Drawing.Point(186, 134);
			label_co.Margin = new Padding(2, 1, 2, 0);
			label_co.Name = "label_co";
			label_co.Size = new System.Drawing.Size(28, 14);
			label_co.TabIndex = 106;
			label_co.Text = "co =";
			//
			// lab_co
			//
			lab_co.Anchor = AnchorStyles.Left;
			lab_co.AutoEllipsis = true;
			lab_co.AutoSize = true;
			lab_co.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_co.Location = new System.Drawing.Point(2, 134);
			lab_co.Margin = new Padding(2, 1, 2, 0);
			lab_co.Name = "lab_co";
			lab_co.Size = new System.Drawing.Size(95, 15);
			lab_co.TabIndex = 1;
			lab_co.Text = "#Bet deck  oben";
			//
			// lab_d
			//
			lab_d.Anchor = AnchorStyles.Left;
			lab_d.AutoEllipsis = true;
			lab_d.AutoSize = true;
			lab_d.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_d.Location = new System.Drawing.Point(2, 108);
			lab_d.Margin = new Padding(2, 1, 2, 4);
			lab_d.Name = "lab_d";
			lab_d.Size = new System.Drawing.Size(120, 15);
			lab_d.TabIndex = 1;
			lab_d.Text = "#Statische Nutzhöhe";
			//
			// nTB_d
			//
			nTB_d.AllowNegative = true;
			nTB_d.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			nTB_d.CharacterCasing = CharacterCasing.Upper;
			nTB_d.Cursor = System.Windows.Forms.Cursors.Default;
			nTB_d.DigitsInGroup = 0;
			nTB_d.Flags = 1;
			nTB_d.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_d.ForeColor = System.Drawing.SystemColors.WindowText;
			nTB_d.Location = new System.Drawing.Point(218, 105);
			nTB_d.Margin = new Padding(2, 1, 2, 4);
			nTB_d.MaxDecimalPlaces = 0;
			nTB_d.MaxWholeDigits = 4;
			nTB_d.Name = "nTB_d";
			nTB_d.Prefix = "";
			nTB_d.RangeMax = 1E+308D;
			nTB_d.RangeMin = 0D;
			nTB_d.Size = new System.Drawing.Size(40, 21);
			nTB_d.TabIndex = 113;
			nTB_d.Text = "250";
			nTB_d.TextAlign = HorizontalAlignment.Right;
			nTB_d.TextChanged += new System.EventHandler(this.nTB_d_TextChanged);
			nTB_d.Enter += new System.EventHandler(this.nTB_d_Enter);
			nTB_d.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_d.Leave += new EventHandler(nTB_Schnitt_Leave);
			nTB_d.MouseEnter += new EventHandler(nTB_d_MouseEnter);
			nTB_d.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_d.Validated += new EventHandler(nTB_d_Valid);
			//
			// label_d
			//
			label_d.Anchor = AnchorStyles.Left;
			label_d.AutoSize = true;
			label_d.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_d.Location = new System.Drawing.Point(186, 108);
			label_d.Margin = new Padding(2, 1, 2, 4);
			label_d.Name = "label_d";
			label_d.Size = new System.Drawing.Size(maxItem, 14);
			label_d.TabIndex = 105;
			label_d.Text = "d  =";
			//
			// label_d_mm
			//
			label_d_mm.Anchor = AnchorStyles.Left;
			label_d_mm.AutoSize = true;
			label_d_mm.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_d_mm.Location = new System.Drawing.Point(262, 108);
			label_d_mm.Margin = new Padding(2, 1, 2, 4);
			label_d_mm.Name = "label_d_mm";
			label_d_mm.Size = new System.Drawing.Size(23, 14);
			label_d_mm.TabIndex = 109;
			label_d_mm.Text = "mm";
			//
			// label_h_mm
			//
			label_h_mm.Anchor = AnchorStyles.Left;
			label_h_mm.AutoSize = true;
			label_h_mm.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_h_mm.Location = new System.Drawing.Point(262, 86);
			label_h_mm.Margin = new Padding(2, 4, 2, 0);
			label_h_mm.Name = "label_h_mm";
			label_h_mm.Size = new System.Drawing.Size(23, 14);
			label_h_mm.TabIndex = 110;
			label_h_mm.Text = "mm";
			//
			// nTB_h
			//
			nTB_h.AllowNegative = true;
			nTB_h.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			nTB_h.Cursor = System.Windows.Forms.Cursors.IBeam;
			nTB_h.DigitsInGroup = 0;
			nTB_h.Flags = 1;
			nTB_h.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			nTB_h.Location = new System.Drawing.Point(218, 83);
			nTB_h.Margin = new Padding(2, 4, 2, 0);
			nTB_h.MaxDecimalPlaces = 0;
			nTB_h.MaxWholeDigits = 4;
			nTB_h.Name = "nTB_h";
			nTB_h.Prefix = "";
			nTB_h.RangeMax = 1E+308D;
			nTB_h.RangeMin = 0D;
			nTB_h.Size = new System.Drawing.Size(40, 21);
			nTB_h.TabIndex = 112;
			nTB_h.Text = "300";
			nTB_h.TextAlign = HorizontalAlignment.Right;
			nTB_h.TextChanged += new System.EventHandler(this.nTB_h_TextChanged);
			nTB_h.Enter += new System.EventHandler(this.nTB_h_Enter);
			nTB_h.KeyPress += new KeyPressEventHandler(Control_KeyPress);
			nTB_h.Leave += new EventHandler(nTB_Schnitt_Leave);
			nTB_h.MouseEnter += new EventHandler(nTB_h_MouseEnter);
			nTB_h.MouseLeave += new EventHandler(Control_MouseLeave);
			nTB_h.Validated += new EventHandler(nTB_h_Valid);
			//
			// label_h
			//
			label_h.Anchor = AnchorStyles.Left;
			label_h.AutoSize = true;
			label_h.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			label_h.Location = new System.Drawing.Point(186, 86);
			label_h.Margin = new Padding(2, 4, 2, 0);
			label_h.Name = "label_h";
			label_h.Size = new System.Drawing.Size(maxItem, 14);
			label_h.TabIndex = 104;
			label_h.Text = "h  =";
			//
			// lab_h
			//
			lab_h.Anchor = AnchorStyles.Left;
			lab_h.AutoEllipsis = true;
			lab_h.AutoSize = true;
			lab_h.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lab_h.Location = new System.Drawing.Point(2, 86);
		}
	}
}
