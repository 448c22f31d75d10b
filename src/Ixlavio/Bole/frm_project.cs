/*
 * Dialog for editing the current project's data and several program options held by the main form.
 * Project number, name, remark and author are copied into f_main.proj_dat and the static
 * frm_main.reg only when OK is pressed. The option checkboxes and output-folder fields write to
 * frm_main.reg as soon as they change, so cancelling does not undo them. On Load, SpracheAct sets
 * the captions from frm_main.spl, the fields are filled from proj_dat and reg, and FormAct syncs
 * the output tab and the main form's toolbar tooltips.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
    public class frm_project : Form
    {
        private Button OK_butt;

        private Button Abb_But;
        private TabPage tP_ProgOpt;
        private TabPage tP_ProjektOpt;
        private Label label1;
        private Label label2;
        private Label label4;
        private TextBox tB_ProjNam;
        private TextBox tB_ProjNr;
        private TextBox tB_Bem;
        private TabControl tC_Opt;
        private TableLayoutPanel tableLayoutPanel1;
        private Button b_SetalsDefault;
        private Button b_Werkeinst;
        private GroupBox gB_Voreinstel;
        private CheckBox chB_Hinweis;
        private CheckBox chB_AnderAutomUbern;
        private TabPage tP_Ausgabe;
        /// <summary>
        /// Each output format (dxf, emf, tiff) gets a panel with a checkbox, a folder text box and
        /// a "..." browse button.
        /// </summary>
        private Panel panel1;
        private TextBox tBdxf;
        private CheckBox chBdxf;
        private Panel panel3;
        private TextBox tBtif;
        private CheckBox chBtiff;
        private Panel panel2;
        private TextBox tBemf;
        private CheckBox chBemf;
        private Button bdxf;
        private FolderBrowserDialog folderBrowserDialog;
        private Button bemf;
        private Button btif;
        private GroupBox gBAusdr;
        private TabPage tP_Projneu;
        private Label label3;
        private CheckBox chB_DatumDruck;
        private TextBox tB_Autor;
        private CheckBox ch_HinweisLeistLaenge;
        /// <summary>
        /// Main form whose proj_dat, ProjTreeView, toolbar buttons and default handling this dialog
        /// reads and changes; set once by the constructor.
        /// </summary>
        private frm_main f_main;
        private Container components = null;

        public frm_project(frm_main f_main)
        {
            InitializeComponent();
            this.f_main = f_main;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs: project data, program options, output folders and new-project
        /// defaults. gBAusdr is created hidden and empty, and the "#" captions are placeholders
        /// that SpracheAct replaces at load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_project));
            this.OK_butt = new Button();
            this.Abb_But = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.b_SetalsDefault = new Button();
            this.b_Werkeinst = new Button();
            this.tP_ProgOpt = new TabPage();
            this.ch_HinweisLeistLaenge = new CheckBox();
            this.gBAusdr = new GroupBox();
            this.chB_AnderAutomUbern = new CheckBox();
            this.chB_Hinweis = new CheckBox();
            this.gB_Voreinstel = new GroupBox();
            this.tP_ProjektOpt = new TabPage();
            this.label3 = new Label();
            this.chB_DatumDruck = new CheckBox();
            this.tB_Autor = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.tB_Bem = new TextBox();
            this.tB_ProjNam = new TextBox();
            this.tB_ProjNr = new TextBox();
            this.tC_Opt = new TabControl();
            this.tP_Ausgabe = new TabPage();
            this.panel3 = new Panel();
            this.btif = new Button();
            this.tBtif = new TextBox();
            this.chBtiff = new CheckBox();
            this.panel2 = new Panel();
            this.bemf = new Button();
            this.tBemf = new TextBox();
            this.chBemf = new CheckBox();
            this.panel1 = new Panel();
            this.bdxf = new Button();
            this.tBdxf = new TextBox();
            this.chBdxf = new CheckBox();
            this.tP_Projneu = new TabPage();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.tP_ProgOpt.SuspendLayout();
            this.gB_Voreinstel.SuspendLayout();
            this.tP_ProjektOpt.SuspendLayout();
            this.tC_Opt.SuspendLayout();
            this.tP_Ausgabe.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tP_Projneu.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK_butt
            // 
            this.OK_butt.Anchor = AnchorStyles.Bottom;
            this.OK_butt.AutoSize = true;
            this.OK_butt.BackColor = Color.Transparent;
            this.OK_butt.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.OK_butt.ForeColor = Color.Black;
            this.OK_butt.Location = new Point(146, 274);
            this.OK_butt.Name = "OK_butt";
            this.OK_butt.Size = new Size(71, 28);
            this.OK_butt.TabIndex = 10;
            this.OK_butt.Text = "OK";
            this.OK_butt.UseVisualStyleBackColor = false;
            this.OK_butt.Click += new EventHandler(this.OK_Click);
            this.OK_butt.KeyPress += new KeyPressEventHandler(this.OK_butt_KeyPress);
            // 
            // Abb_But
            // 
            this.Abb_But.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Abb_But.AutoSize = true;
            this.Abb_But.BackColor = Color.Transparent;
            this.Abb_But.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Abb_But.ForeColor = Color.Black;
            this.Abb_But.Location = new Point(286, 274);
            this.Abb_But.Name = "Abb_But";
            this.Abb_But.Size = new Size(108, 28);
            this.Abb_But.TabIndex = 11;
            this.Abb_But.Text = "#abbrechen !";
            this.Abb_But.UseVisualStyleBackColor = false;
            this.Abb_But.Click += new EventHandler(this.Abb_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.b_SetalsDefault, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.b_Werkeinst, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(496, 79);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // b_SetalsDefault
            // 
            this.b_SetalsDefault.Anchor = AnchorStyles.None;
            this.b_SetalsDefault.AutoSize = true;
            this.b_SetalsDefault.Location = new Point(60, 6);
            this.b_SetalsDefault.Name = "b_SetalsDefault";
            this.b_SetalsDefault.Size = new Size(376, 26);
            this.b_SetalsDefault.TabIndex = 0;
            this.b_SetalsDefault.Text = "#Set aktuelle Position als Startposition";
            this.b_SetalsDefault.UseVisualStyleBackColor = true;
            this.b_SetalsDefault.Click += new EventHandler(this.b_SetalsDefault_Click);
            // 
            // b_Werkeinst
            // 
            this.b_Werkeinst.Anchor = AnchorStyles.None;
            this.b_Werkeinst.Location = new Point(62, 45);
            this.b_Werkeinst.Name = "b_Werkeinst";
            this.b_Werkeinst.Size = new Size(371, 28);
            this.b_Werkeinst.TabIndex = 0;
            this.b_Werkeinst.Text = "#Werkeinstellungen setzen";
            this.b_Werkeinst.UseVisualStyleBackColor = true;
            this.b_Werkeinst.Click += new EventHandler(this.b_Werkeinst_Click);
            // 
            // tP_ProgOpt
            // 
            this.tP_ProgOpt.Controls.Add(this.ch_HinweisLeistLaenge);
            this.tP_ProgOpt.Controls.Add(this.gBAusdr);
            this.tP_ProgOpt.Controls.Add(this.chB_AnderAutomUbern);
            this.tP_ProgOpt.Controls.Add(this.chB_Hinweis);
            this.tP_ProgOpt.Location = new Point(4, 22);
            this.tP_ProgOpt.Name = "tP_ProgOpt";
            this.tP_ProgOpt.Padding = new Padding(3);
            this.tP_ProgOpt.Size = new Size(526, 242);
            this.tP_ProgOpt.TabIndex = 1;
            this.tP_ProgOpt.Text = "#ProgrOpt";
            this.tP_ProgOpt.UseVisualStyleBackColor = true;
            // 
            // ch_HinweisLeistLaenge
            // 
            this.ch_HinweisLeistLaenge.AutoSize = true;
            this.ch_HinweisLeistLaenge.Location = new Point(8, 79);
            this.ch_HinweisLeistLaenge.Name = "ch_HinweisLeistLaenge";
            this.ch_HinweisLeistLaenge.Size = new Size(381, 20);
            this.ch_HinweisLeistLaenge.TabIndex = 17;
            this.ch_HinweisLeistLaenge.Text = "#Hinweis, wenn Leistenlänge von der Standardlänge abweicht";
            this.ch_HinweisLeistLaenge.UseVisualStyleBackColor = true;
            this.ch_HinweisLeistLaenge.CheckedChanged += new EventHandler(this.ch_HinweisLeistLaenge_CheckedChanged);
            // 
            // gBAusdr
            // 
            this.gBAusdr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gBAusdr.Location = new Point(4, 132);
            this.gBAusdr.Name = "gBAusdr";
            this.gBAusdr.Size = new Size(514, 40);
            this.gBAusdr.TabIndex = 16;
            this.gBAusdr.TabStop = false;
            this.gBAusdr.Text = "#Ausdruck";
            this.gBAusdr.Visible = false;
            // 
            // chB_AnderAutomUbern
            // 
            this.chB_AnderAutomUbern.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chB_AnderAutomUbern.Checked = true;
            this.chB_AnderAutomUbern.CheckState = CheckState.Checked;
            this.chB_AnderAutomUbern.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chB_AnderAutomUbern.Location = new Point(8, 49);
            this.chB_AnderAutomUbern.Name = "chB_AnderAutomUbern";
            this.chB_AnderAutomUbern.Size = new Size(442, 24);
            this.chB_AnderAutomUbern.TabIndex = 14;
            this.chB_AnderAutomUbern.Text = "#Beim wechseln der Posiotion Änderungen Automatisch übernehmen";
            this.chB_AnderAutomUbern.CheckedChanged += new EventHandler(this.chB_AnderAutomUbern_CheckedChanged);
            // 
            // chB_Hinweis
            // 
            this.chB_Hinweis.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chB_Hinweis.Checked = true;
            this.chB_Hinweis.CheckState = CheckState.Checked;
            this.chB_Hinweis.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chB_Hinweis.Location = new Point(8, 19);
            this.chB_Hinweis.Name = "chB_Hinweis";
            this.chB_Hinweis.Size = new Size(272, 24);
            this.chB_Hinweis.TabIndex = 14;
            this.chB_Hinweis.Text = "#Hinweis beim Start anzeigen .";
            this.chB_Hinweis.CheckedChanged += new EventHandler(this.chB_Hinweis_CheckedChanged);
            // 
            // gB_Voreinstel
            // 
            this.gB_Voreinstel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gB_Voreinstel.Controls.Add(this.tableLayoutPanel1);
            this.gB_Voreinstel.Location = new Point(8, 12);
            this.gB_Voreinstel.Name = "gB_Voreinstel";
            this.gB_Voreinstel.Size = new Size(502, 100);
            this.gB_Voreinstel.TabIndex = 14;
            this.gB_Voreinstel.TabStop = false;
            this.gB_Voreinstel.Text = "#Voreinstell";
            // 
            // tP_ProjektOpt
            // 
            this.tP_ProjektOpt.Controls.Add(this.label3);
            this.tP_ProjektOpt.Controls.Add(this.chB_DatumDruck);
            this.tP_ProjektOpt.Controls.Add(this.tB_Autor);
            this.tP_ProjektOpt.Controls.Add(this.label1);
            this.tP_ProjektOpt.Controls.Add(this.label2);
            this.tP_ProjektOpt.Controls.Add(this.label4);
            this.tP_ProjektOpt.Controls.Add(this.tB_Bem);
            this.tP_ProjektOpt.Controls.Add(this.tB_ProjNam);
            this.tP_ProjektOpt.Controls.Add(this.tB_ProjNr);
            this.tP_ProjektOpt.Location = new Point(4, 25);
            this.tP_ProjektOpt.Name = "tP_ProjektOpt";
            this.tP_ProjektOpt.Padding = new Padding(3);
            this.tP_ProjektOpt.Size = new Size(526, 239);
            this.tP_ProjektOpt.TabIndex = 0;
            this.tP_ProjektOpt.Text = "#Projekt Opt";
            this.tP_ProjektOpt.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(5, 153);
            this.label3.Name = "label3";
            this.label3.Size = new Size(121, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "#Sachbearbeiter :";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chB_DatumDruck
            // 
            this.chB_DatumDruck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chB_DatumDruck.Checked = true;
            this.chB_DatumDruck.CheckState = CheckState.Checked;
            this.chB_DatumDruck.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chB_DatumDruck.Location = new Point(8, 203);
            this.chB_DatumDruck.Name = "chB_DatumDruck";
            this.chB_DatumDruck.Size = new Size(442, 24);
            this.chB_DatumDruck.TabIndex = 18;
            this.chB_DatumDruck.Text = "#Datum ausdrucken";
            this.chB_DatumDruck.CheckedChanged += new EventHandler(this.chB_DatumDruck_CheckedChanged);
            // 
            // tB_Autor
            // 
            this.tB_Autor.Location = new Point(8, 172);
            this.tB_Autor.Name = "tB_Autor";
            this.tB_Autor.Size = new Size(274, 22);
            this.tB_Autor.TabIndex = 17;
            this.tB_Autor.Text = "-/-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(5, 54);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "#Projekt :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(5, 104);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "#Bemerkung :";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(5, 3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "#Projekt-Nr. :";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tB_Bem
            // 
            this.tB_Bem.Location = new Point(8, 123);
            this.tB_Bem.Name = "tB_Bem";
            this.tB_Bem.Size = new Size(442, 22);
            this.tB_Bem.TabIndex = 3;
            this.tB_Bem.Text = "-/-";
            // 
            // tB_ProjNam
            // 
            this.tB_ProjNam.Location = new Point(8, 73);
            this.tB_ProjNam.Name = "tB_ProjNam";
            this.tB_ProjNam.Size = new Size(296, 22);
            this.tB_ProjNam.TabIndex = 2;
            this.tB_ProjNam.Text = "-/-";
            // 
            // tB_ProjNr
            // 
            this.tB_ProjNr.Location = new Point(8, 22);
            this.tB_ProjNr.Name = "tB_ProjNr";
            this.tB_ProjNr.Size = new Size(119, 22);
            this.tB_ProjNr.TabIndex = 1;
            this.tB_ProjNr.Text = "-/-";
            // 
            // tC_Opt
            // 
            this.tC_Opt.Controls.Add(this.tP_ProjektOpt);
            this.tC_Opt.Controls.Add(this.tP_ProgOpt);
            this.tC_Opt.Controls.Add(this.tP_Ausgabe);
            this.tC_Opt.Controls.Add(this.tP_Projneu);
            this.tC_Opt.Dock = DockStyle.Top;
            this.tC_Opt.Location = new Point(0, 0);
            this.tC_Opt.Name = "tC_Opt";
            this.tC_Opt.SelectedIndex = 0;
            this.tC_Opt.Size = new Size(534, 268);
            this.tC_Opt.TabIndex = 13;
            // 
            // tP_Ausgabe
            // 
            this.tP_Ausgabe.Controls.Add(this.panel3);
            this.tP_Ausgabe.Controls.Add(this.panel2);
            this.tP_Ausgabe.Controls.Add(this.panel1);
            this.tP_Ausgabe.Location = new Point(4, 22);
            this.tP_Ausgabe.Name = "tP_Ausgabe";
            this.tP_Ausgabe.Size = new Size(526, 242);
            this.tP_Ausgabe.TabIndex = 2;
            this.tP_Ausgabe.Text = "#Ausgabe";
            this.tP_Ausgabe.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btif);
            this.panel3.Controls.Add(this.tBtif);
            this.panel3.Controls.Add(this.chBtiff);
            this.panel3.Location = new Point(3, 127);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(512, 57);
            this.panel3.TabIndex = 3;
            // 
            // btif
            // 
            this.btif.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btif.Location = new Point(480, 30);
            this.btif.Name = "btif";
            this.btif.Size = new Size(27, 20);
            this.btif.TabIndex = 4;
            this.btif.Text = "...";
            this.btif.UseVisualStyleBackColor = true;
            this.btif.Click += new EventHandler(this.btif_Click);
            // 
            // tBtif
            // 
            this.tBtif.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tBtif.Location = new Point(3, 29);
            this.tBtif.Name = "tBtif";
            this.tBtif.Size = new Size(465, 22);
            this.tBtif.TabIndex = 1;
            this.tBtif.Validated += new EventHandler(this.tBtif_Validated);
            // 
            // chBtiff
            // 
            this.chBtiff.AutoSize = true;
            this.chBtiff.Location = new Point(3, 3);
            this.chBtiff.Name = "chBtiff";
            this.chBtiff.Size = new Size(186, 20);
            this.chBtiff.TabIndex = 0;
            this.chBtiff.Text = "#tiff ohne Abfrage ausgeben";
            this.chBtiff.UseVisualStyleBackColor = true;
            this.chBtiff.CheckedChanged += new EventHandler(this.chBtiff_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.bemf);
            this.panel2.Controls.Add(this.tBemf);
            this.panel2.Controls.Add(this.chBemf);
            this.panel2.Location = new Point(3, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(512, 57);
            this.panel2.TabIndex = 2;
            // 
            // bemf
            // 
            this.bemf.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bemf.Location = new Point(480, 30);
            this.bemf.Name = "bemf";
            this.bemf.Size = new Size(27, 20);
            this.bemf.TabIndex = 3;
            this.bemf.Text = "...";
            this.bemf.UseVisualStyleBackColor = true;
            this.bemf.Click += new EventHandler(this.bemf_Click);
            // 
            // tBemf
            // 
            this.tBemf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tBemf.Location = new Point(3, 29);
            this.tBemf.Name = "tBemf";
            this.tBemf.Size = new Size(465, 22);
            this.tBemf.TabIndex = 1;
            this.tBemf.Validated += new EventHandler(this.tBemf_Validated);
            // 
            // chBemf
            // 
            this.chBemf.AutoSize = true;
            this.chBemf.Location = new Point(3, 3);
            this.chBemf.Name = "chBemf";
            this.chBemf.Size = new Size(194, 20);
            this.chBemf.TabIndex = 0;
            this.chBemf.Text = "#emf ohne Abfrage ausgeben";
            this.chBemf.UseVisualStyleBackColor = true;
            this.chBemf.CheckedChanged += new EventHandler(this.chBemf_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.bdxf);
            this.panel1.Controls.Add(this.tBdxf);
            this.panel1.Controls.Add(this.chBdxf);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(512, 57);
            this.panel1.TabIndex = 1;
            // 
            // bdxf
            // 
            this.bdxf.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bdxf.Location = new Point(480, 31);
            this.bdxf.Name = "bdxf";
            this.bdxf.Size = new Size(27, 20);
            this.bdxf.TabIndex = 2;
            this.bdxf.Text = "...";
            this.bdxf.UseVisualStyleBackColor = true;
            this.bdxf.Click += new EventHandler(this.bdxf_Click);
            // 
            // tBdxf
            // 
            this.tBdxf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tBdxf.Location = new Point(3, 29);
            this.tBdxf.Name = "tBdxf";
            this.tBdxf.Size = new Size(465, 22);
            this.tBdxf.TabIndex = 1;
            this.tBdxf.Validated += new EventHandler(this.tBdxf_Validated);
            // 
            // chBdxf
            // 
            this.chBdxf.AutoSize = true;
            this.chBdxf.Location = new Point(3, 3);
            this.chBdxf.Name = "chBdxf";
            this.chBdxf.Size = new Size(190, 20);
            this.chBdxf.TabIndex = 0;
            this.chBdxf.Text = "#dxf ohne Abfrage ausgeben";
            this.chBdxf.UseVisualStyleBackColor = true;
            this.chBdxf.CheckedChanged += new EventHandler(this.chBdxf_CheckedChanged);
            // 
            // tP_Projneu
            // 
            this.tP_Projneu.Controls.Add(this.gB_Voreinstel);
            this.tP_Projneu.Location = new Point(4, 22);
            this.tP_Projneu.Name = "tP_Projneu";
            this.tP_Projneu.Size = new Size(526, 242);
            this.tP_Projneu.TabIndex = 3;
            this.tP_Projneu.Text = "#ProjNeu";
            this.tP_Projneu.UseVisualStyleBackColor = true;
            // 
            // frm_project
            // 
            this.AutoScaleBaseSize = new Size(6, 15);
            // a title from the start: Mono keeps the outer size when a title bar appears later
            this.Text = "Eingabe : Projekt";
            this.ClientSize = new Size(534, 314);
            this.ControlBox = false;
            this.Controls.Add(this.tC_Opt);
            this.Controls.Add(this.Abb_But);
            this.Controls.Add(this.OK_butt);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_project";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Eingabe : Projekt";
            this.FormClosed += new FormClosedEventHandler(this.frm_project_FormClosed);
            this.Load += new EventHandler(this.frm_project_Load);
            this.KeyPress += new KeyPressEventHandler(this.frm_project_KeyPress);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tP_ProgOpt.ResumeLayout(false);
            this.tP_ProgOpt.PerformLayout();
            this.gB_Voreinstel.ResumeLayout(false);
            this.tP_ProjektOpt.ResumeLayout(false);
            this.tP_ProjektOpt.PerformLayout();
            this.tC_Opt.ResumeLayout(false);
            this.tP_Ausgabe.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tP_Projneu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            f_main.proj_dat.ProjName = tB_ProjNam.Text;
            f_main.proj_dat.Bemerk = tB_Bem.Text;
            f_main.proj_dat.ProjNr = tB_ProjNr.Text;
            // The author goes to reg as well as to the project, because Load refills tB_Autor from
            // reg.autor rather than from proj_dat.Sachbearbeiter.
            frm_main.reg.autor = tB_Autor.Text;
            f_main.proj_dat.Sachbearbeiter = tB_Autor.Text;

            // The tree node keyed "Positions" acts as the project root, so its caption follows the
            // new project name.
            f_main.ProjTreeView.Nodes["Positions"].Text = f_main.proj_dat.ProjName;
            Close();
        }

        private void Abb_Click(object sender, EventArgs e)
        {
            // hier wird das Fenster  ohne übergabe geschlossen
            Close();
        }

        private void SpracheAct()
        {
            // Captions come from indices in the frm_main.spl text table; the OK button keeps its
            // designer text. Each output checkbox prefixes the shared phrase at 510 with its
            // format name.
            Text = frm_main.spl[454];
            label1.Text = frm_main.spl[102] + " :";
            label2.Text = frm_main.spl[103] + " :";
            label3.Text = frm_main.spl[104] + " :";
            label4.Text = frm_main.spl[105] + " :";
            Abb_But.Text = frm_main.spl[108];
            tP_ProjektOpt.Text = frm_main.spl[449];
            tP_ProgOpt.Text = frm_main.spl[450];
            gB_Voreinstel.Text = frm_main.spl[451];
            b_SetalsDefault.Text = frm_main.spl[452];
            b_Werkeinst.Text = frm_main.spl[453];
            chB_Hinweis.Text = frm_main.spl[143];
            chB_AnderAutomUbern.Text = frm_main.spl[466];
            ch_HinweisLeistLaenge.Text = frm_main.spl[585];
            chB_DatumDruck.Text = frm_main.spl[508];
            tP_Ausgabe.Text = frm_main.spl[509];
            chBdxf.Text = "dxf " + frm_main.spl[510];
            chBemf.Text = "emf " + frm_main.spl[510];
            chBtiff.Text = "tiff " + frm_main.spl[510];
            gBAusdr.Text = frm_main.spl[513];
            tP_Projneu.Text = frm_main.spl[6];
        }

        private void frm_project_Load(object sender, EventArgs e)
        {
            // Captions are set first, so the fields filled below and in FormAct never appear with
            // placeholder text.
            SpracheAct();

            tB_ProjNam.Text = f_main.proj_dat.ProjName;
            tB_Bem.Text = f_main.proj_dat.Bemerk;
            tB_Autor.Text = frm_main.reg.autor;
            tB_ProjNr.Text = f_main.proj_dat.ProjNr;
            chB_Hinweis.Checked = frm_main.reg.StartFensterZeigen;
            chB_AnderAutomUbern.Checked = frm_main.reg.AenderAutomUebernehmen;
            ch_HinweisLeistLaenge.Checked = frm_main.reg.Hinweis_LaengeLeiste;
            chB_DatumDruck.Checked = frm_main.reg.Datumdrucken;
            FormAct();
        }

        private void FormAct()
        {
            // Setting Checked here raises CheckedChanged only when the value differs. The handler
            // then writes the same value back to reg and calls FormAct again, which finds nothing
            // left to change, so the recursion stops after one round.
            chBdxf.Checked = frm_main.reg.AusgabePathes.dxfAusgabeAuto;
            chBemf.Checked = frm_main.reg.AusgabePathes.emfAusgabeAuto;
            chBtiff.Checked = frm_main.reg.AusgabePathes.tiffAusgabeAuto;
            // The path box and browse button for a format are usable only while automatic output
            // for that format is on.
            tBdxf.Enabled = frm_main.reg.AusgabePathes.dxfAusgabeAuto;
            tBemf.Enabled = frm_main.reg.AusgabePathes.emfAusgabeAuto;
            tBtif.Enabled = frm_main.reg.AusgabePathes.tiffAusgabeAuto;
            bdxf.Enabled = frm_main.reg.AusgabePathes.dxfAusgabeAuto;
            bemf.Enabled = frm_main.reg.AusgabePathes.emfAusgabeAuto;
            btif.Enabled = frm_main.reg.AusgabePathes.tiffAusgabeAuto;
            tBdxf.Text = frm_main.reg.AusgabePathes.dxfAusgabePfad;
            tBemf.Text = frm_main.reg.AusgabePathes.emfAusgabePfad;
            tBtif.Text = frm_main.reg.AusgabePathes.tiffAusgabePfad;
            FormMainAct();
        }

        /// <summary>
        /// Public so the main form can refresh its tooltips after settings change. Each tooltip
        /// always starts with its base text; the folder is appended only when automatic output is
        /// on. For example, with dxf on and folder X, the tip becomes spl[14] + " " + X.
        /// </summary>
        public void FormMainAct()
        {
            f_main.b_DXF.ToolTipText = frm_main.spl[14];
            if (frm_main.reg.AusgabePathes.dxfAusgabeAuto) f_main.b_DXF.ToolTipText = frm_main.spl[14] + " " + frm_main.reg.AusgabePathes.dxfAusgabePfad;
            f_main.b_emf.ToolTipText = frm_main.spl[64];
            if (frm_main.reg.AusgabePathes.emfAusgabeAuto) f_main.b_emf.ToolTipText = frm_main.spl[64] + " " + frm_main.reg.AusgabePathes.emfAusgabePfad;
            f_main.b_tif.ToolTipText = frm_main.spl[63];
            if (frm_main.reg.AusgabePathes.tiffAusgabeAuto) f_main.b_tif.ToolTipText = frm_main.spl[63] + " " + frm_main.reg.AusgabePathes.tiffAusgabePfad;
        }

        private void frm_project_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Because the form has KeyPreview set, Enter anywhere is caught here and turned into
            // Tab, moving focus to the next field instead of confirming.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void frm_project_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void b_SetalsDefault_Click(object sender, EventArgs e)
        {
            AlsDefaultSetzen();
        }

        private void b_Werkeinst_Click(object sender, EventArgs e)
        {
            // Restoring the factory settings deletes the user's data files, so it runs only after
            // the user confirms with OK.
            if (MessageBox.Show(frm_main.spl[456], frm_main.spl[451], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Defaultwiederherstellen();
            }
        }

        private void AlsDefaultSetzen()
        {
            if (MessageBox.Show(frm_main.spl[455], frm_main.spl[451], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Stores the main form's current position (aktPos) as the start defaults for new
                // projects.
                f_main.AlsDefaultSetzen(f_main.aktPos);
            }
        }

        /// <summary>
        /// Public so other code can trigger the same reset. File.Delete does nothing for a missing
        /// file, so a repeated reset still reaches defaultErstellen, which rebuilds the defaults.
        /// </summary>
        public void Defaultwiederherstellen()
        {
            // alle Datenfiles werden gelösscht
            File.Delete(frm_main.reg.DefaultFilePath);
            File.Delete(frm_main.reg.Path_AppData + "\\bole.ini");
            frm_main.reg.DruckerName = "";
            File.Delete(frm_main.reg.Path_AppData + "\\crt.ini");
            f_main.defaultErstellen();
        }

        private void OK_butt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the OK button confirms directly, the same as a click.
                OK_Click(sender, e);
            }
        }

        private void chB_Hinweis_CheckedChanged(object sender, EventArgs e)
        {
            frm_main.reg.StartFensterZeigen = chB_Hinweis.Checked;
        }

        private void chB_AnderAutomUbern_CheckedChanged(object sender, EventArgs e)
        {
            frm_main.reg.AenderAutomUebernehmen = chB_AnderAutomUbern.Checked;
        }

        private void ch_HinweisLeistLaenge_CheckedChanged(object sender, EventArgs e)
        {
            frm_main.reg.Hinweis_LaengeLeiste = ch_HinweisLeistLaenge.Checked;
        }

        private void chB_DatumDruck_CheckedChanged(object sender, EventArgs e)
        {
            frm_main.reg.Datumdrucken = chB_DatumDruck.Checked;
        }

        private void chBdxf_CheckedChanged(object sender, EventArgs e)
        {
            // reg is updated before FormAct, because FormAct reads the flag from reg to set the
            // enabled state.
            frm_main.reg.AusgabePathes.dxfAusgabeAuto = chBdxf.Checked;
            FormAct();
        }

        private void chBemf_CheckedChanged(object sender, EventArgs e)
        {
            frm_main.reg.AusgabePathes.emfAusgabeAuto = chBemf.Checked;
            FormAct();
        }

        private void chBtiff_CheckedChanged(object sender, EventArgs e)
        {
            frm_main.reg.AusgabePathes.tiffAusgabeAuto = chBtiff.Checked;
            FormAct();
        }

        private void tBdxf_Validated(object sender, EventArgs e)
        {
            // Validated fires when focus leaves the box, so a typed path reaches reg only then.
            frm_main.reg.AusgabePathes.dxfAusgabePfad = tBdxf.Text;
        }

        private void tBemf_Validated(object sender, EventArgs e)
        {
            frm_main.reg.AusgabePathes.emfAusgabePfad = tBemf.Text;
        }

        private void tBtif_Validated(object sender, EventArgs e)
        {
            frm_main.reg.AusgabePathes.tiffAusgabePfad = tBtif.Text;
        }

        /// <summary>
        /// The ref writes the chosen folder straight into the reg field passed in. FormAct then
        /// reloads the text boxes and tooltips from reg. Cancelling the dialog leaves the field
        /// unchanged; the box starts at the current value.
        /// </summary>
        private void SetReg(ref string regstr)
        {
            folderBrowserDialog.SelectedPath = regstr;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                regstr = folderBrowserDialog.SelectedPath;
                FormAct();
            }
        }

        private void bdxf_Click(object sender, EventArgs e)
        {
            SetReg(ref frm_main.reg.AusgabePathes.dxfAusgabePfad);
        }

        private void bemf_Click(object sender, EventArgs e)
        {
            SetReg(ref frm_main.reg.AusgabePathes.emfAusgabePfad);
        }

        private void btif_Click(object sender, EventArgs e)
        {
            SetReg(ref frm_main.reg.AusgabePathes.tiffAusgabePfad);
        }
    }
}
