using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;

using HLControlsLib;
using static HLControlsLib.HLGrPa;
using Ixlavio.Bole.Nachweis;
using System.Linq;
using FendeTix;

namespace Ixlavio.Bole
{
	public partial class frm_main : Form
	{
		/// <summary>
		/// Column layout shared by all GibZei overloads: its n, s1, sy1, isgl, we, en and a1
		/// indices pick slots in the text row, and spalten and horAlign set column widths and
		/// alignment.
		/// </summary>
		AusdruckFormat AfErg = new AusdruckFormat();
		public ProjDaten proj_dat = new ProjDaten();
		public RegDXF regDXF = new RegDXF();
		Form wDraw = new frm_draw_main();
		System.Data.DataSet DAT_DataSet = new DataSet("XYZ_Project");
		System.Data.DataTable DAT_Table = new DataTable("DAT_Item");
		/// <summary>
		/// Backing field of Berechnet; it starts false, so results, print and export controls begin
		/// disabled.
		/// </summary>
		bool _Berechnet = false;

		List<string[]> p_li = new List<string[]>();

		/// <summary>
		/// Indexed by (int)aktPos.BoleTyp in FormularAktualisieren, so the order must follow the
		/// BoleTyp values; the names are also compared against the BOLETypen lists.
		/// </summary>
		string[] BoleArtNamen = new string[]{"Standard", "Bole O", "Bole U", "Bole F", "Bole O-Special", "Bole U-Special"};

		public Sprachen sprache = Sprachen.DE;
		List<string> tims = new List<string>();

		private System.Drawing.Printing.PrintDocument prndoc = new PrintDocument();
		private System.Windows.Forms.PageSetupDialog setdlg = new PageSetupDialog();
		private System.Windows.Forms.PrintPreviewDialog predlg = new PrintPreviewDialog();
		private System.Windows.Forms.PrintDialog prndlg = new PrintDialog();

		private int iStartPage = 1;
		private int iEndPage = 3;
		private int iPosPageNumber = 1;      // page number/position to be printed
		public int iPageNumber = 1;          // page number within position
		private bool iPositionHasMorePages = false;
		private List<string> iPositionenZumDrucken = new List<string>();
		private bool iPrintStueckliste = false;

		int StZeile = 0;
		int AktPosNrinDataTable = 0;
		int NextProjNr = 1;

		/// <summary>
		/// While true, FormularAktualisieren does not mark the position as changed, so a refresh
		/// caused by loading is not mistaken for user input.
		/// </summary>
		bool BeimPositionLaden = false;
		public bool EinzelFundSperren = true;

		/// <summary>
		/// Only becomes true in frm_main_Shown, so it is false throughout the constructor and the
		/// Load handler.
		/// </summary>
		bool LoadFertig = false;

		/// <summary>
		/// Starts as version 0.0, which is lower than any assembly version, so frm_main_Shown
		/// reports nothing unless a newer version has been stored here.
		/// </summary>
		Version NeuesteVersion = new Version();
		string UpdateSetupDatei = null;

		// Anzahl der Eintraege in Item_Dat
		const int maxItem = 25;
		// "Batch" bei Start mit /i <Parameterdatei>, sonst "Non-Batch"
		static string mode;
		/// <summary>
		/// Built in the constructor, before Load, because set_start writes it into every Item_Dat
		/// entry.
		/// </summary>
		public string versionsText;
		public RegForm regForm;
		public DataView Pos_Data_View;
		Raendermasse RaeMass;

		/// <summary>
		/// Each dialog is created once in the constructor and receives this form, so all of them
		/// work on the same main window state.
		/// </summary>
		frm_neuPos f_newPosit;
		frm_VerbNachw f_VerNach;
		frm_Bewehrungsgrad f_BewGr;
		frm_set f_set;
		frm_project f_Project;
		frm_dxf f_dxf;
		frm_AbfrageSpeichern f_AbfSpei;
		frm_info f_info;
		frm_Bewehrungsgr_Abfr f_BewAbfr;
		frm_PosName f_PosName_dialog;

		// Fensterlage aus crt.ini
		int px, py, pw, ph;
		/// <summary>
		/// Only created when crt.ini was read successfully.
		/// </summary>
		ControlSize CSize;

		DataRelation relOeffn;
		DataRelation relStueck;
		Fehlertexte fehlerTexte;
		// DIN-Gegenstueck der aktuellen Position (DIN_BOLE <-> DIN_Konv)
		Posit CopyPos;
		Posit.tRand _rand;
		netDxf.DxfDocument vDXF;

		// gesetzt, solange FormularAktualisieren die Eingabefelder beschreibt
		bool BeimAktualis = false;

		#region Graphenobjekte
		#region main
		/// <summary>
		/// Drawing layers for the plan view, section, results, parts list and printout; each
		/// DrawObj collects the figures of one layer.
		/// </summary>
		public DrawObj GrDraufsGrafik = new DrawObj();
		public DrawObj GrDraufsErgebn = new DrawObj();
		public DrawObj GrDraufsVBN = new DrawObj();
		public DrawObj grStuet = new DrawObj();
		public DrawObj grAchs = new DrawObj();
		public DrawObj grStuetzMass = new DrawObj();
		public DrawObj grRand = new DrawObj();
		public DrawObj grUo = new DrawObj();
		public DrawObj grUa = new DrawObj();
		public DrawObj grUaMass = new DrawObj();
		public DrawObj grUKonv = new DrawObj();
		/// <summary>
		/// Built with false and also set inactive again in startbeimLoad.
		/// </summary>
		public DrawObj grUoffn = new DrawObj(false);
		/// <summary>
		/// Its selection is kept in step with reg: OnIndChang is hooked in startbeimLoad, and
		/// res_OnOffnSelIndexChange writes reg's index back into SelIndex.
		/// </summary>
		public DrawObj grOeffn = new DrawObj();
		public DrawObj grOeffnVekt = new DrawObj();
		public DrawObj grOeffnAchs = new DrawObj();
		public DrawObj grOeffnMass = new DrawObj();
		public DrawObj grLeist = new DrawObj();
		public DrawObj grSGTU = new DrawObj();
		public DrawObj grSGTUMass = new DrawObj();
		DrawObj grGitTr = new DrawObj();
		public DrawObj grSGTU_Dxf = new DrawObj();
		TextObj grSGTUNamDxf = new TextObj();
		public DrawObj GrSchnitt = new DrawObj();
		public DrawObj grSchnPlatte = new DrawObj();
		public DrawObj grSchnLeist = new DrawObj();
		public DrawObj grSchnMass = new DrawObj();
		public DrawObj grLeistenMass = new DrawObj();
		public DrawObj grObUntBew = new DrawObj();
		public DrawObj grOeffnTab = new DrawObj();
		public DrawObj GrErg = new DrawObj();
		public DrawObj GrErgPrint = new DrawObj();

