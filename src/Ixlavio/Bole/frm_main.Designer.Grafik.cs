using Ixlavio.Global;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.tableLayoutPanel2.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.p_WiR_O, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(70, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(458, 70);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // nTB_RO_Ab
            // 
            this.nTB_RO_Ab.AllowNegative = true;
            this.nTB_RO_Ab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nTB_RO_Ab.Cursor = System.Windows.Forms.Cursors.Default;
            this.nTB_RO_Ab.DigitsInGroup = 0;
            this.nTB_RO_Ab.Flags = 0;
            this.nTB_RO_Ab.Location = new System.Drawing.Point(237, 7);
            this.nTB_RO_Ab.MaxDecimalPlaces = 4;
            this.nTB_RO_Ab.MaxWholeDigits = 9;
            this.nTB_RO_Ab.Name = "nTB_RO_Ab";
            this.nTB_RO_Ab.Prefix = "";
            this.nTB_RO_Ab.RangeMax = 1E+308D;
            this.nTB_RO_Ab.RangeMin = 0D;
            this.nTB_RO_Ab.Size = new System.Drawing.Size(54, 21);
            this.nTB_RO_Ab.TabIndex = 6;
            this.nTB_RO_Ab.TabStop = false;
            this.nTB_RO_Ab.Text = "0";
            this.nTB_RO_Ab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_RO_Ab.Visible = false;
            this.nTB_RO_Ab.TextChanged += new System.EventHandler(this.nTB_RO_Ab_TextChanged);
            this.nTB_RO_Ab.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nTB_R_Ab_KeyPress);
            this.nTB_RO_Ab.MouseEnter += new System.EventHandler(this.nTB_R_Ab_MouseEnter);
            this.nTB_RO_Ab.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.nTB_RO_Ab.Validated += new System.EventHandler(this.nTB_RO_Ab_Valid);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(165, 9);
            this.label10.Margin = new System.Windows.Forms.Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 16);
            this.label10.TabIndex = 8;
            this.label10.Text = "ar [mm] =";
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(165, 44);
            this.label21.Margin = new System.Windows.Forms.Padding(1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 16);
            this.label21.TabIndex = 8;
            this.label21.Text = "φ [˚] =";
            // 
            // p_WiR_O
            // 
            this.p_WiR_O.Controls.Add(this.nUD_RO_Wi);
            this.p_WiR_O.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_WiR_O.Location = new System.Drawing.Point(235, 36);
            this.p_WiR_O.Margin = new System.Windows.Forms.Padding(1);
            this.p_WiR_O.Name = "p_WiR_O";
            this.p_WiR_O.Size = new System.Drawing.Size(58, 33);
            this.p_WiR_O.TabIndex = 9;
            this.p_WiR_O.MouseEnter += new System.EventHandler(this.nUD_R_WiMouseEnter);
            this.p_WiR_O.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // nUD_RO_Wi
            // 
            this.nUD_RO_Wi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nUD_RO_Wi.Location = new System.Drawing.Point(1, 7);
            this.nUD_RO_Wi.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.nUD_RO_Wi.Minimum = new decimal(new int[] {
            44,
            0,
            0,
            -2147483648});
            this.nUD_RO_Wi.Name = "nUD_RO_Wi";
            this.nUD_RO_Wi.Size = new System.Drawing.Size(54, 21);
            this.nUD_RO_Wi.TabIndex = 5;
            this.nUD_RO_Wi.TabStop = false;
            this.nUD_RO_Wi.Visible = false;
            this.nUD_RO_Wi.ValueChanged += new System.EventHandler(this.nUD_R_Wi_ValueChanged);
            // 
            // GrafPaDr
            // 
            this.GrafPaDr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrafPaDr.BackColor = System.Drawing.SystemColors.Window;
            this.GrafPaDr.ContextMenuStrip = this.GrafPaMenuStrip;
            this.GrafPaDr.Controls.Add(this.textBox1);
            this.GrafPaDr.Controls.Add(this.b_Beta_Falten);
            this.GrafPaDr.Controls.Add(this.Abfaelle_HL);
            this.GrafPaDr.Controls.Add(this.chBSGTV);
            this.GrafPaDr.Controls.Add(this.panel2);
            this.GrafPaDr.Controls.Add(this.toolBar_main);
            this.GrafPaDr.Controls.Add(this.toolStrip_RaU);
            this.GrafPaDr.Controls.Add(this.tLP_Bole_Beschr);
            this.GrafPaDr.Controls.Add(this.toolStrip_RaO);
            this.GrafPaDr.Controls.Add(this.toolStrip_RaR);
            this.GrafPaDr.Controls.Add(this.panel6);
            this.GrafPaDr.Controls.Add(this.toolStrip_RaL);
            this.GrafPaDr.Controls.Add(this.b_zoom_Undo);
            this.GrafPaDr.Controls.Add(this.coB_Loesung);
            this.GrafPaDr.Controls.Add(this.chB_RandL);
            this.GrafPaDr.Controls.Add(this.tB_grPaDr_Y);
            this.GrafPaDr.Controls.Add(this.chB_RandO);
            this.GrafPaDr.Controls.Add(this.tB_grPaDr_X);
            this.GrafPaDr.Controls.Add(this.chB_RandR);
            this.GrafPaDr.Controls.Add(this.chB_RandU);
            this.GrafPaDr.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GrafPaDr.k_Max_x = 1000.1F;
            this.GrafPaDr.k_Max_y = 500F;
            this.GrafPaDr.k_Min_x = -1000F;
            this.GrafPaDr.k_Min_y = -500F;
            this.GrafPaDr.Location = new System.Drawing.Point(70, 70);
            this.GrafPaDr.Margin = new System.Windows.Forms.Padding(0);
            this.GrafPaDr.Mittig = true;
            this.GrafPaDr.Name = "GrafPaDr";
            this.GrafPaDr.Size = new System.Drawing.Size(458, 369);
            this.GrafPaDr.TabIndex = 3;
            this.GrafPaDr.tol = 5;
            this.GrafPaDr.VerOnMouseMove = true;
            this.GrafPaDr.Y_nach_Ob = true;
            this.GrafPaDr.ZoomOnMouseWheel = true;
            this.GrafPaDr.Paint += new System.Windows.Forms.PaintEventHandler(this.GrafPa_Paint);
            this.GrafPaDr.Enter += new System.EventHandler(this.GrafPa_Enter);
            this.GrafPaDr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrafPa_MouseClick);
            this.GrafPaDr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrafPa_MouseDown);
            this.GrafPaDr.MouseEnter += new System.EventHandler(this.GrafPaDr_MouseEnter);
            this.GrafPaDr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GrafPa_MouseMove);
            this.GrafPaDr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrafPa_MouseUp);
            this.GrafPaDr.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GrafPaDr_MouseWheel);
            // 
            // GrafPaMenuStrip
            // 
            this.GrafPaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tS_DXF,
            this.zoomUndoToolStripMenuItem});
            this.GrafPaMenuStrip.Name = "GrafPaMenuStrip";
            this.GrafPaMenuStrip.Size = new System.Drawing.Size(141, 48);
            // 
            // tS_DXF
            // 
            this.tS_DXF.Image = ((System.Drawing.Image)(resources.GetObject("tS_DXF.Image")));
            this.tS_DXF.Name = "tS_DXF";
            this.tS_DXF.Size = new System.Drawing.Size(140, 22);
            this.tS_DXF.Text = "#DXF";
            this.tS_DXF.Click += new System.EventHandler(this.dXFOutToolStripMenuItem_Click);
            // 
            // zoomUndoToolStripMenuItem
            // 
            this.zoomUndoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zoomUndoToolStripMenuItem.Image")));
            this.zoomUndoToolStripMenuItem.Name = "zoomUndoToolStripMenuItem";
            this.zoomUndoToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.zoomUndoToolStripMenuItem.Text = "#zoomUndo";
            this.zoomUndoToolStripMenuItem.Click += new System.EventHandler(this.b_zoom_Undo_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(105, 33);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(346, 268);
            this.textBox1.TabIndex = 3;
            this.textBox1.Visible = false;
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            // 
            // b_Beta_Falten
            // 
            this.b_Beta_Falten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.b_Beta_Falten.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("b_Beta_Falten.BackgroundImage")));
            this.b_Beta_Falten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_Beta_Falten.Location = new System.Drawing.Point(7, 44);
            this.b_Beta_Falten.Margin = new System.Windows.Forms.Padding(0);
            this.b_Beta_Falten.Name = "b_Beta_Falten";
            this.b_Beta_Falten.Size = new System.Drawing.Size(49, 48);
            this.b_Beta_Falten.TabIndex = 129;
            this.b_Beta_Falten.UseVisualStyleBackColor = true;
            this.b_Beta_Falten.Visible = false;
            this.b_Beta_Falten.Click += new System.EventHandler(this.b_Beta_Falten_Click);
            // 
            // Abfaelle_HL
            // 
            this.Abfaelle_HL.Controls.Add(this.pan_radio_stutz);
            this.Abfaelle_HL.Controls.Add(this.panel_Abfall);
            this.Abfaelle_HL.Controls.Add(this.CoB_St_Form);
            this.Abfaelle_HL.Location = new System.Drawing.Point(27, 229);
            this.Abfaelle_HL.Name = "Abfaelle_HL";
            this.Abfaelle_HL.Size = new System.Drawing.Size(72, 56);
            this.Abfaelle_HL.TabIndex = 2;
            this.Abfaelle_HL.Visible = false;
            // 
            // pan_radio_stutz
            // 
            this.pan_radio_stutz.Controls.Add(this.rB_StEck);
            this.pan_radio_stutz.Controls.Add(this.rB_StWandEck);
            this.pan_radio_stutz.Controls.Add(this.rB_StRund);
            this.pan_radio_stutz.Controls.Add(this.rB_StOval);
            this.pan_radio_stutz.Controls.Add(this.rB_StWandEnd);
            this.pan_radio_stutz.Location = new System.Drawing.Point(103, 3);
            this.pan_radio_stutz.Name = "pan_radio_stutz";
            this.pan_radio_stutz.Size = new System.Drawing.Size(32, 57);
            this.pan_radio_stutz.TabIndex = 4;
            this.pan_radio_stutz.Visible = false;
            // 
            // rB_StEck
            // 
            this.rB_StEck.AutoSize = true;
            this.rB_StEck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rB_StEck.Checked = true;
            this.rB_StEck.Location = new System.Drawing.Point(9, 11);
            this.rB_StEck.Margin = new System.Windows.Forms.Padding(1);
            this.rB_StEck.Name = "rB_StEck";
            this.rB_StEck.Size = new System.Drawing.Size(14, 13);
            this.rB_StEck.TabIndex = 0;
            this.rB_StEck.TabStop = true;
            this.rB_StEck.UseVisualStyleBackColor = true;
            this.rB_StEck.CheckedChanged += new System.EventHandler(this.rB_StEck_CheckedChanged);
            // 
            // rB_StWandEck
            // 
            this.rB_StWandEck.AutoSize = true;
            this.rB_StWandEck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rB_StWandEck.Location = new System.Drawing.Point(9, 84);
            this.rB_StWandEck.Name = "rB_StWandEck";
            this.rB_StWandEck.Size = new System.Drawing.Size(14, 13);
            this.rB_StWandEck.TabIndex = 3;
            this.rB_StWandEck.UseVisualStyleBackColor = true;
            this.rB_StWandEck.CheckedChanged += new System.EventHandler(this.rB_StWandEck_CheckedChanged);
            // 
            // rB_StRund
            // 
            this.rB_StRund.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rB_StRund.Location = new System.Drawing.Point(9, 26);
            this.rB_StRund.Margin = new System.Windows.Forms.Padding(1);
            this.rB_StRund.Name = "rB_StRund";
            this.rB_StRund.Size = new System.Drawing.Size(14, 17);
            this.rB_StRund.TabIndex = 1;
            this.rB_StRund.UseVisualStyleBackColor = true;
            this.rB_StRund.CheckedChanged += new System.EventHandler(this.rB_StRund_CheckedChanged);
            // 
            // rB_StOval
            // 
            this.rB_StOval.AutoSize = true;
            this.rB_StOval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rB_StOval.Location = new System.Drawing.Point(9, 48);
            this.rB_StOval.Margin = new System.Windows.Forms.Padding(1);
            this.rB_StOval.Name = "rB_StOval";
            this.rB_StOval.Size = new System.Drawing.Size(14, 13);
            this.rB_StOval.TabIndex = 2;
            this.rB_StOval.UseVisualStyleBackColor = true;
            this.rB_StOval.CheckedChanged += new System.EventHandler(this.rB_StOval_CheckedChanged);
            // 
            // rB_StWandEnd
            // 
            this.rB_StWandEnd.AutoSize = true;
            this.rB_StWandEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rB_StWandEnd.Location = new System.Drawing.Point(9, 65);
            this.rB_StWandEnd.Name = "rB_StWandEnd";
            this.rB_StWandEnd.Size = new System.Drawing.Size(14, 13);
            this.rB_StWandEnd.TabIndex = 3;
            this.rB_StWandEnd.UseVisualStyleBackColor = true;
            this.rB_StWandEnd.CheckedChanged += new System.EventHandler(this.rB_StWandEnd_CheckedChanged);
            // 
            // panel_Abfall
            // 
            this.panel_Abfall.Controls.Add(this.groupBox_aus);
            this.panel_Abfall.Controls.Add(this.monthCalendar1);
            this.panel_Abfall.Controls.Add(this.tableLayoutPanel4);
            this.panel_Abfall.Location = new System.Drawing.Point(5, 73);
            this.panel_Abfall.Name = "panel_Abfall";
            this.panel_Abfall.Size = new System.Drawing.Size(149, 45);
            this.panel_Abfall.TabIndex = 1;
            // 
            // groupBox_aus
            // 
            this.groupBox_aus.Controls.Add(this.treeView1);
            this.groupBox_aus.Controls.Add(this.pictureBox1);
            this.groupBox_aus.Controls.Add(this.comboBox_item);
            this.groupBox_aus.Controls.Add(this.button_item_act);
            this.groupBox_aus.Controls.Add(this.label_item_n_dim);
            this.groupBox_aus.Controls.Add(this.textBox_item_n);
            this.groupBox_aus.Controls.Add(this.textBox_item);
            this.groupBox_aus.Controls.Add(this.label_item_n);
            this.groupBox_aus.Controls.Add(this.label_item);
            this.groupBox_aus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_aus.Location = new System.Drawing.Point(27, 127);
            this.groupBox_aus.Name = "groupBox_aus";
            this.groupBox_aus.Size = new System.Drawing.Size(126, 55);
            this.groupBox_aus.TabIndex = 114;
            this.groupBox_aus.TabStop = false;
            this.groupBox_aus.Text = "groupBox1";
            this.groupBox_aus.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(78, 91);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 77);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // comboBox_item
            // 
            this.comboBox_item.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_item.ItemHeight = 15;
            this.comboBox_item.Location = new System.Drawing.Point(166, 20);
            this.comboBox_item.Name = "comboBox_item";
            this.comboBox_item.Size = new System.Drawing.Size(85, 23);
            this.comboBox_item.TabIndex = 40;
            this.comboBox_item.Text = "-/-";
            // 
            // button_item_act
            // 
            this.button_item_act.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_item_act.Location = new System.Drawing.Point(168, 44);
            this.button_item_act.Name = "button_item_act";
            this.button_item_act.Size = new System.Drawing.Size(85, 22);
            this.button_item_act.TabIndex = 39;
            this.button_item_act.Text = "---";
            // 
            // label_item_n_dim
            // 
            this.label_item_n_dim.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_item_n_dim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_item_n_dim.Location = new System.Drawing.Point(115, 45);
            this.label_item_n_dim.Name = "label_item_n_dim";
            this.label_item_n_dim.Size = new System.Drawing.Size(45, 20);
            this.label_item_n_dim.TabIndex = 38;
            this.label_item_n_dim.Text = "n_dim";
            // 
            // textBox_item_n
            // 
            this.textBox_item_n.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_item_n.Location = new System.Drawing.Point(60, 45);
            this.textBox_item_n.Name = "textBox_item_n";
            this.textBox_item_n.Size = new System.Drawing.Size(50, 21);
            this.textBox_item_n.TabIndex = 2;
            this.textBox_item_n.Text = "item_n";
            this.textBox_item_n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_item
            // 
            this.textBox_item.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_item.Location = new System.Drawing.Point(60, 20);
            this.textBox_item.Name = "textBox_item";
            this.textBox_item.Size = new System.Drawing.Size(100, 21);
            this.textBox_item.TabIndex = 1;
            this.textBox_item.Text = "item";
            this.textBox_item.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_item_n
            // 
            this.label_item_n.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_item_n.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_item_n.Location = new System.Drawing.Point(5, 45);
            this.label_item_n.Name = "label_item_n";
            this.label_item_n.Size = new System.Drawing.Size(50, 20);
            this.label_item_n.TabIndex = 1;
            this.label_item_n.Text = "item_n";
            // 
            // label_item
            // 
            this.label_item.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_item.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_item.Location = new System.Drawing.Point(5, 22);
            this.label_item.Name = "label_item";
            this.label_item.Size = new System.Drawing.Size(50, 20);
            this.label_item.TabIndex = 0;
            this.label_item.Text = "item";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(-11, 26);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 1000;
            this.monthCalendar1.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.b_PosNeu_, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.b_PosLoesch_, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(34, 4);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(103, 85);
            this.tableLayoutPanel4.TabIndex = 119;
            // 
            // b_PosNeu_
            // 
            this.b_PosNeu_.Image = ((System.Drawing.Image)(resources.GetObject("b_PosNeu_.Image")));
            this.b_PosNeu_.Location = new System.Drawing.Point(3, 3);
            this.b_PosNeu_.Name = "b_PosNeu_";
            this.b_PosNeu_.Size = new System.Drawing.Size(45, 26);
            this.b_PosNeu_.TabIndex = 115;
            this.b_PosNeu_.UseVisualStyleBackColor = true;
            this.b_PosNeu_.Visible = false;
            this.b_PosNeu_.Click += new System.EventHandler(this.b_UebAls_Click);
            // 
            // b_PosLoesch_
            // 
            this.b_PosLoesch_.Location = new System.Drawing.Point(54, 3);
            this.b_PosLoesch_.Name = "b_PosLoesch_";
            this.b_PosLoesch_.Size = new System.Drawing.Size(44, 36);
            this.b_PosLoesch_.TabIndex = 117;
            this.b_PosLoesch_.Text = "Pos Lösch";
            this.b_PosLoesch_.UseVisualStyleBackColor = true;
            this.b_PosLoesch_.Visible = false;
            this.b_PosLoesch_.Click += new System.EventHandler(this.b_PosLoesch_Click);
            // 
            // CoB_St_Form
            // 
            this.CoB_St_Form.FormattingEnabled = true;
            this.CoB_St_Form.Items.AddRange(new object[] {
            "Eckig",
            "Rund",
            "Oval",
            "WandEnd"});
            this.CoB_St_Form.Location = new System.Drawing.Point(105, 60);
            this.CoB_St_Form.Name = "CoB_St_Form";
            this.CoB_St_Form.Size = new System.Drawing.Size(30, 37);
            this.CoB_St_Form.TabIndex = 1;
            this.CoB_St_Form.Visible = false;
            this.CoB_St_Form.SelectedIndexChanged += new System.EventHandler(this.CoB_St_Form_SelectedIndexChanged);
            // 
            // chBSGTV
            // 
            this.chBSGTV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chBSGTV.AutoSize = true;
            this.chBSGTV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBSGTV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chBSGTV.Location = new System.Drawing.Point(326, 344);
            this.chBSGTV.Name = "chBSGTV";
            this.chBSGTV.Size = new System.Drawing.Size(102, 20);
            this.chBSGTV.TabIndex = 115;
            this.chBSGTV.Text = "SGT Vertikal";
            this.chBSGTV.UseVisualStyleBackColor = true;
            this.chBSGTV.CheckedChanged += new System.EventHandler(this.chBSGTV_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Location = new System.Drawing.Point(7, 313);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(38, 38);
            this.panel2.TabIndex = 114;
            // 
            // toolStrip_RaU
            // 
            this.toolStrip_RaU.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.toolStrip_RaU.BackColor = System.Drawing.Color.GreenYellow;
            this.toolStrip_RaU.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_RaU.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_RaU.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_RaU.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.toolStrip_RaU.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_RandU});
            this.toolStrip_RaU.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip_RaU.Location = new System.Drawing.Point(232, 350);
            this.toolStrip_RaU.Name = "toolStrip_RaU";
            this.toolStrip_RaU.Size = new System.Drawing.Size(39, 19);
            this.toolStrip_RaU.TabIndex = 113;
            this.toolStrip_RaU.Text = "toolStrip4";
            // 
            // b_RandU
            // 
            this.b_RandU.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.b_RandU.BackColor = System.Drawing.Color.YellowGreen;
            this.b_RandU.CheckOnClick = true;
            this.b_RandU.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_RandU.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_RandU.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_RandU.Margin = new System.Windows.Forms.Padding(0);
            this.b_RandU.Name = "b_RandU";
            this.b_RandU.Size = new System.Drawing.Size(38, 19);
            this.b_RandU.Text = "Rand";
            this.b_RandU.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.b_RandU.CheckedChanged += new System.EventHandler(this.chB_RandU_CheckedChanged);
            this.b_RandU.MouseEnter += new System.EventHandler(this.b_Rand_MouseEnter);
            // 
            // tLP_Bole_Beschr
            // 
            this.tLP_Bole_Beschr.AutoSize = true;
            this.tLP_Bole_Beschr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tLP_Bole_Beschr.ColumnCount = 1;
            this.tLP_Bole_Beschr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tLP_Bole_Beschr.Location = new System.Drawing.Point(42, 368);
            this.tLP_Bole_Beschr.Name = "tLP_Bole_Beschr";
            this.tLP_Bole_Beschr.RowCount = 2;
            this.tLP_Bole_Beschr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_Bole_Beschr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_Bole_Beschr.Size = new System.Drawing.Size(0, 0);
            this.tLP_Bole_Beschr.TabIndex = 0;
            // 
            // toolStrip_RaO
            // 
            this.toolStrip_RaO.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStrip_RaO.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_RaO.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_RaO.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_RaO.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.toolStrip_RaO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_RandO});
            this.toolStrip_RaO.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip_RaO.Location = new System.Drawing.Point(291, 1);
            this.toolStrip_RaO.Name = "toolStrip_RaO";
            this.toolStrip_RaO.Size = new System.Drawing.Size(39, 19);
            this.toolStrip_RaO.Stretch = true;
            this.toolStrip_RaO.TabIndex = 113;
            this.toolStrip_RaO.Text = "toolStrip4";
            // 
            // b_RandO
            // 
            this.b_RandO.BackColor = System.Drawing.Color.YellowGreen;
            this.b_RandO.CheckOnClick = true;
            this.b_RandO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_RandO.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.b_RandO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_RandO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_RandO.Margin = new System.Windows.Forms.Padding(0);
            this.b_RandO.Name = "b_RandO";
            this.b_RandO.Size = new System.Drawing.Size(38, 19);
            this.b_RandO.Text = "Rand";
            this.b_RandO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.b_RandO.CheckedChanged += new System.EventHandler(this.chB_RandO_CheckedChanged);
            this.b_RandO.MouseEnter += new System.EventHandler(this.b_Rand_MouseEnter);
            // 
            // toolStrip_RaR
            // 
            this.toolStrip_RaR.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.toolStrip_RaR.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_RaR.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_RaR.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_RaR.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.toolStrip_RaR.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_RandR});
            this.toolStrip_RaR.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip_RaR.Location = new System.Drawing.Point(431, 119);
            this.toolStrip_RaR.Name = "toolStrip_RaR";
            this.toolStrip_RaR.Size = new System.Drawing.Size(24, 68);
            this.toolStrip_RaR.Stretch = true;
            this.toolStrip_RaR.TabIndex = 113;
            this.toolStrip_RaR.Text = "toolStrip4";
            this.toolStrip_RaR.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // b_RandR
            // 
            this.b_RandR.BackColor = System.Drawing.Color.YellowGreen;
            this.b_RandR.CheckOnClick = true;
            this.b_RandR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_RandR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.b_RandR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_RandR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_RandR.Margin = new System.Windows.Forms.Padding(0);
            this.b_RandR.Name = "b_RandR";
            this.b_RandR.Size = new System.Drawing.Size(23, 68);
            this.b_RandR.Text = "     Rand     ";
            this.b_RandR.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            this.b_RandR.CheckedChanged += new System.EventHandler(this.chB_RandR_CheckedChanged);
            this.b_RandR.MouseEnter += new System.EventHandler(this.b_Rand_MouseEnter);
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel6.Location = new System.Drawing.Point(16, 326);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(29, 27);
            this.panel6.TabIndex = 7;
            this.panel6.Visible = false;
            // 
            // toolStrip_RaL
            // 
            this.toolStrip_RaL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.toolStrip_RaL.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_RaL.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_RaL.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_RaL.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.toolStrip_RaL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_RandL});
            this.toolStrip_RaL.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip_RaL.Location = new System.Drawing.Point(0, 118);
            this.toolStrip_RaL.Name = "toolStrip_RaL";
            this.toolStrip_RaL.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_RaL.Size = new System.Drawing.Size(24, 68);
            this.toolStrip_RaL.Stretch = true;
            this.toolStrip_RaL.TabIndex = 113;
            this.toolStrip_RaL.Text = "toolStrip4";
            this.toolStrip_RaL.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // b_RandL
            // 
            this.b_RandL.BackColor = System.Drawing.Color.YellowGreen;
            this.b_RandL.CheckOnClick = true;
            this.b_RandL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.b_RandL.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.b_RandL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.b_RandL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_RandL.Margin = new System.Windows.Forms.Padding(0);
            this.b_RandL.Name = "b_RandL";
            this.b_RandL.Size = new System.Drawing.Size(23, 68);
            this.b_RandL.Text = "     Rand     ";
            this.b_RandL.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            this.b_RandL.CheckedChanged += new System.EventHandler(this.chB_RandL_CheckedChanged);
            this.b_RandL.MouseEnter += new System.EventHandler(this.b_Rand_MouseEnter);
            // 
            // b_zoom_Undo
            // 
            this.b_zoom_Undo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.b_zoom_Undo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("b_zoom_Undo.BackgroundImage")));
            this.b_zoom_Undo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_zoom_Undo.Location = new System.Drawing.Point(433, 344);
            this.b_zoom_Undo.Name = "b_zoom_Undo";
            this.b_zoom_Undo.Size = new System.Drawing.Size(22, 22);
            this.b_zoom_Undo.TabIndex = 112;
            this.b_zoom_Undo.TabStop = false;
            this.b_zoom_Undo.UseVisualStyleBackColor = true;
            this.b_zoom_Undo.Visible = false;
            this.b_zoom_Undo.Click += new System.EventHandler(this.b_zoom_Undo_Click);
            this.b_zoom_Undo.MouseEnter += new System.EventHandler(this.b_zoom_Undo_MouseEnter);
            this.b_zoom_Undo.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // coB_Loesung
            // 
            this.coB_Loesung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.coB_Loesung.FormattingEnabled = true;
            this.coB_Loesung.Items.AddRange(new object[] {
            "Lös 1",
            "Lös 2"});
            this.coB_Loesung.Location = new System.Drawing.Point(3, 3);
            this.coB_Loesung.Name = "coB_Loesung";
            this.coB_Loesung.Size = new System.Drawing.Size(123, 24);
            this.coB_Loesung.TabIndex = 111;
            this.coB_Loesung.SelectedIndexChanged += new System.EventHandler(this.coB_Loesung_SelectedIndexChanged);
            // 
            // chB_RandL
            // 
            this.chB_RandL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chB_RandL.Appearance = System.Windows.Forms.Appearance.Button;
            this.chB_RandL.BackColor = System.Drawing.Color.GreenYellow;
            this.chB_RandL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chB_RandL.FlatAppearance.BorderSize = 0;
            this.chB_RandL.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chB_RandL.Image = ((System.Drawing.Image)(resources.GetObject("chB_RandL.Image")));
            this.chB_RandL.Location = new System.Drawing.Point(108, -3);
            this.chB_RandL.Margin = new System.Windows.Forms.Padding(0);
            this.chB_RandL.Name = "chB_RandL";
            this.chB_RandL.Size = new System.Drawing.Size(10, 70);
            this.chB_RandL.TabIndex = 3;
            this.chB_RandL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chB_RandL.UseVisualStyleBackColor = false;
            this.chB_RandL.Visible = false;
            this.chB_RandL.CheckedChanged += new System.EventHandler(this.chB_RandL_CheckedChanged);
            // 
            // tB_grPaDr_Y
            // 
            this.tB_grPaDr_Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tB_grPaDr_Y.BackColor = System.Drawing.SystemColors.Window;
            this.tB_grPaDr_Y.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tB_grPaDr_Y.Enabled = false;
            this.tB_grPaDr_Y.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tB_grPaDr_Y.Location = new System.Drawing.Point(82, 351);
            this.tB_grPaDr_Y.Name = "tB_grPaDr_Y";
            this.tB_grPaDr_Y.Size = new System.Drawing.Size(81, 15);
            this.tB_grPaDr_Y.TabIndex = 4;
            this.tB_grPaDr_Y.Text = "y";
            // 
            // chB_RandO
            // 
            this.chB_RandO.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chB_RandO.Appearance = System.Windows.Forms.Appearance.Button;
            this.chB_RandO.BackColor = System.Drawing.Color.GreenYellow;
            this.chB_RandO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chB_RandO.Image = ((System.Drawing.Image)(resources.GetObject("chB_RandO.Image")));
            this.chB_RandO.Location = new System.Drawing.Point(199, 248);
            this.chB_RandO.Margin = new System.Windows.Forms.Padding(0);
            this.chB_RandO.Name = "chB_RandO";
            this.chB_RandO.Size = new System.Drawing.Size(70, 10);
            this.chB_RandO.TabIndex = 3;
            this.chB_RandO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chB_RandO.UseVisualStyleBackColor = false;
            this.chB_RandO.Visible = false;
            this.chB_RandO.CheckedChanged += new System.EventHandler(this.chB_RandO_CheckedChanged);
            // 
            // tB_grPaDr_X
            // 
            this.tB_grPaDr_X.AcceptsReturn = true;
            this.tB_grPaDr_X.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tB_grPaDr_X.BackColor = System.Drawing.SystemColors.Window;
            this.tB_grPaDr_X.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tB_grPaDr_X.Enabled = false;
            this.tB_grPaDr_X.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tB_grPaDr_X.Location = new System.Drawing.Point(3, 351);
            this.tB_grPaDr_X.Name = "tB_grPaDr_X";
            this.tB_grPaDr_X.Size = new System.Drawing.Size(73, 15);
            this.tB_grPaDr_X.TabIndex = 3;
            this.tB_grPaDr_X.Text = "x";
            // 
            // chB_RandR
            // 
            this.chB_RandR.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chB_RandR.Appearance = System.Windows.Forms.Appearance.Button;
            this.chB_RandR.BackColor = System.Drawing.Color.GreenYellow;
            this.chB_RandR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chB_RandR.Image = ((System.Drawing.Image)(resources.GetObject("chB_RandR.Image")));
            this.chB_RandR.Location = new System.Drawing.Point(371, 128);
            this.chB_RandR.Margin = new System.Windows.Forms.Padding(0);
            this.chB_RandR.Name = "chB_RandR";
            this.chB_RandR.Size = new System.Drawing.Size(10, 70);
            this.chB_RandR.TabIndex = 3;
            this.chB_RandR.UseVisualStyleBackColor = false;
            this.chB_RandR.Visible = false;
            this.chB_RandR.CheckedChanged += new System.EventHandler(this.chB_RandR_CheckedChanged);
            // 
            // chB_RandU
            // 
            this.chB_RandU.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chB_RandU.Appearance = System.Windows.Forms.Appearance.Button;
            this.chB_RandU.BackColor = System.Drawing.Color.GreenYellow;
            this.chB_RandU.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chB_RandU.Image = ((System.Drawing.Image)(resources.GetObject("chB_RandU.Image")));
            this.chB_RandU.Location = new System.Drawing.Point(199, 23);
            this.chB_RandU.Margin = new System.Windows.Forms.Padding(0);
            this.chB_RandU.Name = "chB_RandU";
            this.chB_RandU.Size = new System.Drawing.Size(70, 10);
            this.chB_RandU.TabIndex = 3;
            this.chB_RandU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chB_RandU.UseVisualStyleBackColor = false;
            this.chB_RandU.Visible = false;
            this.chB_RandU.CheckedChanged += new System.EventHandler(this.chB_RandU_CheckedChanged);
            // 
            // tLP_Graf_L
            // 
            this.tLP_Graf_L.ColumnCount = 1;
            this.tLP_Graf_L.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLP_Graf_L.Controls.Add(this.label7, 0, 3);
            this.tLP_Graf_L.Controls.Add(this.nTB_RL_Ab, 0, 2);
            this.tLP_Graf_L.Controls.Add(this.label4, 0, 1);
            this.tLP_Graf_L.Controls.Add(this.panel5, 0, 0);
            this.tLP_Graf_L.Controls.Add(this.p_WiR_Li, 0, 4);
            this.tLP_Graf_L.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLP_Graf_L.Location = new System.Drawing.Point(0, 70);
            this.tLP_Graf_L.Margin = new System.Windows.Forms.Padding(0);
            this.tLP_Graf_L.Name = "tLP_Graf_L";
            this.tLP_Graf_L.RowCount = 6;
            this.tLP_Graf_L.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_Graf_L.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tLP_Graf_L.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tLP_Graf_L.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tLP_Graf_L.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tLP_Graf_L.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_Graf_L.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tLP_Graf_L.Size = new System.Drawing.Size(70, 369);
            this.tLP_Graf_L.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(13, 208);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 16);
            this.label7.TabIndex = 8;
            this.label7.Text = "φ [˚] =";
            // 
            // nTB_RL_Ab
            // 
            this.nTB_RL_Ab.AllowNegative = true;
            this.nTB_RL_Ab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nTB_RL_Ab.Cursor = System.Windows.Forms.Cursors.Default;
            this.nTB_RL_Ab.DigitsInGroup = 0;
            this.nTB_RL_Ab.Flags = 0;
            this.nTB_RL_Ab.Location = new System.Drawing.Point(12, 147);
            this.nTB_RL_Ab.MaxDecimalPlaces = 4;
            this.nTB_RL_Ab.MaxWholeDigits = 9;
            this.nTB_RL_Ab.MinimumSize = new System.Drawing.Size(40, 4);
            this.nTB_RL_Ab.Name = "nTB_RL_Ab";
            this.nTB_RL_Ab.Prefix = "";
            this.nTB_RL_Ab.RangeMax = 1E+308D;
            this.nTB_RL_Ab.RangeMin = 0D;
            this.nTB_RL_Ab.Size = new System.Drawing.Size(46, 21);
            this.nTB_RL_Ab.TabIndex = 6;
            this.nTB_RL_Ab.TabStop = false;
            this.nTB_RL_Ab.Text = "0";
            this.nTB_RL_Ab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_RL_Ab.Visible = false;
            this.nTB_RL_Ab.TextChanged += new System.EventHandler(this.nTB_RL_Ab_TextChanged);
            this.nTB_RL_Ab.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nTB_R_Ab_KeyPress);
            this.nTB_RL_Ab.MouseEnter += new System.EventHandler(this.nTB_R_Ab_MouseEnter);
            this.nTB_RL_Ab.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.nTB_RL_Ab.Validated += new System.EventHandler(this.nTB_RL_Ab_Valid);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(3, 128);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "ar [mm] =";
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(29, 30);
            this.panel5.TabIndex = 7;
            this.panel5.Visible = false;
            // 
            // p_WiR_Li
            // 
            this.p_WiR_Li.Controls.Add(this.nUD_RL_Wi);
            this.p_WiR_Li.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_WiR_Li.Location = new System.Drawing.Point(1, 225);
            this.p_WiR_Li.Margin = new System.Windows.Forms.Padding(1);
            this.p_WiR_Li.Name = "p_WiR_Li";
            this.p_WiR_Li.Size = new System.Drawing.Size(68, 38);
            this.p_WiR_Li.TabIndex = 9;
            this.p_WiR_Li.MouseEnter += new System.EventHandler(this.nUD_R_WiMouseEnter);
            this.p_WiR_Li.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // nUD_RL_Wi
            // 
            this.nUD_RL_Wi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nUD_RL_Wi.Location = new System.Drawing.Point(11, 9);
            this.nUD_RL_Wi.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.nUD_RL_Wi.Minimum = new decimal(new int[] {
            44,
            0,
            0,
            -2147483648});
            this.nUD_RL_Wi.Name = "nUD_RL_Wi";
            this.nUD_RL_Wi.Size = new System.Drawing.Size(50, 21);
            this.nUD_RL_Wi.TabIndex = 5;
            this.nUD_RL_Wi.TabStop = false;
            this.nUD_RL_Wi.Visible = false;
            this.nUD_RL_Wi.ValueChanged += new System.EventHandler(this.nUD_R_Wi_ValueChanged);
            // 
            // tP_Schnitt
            // 
            this.tP_Schnitt.Controls.Add(this.GrafPaSchn);
            this.tP_Schnitt.Location = new System.Drawing.Point(4, 24);
            this.tP_Schnitt.Name = "tP_Schnitt";
            this.tP_Schnitt.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Schnitt.Size = new System.Drawing.Size(604, 515);
            this.tP_Schnitt.TabIndex = 1;
            this.tP_Schnitt.Text = "#Schnitt";
            this.tP_Schnitt.UseVisualStyleBackColor = true;
            this.tP_Schnitt.MouseEnter += new System.EventHandler(this.tP_Schnitt_MouseEnter);
            // 
            // GrafPaSchn
            // 
            this.GrafPaSchn.BackColor = System.Drawing.SystemColors.Window;
            this.GrafPaSchn.ContextMenuStrip = this.GrafPaMenuStrip;
            this.GrafPaSchn.Controls.Add(this.b_zoom_Schn_Undo);
            this.GrafPaSchn.Controls.Add(this.tB_grPaSchn_X);
            this.GrafPaSchn.Controls.Add(this.tB_grPaSchn_Y);
            this.GrafPaSchn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrafPaSchn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GrafPaSchn.k_Max_x = 1000F;
            this.GrafPaSchn.k_Max_y = 500F;
            this.GrafPaSchn.k_Min_x = -100F;
            this.GrafPaSchn.k_Min_y = -100F;
            this.GrafPaSchn.Location = new System.Drawing.Point(3, 3);
            this.GrafPaSchn.Margin = new System.Windows.Forms.Padding(0);
            this.GrafPaSchn.Mittig = true;
            this.GrafPaSchn.Name = "GrafPaSchn";
            this.GrafPaSchn.Size = new System.Drawing.Size(598, 509);
            this.GrafPaSchn.TabIndex = 2;
            this.GrafPaSchn.tol = 5;
            this.GrafPaSchn.VerOnMouseMove = true;
            this.GrafPaSchn.Y_nach_Ob = true;
            this.GrafPaSchn.ZoomOnMouseWheel = true;
            this.GrafPaSchn.Paint += new System.Windows.Forms.PaintEventHandler(this.GrafPaSchn_Paint);
            this.GrafPaSchn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrafPaSchn_MouseDown);
            this.GrafPaSchn.MouseEnter += new System.EventHandler(this.GrafPaSchn_MouseEnter);
            this.GrafPaSchn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GrafPaSchn_MouseMove);
            this.GrafPaSchn.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GrafPaSchn_MouseWheel);
            // 
            // b_zoom_Schn_Undo
            // 
            this.b_zoom_Schn_Undo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.b_zoom_Schn_Undo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("b_zoom_Schn_Undo.BackgroundImage")));
            this.b_zoom_Schn_Undo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_zoom_Schn_Undo.Location = new System.Drawing.Point(573, 484);
            this.b_zoom_Schn_Undo.Name = "b_zoom_Schn_Undo";
            this.b_zoom_Schn_Undo.Size = new System.Drawing.Size(22, 22);
            this.b_zoom_Schn_Undo.TabIndex = 5;
            this.b_zoom_Schn_Undo.UseVisualStyleBackColor = true;
            this.b_zoom_Schn_Undo.Visible = false;
            this.b_zoom_Schn_Undo.Click += new System.EventHandler(this.b_zoom_Schn_Undo_Click);
            // 
            // tB_grPaSchn_X
            // 
            this.tB_grPaSchn_X.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tB_grPaSchn_X.BackColor = System.Drawing.SystemColors.Window;
            this.tB_grPaSchn_X.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tB_grPaSchn_X.Enabled = false;
            this.tB_grPaSchn_X.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tB_grPaSchn_X.Location = new System.Drawing.Point(3, 493);
            this.tB_grPaSchn_X.Name = "tB_grPaSchn_X";
            this.tB_grPaSchn_X.Size = new System.Drawing.Size(59, 15);
            this.tB_grPaSchn_X.TabIndex = 4;
            this.tB_grPaSchn_X.Text = "x";
            // 
            // tB_grPaSchn_Y
            // 
            this.tB_grPaSchn_Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tB_grPaSchn_Y.BackColor = System.Drawing.SystemColors.Window;
            this.tB_grPaSchn_Y.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tB_grPaSchn_Y.Enabled = false;
            this.tB_grPaSchn_Y.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tB_grPaSchn_Y.Location = new System.Drawing.Point(68, 493);
            this.tB_grPaSchn_Y.Name = "tB_grPaSchn_Y";
            this.tB_grPaSchn_Y.Size = new System.Drawing.Size(62, 15);
            this.tB_grPaSchn_Y.TabIndex = 3;
            this.tB_grPaSchn_Y.Text = "y";
            // 
            // tP_Erg
            // 
            this.tP_Erg.AutoScroll = true;
            this.tP_Erg.BackColor = System.Drawing.Color.White;
            this.tP_Erg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tP_Erg.Controls.Add(this.GrafPaErg);
            this.tP_Erg.Location = new System.Drawing.Point(4, 24);
            this.tP_Erg.Name = "tP_Erg";
            this.tP_Erg.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Erg.Size = new System.Drawing.Size(604, 515);
            this.tP_Erg.TabIndex = 2;
            this.tP_Erg.Text = "#Ergebnisse";
            this.tP_Erg.UseVisualStyleBackColor = true;
            this.tP_Erg.MouseEnter += new System.EventHandler(this.tP_Erg_MouseEnter);
            // 
            // GrafPaErg
            // 
            this.GrafPaErg.BackColor = System.Drawing.SystemColors.Window;
            this.GrafPaErg.Dock = System.Windows.Forms.DockStyle.Top;
            this.GrafPaErg.k_Max_x = 210F;
            this.GrafPaErg.k_Max_y = 50F;
            this.GrafPaErg.k_Min_x = 0F;
            this.GrafPaErg.k_Min_y = -50F;
            this.GrafPaErg.Location = new System.Drawing.Point(3, 3);
            this.GrafPaErg.Mittig = false;
            this.GrafPaErg.Name = "GrafPaErg";
            this.GrafPaErg.Size = new System.Drawing.Size(598, 225);
            this.GrafPaErg.TabIndex = 0;
            this.GrafPaErg.tol = 10;
            this.GrafPaErg.VerOnMouseMove = false;
            this.GrafPaErg.Y_nach_Ob = false;
            this.GrafPaErg.ZoomOnMouseWheel = false;
            this.GrafPaErg.Paint += new System.Windows.Forms.PaintEventHandler(this.GrafPaErg_Paint);
            this.GrafPaErg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrafPaErg_MouseClick);
            this.GrafPaErg.MouseEnter += new System.EventHandler(this.GrafPaErg_MouseEnter);
            // 
            // tP_VBN
            // 
            this.tP_VBN.Controls.Add(this.GrafPaVBN);
            this.tP_VBN.Location = new System.Drawing.Point(4, 24);
            this.tP_VBN.Name = "tP_VBN";
            this.tP_VBN.Size = new System.Drawing.Size(604, 515);
            this.tP_VBN.TabIndex = 3;
            this.tP_VBN.Text = "#VBN";
            this.tP_VBN.UseVisualStyleBackColor = true;
            this.tP_VBN.MouseEnter += new System.EventHandler(this.tP_VBN_MouseEnter);
            // 
            // GrafPaVBN
            // 
            this.GrafPaVBN.AutoScroll = true;
            this.GrafPaVBN.AutoSize = true;
            this.GrafPaVBN.BackColor = System.Drawing.SystemColors.Window;
            this.GrafPaVBN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrafPaVBN.k_Max_x = 210F;
            this.GrafPaVBN.k_Max_y = 200F;
            this.GrafPaVBN.k_Min_x = 0F;
            this.GrafPaVBN.k_Min_y = 0F;
            this.GrafPaVBN.Location = new System.Drawing.Point(0, 0);
            this.GrafPaVBN.Mittig = false;
            this.GrafPaVBN.Name = "GrafPaVBN";
            this.GrafPaVBN.Size = new System.Drawing.Size(604, 515);
            this.GrafPaVBN.TabIndex = 1;
            this.GrafPaVBN.tol = 10;
            this.GrafPaVBN.VerOnMouseMove = true;
            this.GrafPaVBN.Y_nach_Ob = true;
            this.GrafPaVBN.ZoomOnMouseWheel = true;
            this.GrafPaVBN.Paint += new System.Windows.Forms.PaintEventHandler(this.GrafPaVBN_Paint);
            this.GrafPaVBN.MouseEnter += new System.EventHandler(this.GrafPaVBN_MouseEnter);
            this.GrafPaVBN.MouseLeave += new System.EventHandler(this.GrafPaVBN_MouseLeave);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.b_Berech, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tB_ErgKlein, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 552);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(612, 74);
            this.tableLayoutPanel11.TabIndex = 124;
            // 
            // b_Berech
            // 
            this.b_Berech.BackColor = System.Drawing.Color.Khaki;
            this.b_Berech.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_Berech.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.b_Berech.ForeColor = System.Drawing.SystemColors.WindowText;
            this.b_Berech.Image = ((System.Drawing.Image)(resources.GetObject("b_Berech.Image")));
            this.b_Berech.Location = new System.Drawing.Point(2, 2);
            this.b_Berech.Margin = new System.Windows.Forms.Padding(2);
            this.b_Berech.Name = "b_Berech";
            this.b_Berech.Size = new System.Drawing.Size(86, 68);
            this.b_Berech.TabIndex = 2;
            this.b_Berech.TabStop = false;
            this.b_Berech.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.b_Berech.UseVisualStyleBackColor = false;
            this.b_Berech.Click += new System.EventHandler(this.bBerech_Click);
            this.b_Berech.MouseEnter += new System.EventHandler(this.bBerech_MouseEnter);
            this.b_Berech.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // tB_ErgKlein
            // 
            this.tB_ErgKlein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tB_ErgKlein.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tB_ErgKlein.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tB_ErgKlein.Location = new System.Drawing.Point(183, 3);
            this.tB_ErgKlein.Multiline = true;
            this.tB_ErgKlein.Name = "tB_ErgKlein";
            this.tB_ErgKlein.ReadOnly = true;
            this.tB_ErgKlein.Size = new System.Drawing.Size(426, 68);
            this.tB_ErgKlein.TabIndex = 5;
            this.tB_ErgKlein.TabStop = false;
            this.tB_ErgKlein.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.b_VerbNachw);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(93, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(84, 68);
            this.panel1.TabIndex = 0;
            // 
            // b_VerbNachw
            // 
            this.b_VerbNachw.AutoSize = true;
            this.b_VerbNachw.BackColor = System.Drawing.Color.Khaki;
            this.b_VerbNachw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b_VerbNachw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b_VerbNachw.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.b_VerbNachw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.b_VerbNachw.Image = ((System.Drawing.Image)(resources.GetObject("b_VerbNachw.Image")));
            this.b_VerbNachw.Location = new System.Drawing.Point(0, 0);
            this.b_VerbNachw.Margin = new System.Windows.Forms.Padding(2);
            this.b_VerbNachw.Name = "b_VerbNachw";
            this.b_VerbNachw.Size = new System.Drawing.Size(84, 68);
            this.b_VerbNachw.TabIndex = 121;
            this.b_VerbNachw.TabStop = false;
            this.b_VerbNachw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.b_VerbNachw.UseVisualStyleBackColor = false;
            this.b_VerbNachw.Visible = false;
            this.b_VerbNachw.Click += new System.EventHandler(this.b_VerbNachw_Click);
            this.b_VerbNachw.MouseEnter += new System.EventHandler(this.b_VerbNachw_MouseEnter);
            this.b_VerbNachw.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // panel_Scroll_Eingabe
            // 
            this.panel_Scroll_Eingabe.AutoScroll = true;
            this.panel_Scroll_Eingabe.AutoSize = true;
            this.panel_Scroll_Eingabe.Controls.Add(this.tLP_Eingabe);
            this.panel_Scroll_Eingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Scroll_Eingabe.Location = new System.Drawing.Point(184, 4);
            this.panel_Scroll_Eingabe.Name = "panel_Scroll_Eingabe";
            this.panel_Scroll_Eingabe.Size = new System.Drawing.Size(316, 625);
            this.panel_Scroll_Eingabe.TabIndex = 2;
        }

        #endregion //Windows Form Designer generated code
    }
}
