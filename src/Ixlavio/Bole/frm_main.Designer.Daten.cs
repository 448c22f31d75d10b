namespace Ixlavio.Bole
{
    partial class frm_main
    {
        /// <summary>
        /// Deleting or renaming a Positions row cascades to Offnungen, Stueckliste and Ergebnisse
        /// rows.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.b_St_WandEnd_Loch.CheckOnClick = true;
            this.b_St_WandEnd_Loch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_St_WandEnd_Loch.Image = ((System.Drawing.Image)(resources.GetObject("b_St_WandEnd_Loch.Image")));
            this.b_St_WandEnd_Loch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_St_WandEnd_Loch.Name = "b_St_WandEnd_Loch";
            this.b_St_WandEnd_Loch.Size = new System.Drawing.Size(23, 22);
            this.b_St_WandEnd_Loch.Text = "toolStripButton4";
            this.b_St_WandEnd_Loch.ToolTipText = " ";
            this.b_St_WandEnd_Loch.CheckedChanged += new System.EventHandler(this.b_St_WandEnd_Loch_CheckedChanged);
            this.b_St_WandEnd_Loch.Click += new System.EventHandler(this.b_St_WandEnd_Loch_Click);
            this.b_St_WandEnd_Loch.MouseEnter += new System.EventHandler(this.b_St_WandEnd_Loch_MouseEnter);
            this.b_St_WandEnd_Loch.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStrip_Offn
            // 
            this.toolStrip_Offn.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Offn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_Oeffn});
            this.toolStrip_Offn.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_Offn.Location = new System.Drawing.Point(607, 0);
            this.toolStrip_Offn.Name = "toolStrip_Offn";
            this.toolStrip_Offn.Size = new System.Drawing.Size(35, 25);
            this.toolStrip_Offn.TabIndex = 2;
            this.toolStrip_Offn.Text = "toolStrip1";
            // 
            // tSB_Oeffn
            // 
            this.tSB_Oeffn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Oeffn.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Oeffn.Image")));
            this.tSB_Oeffn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Oeffn.Name = "tSB_Oeffn";
            this.tSB_Oeffn.Size = new System.Drawing.Size(23, 22);
            this.tSB_Oeffn.Text = "toolStripButton3";
            this.tSB_Oeffn.Click += new System.EventHandler(this.tSB_Oeffn_Click);
            this.tSB_Oeffn.MouseEnter += new System.EventHandler(this.tSB_Oeffn_MouseEnter);
            this.tSB_Oeffn.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSCB_Norm,
            this.tSB_Bole,
            this.tSB_DIN});
            this.toolStrip3.Location = new System.Drawing.Point(272, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(335, 25);
            this.toolStrip3.TabIndex = 119;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tSCB_Norm
            // 
            this.tSCB_Norm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tSCB_Norm.Items.AddRange(new object[] {
            "DIN 1045-1"});
            this.tSCB_Norm.Name = "tSCB_Norm";
            this.tSCB_Norm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tSCB_Norm.Size = new System.Drawing.Size(220, 25);
            this.tSCB_Norm.SelectedIndexChanged += new System.EventHandler(this.cB_Norm_SelectedIndexChanged);
            this.tSCB_Norm.MouseEnter += new System.EventHandler(this.tSCB_Norm_MouseEnter);
            this.tSCB_Norm.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // tSB_Bole
            // 
            this.tSB_Bole.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tSB_Bole.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Bole.Image")));
            this.tSB_Bole.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Bole.Name = "tSB_Bole";
            this.tSB_Bole.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tSB_Bole.Size = new System.Drawing.Size(54, 22);
            this.tSB_Bole.Text = "BOLE";
            this.tSB_Bole.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tSB_Bole.Click += new System.EventHandler(this.tSB_Bole_Click);
            this.tSB_Bole.MouseEnter += new System.EventHandler(this.tSB_Bole_MouseEnter);
            this.tSB_Bole.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // tSB_DIN
            // 
            this.tSB_DIN.Image = ((System.Drawing.Image)(resources.GetObject("tSB_DIN.Image")));
            this.tSB_DIN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_DIN.Name = "tSB_DIN";
            this.tSB_DIN.Size = new System.Drawing.Size(47, 22);
            this.tSB_DIN.Text = "DIN";
            this.tSB_DIN.Click += new System.EventHandler(this.tSB_DIN_Click);
            this.tSB_DIN.MouseEnter += new System.EventHandler(this.tSB_DIN_MouseEnter);
            this.tSB_DIN.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // bTest
            // 
            this.bTest.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bTest.BackColor = System.Drawing.Color.OrangeRed;
            this.bTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTest.Location = new System.Drawing.Point(953, 3);
            this.bTest.Name = "bTest";
            this.bTest.Size = new System.Drawing.Size(163, 23);
            this.bTest.TabIndex = 122;
            this.bTest.Text = "Stapralvatrarbeitung";
            this.bTest.UseVisualStyleBackColor = false;
            this.bTest.Visible = false;
            this.bTest.Click += new System.EventHandler(this.bTest_Click);
            // 
            // toolStrip_pdf
            // 
            this.toolStrip_pdf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_Save_pdf});
            this.toolStrip_pdf.Location = new System.Drawing.Point(272, 0);
            this.toolStrip_pdf.Name = "toolStrip_pdf";
            this.toolStrip_pdf.Size = new System.Drawing.Size(66, 25);
            this.toolStrip_pdf.TabIndex = 121;
            this.toolStrip_pdf.Text = "toolStrip4";
            this.toolStrip_pdf.Visible = false;
            // 
            // b_Save_pdf
            // 
            this.b_Save_pdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Save_pdf.Image = ((System.Drawing.Image)(resources.GetObject("b_Save_pdf.Image")));
            this.b_Save_pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Save_pdf.Name = "b_Save_pdf";
            this.b_Save_pdf.Size = new System.Drawing.Size(23, 22);
            this.b_Save_pdf.Text = "toolStripButton4";
            this.b_Save_pdf.Click += new System.EventHandler(this.projektSpeichernToolStripMenuItem_Click);
            this.b_Save_pdf.MouseEnter += new System.EventHandler(this.b_SavePos_MouseEnter);
            this.b_Save_pdf.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // b_Save_mit_pdf
            // 
            this.b_Save_mit_pdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Save_mit_pdf.Image = global::Ixlavio.Bole.Properties.Resources.saveHS;
            this.b_Save_mit_pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Save_mit_pdf.Name = "b_Save_mit_pdf";
            this.b_Save_mit_pdf.Size = new System.Drawing.Size(23, 22);
            this.b_Save_mit_pdf.Text = "toolStripButton4";
            // 
            // projektSpeichernToolStripMenuItem
            // 
            this.projektSpeichernToolStripMenuItem.Name = "projektSpeichernToolStripMenuItem";
            this.projektSpeichernToolStripMenuItem.Size = new System.Drawing.Size(111, 19);
            this.projektSpeichernToolStripMenuItem.Text = "#Projekt Speichern";
            this.projektSpeichernToolStripMenuItem.Click += new System.EventHandler(this.projektSpeichernToolStripMenuItem_Click);
            // 
            // tSB_NeuRund
            // 
            this.tSB_NeuRund.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_NeuRund.Image = ((System.Drawing.Image)(resources.GetObject("tSB_NeuRund.Image")));
            this.tSB_NeuRund.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_NeuRund.Margin = new System.Windows.Forms.Padding(0);
            this.tSB_NeuRund.Name = "tSB_NeuRund";
            this.tSB_NeuRund.Size = new System.Drawing.Size(41, 36);
            this.tSB_NeuRund.Text = "toolStripButton1";
            this.tSB_NeuRund.Visible = false;
            this.tSB_NeuRund.Click += new System.EventHandler(this.tSB_Neu_Oeffn_Click);
            // 
            // tSB_NeuReck
            // 
            this.tSB_NeuReck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_NeuReck.Image = ((System.Drawing.Image)(resources.GetObject("tSB_NeuReck.Image")));
            this.tSB_NeuReck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_NeuReck.Name = "tSB_NeuReck";
            this.tSB_NeuReck.Size = new System.Drawing.Size(41, 36);
            this.tSB_NeuReck.Text = "toolStripButton2";
            this.tSB_NeuReck.Visible = false;
            this.tSB_NeuReck.Click += new System.EventHandler(this.tSB_Neu_Oeffn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // b_PosBestae
            // 
            this.b_PosBestae.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_PosBestae.Image = ((System.Drawing.Image)(resources.GetObject("b_PosBestae.Image")));
            this.b_PosBestae.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_PosBestae.Name = "b_PosBestae";
            this.b_PosBestae.Size = new System.Drawing.Size(34, 34);
            this.b_PosBestae.Text = "toolStripButton3";
            this.b_PosBestae.Visible = false;
            this.b_PosBestae.Click += new System.EventHandler(this.b_PosBestae_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton6.Text = "toolStripButton6";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(41, 36);
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 19);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sBP_Hilfe,
            this.sBP_Update,
            this.sBP_Versionaktual,
            this.sBP_Version});
            this.statusStrip1.Location = new System.Drawing.Point(0, 717);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1127, 25);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sBP_Hilfe
            // 
            this.sBP_Hilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sBP_Hilfe.Name = "sBP_Hilfe";
            this.sBP_Hilfe.Size = new System.Drawing.Size(979, 20);
            this.sBP_Hilfe.Spring = true;
            this.sBP_Hilfe.Text = "toolStripStatusLabel1";
            this.sBP_Hilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sBP_Update
            // 
            this.sBP_Update.BackColor = System.Drawing.Color.Red;
            this.sBP_Update.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.sBP_Update.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.sBP_Update.Name = "sBP_Update";
            this.sBP_Update.Size = new System.Drawing.Size(49, 20);
            this.sBP_Update.Text = "Update";
            this.sBP_Update.Visible = false;
            this.sBP_Update.Click += new System.EventHandler(this.sBP_Update_Click);
            // 
            // sBP_Versionaktual
            // 
            this.sBP_Versionaktual.ForeColor = System.Drawing.Color.Red;
            this.sBP_Versionaktual.Name = "sBP_Versionaktual";
            this.sBP_Versionaktual.Size = new System.Drawing.Size(83, 20);
            this.sBP_Versionaktual.Text = "Version aktuell";
            // 
            // sBP_Version
            // 
            this.sBP_Version.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.sBP_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sBP_Version.Name = "sBP_Version";
            this.sBP_Version.Size = new System.Drawing.Size(50, 20);
            this.sBP_Version.Text = "ttttttttttttt";
            // 
            // imageListBOLEArts
            // 
            this.imageListBOLEArts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBOLEArts.ImageStream")));
            this.imageListBOLEArts.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBOLEArts.Images.SetKeyName(0, "Bole_Standard.jpg");
            this.imageListBOLEArts.Images.SetKeyName(1, "Bole_O.jpg");
            this.imageListBOLEArts.Images.SetKeyName(2, "Bole_U.jpg");
            this.imageListBOLEArts.Images.SetKeyName(3, "Bole_F.jpg");
            // 
            // Proj_Data_Set
            // 
            this.Proj_Data_Set.DataSetName = "Proj_Data_Set";
            this.Proj_Data_Set.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("RelStk", "Positions", "Stueckliste", new string[] {
                        "Name"}, new string[] {
                        "PosName"}, false),
            new System.Data.DataRelation("RelOff", "Positions", "Offnungen", new string[] {
                        "Name"}, new string[] {
                        "PosName"}, false),
            new System.Data.DataRelation("RelErg", "Positions", "Ergebnisse", new string[] {
                        "Name"}, new string[] {
                        "PosName"}, false)});
            this.Proj_Data_Set.Tables.AddRange(new System.Data.DataTable[] {
            this.Pos_Data_Table,
            this.Offn_Data_Table,
            this.Stueck_Data_Table,
            this.Proj_Data_Table,
            this.Erg_Data_Table});
            // 
            // Pos_Data_Table
            // 
            this.Pos_Data_Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.dc_Pos_Name,
            this.dc_Pos_Norm,
            this.dc_Pos_VEd,
            this.dc_Pos_VEd_dyn,
            this.dc_Pos_BoPr,
            this.dC_fck_man,
            this.dc_Pos_fyk_man,
            this.dc_Pos_h,
            this.dc_Pos_d,
            this.dc_Pos_co,
            this.dc_Pos_cu,
            this.dc_Pos_ro_x,
            this.dc_Pos_ro_y,
            this.dc_Pos_ds_x,
            this.dc_Pos_ds_y,
            this.dc_Pos_betaman,
            this.dc_Pos_met_beta,
            this.dc_Pos_st_form,
            this.dc_Pos_st_bx,
            this.dc_Pos_st_by,
            this.dc_Pos_Rand1_Abst,
            this.dc_Pos_Rand1_Wi,
            this.dc_Pos_Rand2_Abst,
            this.dc_Pos_Rand2_Wi,
            this.dc_Pos_MEd_Knot,
            this.dc_Pos_Sigmacd,
            this.dc_Pos_AnzLemin,
            this.dc_Pos_SGT_Name,
            this.dc_Pos_SGT_Durchm,
            this.dc_Pos_SGT_NeWi,
            this.dc_Pos_SGT_fyd,
            this.dc_Pos_GTM_Name,
            this.dc_Pos_GTM_Durchm,
            this.dc_Pos_GTM_NeWi,
            this.dc_Pos_GTM_fyd,
            this.dc_Pos_GTM_Abst,
            this.dc_Pos_Fuge,
            this.dc_Pos_Fl_Last,
            this.dc_Pos_Pl_Art,
            this.dc_Pos_Bole_Art,
            this.dc_Pos_Anzahl,
            this.dc_Pos_Loesung,
            this.dc_Pos_VBNOpt,
            this.dc_Pos_XL_man,
            this.dc_Pos_mitVBN,
            this.dc_Pos_Beschr,
            this.dC_Pos_BettaAbfr,
            this.dC_Pos_Dxf_x,
            this.dC_Pos_Dxf_y,
            this.dc_Pos_MEd_Knot_Y,
            this.dc_Pos_betared,
            this.dc_Pos_berechn,
            this.dc_Pos_kappaaman,
            this.dc_Pos_SGT_Abst,
            this.dc_Pos_Bolz_d10,
            this.dc_Pos_Bolz_d12,
            this.dc_Pos_Bolz_d14,
            this.dc_Pos_Bolz_d16,
            this.dc_Pos_Bolz_d20,
            this.dc_Pos_Bolz_d25,
            this.dc_Pos_Bolz_du_min,
            this.dc_Pos_Bolz_du_max,
            this.dc_Pos_SGT_h,
            this.dc_Pos_GTM_h,
            this.dc_Pos_SeitenNr,
            this.dc_Pos_ZulGtisMgt,
            this.dc_Pos_Sort});
            this.Pos_Data_Table.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Name"}, false)});
            this.Pos_Data_Table.TableName = "Positions";
            // 
            // dc_Pos_Name
            // 
            this.dc_Pos_Name.ColumnName = "Name";
            this.dc_Pos_Name.DefaultValue = "P 1";
            // 
            // dc_Pos_Norm
            // 
            this.dc_Pos_Norm.ColumnName = "Norm";
            this.dc_Pos_Norm.DataType = typeof(int);
            this.dc_Pos_Norm.DefaultValue = 6;
            // 
            // dc_Pos_VEd
            // 
            this.dc_Pos_VEd.ColumnName = "VEd";
            this.dc_Pos_VEd.DataType = typeof(double);
            this.dc_Pos_VEd.DefaultValue = 1000D;
            // 
            // dc_Pos_VEd_dyn
            // 
            this.dc_Pos_VEd_dyn.ColumnName = "VEd_dyn";
            this.dc_Pos_VEd_dyn.DataType = typeof(double);
            this.dc_Pos_VEd_dyn.DefaultValue = 0D;
            // 
            // dc_Pos_BoPr
            // 
            this.dc_Pos_BoPr.ColumnName = "BodPress";
            this.dc_Pos_BoPr.DataType = typeof(double);
            this.dc_Pos_BoPr.DefaultValue = 0D;
            // 
            // dC_fck_man
            // 
            this.dC_fck_man.ColumnName = "fck_man";
            this.dC_fck_man.DataType = typeof(double);
            this.dC_fck_man.DefaultValue = 25D;
            // 
            // dc_Pos_fyk_man
            // 
            this.dc_Pos_fyk_man.ColumnName = "fyk_man";
            this.dc_Pos_fyk_man.DataType = typeof(double);
            this.dc_Pos_fyk_man.DefaultValue = 500D;
            // 
            // dc_Pos_h
            // 
            this.dc_Pos_h.ColumnName = "h";
            this.dc_Pos_h.DataType = typeof(double);
            this.dc_Pos_h.DefaultValue = 320D;
            // 
            // dc_Pos_d
            // 
            this.dc_Pos_d.ColumnName = "d";
            this.dc_Pos_d.DataType = typeof(double);
            this.dc_Pos_d.DefaultValue = 280D;
            // 
            // dc_Pos_co
            // 
            this.dc_Pos_co.ColumnName = "co";
            this.dc_Pos_co.DataType = typeof(double);
            this.dc_Pos_co.DefaultValue = 20D;
            // 
            // dc_Pos_cu
            // 
            this.dc_Pos_cu.ColumnName = "cu";
            this.dc_Pos_cu.DataType = typeof(double);
            this.dc_Pos_cu.DefaultValue = 20D;
            // 
            // dc_Pos_ro_x
            // 
            this.dc_Pos_ro_x.ColumnName = "ro_x";
            this.dc_Pos_ro_x.DataType = typeof(double);
            this.dc_Pos_ro_x.DefaultValue = 1D;
            // 
            // dc_Pos_ro_y
            // 
            this.dc_Pos_ro_y.ColumnName = "ro_y";
            this.dc_Pos_ro_y.DataType = typeof(double);
            this.dc_Pos_ro_y.DefaultValue = 1D;
            // 
            // dc_Pos_ds_x
            // 
            this.dc_Pos_ds_x.ColumnName = "ds_x";
            this.dc_Pos_ds_x.DataType = typeof(double);
            this.dc_Pos_ds_x.DefaultValue = 20D;
            // 
            // dc_Pos_ds_y
            // 
            this.dc_Pos_ds_y.ColumnName = "ds_y";
            this.dc_Pos_ds_y.DataType = typeof(double);
            this.dc_Pos_ds_y.DefaultValue = 20D;
            // 
            // dc_Pos_betaman
            // 
            this.dc_Pos_betaman.ColumnName = "betta_man";
            this.dc_Pos_betaman.DataType = typeof(double);
            this.dc_Pos_betaman.DefaultValue = 1.05D;
            // 
            // dc_Pos_met_beta
            // 
            this.dc_Pos_met_beta.ColumnName = "met_betta";
            this.dc_Pos_met_beta.DataType = typeof(int);
            this.dc_Pos_met_beta.DefaultValue = 1;
            // 
            // dc_Pos_st_form
            // 
            this.dc_Pos_st_form.ColumnName = "St_Form";
            this.dc_Pos_st_form.DataType = typeof(int);
            this.dc_Pos_st_form.DefaultValue = 0;
            // 
            // dc_Pos_st_bx
            // 
            this.dc_Pos_st_bx.ColumnName = "St_bx";
            this.dc_Pos_st_bx.DataType = typeof(double);
            this.dc_Pos_st_bx.DefaultValue = 500D;
            // 
            // dc_Pos_st_by
            // 
            this.dc_Pos_st_by.ColumnName = "St_by";
            this.dc_Pos_st_by.DataType = typeof(double);
            this.dc_Pos_st_by.DefaultValue = 300D;
            // 
            // dc_Pos_Rand1_Abst
            // 
            this.dc_Pos_Rand1_Abst.ColumnName = "Rand1_Abst";
            this.dc_Pos_Rand1_Abst.DataType = typeof(double);
            this.dc_Pos_Rand1_Abst.DefaultValue = -1D;
            // 
            // dc_Pos_Rand1_Wi
            // 
            this.dc_Pos_Rand1_Wi.ColumnName = "Rand1_Wi";
            this.dc_Pos_Rand1_Wi.DataType = typeof(double);
            this.dc_Pos_Rand1_Wi.DefaultValue = 0D;
            // 
            // dc_Pos_Rand2_Abst
            // 
            this.dc_Pos_Rand2_Abst.ColumnName = "Rand2_Abst";
            this.dc_Pos_Rand2_Abst.DataType = typeof(double);
            this.dc_Pos_Rand2_Abst.DefaultValue = -1D;
            // 
            // dc_Pos_Rand2_Wi
            // 
            this.dc_Pos_Rand2_Wi.ColumnName = "Rand2_Wi";
            this.dc_Pos_Rand2_Wi.DataType = typeof(double);
            this.dc_Pos_Rand2_Wi.DefaultValue = 90D;
            // 
            // dc_Pos_MEd_Knot
            // 
            this.dc_Pos_MEd_Knot.ColumnName = "MEd_Knoten";
            this.dc_Pos_MEd_Knot.DataType = typeof(double);
            this.dc_Pos_MEd_Knot.DefaultValue = 0D;
            // 
            // dc_Pos_Sigmacd
            // 
            this.dc_Pos_Sigmacd.ColumnName = "Sigma_cd";
            this.dc_Pos_Sigmacd.DataType = typeof(double);
            this.dc_Pos_Sigmacd.DefaultValue = 0D;
            // 
            // dc_Pos_AnzLemin
            // 
            this.dc_Pos_AnzLemin.ColumnName = "AnzLeimin";
            this.dc_Pos_AnzLemin.DataType = typeof(int);
            this.dc_Pos_AnzLemin.DefaultValue = 0;
            // 
            // dc_Pos_SGT_Name
            // 
            this.dc_Pos_SGT_Name.ColumnName = "SGT_Name";
            this.dc_Pos_SGT_Name.DefaultValue = "SGT";
            // 
            // dc_Pos_SGT_Durchm
            // 
            this.dc_Pos_SGT_Durchm.ColumnName = "SGT_Durchm";
            this.dc_Pos_SGT_Durchm.DataType = typeof(double);
            this.dc_Pos_SGT_Durchm.DefaultValue = 7D;
            // 
            // dc_Pos_SGT_NeWi
            // 
            this.dc_Pos_SGT_NeWi.ColumnName = "SGT_NeWi";
            this.dc_Pos_SGT_NeWi.DataType = typeof(double);
            this.dc_Pos_SGT_NeWi.DefaultValue = 45D;
            // 
            // dc_Pos_SGT_fyd
            // 
            this.dc_Pos_SGT_fyd.ColumnName = "SGT_fyd";
            this.dc_Pos_SGT_fyd.DataType = typeof(double);
            this.dc_Pos_SGT_fyd.DefaultValue = 365D;
            // 
            // dc_Pos_GTM_Name
            // 
            this.dc_Pos_GTM_Name.ColumnName = "GTM_Name";
            this.dc_Pos_GTM_Name.DefaultValue = "MGT";
            // 
            // dc_Pos_GTM_Durchm
            // 
            this.dc_Pos_GTM_Durchm.ColumnName = "GTM_Durchm";
            this.dc_Pos_GTM_Durchm.DataType = typeof(double);
            this.dc_Pos_GTM_Durchm.DefaultValue = 5D;
            // 
            // dc_Pos_GTM_NeWi
            // 
            this.dc_Pos_GTM_NeWi.ColumnName = "GTM_NeWi";
            this.dc_Pos_GTM_NeWi.DataType = typeof(double);
            this.dc_Pos_GTM_NeWi.DefaultValue = 45D;
            // 
            // dc_Pos_GTM_fyd
            // 
            this.dc_Pos_GTM_fyd.ColumnName = "GTM_fyd";
            this.dc_Pos_GTM_fyd.DataType = typeof(double);
            this.dc_Pos_GTM_fyd.DefaultValue = 365D;
            // 
            // dc_Pos_GTM_Abst
            // 
            this.dc_Pos_GTM_Abst.ColumnName = "GTM_Abst";
            this.dc_Pos_GTM_Abst.DataType = typeof(double);
            this.dc_Pos_GTM_Abst.DefaultValue = 500D;
            // 
            // dc_Pos_Fuge
            // 
            this.dc_Pos_Fuge.ColumnName = "Fuge";
            this.dc_Pos_Fuge.DataType = typeof(int);
            this.dc_Pos_Fuge.DefaultValue = 2;
            // 
            // dc_Pos_Fl_Last
            // 
            this.dc_Pos_Fl_Last.ColumnName = "Last";
            this.dc_Pos_Fl_Last.DataType = typeof(double);
            this.dc_Pos_Fl_Last.DefaultValue = 0D;
            // 
            // dc_Pos_Pl_Art
            // 
            this.dc_Pos_Pl_Art.ColumnName = "PlattenArt";
            this.dc_Pos_Pl_Art.DataType = typeof(int);
            this.dc_Pos_Pl_Art.DefaultValue = 0;
            // 
            // dc_Pos_Bole_Art
            // 
            this.dc_Pos_Bole_Art.ColumnName = "BoleArt";
            this.dc_Pos_Bole_Art.DataType = typeof(int);
            this.dc_Pos_Bole_Art.DefaultValue = 1;
            // 
            // dc_Pos_Anzahl
            // 
            this.dc_Pos_Anzahl.ColumnName = "Anzahl";
            this.dc_Pos_Anzahl.DataType = typeof(int);
            this.dc_Pos_Anzahl.DefaultValue = 1;
            // 
            // dc_Pos_Loesung
            // 
            this.dc_Pos_Loesung.ColumnName = "Loesung";
            this.dc_Pos_Loesung.DataType = typeof(int);
            this.dc_Pos_Loesung.DefaultValue = 0;
            // 
            // dc_Pos_VBNOpt
            // 
            this.dc_Pos_VBNOpt.ColumnName = "VBNOption";
            this.dc_Pos_VBNOpt.DataType = typeof(int);
            this.dc_Pos_VBNOpt.DefaultValue = 1;
            // 
            // dc_Pos_XL_man
            // 
            this.dc_Pos_XL_man.ColumnName = "XL_Leiste";
            this.dc_Pos_XL_man.DataType = typeof(bool);
            this.dc_Pos_XL_man.DefaultValue = false;
            // 
            // dc_Pos_mitVBN
            // 
            this.dc_Pos_mitVBN.ColumnName = "mitVBN";
            this.dc_Pos_mitVBN.DataType = typeof(bool);
            this.dc_Pos_mitVBN.DefaultValue = false;
            // 
            // dc_Pos_Beschr
            // 
            this.dc_Pos_Beschr.ColumnName = "PosBeschr";
            this.dc_Pos_Beschr.DefaultValue = " ";
            // 
            // dC_Pos_BettaAbfr
            // 
            this.dC_Pos_BettaAbfr.ColumnName = "BettaAbfrage";
            this.dC_Pos_BettaAbfr.DataType = typeof(bool);
            this.dC_Pos_BettaAbfr.DefaultValue = true;
            // 
            // dC_Pos_Dxf_x
            // 
            this.dC_Pos_Dxf_x.ColumnName = "DXF_X";
            this.dC_Pos_Dxf_x.DataType = typeof(double);
            this.dC_Pos_Dxf_x.DefaultValue = 0D;
            // 
            // dC_Pos_Dxf_y
            // 
            this.dC_Pos_Dxf_y.ColumnName = "DXF_Y";
            this.dC_Pos_Dxf_y.DataType = typeof(double);
            this.dC_Pos_Dxf_y.DefaultValue = 0D;
            // 
            // dc_Pos_MEd_Knot_Y
            // 
            this.dc_Pos_MEd_Knot_Y.ColumnName = "MEd_Knoten_Y";
            this.dc_Pos_MEd_Knot_Y.DataType = typeof(double);
            this.dc_Pos_MEd_Knot_Y.DefaultValue = 0D;
            // 
            // dc_Pos_betared
            // 
            this.dc_Pos_betared.ColumnName = "Betared";
            this.dc_Pos_betared.DataType = typeof(bool);
            this.dc_Pos_betared.DefaultValue = true;
            // 
            // dc_Pos_berechn
            // 
            this.dc_Pos_berechn.ColumnName = "Berechnet";
            this.dc_Pos_berechn.DataType = typeof(bool);
            this.dc_Pos_berechn.DefaultValue = false;
            // 
            // dc_Pos_kappaaman
            // 
            this.dc_Pos_kappaaman.ColumnName = "kappaaMan";
            this.dc_Pos_kappaaman.DataType = typeof(bool);
            this.dc_Pos_kappaaman.DefaultValue = false;
            // 
            // dc_Pos_SGT_Abst
            // 
            this.dc_Pos_SGT_Abst.ColumnName = "SGT_Abst";
            this.dc_Pos_SGT_Abst.DataType = typeof(double);
            this.dc_Pos_SGT_Abst.DefaultValue = 500D;
            // 
            // dc_Pos_Bolz_d10
            // 
            this.dc_Pos_Bolz_d10.ColumnName = "BolzDurchm10";
            this.dc_Pos_Bolz_d10.DataType = typeof(bool);
            this.dc_Pos_Bolz_d10.DefaultValue = true;
            // 
            // dc_Pos_Bolz_d12
            // 
            this.dc_Pos_Bolz_d12.ColumnName = "BolzDurchm12";
            this.dc_Pos_Bolz_d12.DataType = typeof(bool);
            this.dc_Pos_Bolz_d12.DefaultValue = true;
            // 
            // dc_Pos_Bolz_d14
            // 
            this.dc_Pos_Bolz_d14.ColumnName = "BolzDurchm14";
            this.dc_Pos_Bolz_d14.DataType = typeof(bool);
            this.dc_Pos_Bolz_d14.DefaultValue = true;
            // 
            // dc_Pos_Bolz_d16
            // 
            this.dc_Pos_Bolz_d16.ColumnName = "BolzDurchm16";
            this.dc_Pos_Bolz_d16.DataType = typeof(bool);
            this.dc_Pos_Bolz_d16.DefaultValue = true;
            // 
            // dc_Pos_Bolz_d20
            // 
            this.dc_Pos_Bolz_d20.ColumnName = "BolzDurchm20";
            this.dc_Pos_Bolz_d20.DataType = typeof(bool);
            this.dc_Pos_Bolz_d20.DefaultValue = true;
            // 
            // dc_Pos_Bolz_d25
            // 
            this.dc_Pos_Bolz_d25.ColumnName = "BolzDurchm25";
            this.dc_Pos_Bolz_d25.DataType = typeof(bool);
            this.dc_Pos_Bolz_d25.DefaultValue = true;
            // 
            // dc_Pos_Bolz_du_min
            // 
            this.dc_Pos_Bolz_du_min.ColumnName = "BolzDurchmmin";
            this.dc_Pos_Bolz_du_min.DataType = typeof(int);
            this.dc_Pos_Bolz_du_min.DefaultValue = 10;
            // 
            // dc_Pos_Bolz_du_max
            // 
            this.dc_Pos_Bolz_du_max.ColumnName = "BolzDurchmmax";
            this.dc_Pos_Bolz_du_max.DataType = typeof(int);
            this.dc_Pos_Bolz_du_max.DefaultValue = 25;
            // 
            // dc_Pos_SGT_h
            // 
            this.dc_Pos_SGT_h.ColumnName = "SGT_h";
            this.dc_Pos_SGT_h.DataType = typeof(double);
            this.dc_Pos_SGT_h.DefaultValue = 200D;
            // 
            // dc_Pos_GTM_h
            // 
            this.dc_Pos_GTM_h.ColumnName = "GTM_h";
            this.dc_Pos_GTM_h.DataType = typeof(double);
            this.dc_Pos_GTM_h.DefaultValue = 200D;
            // 
            // dc_Pos_SeitenNr
            // 
            this.dc_Pos_SeitenNr.ColumnName = "SeitenNr";
            this.dc_Pos_SeitenNr.DataType = typeof(short);
            this.dc_Pos_SeitenNr.DefaultValue = ((short)(0));
            // 
            // dc_Pos_ZulGtisMgt
            // 
            this.dc_Pos_ZulGtisMgt.ColumnName = "ZULGTisMGT";
            this.dc_Pos_ZulGtisMgt.DataType = typeof(bool);
            this.dc_Pos_ZulGtisMgt.DefaultValue = false;
            // 
            // dc_Pos_Sort
            // 
            this.dc_Pos_Sort.AllowDBNull = false;
            this.dc_Pos_Sort.ColumnName = "SortCol";
            this.dc_Pos_Sort.DataType = typeof(int);
            this.dc_Pos_Sort.DefaultValue = -1;
            // 
            // Offn_Data_Table
            // 
            this.Offn_Data_Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.dC_Offn_Nam,
            this.dC_Offn_X,
            this.dC_Offn_Y,
            this.dC_Offn_a,
            this.dC_Offn_b,
            this.dC_Offn_trhalo});
            this.Offn_Data_Table.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("Relation1", "Positions", new string[] {
                        "Name"}, new string[] {
                        "PosName"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.Offn_Data_Table.TableName = "Offnungen";
            // 
            // dC_Offn_Nam
            // 
            this.dC_Offn_Nam.ColumnName = "PosName";
            // 
            // dC_Offn_X
            // 
            this.dC_Offn_X.ColumnName = "X";
            this.dC_Offn_X.DataType = typeof(double);
            // 
            // dC_Offn_Y
            // 
            this.dC_Offn_Y.ColumnName = "Y";
            this.dC_Offn_Y.DataType = typeof(double);
            // 
            // dC_Offn_a
            // 
            this.dC_Offn_a.ColumnName = "a";
            this.dC_Offn_a.DataType = typeof(double);
            // 
            // dC_Offn_b
            // 
            this.dC_Offn_b.ColumnName = "b";
            this.dC_Offn_b.DataType = typeof(double);
            // 
            // dC_Offn_trhalo
            // 
            this.dC_Offn_trhalo.ColumnName = "trhalo";
            this.dC_Offn_trhalo.DataType = typeof(bool);
            // 
            // Stueck_Data_Table
            // 
            this.Stueck_Data_Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.dC_Sl_PosName,
            this.dC_Sl_BolName,
            this.dC_Sl_Ax,
            this.dC_Sl_Ay,
            this.dC_Sl_Ex,
            this.dC_Sl_Ey});
            this.Stueck_Data_Table.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("RelStk", "Positions", new string[] {
                        "Name"}, new string[] {
                        "PosName"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.Stueck_Data_Table.TableName = "Stueckliste";
            // 
            // dC_Sl_PosName
            // 
            this.dC_Sl_PosName.ColumnName = "PosName";
            // 
            // dC_Sl_BolName
            // 
            this.dC_Sl_BolName.ColumnName = "BoleName";
            // 
            // dC_Sl_Ax
            // 
            this.dC_Sl_Ax.ColumnName = "LAnfX";
            this.dC_Sl_Ax.DataType = typeof(double);
            // 
            // dC_Sl_Ay
            // 
            this.dC_Sl_Ay.ColumnName = "LAnfY";
            this.dC_Sl_Ay.DataType = typeof(double);
            // 
            // dC_Sl_Ex
            // 
            this.dC_Sl_Ex.ColumnName = "LEndX";
            this.dC_Sl_Ex.DataType = typeof(double);
            // 
            // dC_Sl_Ey
            // 
            this.dC_Sl_Ey.ColumnName = "LEndY";
            this.dC_Sl_Ey.DataType = typeof(double);
            // 
            // Proj_Data_Table
            // 
            this.Proj_Data_Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.dC_Beschr,
            this.dC_Bem,
            this.dC_Bearb,
            this.dC_Nr,
            this.dC_Datum});
            this.Proj_Data_Table.TableName = "Projekt";
            // 
            // dC_Beschr
            // 
            this.dC_Beschr.ColumnName = "Beschr";
            this.dC_Beschr.DefaultValue = "Projekt";
            // 
            // dC_Bem
            // 
            this.dC_Bem.ColumnName = "Bem";
            // 
            // dC_Bearb
            // 
            this.dC_Bearb.ColumnName = "Bearb";
            this.dC_Bearb.DefaultValue = "-/-";
            // 
            // dC_Nr
            // 
            this.dC_Nr.ColumnName = "Nr";
            this.dC_Nr.DefaultValue = "001";
            // 
            // dC_Datum
            // 
            this.dC_Datum.ColumnName = "Datum";
            this.dC_Datum.DefaultValue = "17.01.2012";
            // 
            // Erg_Data_Table
            // 
            this.Erg_Data_Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcErg_PosNam,
            this.dcErg_LeistenName,
            this.dcErg_LeistenKurzName,
            this.dcErg_LeistenAnz,
            this.dcErg_LeistenKurzAnz,
            this.dcErg_AbstCrit,
            this.dcErg_UCritLaenge,
            this.dcErg_Ls,
            this.dcErg_UOutLaenge,
            this.dcErg_UOut_DX,
            this.dcErg_UOut_DY,
            this.dcErg_ZGT_Abst,
            this.dcErg_ZGT_Anf,
            this.dcErg_ZGT_End,
            this.dcErg_UOut_X_L,
            this.dcErg_UOut_X_R,
            this.dcErg_UOut_Y_O,
            this.dcErg_UOut_Y_U});
            this.Erg_Data_Table.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("RelErg", "Positions", new string[] {
                        "Name"}, new string[] {
                        "PosName"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.Erg_Data_Table.TableName = "Ergebnisse";
            // 
            // dcErg_PosNam
            // 
            this.dcErg_PosNam.ColumnName = "PosName";
            // 
            // dcErg_LeistenName
            // 
            this.dcErg_LeistenName.ColumnName = "LeistenName";
            // 
            // dcErg_LeistenKurzName
            // 
            this.dcErg_LeistenKurzName.ColumnName = "LeistenKurzName";
            // 
            // dcErg_LeistenAnz
            // 
            this.dcErg_LeistenAnz.ColumnName = "LeistenAnz";
            this.dcErg_LeistenAnz.DataType = typeof(int);
            this.dcErg_LeistenAnz.DefaultValue = 0;
            // 
            // dcErg_LeistenKurzAnz
            // 
            this.dcErg_LeistenKurzAnz.ColumnName = "LeistenKurzAnz";
            this.dcErg_LeistenKurzAnz.DataType = typeof(int);
            this.dcErg_LeistenKurzAnz.DefaultValue = 0;
            // 
            // dcErg_AbstCrit
            // 
            this.dcErg_AbstCrit.ColumnName = "AbstCrit";
            this.dcErg_AbstCrit.DataType = typeof(double);
            this.dcErg_AbstCrit.DefaultValue = -1D;
            // 
            // dcErg_UCritLaenge
            // 
            this.dcErg_UCritLaenge.ColumnName = "UCritLaenge";
            this.dcErg_UCritLaenge.DataType = typeof(double);
            this.dcErg_UCritLaenge.DefaultValue = -1D;
            // 
            // dcErg_Ls
            // 
            this.dcErg_Ls.ColumnName = "Ls";
            this.dcErg_Ls.DataType = typeof(double);
            this.dcErg_Ls.DefaultValue = -1D;
            // 
            // dcErg_UOutLaenge
            // 
            this.dcErg_UOutLaenge.ColumnName = "UOutLaenge";
            this.dcErg_UOutLaenge.DataType = typeof(double);
            this.dcErg_UOutLaenge.DefaultValue = -1D;
            // 
            // dcErg_UOut_DX
            // 
            this.dcErg_UOut_DX.ColumnName = "UOut_DX";
            this.dcErg_UOut_DX.DataType = typeof(double);
            this.dcErg_UOut_DX.DefaultValue = -1D;
            // 
            // dcErg_UOut_DY
            // 
            this.dcErg_UOut_DY.ColumnName = "UOut_DY";
            this.dcErg_UOut_DY.DataType = typeof(double);
            this.dcErg_UOut_DY.DefaultValue = -1D;
            // 
            // dcErg_ZGT_Abst
            // 
            this.dcErg_ZGT_Abst.ColumnName = "ZGT_Abst";
            this.dcErg_ZGT_Abst.DataType = typeof(double);
            this.dcErg_ZGT_Abst.DefaultValue = -1D;
            // 
            // dcErg_ZGT_Anf
            // 
            this.dcErg_ZGT_Anf.ColumnName = "ZGT_Anf";
            this.dcErg_ZGT_Anf.DataType = typeof(double);
            this.dcErg_ZGT_Anf.DefaultValue = -1D;
            // 
            // dcErg_ZGT_End
            // 
            this.dcErg_ZGT_End.ColumnName = "ZGT_End";
            this.dcErg_ZGT_End.DataType = typeof(double);
            this.dcErg_ZGT_End.DefaultValue = -1D;
            // 
            // dcErg_UOut_X_L
            // 
            this.dcErg_UOut_X_L.ColumnName = "UOut_X_L";
            this.dcErg_UOut_X_L.DataType = typeof(double);
            this.dcErg_UOut_X_L.DefaultValue = -1D;
            // 
            // dcErg_UOut_X_R
            // 
            this.dcErg_UOut_X_R.ColumnName = "UOut_X_R";
            this.dcErg_UOut_X_R.DataType = typeof(double);
            this.dcErg_UOut_X_R.DefaultValue = -1D;
            // 
            // dcErg_UOut_Y_O
            // 
            this.dcErg_UOut_Y_O.ColumnName = "UOut_Y_O";
            this.dcErg_UOut_Y_O.DataType = typeof(double);
            this.dcErg_UOut_Y_O.DefaultValue = -1D;
            // 
            // dcErg_UOut_Y_U
            // 
            this.dcErg_UOut_Y_U.ColumnName = "UOut_Y_U";
            this.dcErg_UOut_Y_U.DataType = typeof(double);
            this.dcErg_UOut_Y_U.DefaultValue = -1D;
            // 
            // dC_AusgPfaddxf
            // 
            this.dC_AusgPfaddxf.ColumnName = "AusgPfaddxf";
            // 
            // dC_AusgPfademf
            // 
            this.dC_AusgPfademf.ColumnName = "AusgPfademf";
            // 
            // dC_AusgPfadtiff
            // 
            this.dC_AusgPfadtiff.ColumnName = "AusgPfadtiff";
            // 
            // Ini_Data_Set
            // 
            this.Ini_Data_Set.DataSetName = "IniDataSet";
            this.Ini_Data_Set.Tables.AddRange(new System.Data.DataTable[] {
            this.Ini_Data_Table,
            this.LastFilesDataTable});
            // 
            // Ini_Data_Table
            // 
            this.Ini_Data_Table.Columns.AddRange(new System.Data.DataColumn[] {
            this.dC_IniSprache,
            this.dC_IniAutor,
            this.dC_IniLastFile,
            this.dC_Ini_StartFen,
            this.dc_Ini_AendAutoUebern,
            this.dC_ini_Druck,
            this.dC_ini_DatDruck,
            this.dC_ini_AusgDxf,
            this.dC_ini_AusgEmf,
            this.dC_ini_ausgTiff,
            this.dC_ini_dxfAuto,
            this.dC_ini_emfAuto,
            this.dC_ini_tifAuto,
            this.dC_ini_PosName,
            this.dC_ini_NachAusgSchl,
            this.dC_ini_dxfoblock,
            this.dC_ini_dxf_zeigSchn,
            this.dC_ini_dxf_zeigDrauf,
            this.dC_ini_dxf_eineDatei,
            this.dC_ini_dxf_ZusName,
            this.dC_ini_dxf_zeigUa,
            this.dC_ini_dxf_ZeigUcr,
            this.dC_ini_dxf_zeigDrAchs,
            this.dC_ini_dxf_DrSGTNam,
            this.dC_ini_dxf_ZeigDrSGTMass,
            this.dC_ini_dxf_ZeigDrSGT,
            this.dC_ini_dxf_ZeigDrLeistNam,
            this.dC_ini_dxf_ZeigDrOffn,
            this.dC_ini_dxf_ZeigDrBem,
            this.dC_ini_dxf_ZeigSchnLeistNam,
            this.dC_ini_dxf_ZeigSchnBem,
            this.dC_ini_dxf_ZeigSchnBew,
            this.dC_ini_Bew_in_mm,
            this.dC_ini_AusgPdf,
            this.dC_ini_pdfAuto,
            this.dC_ini_freePdfPfad,
            this.dC_ini_PdfDatNam,
            this.dC_ini_dxf_SchriftGroesse,
            this.dc_Ini_Hinweis_LeistLaenge,
            this.dc_Ini_Norm,
            this.dc_Ini_GUID});
            this.Ini_Data_Table.TableName = "Ini";
            // 
            // dC_IniSprache
            // 
            this.dC_IniSprache.AllowDBNull = false;
            this.dC_IniSprache.ColumnName = "Sprache";
            this.dC_IniSprache.DataType = typeof(short);
            this.dC_IniSprache.DefaultValue = ((short)(0));
            // 
            // dC_IniAutor
            // 
            this.dC_IniAutor.AllowDBNull = false;
            this.dC_IniAutor.ColumnName = "Autor";
            this.dC_IniAutor.DefaultValue = "\"\"";
            // 
            // dC_IniLastFile
            // 
            this.dC_IniLastFile.AllowDBNull = false;
            this.dC_IniLastFile.ColumnName = "LastFile";
            this.dC_IniLastFile.DefaultValue = "\"\"";
            // 
            // dC_Ini_StartFen
            // 
            this.dC_Ini_StartFen.AllowDBNull = false;
            this.dC_Ini_StartFen.ColumnName = "StartFenst";
            this.dC_Ini_StartFen.DataType = typeof(bool);
            this.dC_Ini_StartFen.DefaultValue = true;
            // 
            // dc_Ini_AendAutoUebern
            // 
            this.dc_Ini_AendAutoUebern.AllowDBNull = false;
            this.dc_Ini_AendAutoUebern.ColumnName = "AnderAutoUbern";
            this.dc_Ini_AendAutoUebern.DataType = typeof(bool);
            this.dc_Ini_AendAutoUebern.DefaultValue = false;
            // 
            // dC_ini_Druck
            // 
            this.dC_ini_Druck.AllowDBNull = false;
            this.dC_ini_Druck.ColumnName = "Drucker";
            this.dC_ini_Druck.DefaultValue = "";
            // 
            // dC_ini_DatDruck
            // 
            this.dC_ini_DatDruck.AllowDBNull = false;
            this.dC_ini_DatDruck.ColumnName = "DatDruck";
            this.dC_ini_DatDruck.DataType = typeof(bool);
            this.dC_ini_DatDruck.DefaultValue = true;
            // 
            // dC_ini_AusgDxf
            // 
            this.dC_ini_AusgDxf.AllowDBNull = false;
            this.dC_ini_AusgDxf.ColumnName = "AusgPfaddxf";
            this.dC_ini_AusgDxf.DefaultValue = "\"\"";
            // 
            // dC_ini_AusgEmf
            // 
            this.dC_ini_AusgEmf.AllowDBNull = false;
            this.dC_ini_AusgEmf.ColumnName = "AusgPfademf";
            this.dC_ini_AusgEmf.DefaultValue = "\"\"";
            // 
            // dC_ini_ausgTiff
            // 
            this.dC_ini_ausgTiff.AllowDBNull = false;
            this.dC_ini_ausgTiff.ColumnName = "AusgPfadtiff";
            this.dC_ini_ausgTiff.DefaultValue = "\"\"";
            // 
            // dC_ini_dxfAuto
            // 
            this.dC_ini_dxfAuto.AllowDBNull = false;
            this.dC_ini_dxfAuto.ColumnName = "dxfAuto";
            this.dC_ini_dxfAuto.DataType = typeof(bool);
            this.dC_ini_dxfAuto.DefaultValue = false;
            // 
            // dC_ini_emfAuto
            // 
            this.dC_ini_emfAuto.AllowDBNull = false;
            this.dC_ini_emfAuto.ColumnName = "emfAuto";
            this.dC_ini_emfAuto.DataType = typeof(bool);
            this.dC_ini_emfAuto.DefaultValue = false;
            // 
            // dC_ini_tifAuto
            // 
            this.dC_ini_tifAuto.AllowDBNull = false;
            this.dC_ini_tifAuto.ColumnName = "tifAuto";
            this.dC_ini_tifAuto.DataType = typeof(bool);
            this.dC_ini_tifAuto.DefaultValue = false;
            // 
            // dC_ini_PosName
            // 
            this.dC_ini_PosName.AllowDBNull = false;
            this.dC_ini_PosName.ColumnName = "PosName";
            this.dC_ini_PosName.DefaultValue = "\"\"";
            // 
            // dC_ini_NachAusgSchl
            // 
            this.dC_ini_NachAusgSchl.AllowDBNull = false;
            this.dC_ini_NachAusgSchl.ColumnName = "NachAusgSchl";
            this.dC_ini_NachAusgSchl.DataType = typeof(bool);
            this.dC_ini_NachAusgSchl.DefaultValue = false;
            // 
            // dC_ini_dxfoblock
            // 
            this.dC_ini_dxfoblock.AllowDBNull = false;
            this.dC_ini_dxfoblock.ColumnName = "dxfOhneBlock";
            this.dC_ini_dxfoblock.DataType = typeof(bool);
            this.dC_ini_dxfoblock.DefaultValue = false;
            // 
            // dC_ini_dxf_zeigSchn
            // 
            this.dC_ini_dxf_zeigSchn.AllowDBNull = false;
            this.dC_ini_dxf_zeigSchn.ColumnName = "dxfZeigSchn";
            this.dC_ini_dxf_zeigSchn.DataType = typeof(bool);
            this.dC_ini_dxf_zeigSchn.DefaultValue = true;
            // 
            // dC_ini_dxf_zeigDrauf
            // 
            this.dC_ini_dxf_zeigDrauf.AllowDBNull = false;
            this.dC_ini_dxf_zeigDrauf.ColumnName = "dxfZeigDrauf";
            this.dC_ini_dxf_zeigDrauf.DataType = typeof(bool);
            this.dC_ini_dxf_zeigDrauf.DefaultValue = true;
            // 
            // dC_ini_dxf_eineDatei
            // 
            this.dC_ini_dxf_eineDatei.AllowDBNull = false;
            this.dC_ini_dxf_eineDatei.ColumnName = "dxfEineDat";
            this.dC_ini_dxf_eineDatei.DataType = typeof(bool);
            this.dC_ini_dxf_eineDatei.DefaultValue = true;
            // 
            // dC_ini_dxf_ZusName
            // 
            this.dC_ini_dxf_ZusName.AllowDBNull = false;
            this.dC_ini_dxf_ZusName.ColumnName = "dxfZusNam";
            this.dC_ini_dxf_ZusName.DefaultValue = "\"\"";
            // 
            // dC_ini_dxf_zeigUa
            // 
            this.dC_ini_dxf_zeigUa.AllowDBNull = false;
            this.dC_ini_dxf_zeigUa.ColumnName = "dxfZeigDrUa";
            this.dC_ini_dxf_zeigUa.DataType = typeof(bool);
            this.dC_ini_dxf_zeigUa.DefaultValue = false;
            // 
            // dC_ini_dxf_ZeigUcr
            // 
            this.dC_ini_dxf_ZeigUcr.AllowDBNull = false;
            this.dC_ini_dxf_ZeigUcr.ColumnName = "dxfZeigUcr";
            this.dC_ini_dxf_ZeigUcr.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigUcr.DefaultValue = false;
            // 
            // dC_ini_dxf_zeigDrAchs
            // 
            this.dC_ini_dxf_zeigDrAchs.AllowDBNull = false;
            this.dC_ini_dxf_zeigDrAchs.ColumnName = "dxfZeigDrAchs";
            this.dC_ini_dxf_zeigDrAchs.DataType = typeof(bool);
            this.dC_ini_dxf_zeigDrAchs.DefaultValue = false;
            // 
            // dC_ini_dxf_DrSGTNam
            // 
            this.dC_ini_dxf_DrSGTNam.AllowDBNull = false;
            this.dC_ini_dxf_DrSGTNam.ColumnName = "dxfZeigDrSGTNam";
            this.dC_ini_dxf_DrSGTNam.DataType = typeof(bool);
            this.dC_ini_dxf_DrSGTNam.DefaultValue = false;
            // 
            // dC_ini_dxf_ZeigDrSGTMass
            // 
            this.dC_ini_dxf_ZeigDrSGTMass.AllowDBNull = false;
            this.dC_ini_dxf_ZeigDrSGTMass.ColumnName = "dxfZeigDrSGTMass";
            this.dC_ini_dxf_ZeigDrSGTMass.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigDrSGTMass.DefaultValue = false;
            // 
            // dC_ini_dxf_ZeigDrSGT
            // 
            this.dC_ini_dxf_ZeigDrSGT.AllowDBNull = false;
            this.dC_ini_dxf_ZeigDrSGT.ColumnName = "dxfZeigDrSGT";
            this.dC_ini_dxf_ZeigDrSGT.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigDrSGT.DefaultValue = true;
            // 
            // dC_ini_dxf_ZeigDrLeistNam
            // 
            this.dC_ini_dxf_ZeigDrLeistNam.AllowDBNull = false;
            this.dC_ini_dxf_ZeigDrLeistNam.ColumnName = "dxfZeigDrLeistNam";
            this.dC_ini_dxf_ZeigDrLeistNam.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigDrLeistNam.DefaultValue = true;
            // 
            // dC_ini_dxf_ZeigDrOffn
            // 
            this.dC_ini_dxf_ZeigDrOffn.AllowDBNull = false;
            this.dC_ini_dxf_ZeigDrOffn.ColumnName = "dxfZeigDrOffn";
            this.dC_ini_dxf_ZeigDrOffn.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigDrOffn.DefaultValue = false;
            // 
            // dC_ini_dxf_ZeigDrBem
            // 
            this.dC_ini_dxf_ZeigDrBem.AllowDBNull = false;
            this.dC_ini_dxf_ZeigDrBem.ColumnName = "dxfZeigDrBem";
            this.dC_ini_dxf_ZeigDrBem.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigDrBem.DefaultValue = false;
            // 
            // dC_ini_dxf_ZeigSchnLeistNam
            // 
            this.dC_ini_dxf_ZeigSchnLeistNam.AllowDBNull = false;
            this.dC_ini_dxf_ZeigSchnLeistNam.ColumnName = "dxfZeigSchnLeistNam";
            this.dC_ini_dxf_ZeigSchnLeistNam.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigSchnLeistNam.DefaultValue = true;
            // 
            // dC_ini_dxf_ZeigSchnBem
            // 
            this.dC_ini_dxf_ZeigSchnBem.AllowDBNull = false;
            this.dC_ini_dxf_ZeigSchnBem.ColumnName = "dxfZeigSchnBem";
            this.dC_ini_dxf_ZeigSchnBem.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigSchnBem.DefaultValue = false;
            // 
            // dC_ini_dxf_ZeigSchnBew
            // 
            this.dC_ini_dxf_ZeigSchnBew.AllowDBNull = false;
            this.dC_ini_dxf_ZeigSchnBew.ColumnName = "dxfZeigSchnBew";
            this.dC_ini_dxf_ZeigSchnBew.DataType = typeof(bool);
            this.dC_ini_dxf_ZeigSchnBew.DefaultValue = false;
            // 
            // dC_ini_Bew_in_mm
            // 
            this.dC_ini_Bew_in_mm.AllowDBNull = false;
            this.dC_ini_Bew_in_mm.ColumnName = "Bew_in_mm";
            this.dC_ini_Bew_in_mm.DataType = typeof(bool);
            this.dC_ini_Bew_in_mm.DefaultValue = false;
            // 
            // dC_ini_AusgPdf
            // 
            this.dC_ini_AusgPdf.AllowDBNull = false;
            this.dC_ini_AusgPdf.ColumnName = "AusgPfadPDF";
            this.dC_ini_AusgPdf.DefaultValue = "\"\"";
            // 
            // dC_ini_pdfAuto
            // 
            this.dC_ini_pdfAuto.AllowDBNull = false;
            this.dC_ini_pdfAuto.ColumnName = "pdfAuto";
            this.dC_ini_pdfAuto.DataType = typeof(bool);
            this.dC_ini_pdfAuto.DefaultValue = false;
            // 
            // dC_ini_freePdfPfad
            // 
            this.dC_ini_freePdfPfad.AllowDBNull = false;
            this.dC_ini_freePdfPfad.ColumnName = "freePdfPfad";
            this.dC_ini_freePdfPfad.DefaultValue = "";
            // 
            // dC_ini_PdfDatNam
            // 
            this.dC_ini_PdfDatNam.AllowDBNull = false;
            this.dC_ini_PdfDatNam.ColumnName = "pdfDateiName";
            this.dC_ini_PdfDatNam.DefaultValue = "\"\"";
            // 
            // dC_ini_dxf_SchriftGroesse
            // 
            this.dC_ini_dxf_SchriftGroesse.AllowDBNull = false;
            this.dC_ini_dxf_SchriftGroesse.ColumnName = "dxfSchriftGroesse";
            this.dC_ini_dxf_SchriftGroesse.DataType = typeof(decimal);
            this.dC_ini_dxf_SchriftGroesse.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // dc_Ini_Hinweis_LeistLaenge
            // 
            this.dc_Ini_Hinweis_LeistLaenge.AllowDBNull = false;
            this.dc_Ini_Hinweis_LeistLaenge.ColumnName = "Hinweis_LeistLaenge";
            this.dc_Ini_Hinweis_LeistLaenge.DataType = typeof(bool);
            this.dc_Ini_Hinweis_LeistLaenge.DefaultValue = false;
            // 
            // dc_Ini_Norm
            // 
            this.dc_Ini_Norm.AllowDBNull = false;
            this.dc_Ini_Norm.ColumnName = "Norm";
            this.dc_Ini_Norm.DataType = typeof(int);
            this.dc_Ini_Norm.DefaultValue = 16;
            // 
            // dc_Ini_GUID
            // 
            this.dc_Ini_GUID.ColumnName = "GUID";
            this.dc_Ini_GUID.DefaultValue = "";
            // 
            // LastFilesDataTable
            // 
            this.LastFilesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dCLastFiles});
            this.LastFilesDataTable.TableName = "LastFiles";
            // 
            // dCLastFiles
            // 
            this.dCLastFiles.ColumnName = "LastFiles";
            // 
            // b_BetaredHilfe
            // 
            this.b_BetaredHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_BetaredHilfe.Location = new System.Drawing.Point(115, 0);
            this.b_BetaredHilfe.Name = "b_BetaredHilfe";
            this.b_BetaredHilfe.Size = new System.Drawing.Size(23, 23);
            this.b_BetaredHilfe.TabIndex = 126;
            this.b_BetaredHilfe.Text = "?";
            this.b_BetaredHilfe.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.b_BetaredHilfe.UseVisualStyleBackColor = true;
            this.b_BetaredHilfe.Click += new System.EventHandler(this.b_BetaredHilfe_Click);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1127, 742);
            this.Controls.Add(this.tLP_All);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schöck BOLE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_main_FormClosed);
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.Shown += new System.EventHandler(this.frm_main_Shown);
            this.ResizeEnd += new System.EventHandler(this.frm_main_Resize);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frm_main_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frm_main_MouseDown);
            toolStrip_File.ResumeLayout(false);
            toolStrip_File.PerformLayout();
            Tree_coMenStr.ResumeLayout(false);
            Oeffn_coMenStr.ResumeLayout(false);
            tLP_All.ResumeLayout(false);
            tLP_All.PerformLayout();
            mainMenu.ResumeLayout(false);
            mainMenu.PerformLayout();
            tLP_Tree_Eing_Ergebn.ResumeLayout(false);
            tLP_Tree_Eing_Ergebn.PerformLayout();
            tLP_Links.ResumeLayout(false);
            tLP_Links.PerformLayout();
            toolStrip_Oben.ResumeLayout(false);
            toolStrip_Oben.PerformLayout();
            panel3.ResumeLayout(false);
            gB_AnzPos.ResumeLayout(false);
            gB_AnzPos.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            p_AnzSt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AnzStutz)).EndInit();
            gB_PosBeschr.ResumeLayout(false);
            gB_PosBeschr.PerformLayout();
            gB_SeitNr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SeitenNR)).EndInit();
            tLP_Ergebnisse.ResumeLayout(false);
            TabConErg.ResumeLayout(false);
            tP_Drauf.ResumeLayout(false);
            tLP_Graf.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            p_WiR_U.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RU_Wi)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            p_WiR_Re.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RR_Wi)).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            p_WiR_O.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RO_Wi)).EndInit();
            GrafPaDr.ResumeLayout(false);
            GrafPaDr.PerformLayout();
            GrafPaMenuStrip.ResumeLayout(false);
            Abfaelle_HL.ResumeLayout(false);
            pan_radio_stutz.ResumeLayout(false);
            pan_radio_stutz.PerformLayout();
            panel_Abfall.ResumeLayout(false);
            groupBox_aus.ResumeLayout(false);
            groupBox_aus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            toolStrip_RaU.ResumeLayout(false);
            toolStrip_RaU.PerformLayout();
            toolStrip_RaO.ResumeLayout(false);
            toolStrip_RaO.PerformLayout();
            toolStrip_RaR.ResumeLayout(false);
            toolStrip_RaR.PerformLayout();
            toolStrip_RaL.ResumeLayout(false);
            toolStrip_RaL.PerformLayout();
            tLP_Graf_L.ResumeLayout(false);
            tLP_Graf_L.PerformLayout();
            p_WiR_Li.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RL_Wi)).EndInit();
            tP_Schnitt.ResumeLayout(false);
            GrafPaSchn.ResumeLayout(false);
            GrafPaSchn.PerformLayout();
            tP_Erg.ResumeLayout(false);
            tP_VBN.ResumeLayout(false);
            tP_VBN.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel_Scroll_Eingabe.ResumeLayout(false);
            panel_Scroll_Eingabe.PerformLayout();
            tLP_Eingabe.ResumeLayout(false);
            tLP_Eingabe.PerformLayout();
            gBEinw.ResumeLayout(false);
            gBEinw.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            gB_Beta.ResumeLayout(false);
            gB_Beta.PerformLayout();
            tLP_Beta.ResumeLayout(false);
            tLP_Beta.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            gBMat.ResumeLayout(false);
            gBMat.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            gBAbm.ResumeLayout(false);
            gBAbm.PerformLayout();
            tLP_Abmess.ResumeLayout(false);
            tLP_Abmess.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            gB_PlArt.ResumeLayout(false);
            gB_PlArt.PerformLayout();
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            gB_Leist.ResumeLayout(false);
            gB_Leist.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            tLP_Bole_maxminD.ResumeLayout(false);
            tLP_Bole_maxminD.PerformLayout();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nu_minAnzLei)).EndInit();
            tLP_Bole_Art.ResumeLayout(false);
            tLP_Bole_Art.PerformLayout();
            gB_BewGradxy.ResumeLayout(false);
            gB_BewGradxy.PerformLayout();
            tLP_roXY.ResumeLayout(false);
            tLP_roXY.PerformLayout();
            gB_kappaMan.ResumeLayout(false);
            gB_kappaMan.PerformLayout();
            tLP_Oben.ResumeLayout(false);
            tLP_Oben.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            toolStrip_Offn.ResumeLayout(false);
            toolStrip_Offn.PerformLayout();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            toolStrip_pdf.ResumeLayout(false);
            toolStrip_pdf.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Proj_Data_Set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pos_Data_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Offn_Data_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stueck_Data_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Proj_Data_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Erg_Data_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ini_Data_Set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ini_Data_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastFilesDataTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