		public DrawObj GrStList = new DrawObj();

		public DrawObj grTextEing = new DrawObj();
		public DrawObj grTextErg = new DrawObj();

		// Masse der Stuetze (Draufsicht) und der Platte (Schnitt)
		Bemassung gr_xMass, gr_yMass, gr_trHaLoMass;
		Bemassung hMass, dMass, cuMass, coMass;

		#endregion
		#endregion

		/// <summary>
		/// InitializeComponent must run first, because the dialogs, the data view and the style
		/// settings below all use designer-created controls and tables.
		/// </summary>
		public frm_main()
		{
			InitializeComponent();

			#region main
			toolStrip_Oben.CausesValidation = true;

			// HLOnLoad is empty; the actual startup work happens in frm_main_Load.
			this.Load += new EventHandler(HLOnLoad);
			#endregion

			f_newPosit = new frm_neuPos(this);
			f_Oeffn = new frm_Oeffn(this);
			f_VerNach = new frm_VerbNachw(this);
			f_BewGr = new frm_Bewehrungsgrad(this);
			f_set = new frm_set(this);
			f_Project = new frm_project(this);
			f_dxf = new frm_dxf(this);
			f_AbfSpei = new frm_AbfrageSpeichern(this);
			f_info = new frm_info(this);
			f_BewAbfr = new frm_Bewehrungsgr_Abfr(this);

			// The view sorts the positions by the dc_Pos_Sort column rather than by row order.
			Pos_Data_View = new DataView(Pos_Data_Table);
			Pos_Data_View.Sort = dc_Pos_Sort.ColumnName;

			RaeMass = new Raendermasse(this);

			// UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together make the form
			// paint through a back buffer; UpdateStyles applies the new flags.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();

			versionsText = version.Major + "." + string.Format("{0:00}", version.Minor) + "." + string.Format("{0:00}", version.Build);
			checkUpdates();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// para is read later by startbeimLoad: [0] is the project file, [1] the position name,
			// [2] the output folder and [3] "true" or another value for closing after output.
			if (args.Length >= 1) para[0] = args[0];
			if (args.Length >= 2) para[1] = args[1];
			if (args.Length >= 3) para[2] = args[2];
			if (args.Length >= 4) para[3] = args[3];
			int last = args.Length;
			mode = "Non-Batch";
			// "/i" counts only when a path follows it (last >= i + 2). For example, args {"/i",
			// "p.ini"} gives last = 2 and i = 0, so the switch applies; a trailing "/i" is
			// ignored. In batch mode all para entries are blanked, so positional arguments no
			// longer take effect.
			for (int i = 0; i < last; i++)
			{
				if (args[i] == "/i" && last >= i + 2)
				{
					frm_main.reg.Path_IniParam = args[i + 1];
					mode = "Batch";
					for (int k = 0; k < para.Length; k++) para[k] = "";
				}
			}
			// Unhandled exceptions on the UI thread go through Application's ThreadException
			// handling instead of ending the process directly.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.Run(new frm_main());
		}


		/// <summary>
		/// returns version of this assembly
		/// </summary>
		public Version version
		{
			// Read through reflection on each access; the result is the executing assembly's
			// version.
			get
			{
				return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			}
		}

		/// <summary>
		/// Resets all maxItem entries to default texts and marks them inactive; it is called at
		/// Load and when pro_new is confirmed.
		/// </summary>
		private void set_start()
		{
			#region Orig Code
			// Positionen alle inaktiv schalten
			for (int i = 0; i < maxItem; i++)
			{
				Item_Dat[i].Version = versionsText;
				Item_Dat[i].Project = "Projekt 1";
				Item_Dat[i].RemP = "-/-";
				Item_Dat[i].ProjectNo = "xyz123";
				Item_Dat[i].User = "-/-";
				Item_Dat[i].Date = monthCalendar1.TodayDate.ToShortDateString();
				Item_Dat[i].Item = "Pos. " + i.ToString();
				Item_Dat[i].Number = 1;
				Item_Dat[i].Code = 1;
				Item_Dat[i].aktiv = 0;
			}
			frm_draw_main.schieben = false;
			#endregion
		}

		/// <summary>
		/// Rebuilds the tree and the combo box from Item_Dat. Entry 0 only supplies the root text;
		/// from index 1 on, each active entry adds a node with four children. iPos counts the
		/// active entries, so Nodes[iPos - 1] is the node just added. Code 1 gives "DIN" and code 2
		/// gives "SIA".
		/// </summary>
		private void update_Baum()
		{
			int izaehl;
			int iPos = 0;
			string normText = "";
			treeView1.Nodes.Clear();
			treeView1.Nodes.Add(Item_Dat[0].Project);
			for (izaehl = 1; izaehl < maxItem; izaehl++)
			{
				if (Item_Dat[izaehl].aktiv == 1)
				{
					iPos++;
					treeView1.Nodes[0].Nodes.Add(Item_Dat[izaehl].Item);
					comboBox_item.Items.Add(Item_Dat[izaehl].Item);
					treeView1.Nodes[0].Nodes[iPos - 1].Nodes.Add("Fall");
					treeView1.Nodes[0].Nodes[iPos - 1].Nodes.Add(spl[96] + " = " + Item_Dat[izaehl].Number.ToString() + spl[97]);
					treeView1.Nodes[0].Nodes[iPos - 1].Nodes.Add("Typ");
					if (Item_Dat[izaehl].Code == 1) normText = "DIN";
					if (Item_Dat[izaehl].Code == 2) normText = "SIA";
					treeView1.Nodes[0].Nodes[iPos - 1].Nodes.Add(spl[110] + " = " + normText);
				}
			}
			treeView1.ExpandAll();
			comboBox_item.Text = Item_Dat[0].Item;
		}

		/// <summary>
		/// The default button is No (Button2), so pressing Enter keeps the current data; only Yes
		/// calls set_start.
		/// </summary>
		private void pro_new()
		{
			System.String scaption = spl[63];
			System.String smessage = spl[89];
			MessageBoxButtons mbbuttons = MessageBoxButtons.YesNo;
			DialogResult ddres = MessageBox.Show(scaption, smessage,
				 mbbuttons, MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button2,
				 MessageBoxOptions.RightAlign);
			if (ddres == DialogResult.Yes)
			{
				set_start();
			}
		}

		private void pro_prn_set()
		{
			prn_setup();
		}

		/// <summary>
		/// Works only when the whole screen is at least 800x600. The window then moves to the
		/// top-left of the working area and is sized to 800x600, or to the working area when that
		/// is smaller.
		/// </summary>
		private void scr800()
		{
			if (Screen.PrimaryScreen.Bounds.Size.Width >= 800 && Screen.PrimaryScreen.Bounds.Size.Height >= 600)
			{
				WindowState = FormWindowState.Normal;
				this.Left = Screen.PrimaryScreen.WorkingArea.X;
				this.Top = Screen.PrimaryScreen.WorkingArea.Y;
				this.Width = Screen.PrimaryScreen.WorkingArea.Width;
				if (Screen.PrimaryScreen.WorkingArea.Width >= 800) this.Width = 800;
				else this.Width = Screen.PrimaryScreen.WorkingArea.Width;
				if (Screen.PrimaryScreen.WorkingArea.Height >= 600) this.Height = 600;
				else this.Height = Screen.PrimaryScreen.WorkingArea.Height;
			}
		}

		/// <summary>
		/// Same as scr800, for a 1024x768 target.
		/// </summary>
		private void scr1024()
		{
			if (Screen.PrimaryScreen.Bounds.Size.Width >= 1024 && Screen.PrimaryScreen.Bounds.Size.Height >= 768)
			{
				WindowState = FormWindowState.Normal;
				this.Left = Screen.PrimaryScreen.WorkingArea.X;
				this.Top = Screen.PrimaryScreen.WorkingArea.Y;
				this.Width = Screen.PrimaryScreen.WorkingArea.Width;
				if (Screen.PrimaryScreen.WorkingArea.Width >= 1024) this.Width = 1024;
				else this.Width = Screen.PrimaryScreen.WorkingArea.Width;
				if (Screen.PrimaryScreen.WorkingArea.Height >= 768) this.Height = 768;
				else this.Height = Screen.PrimaryScreen.WorkingArea.Height;
			}
		}

		/// <summary>
		/// Same as scr800, for a 1280x1024 target.
		/// </summary>
		private void scr1280()
		{
			if (Screen.PrimaryScreen.Bounds.Size.Width >= 1280 && Screen.PrimaryScreen.Bounds.Size.Height >= 1024)
			{
				WindowState = FormWindowState.Normal;
				this.Left = Screen.PrimaryScreen.WorkingArea.X;
				this.Top = Screen.PrimaryScreen.WorkingArea.Y;
				this.Width = Screen.PrimaryScreen.WorkingArea.Width;
				if (Screen.PrimaryScreen.WorkingArea.Width >= 1280) this.Width = 1280;
				else this.Width = Screen.PrimaryScreen.WorkingArea.Width;
				if (Screen.PrimaryScreen.WorkingArea.Height >= 1024) this.Height = 1024;
				else this.Height = Screen.PrimaryScreen.WorkingArea.Height;
			}
		}

		/// <summary>
		/// Fits a stored rectangle into the working area. The size is first capped at the area, the
		/// top-left corner may not lie before the area, and then the control is pushed back if the
		/// stored position would overflow the right or bottom edge. Example: area 0,0,1920x1040
		/// with left 1500 and width 800 keeps width 800; 1500 + 800 = 2300 &gt; 1920, so Left
		/// becomes 1120.
		/// </summary>
		public static void s_scr(Control control, int iniLeft, int iniTop, int iniWidth, int iniHeight)
		{
			Rectangle wa = Screen.GetWorkingArea(control);

			if (iniWidth > wa.Width) control.Width = wa.Width;
			else control.Width = iniWidth;
			if (iniHeight > wa.Height) control.Height = wa.Height;
			else control.Height = iniHeight;

			control.Top = HL_Math.max(iniTop, wa.Top);
			control.Left = HL_Math.max(iniLeft, wa.Left);

			if (iniLeft + control.Width > wa.Right) control.Left = wa.Right - control.Width;
			if (iniTop + control.Height > wa.Bottom) control.Top = wa.Bottom - control.Height;
		}

		/// <summary>
		/// With 10000 as both width and height, both sizes are capped to the working area, so the
		/// form fills it.
		/// </summary>
		private void s_scr()
		{
			s_scr(this, 0, 0, 10000, 10000);
		}


		/// <summary>
		/// Enter is consumed and replaced by a Tab key, so focus moves to the next control instead
		/// of the key being handled as Enter.
		/// </summary>
		private void Control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}
		}
		#region Grafik

		private void frm_main_Paint(object sender, PaintEventArgs e)
		{
		}
		#endregion
		#region Reg


		#endregion
		#region Menue

		/// <summary>
		/// Must run after Ini_Read and the printing setup in frm_main_Load. It creates a fresh
		/// aktPos with its event hooks, then picks the project file in this order: the command-line
		/// file (para[0]), the last file in reg, or the default data file. The last case uses the
		/// default data as a template and sets File_Path to the default project name, marked as not
		/// yet saved.
		/// </summary>
		private void startbeimLoad()
		{
			aktPos = new Ixlavio.Bole.Nachweis.Posit();
			aktPos.RoAutoVer += new Bolzenleiste.AutomVeraenderung(Posit_RoAutoVer);

			aktPos.Bole.typAendern += new Bolzenleiste.AutomVeraenderung(aktPosTypFgeaendert);

			regPos = new RegPos();
			regForm = new RegForm(this);
			if (!string.IsNullOrEmpty(frm_main.para[0]))
			{
				reg.File_Path = para[0];
				read_DAT(reg.File_Path);
				reg.Proj_schon_gesp = true;
			}
			else if (!string.IsNullOrEmpty(reg.File_Path))
			{
				reg.Proj_schon_gesp = true;
				read_DAT(reg.File_Path, false);
			}
			else
			{
				read_DAT(reg.DefaultFilePath, false);    //Projektvorgabedaten um Neunutzer die Eingabe zu erleichtern
				reg.File_Path = reg.DefaultProjektFile;
				reg.Proj_schon_gesp = false;
			}
			try 
			{ 
				// The current norm from reg is written into the first position row; any failure,
				// such as an empty table, is ignored.
				Proj_Data_Set.Tables["Positions"].Rows[0]["Norm"] = reg.AktNorm; 
			}
			catch (Exception) { }

			setProjTree();

			reg.SelLeist = false;
			reg.SelOeffn = false;
			grOeffn.OnIndChang += new DrawObj.EvHandl(OnOeffnSelektIndChanged);

			f_PosName_dialog = new frm_PosName(this);

			frm_main.reg.OnOffnSelIndexChange += new reg.ResEvent(res_OnOffnSelIndexChange);
			// Column 0 and 2 and row 0 and 2 of the graphics layout get zero size, leaving only
			// the middle cell visible.
			tLP_Graf.ColumnStyles[0].Width = 0f;
			tLP_Graf.ColumnStyles[2].Width = 0f;
			tLP_Graf.RowStyles[0].Height = 0f;
			tLP_Graf.RowStyles[2].Height = 0f;
			grUoffn.Aktiv = false;
			_RandButtPosit();
			this.Text = "Schöck BOLE:  " + reg.File_Path;

			GrafPaDr.Invalidate();

			sBP_Version.Text = spl[91] + ": " + versionsText;
			f_VerNach.sBP_Version.Text = sBP_Version.Text;
			nu_minAnzLei.MouseEnter += new EventHandler(nu_minAnzLeiMouseEnter);

			nUD_AnzStutz.MouseEnter += new EventHandler(nu_AnzStutzMouseEnter);

			nUD_RL_Wi.MouseEnter += new EventHandler(nUD_R_WiMouseEnter);
			nUD_RO_Wi.MouseEnter += new EventHandler(nUD_R_WiMouseEnter);
			nUD_RR_Wi.MouseEnter += new EventHandler(nUD_R_WiMouseEnter);
			nUD_RU_Wi.MouseEnter += new EventHandler(nUD_R_WiMouseEnter);

			// A position name from the command line wins over the one stored in reg. Only the reg
			// case is clamped to 0; any other out-of-range index is caught by the range check
			// further down.
			if (para[1] != "")
			{
				AktPosNrinDataTable = RowNumber(para[1]);
			}
			else if (reg.PositionsName != "")
			{
				AktPosNrinDataTable = RowNumber(reg.PositionsName);
				if (AktPosNrinDataTable < 0) AktPosNrinDataTable = 0;
			}
			else
			{
				AktPosNrinDataTable = 0;
			}

			// One output folder enables automatic EMF, TIFF and DXF output to the same place.
			if (para[2] != "")
			{
				reg.AusgabePathes.emfAusgabeAuto = true;
				reg.AusgabePathes.tiffAusgabeAuto = true;
				reg.AusgabePathes.dxfAusgabeAuto = true;
				reg.AusgabePathes.emfAusgabePfad = para[2];
				reg.AusgabePathes.tiffAusgabePfad = para[2];
				reg.AusgabePathes.dxfAusgabePfad = para[2];
			}
			// Any non-empty value other than "true" turns closing after output off; an empty value
			// leaves the stored setting unchanged.
			if (para[3] != "")
			{
				if (para[3] == "true")
				{
					reg.AusgabePathes.NachAusgabeSchliessen = true;
				}
				else
				{
					reg.AusgabePathes.NachAusgabeSchliessen = false;
				}
			}

			// Normen in der ComboBox einfügen
			tSCB_Norm.Items.Clear();
			string[] normen = ParameterFabrik.GibNormen();
			tSCB_Norm.Items.AddRange(normen);

			// Selecting the node raises ProjTreeView_AfterSelect, which loads the position. When
			// the index is outside the tree, the current aktPos is only refreshed.
			if (AktPosNrinDataTable >= 0 && AktPosNrinDataTable < ProjTreeView.Nodes["Positions"].Nodes.Count)
				ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[Convert.ToString(Pos_Data_Table.Rows[AktPosNrinDataTable]["Name"])];
			else FormularAktualisieren(null);

			// Set after the selection above, so the freshly opened project starts as unchanged,
			// whatever the load's refresh has set.
			regForm.PosUebernommen = true;
			regForm.ProjGespeichert = true;

			f_Project.FormMainAct();

			// In automatic PDF mode, the file menu and toolbar, the tree and the top toolbar are
			// locked, and only the PDF toolbar is shown.
			if (reg.AusgabePathes.PDFAusgabeAuto)
			{
				toolStrip_File.Enabled = false;
				toolStrip_pdf.Visible = true;
				dateiToolStripMenuItem.Enabled = false;
				ProjTreeView.Enabled = false;
				toolStrip_Oben.Enabled = false;
			}

		}


		/// <summary>
		/// Copies the opening selection index from reg into the drawing layer.
		/// </summary>
		private void res_OnOffnSelIndexChange(int Index)
		{
			grOeffn.SelIndex = Index;
		}

		/// <summary>
		/// When the counts match, only items whose text differs are replaced, so the list is not
		/// cleared; otherwise it is rebuilt. Either way, item i holds aktPos.Betone[i], so
		/// SelectedIndex = AktBetNr selects the right class.
		/// </summary>
		private void BetonCombBoxFüllen()
		{
			if (aktPos.Betone.Length == CoB_BetKl.Items.Count)
			{
				for (int i = 0; i < aktPos.Betone.Length; i++)
				{
					if (aktPos.Betone[i].Klasse != CoB_BetKl.Items[i].ToString())
					{
						CoB_BetKl.Items[i] = aktPos.Betone[i].Klasse;
					}
				}
			}
			else
			{
				CoB_BetKl.Items.Clear();
				for (int i = 0; i < aktPos.Betone.Length; i++) CoB_BetKl.Items.Add(aktPos.Betone[i].Klasse);
			}
		}

		/// <summary>
		/// Same scheme as BetonCombBoxFüllen, for aktPos.Stahle and AktStaNr.
		/// </summary>
		private void StahlCombBoxFüllen()
		{
			if (aktPos.Stahle.Length == CoB_StKl.Items.Count)
			{
				for (int i = 0; i < aktPos.Stahle.Length; i++)
				{
					if (aktPos.Stahle[i].Klasse != CoB_StKl.Items[i].ToString())
					{
						CoB_StKl.Items[i] = aktPos.Stahle[i].Klasse;
					}
				}
			}
			else
			{
				CoB_StKl.Items.Clear();
				for (int i = 0; i < aktPos.Stahle.Length; i++) CoB_StKl.Items.Add(aktPos.Stahle[i].Klasse);
			}
		}


		/// <summary>
		/// Every assignment applies all control states again, even when the value does not change.
		/// </summary>
		public bool Berechnet
		{
			get { return _Berechnet; }
			set
			{
				if (_Berechnet != value) _Berechnet = value;
				b_Berech.Visible = !_Berechnet;
				TabPagesErgebnissVisble = _Berechnet;

				b_Print_Preview.Enabled = _Berechnet;
				seitenansichtToolStripMenuItem.Enabled = _Berechnet;
				druckToolStripMenuItem.Enabled = _Berechnet;
				b_DXF.Enabled = _Berechnet;
				b_emf.Enabled = _Berechnet;
				b_tif.Enabled = _Berechnet;
				exportToolStripMenuItem.Enabled = _Berechnet;
				// Turning results off also hides the VBN tabs; turning results on leaves them as
				// they are.
				if (!_Berechnet) TabPagesVBNVisble = false;

				// A calculated position is shown in bold in the tree. LabelEdit stays on, and
				// renames go through ProjTreeView_AfterLabelEdit.
				if (ProjTreeView.SelectedNode != null)
				{
					ProjTreeView.LabelEdit = true;
					if (!ProjTreeView.SelectedNode.IsEditing) ProjTreeView.SelectedNode.BeginEdit();
					if (value) ProjTreeView.SelectedNode.NodeFont = new Font(ProjTreeView.Font, FontStyle.Bold);
					else ProjTreeView.SelectedNode.NodeFont = new Font(ProjTreeView.Font, FontStyle.Regular);
					ProjTreeView.SelectedNode.EndEdit(false);
				}
			}

		}
		#endregion

		#region Grafische Hilfsmethoden
		//Ermittelt welches der 4 BOLE Bilder unter der Fläche platziert werden muss/kann
		private void GibBOLEBild(ref Panel BOLEBildPanel)
		{
			// Convert.ToByte turns each Visible flag into 0 or 1, so the sum counts the visible
			// panels. The panels are reset only when the requested one is hidden or more than one
			// is shown; otherwise nothing changes.
			int sichtbaBilder = Convert.ToByte(pa_BOLE_Stand.Visible) + Convert.ToByte(pa_BOLE_F.Visible) + Convert.ToByte(pa_BOLE_O.Visible) + Convert.ToByte(pa_BOLE_U.Visible);
			if (!BOLEBildPanel.Visible || sichtbaBilder > 1)
			{
				pa_BOLE_Stand.Visible = false;
				pa_BOLE_Stand.Dock = DockStyle.None;
				pa_BOLE_F.Visible = false;
				pa_BOLE_F.Dock = DockStyle.None;
				pa_BOLE_O.Visible = false;
				pa_BOLE_O.Dock = DockStyle.None;
				pa_BOLE_U.Visible = false;
				pa_BOLE_U.Dock = DockStyle.None;
				BOLEBildPanel.Visible = true;
				BOLEBildPanel.Dock = DockStyle.Fill;
			}
		}

		private void _ToolTipAktualisieren()
		{
			// AktStaNr and AktBetNr index the arrays directly, so they must be valid before this
			// call.
			toolTips.SetToolTip(CoB_StKl, "fyk = " + aktPos.Stahle[aktPos.AktStaNr].f_yk + " MPa");
			toolTips.SetToolTip(CoB_BetKl, "fck = " + aktPos.Betone[aktPos.AktBetNr].f_ck + " MPa");
		}

		#endregion


		#region main

		#region Create UIElements
		#endregion

		#region Controll Handling


		#region CB_ZusLas
		#endregion

		#region Groupbox DYKG, Vcrd

		#endregion

		#region Tree
		#endregion

		#endregion

		#region Graphische Handling

		#endregion

		#region Menue handling

		/// <summary>
		/// Each button is compared separately; a click matches at most one of them.
		/// </summary>
		private void toolBar_main_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Neues Projekt
			if (e.Button == toolBarButton_new)
			{
				pro_new();
			}

			// Druckersetup anzeigen
			if (e.Button == toolBarButton_prnset)
			{
				pro_prn_set();
			}
			// Druckvorschau auf dem Schirm
			if (e.Button == toolBarButton_prnpre)
			{
				pro_prn_pre();
			}
			// Drucken
			if (e.Button == toolBarButton_prn)
			{
				pro_prn_print();
			}


			// Projektbezogene Daten abfragen
			if (e.Button == toolBarButton_poject)
			{
				pro_edit();
			}

			// Bauteildaten aufrufen
			if (e.Button == toolBarButton_parts)
			{
				pro_parts();
			}

			if (e.Button == toolBarButton_word)
			{
				pro_word_out();
			}

			if (e.Button == toolBarButton_dxf)
			{
				pro_dxf_out();
			}

		}

		#region fileMenu
		#endregion

		#region drawMenu


		#endregion

		#region itemMenu


		#endregion

		#region Tree Menu

		#endregion

		#region helpMenu


		#endregion
		#endregion


		#endregion



		#region print
		/// <summary>
		/// Places the parts in the AfErg column slots and lets GibTextZeile build one aligned text
		/// row; slots that are not given stay null. The font is set on the finished row.
		/// </summary>
		private HLGrPa.DrawObj GibZei(string Beschreibung, string Symbol, string IsGleich, string Wert, string Zusatz, Font font)
		{
			string[] s = new string[AfErg.n];
			s[AfErg.s1] = Beschreibung;
			s[AfErg.sy1] = Symbol;
			s[AfErg.isgl] = IsGleich;
			s[AfErg.we] = Wert;
			s[AfErg.en] = Zusatz;
			// Besser erst FontTag, dann Font
			HLGrPa.TextObj to = HLGrPa.TextObj.GibTextZeile(s, AfErg.spalten, AfErg.horAlign);
			to.font = font;
			return to;
		}

		/// <summary>
		/// Like the overload above, but the relation column is always "=".
		/// </summary>
		private HLGrPa.DrawObj GibZei(string Beschreibung, string Symbol, string Wert, string Zusatz, Font font)
		{
			string[] s = new string[AfErg.n];
			s[AfErg.s1] = Beschreibung;
			s[AfErg.sy1] = Symbol;
			s[AfErg.isgl] = "=";
			s[AfErg.we] = Wert;
			s[AfErg.en] = Zusatz;
			// Besser erst FontTag, dann Font
			HLGrPa.TextObj to = HLGrPa.TextObj.GibTextZeile(s, AfErg.spalten, AfErg.horAlign);
			to.font = font;
			return to;
		}

		/// <summary>
		/// Uses an empty suffix.
		/// </summary>
		private HLGrPa.DrawObj GibZei(string Beschreibung, string Symbol, string Wert, Font font)
		{
			return GibZei(Beschreibung, Symbol, Wert, "", font);
		}

		/// <summary>
		/// Uses an empty suffix and TextObj.DefaultFont.
		/// </summary>
		private HLGrPa.DrawObj GibZei(string Beschreibung, string Symbol, string Wert)
		{
			return GibZei(Beschreibung, Symbol, Wert, "", HLGrPa.TextObj.DefaultFont);
		}


		/// <summary>
		/// A title row: only the a1 slot is filled.
		/// </summary>
		private HLGrPa.DrawObj GibZei(string Title, Font font)
		{
			string[] s = new string[AfErg.n];
			s[AfErg.a1] = Title;
			// Besser erst FontTag, dann Font
			HLGrPa.TextObj to = HLGrPa.TextObj.GibTextZeile(s, AfErg.spalten, AfErg.horAlign);
			to.font = font;
			return to;
		}

		#endregion

		#region methods Form Ctor
		private void HLOnLoad(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The order matters: paths, then Ini_Read and SpracheAkt, then the optional splash screen
		/// and set_start, then the window rectangle, printing and finally startbeimLoad, which
		/// relies on all of them.
		/// </summary>
		private void frm_main_Load(object sender, EventArgs e)
		{
			try
			{
				frm_main.reg.Path_AppStart = Application.StartupPath;
				frm_main.reg.Path_AppData = Application.UserAppDataPath;
				string s1 = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			}
			catch
			{
				// Without these paths, crt.ini is looked up relative to an empty folder.
				frm_main.reg.Path_AppStart = "";
				frm_main.reg.Path_AppData = "";
			}

			Ini_Read();
			SpracheAkt();

			if (frm_main.reg.StartFensterZeigen)
			{
				frm_splash Startbild = new frm_splash(this);
				Startbild.ShowDialog();
			}

			set_start();
			try    //Fehlende Dateien können am Anfang zu Programmabbruch führen
			{
				using (StreamReader sr = new StreamReader(frm_main.reg.Path_AppData + "\\crt.ini"))
				{
					// crt.ini holds left, top, width and height on four lines. A missing file, a
					// non-numeric line or a value beyond the Int16 range throws, and the catch
					// below makes the form fill the working area instead.
					px = Convert.ToInt16(sr.ReadLine());
					py = Convert.ToInt16(sr.ReadLine());
					pw = Convert.ToInt16(sr.ReadLine());
					ph = Convert.ToInt16(sr.ReadLine());
					sr.Close();
					CSize = new ControlSize(this);
					// Mono centers a CenterScreen form after Load, over the stored place.
					StartPosition = FormStartPosition.Manual;
					s_scr(this, px, py, pw, ph);
				}
			}
			catch
			{
				this.s_scr();
			}


			prndoc.PrintPage += new PrintPageEventHandler(OnPrintPage);
			prndoc.BeginPrint += new PrintEventHandler(prndoc_BeginPrint);
			// bdsred and bdserh are static events on Posit, so they are subscribed once here
			// rather than per position.
			Posit.bdsred += new Bolzenleiste.AutomVeraenderung(aktPos_bdsred);
			Posit.bdserh += Posit_bdserh;
			prndoc.DocumentName = "Schöck BOLE";
			setdlg.Document = prndoc;

			predlg.Document = prndoc;
			// Mono's preview has a print button that does nothing: it prints the document shown.
			foreach (ToolBar tb in predlg.Controls.OfType<ToolBar>())
				tb.ButtonClick += (s, ev) => { if (Equals(ev.Button.Tag, 0)) { prndoc.PrintController = new StandardPrintController(); prndoc.Print(); } };


			// Drucker- infos
			prndoc.PrinterSettings.PrinterName = frm_main.reg.DruckerName;
			// An unknown or missing printer name from reg makes the settings invalid, so the
			// system default printer is used.
			if (!prndoc.PrinterSettings.IsValid)
			{
				prndoc.PrinterSettings.PrinterName = new PrinterSettings().PrinterName;
			}
			// The extended print dialog is used only in a 64-bit process.
			if (IntPtr.Size == 8) prndlg.UseEXDialog = true;
			else prndlg.UseEXDialog = false;

			prndlg.Document = prndoc;

			prndlg.AllowSomePages = true;
			// The default range 1 to 9999 covers every page unless the user narrows it.
			prndlg.PrinterSettings.FromPage = 1;
			prndlg.PrinterSettings.ToPage = 9999;
			iPosPageNumber = 1;

			startbeimLoad();

		}

		/// <summary>
		/// Only now is loading counted as finished, and the update notice appears after the window
		/// is visible.
		/// </summary>
		private void frm_main_Shown(object sender, EventArgs e)
		{
			LoadFertig = true;
			// Eine waehrend des Ladens gefundene neuere Version wird jetzt gemeldet.
			if (NeuesteVersion > version) UpdateMessageZeigen();
		}

		/// <summary>
		/// Zentrale Aktualisierung nach jeder Eingabe und beim Laden einer Position: aktPos wird neu
		/// ausgewertet und in die Eingabefelder geschrieben (BeimAktualis haelt deren Ereignisse
		/// dabei von aktPos fern), die Ergebnisse gelten als ueberholt, Draufsicht und Schnitt
		/// werden neu gezeichnet und der Knoten im Projektbaum traegt den Positionsnamen.
		/// </summary>
		public void FormularAktualisieren(object sender)
		{
			// The old flag is restored at the end rather than cleared, so a nested call does not
			// reopen input events for an outer refresh.
			bool warAktualis = BeimAktualis;
			BeimAktualis = true;
			// Values are recomputed before any field is written, so the fields show the evaluated
			// state.
			aktPos.Werte_Aktualisieren();

			tSCB_Norm.SelectedItem = ParameterFabrik.GibNormText(aktPos.Norm);
			tSB_DIN.Checked = aktPos.Norm == tNorm.DIN_Konv;
			tSB_Bole.Checked = aktPos.Norm == tNorm.DIN_BOLE;
			TB_PosName.Text = aktPos.Name;

			nTB_VEd.Double = aktPos.V_Ed;
			nTB_VEd_dyn.Double = aktPos.V_Ed_dyn;
			// The enum value is used directly as the list index, so the item order must follow
			// tPlatte.
			coB_PlArt.SelectedIndex = (int)aktPos.PlattenArt;
			chB_VBNmit.Checked = regPos.mitVBN;
			nTB_BodPress.Double = aktPos.BodenPress;
			nTB_E_x.Double = aktPos.Fund_X;
			nTB_E_y.Double = aktPos.Fund_Y;
			// Ground pressure only applies to BodenPl; the two foundation dimensions only apply to
			// EF.
			TabRowResize(nTB_BodPress, aktPos.PlattenArt == tPlatte.BodenPl);
			TabRowResize(nTB_E_x, aktPos.PlattenArt == tPlatte.EF);
			TabRowResize(nTB_E_y, aktPos.PlattenArt == tPlatte.EF);

			// Stuetze; beim Wandende mit Loch am Ende steht in by der Abstand Lochoberkante - Wandoberkante
			bool trHaLo = aktPos.St_form == tSt_Form.WandEnd && aktPos.Oeffn.Count > 0 && aktPos.Oeffn[0].Trhalo;
			b_St_Rechteck.Checked = aktPos.St_form == tSt_Form.Rechteck;
			b_St_Rund.Checked = aktPos.St_form == tSt_Form.Rund;
			b_St_Oval.Checked = aktPos.St_form == tSt_Form.Oval;
			b_St_WandEnd.Checked = aktPos.St_form == tSt_Form.WandEnd && !trHaLo;
			b_St_WandEnd_Loch.Checked = trHaLo;
			b_St_WandEck.Checked = aktPos.St_form == tSt_Form.WandEck;
			nTB_St_bx.Double = aktPos.St_a;
			nTB_St_by.Double = trHaLo ? aktPos.Oeffn[0].skoo_Y : aktPos.St_b;
			TabRowResize(nTB_St_bx, aktPos.St_form != tSt_Form.WandEck);
			TabRowResize(nTB_St_by, aktPos.St_form == tSt_Form.Rechteck || aktPos.St_form == tSt_Form.Oval || trHaLo);
			nTB_h.Double = aktPos.h;
			nTB_d.Double = aktPos.dm;
			nTB_co.Double = aktPos.c_o;
			nTB_cu.Double = aktPos.c_u;
			setRandGrafFuellen(1);

			// Lasterhoehungsfaktor; Momente nur fuer die genaue Berechnung
			chB_Beta_Auto.Checked = aktPos.met_Beta != tMet_Beta.manuel;
			rB_Bett_genau.Checked = aktPos.met_Beta == tMet_Beta.genau;
			rB_bett_nachSit.Checked = aktPos.met_Beta == tMet_Beta.faktoren;
			ntB_beta.Double = aktPos.Beta;
			chB_Betared.Checked = aktPos.BetRedCalc;
			// The box is checked when kappa is not set manually.
			chB_kappaaMan.Checked = !aktPos.Kappa_a_man;
			// Both moment fields show M_Ed_Knoten_X; only the one that fits the norm is enabled by
			// the rows below, and neither applies unless met_Beta is genau.
			nTB_M_Ed.Double = aktPos.M_Ed_Knoten_X;
			nTB_M_Edx.Double = aktPos.M_Ed_Knoten_X;
			nTB_M_Edy.Double = aktPos.M_Ed_Knoten_Y;
			bool genau = aktPos.met_Beta == tMet_Beta.genau;
			TabRowResize(nTB_M_Ed, genau && (aktPos.Norm == tNorm.DIN_BOLE || aktPos.Norm == tNorm.DIN_Konv));
			TabRowResize(nTB_M_Edx, genau && (aktPos.Norm == tNorm.EC2 || aktPos.Norm == tNorm.EC2_AT || aktPos.DN is Nachweis_EC2_UNIVERSAL));

			// The lists are filled before the indices are selected, so the index exists in the
			// box.
			BetonCombBoxFüllen();
			CoB_BetKl.SelectedIndex = aktPos.AktBetNr;
			StahlCombBoxFüllen();
			CoB_StKl.SelectedIndex = aktPos.AktStaNr;
			nTB_rox.Double = aktPos.ro_x;
			nTB_roy.Double = aktPos.ro_y;
			nTB_rol.Double = aktPos.ro_l;

			// Leistenarten je nach Platte und Norm; eine nicht angebotene Art wird durch die erste ersetzt
			string[] arten;
			// Example: an ElemPl slab under PN offers BOLETypen.PNElem. If the current type's name
			// is not in that list, aktPos.BoleTyp is changed to the first entry before the box is
			// filled.
			if (aktPos.PlattenArt == tPlatte.ElemPl) arten = aktPos.Norm == tNorm.PN ? BOLETypen.PNElem : BOLETypen.DINElem;
			else arten = aktPos.Norm == tNorm.PN ? BOLETypen.PNOrt : BOLETypen.DINOrt;
			if (Array.IndexOf(arten, BoleArtNamen[(int)aktPos.BoleTyp]) < 0) aktPos.BoleTyp = GibBoleArt(arten[0]);
			cb_InhaltFestlegen(cB_BolArt, arten);
			cB_BolArt.SelectedItem = BoleArtNamen[(int)aktPos.BoleTyp];
			chB_XL_Leiste.Checked = aktPos.XL_Leiste;
			nu_minAnzLei.Value = aktPos.minAnzLeist;
			// One box per bar diameter in mm; each is checked when the diameter is in aktPos.B_ds.
			chB_10.Checked = aktPos.B_ds.Contains(10);
			chB_12.Checked = aktPos.B_ds.Contains(12);
			chB_14.Checked = aktPos.B_ds.Contains(14);
			chB_16.Checked = aktPos.B_ds.Contains(16);
			chB_20.Checked = aktPos.B_ds.Contains(20);
			chB_25.Checked = aktPos.B_ds.Contains(25);

			nUD_AnzStutz.Value = regPos.AnzStutz;
			nUD_SeitenNR.Value = regPos.SeitenNR;
			tB_PosBeschr.Text = regPos.beschreibung;
			_ToolTipAktualisieren();
			BeimAktualis = warAktualis;

			// Eine Eingabe (nicht das Laden) macht die Position ungespeichert; Ergebnisse gelten nicht mehr.
			if (!BeimPositionLaden) regForm.PosUebernommen = false;
			Berechnet = false;
			// DIN_Konv has its own drawing routine; all other norms use the BOLE drawing.
			if (aktPos.Norm == tNorm.DIN_Konv) ZeichneAllesKonv();
			else ZeichneAllesBOLE();

			// The project root (no parent) is never renamed; a position node takes both text and
			// key from aktPos.Name, so later lookups by name find it.
			if (ProjTreeView.SelectedNode != null && ProjTreeView.SelectedNode.Parent != null)
			{
				ProjTreeView.SelectedNode.Text = aktPos.Name;
				ProjTreeView.SelectedNode.Name = aktPos.Name;
			}
		}

		/// <summary>
		/// Laedt die im Projektbaum gewaehlte Position; der Projektknoten selbst traegt keine Daten.
		/// Mit der Option "Änderungen beim Wechsel der Position automatisch übernehmen" wird die
		/// verlassene Position vorher übernommen.
		/// </summary>
		private void ProjTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The auto take-over runs only when the option is on, the leaving position has unsaved
			// changes and a different node was chosen, and it happens before the new position is
			// loaded.
			if (e.Node != null && e.Node.Parent != null)
			{
				if (reg.AenderAutomUebernehmen && !regForm.PosUebernommen && e.Node.Name != aktPos.Name) Position_Uebern();
				Position_Laden(e.Node.Name);
			}
		}

		/// <summary>
		/// Umbenennen einer Position im Baum. Ein belegter Name wird ueber den Namensdialog ersetzt, der
		/// Knoten zeigt danach den tatsaechlich vergebenen Namen. Der Projektknoten wird nicht umbenannt,
		/// ein leerer Name nicht angenommen.
		/// </summary>
		private void ProjTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			if (e.Node.Parent != null && !string.IsNullOrEmpty(e.Label) && e.Label != aktPos.Name)
			{
				PositNameAendern(e.Label);
				// The edit is always cancelled so that TreeView never applies e.Label itself; the
				// node text comes only from aktPos.Name.
				e.CancelEdit = true;
				e.Node.Text = aktPos.Name;
				e.Node.Name = aktPos.Name;
			}
			else e.CancelEdit = true;
		}

		private void Posit_bdserh(object Ursache)
		{
			// Only a Veraenderung cause produces the warning; spl[578] receives par2 as the first
			// value and par1 as the second.
			if (Ursache is Bolzenleiste.Veraenderung)
			{
				Bolzenleiste.Veraenderung verAend = Ursache as Bolzenleiste.Veraenderung;

				String s = String.Format(spl[578], verAend.par2, verAend.par1);
				MessageBox.Show(s, spl[506], MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}
		#endregion

	}
}
