namespace Ixlavio.Bole
{
    public partial class frm_main
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.toolStrip_File = new System.Windows.Forms.ToolStrip();
            this.b_ProjNeu = new System.Windows.Forms.ToolStripButton();
            this.b_ProjOeffn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Save_As = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.b_Print_Settings = new System.Windows.Forms.ToolStripButton();
            this.b_Print_Preview = new System.Windows.Forms.ToolStripButton();
            this.b_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.b_StList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.b_DXF = new System.Windows.Forms.ToolStripButton();
            this.b_emf = new System.Windows.Forms.ToolStripButton();
            this.b_tif = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList_toolbar = new System.Windows.Forms.ImageList(this.components);
            this.imageList_logo = new System.Windows.Forms.ImageList(this.components);
            this.toolBar_main = new System.Windows.Forms.ToolBar();
            this.toolBarButton_s1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_new = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_open = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_save = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_saveas = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_s2 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_prnset = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_prnpre = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_prn = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_s3 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_poject = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_item = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_s4 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_parts = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_s5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_word = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_s6 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton_dxf = new System.Windows.Forms.ToolBarButton();
            this.cb_MaxBds = new System.Windows.Forms.ComboBox();
            this.openProjektDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveProjektDialog = new System.Windows.Forms.SaveFileDialog();
            this.Tree_coMenStr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Tree_StripMenu_Umb = new System.Windows.Forms.ToolStripMenuItem();
            this.Tree_StripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Oeffn_coMenStr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.imageListOk_No = new System.Windows.Forms.ImageList(this.components);
            this.tLP_All = new System.Windows.Forms.TableLayoutPanel();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesProjektToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projektOeffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projektSpeichernToolStripMenuIt = new System.Windows.Forms.ToolStripMenuItem();
            this.projektSpeichernAlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.neuePositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionLöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.druckereinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seitenansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dXFOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emfOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiffOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tSMI_File0 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMI_File1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMI_File2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMI_File3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.francaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slovenscinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tschechischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magyarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hrvatskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NederlandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinnishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BulgarianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dxfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfedateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TItoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.flachdecketoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bodenplatteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verbundnachweisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.zulassungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gutachtenVerbundachweisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.wwwStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionsverlaufToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projektToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProjektToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tLP_Tree_Eing_Ergebn = new System.Windows.Forms.TableLayoutPanel();
            this.tLP_Links = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip_Oben = new System.Windows.Forms.ToolStrip();
            this.b_PosUeb = new System.Windows.Forms.ToolStripButton();
            this.b_PosNeu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.b_PosLoesch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_nachOben = new System.Windows.Forms.ToolStripButton();
            this.tSB_nachUnten = new System.Windows.Forms.ToolStripButton();
            this.TB_PosName = new System.Windows.Forms.ToolStripTextBox();
            this.ProjTreeView = new System.Windows.Forms.TreeView();
            this.panel_logo = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pa_BOLE_U = new System.Windows.Forms.Panel();
            this.pa_BOLE_O = new System.Windows.Forms.Panel();
            this.pa_BOLE_F = new System.Windows.Forms.Panel();
            this.pa_BOLE_Stand = new System.Windows.Forms.Panel();
            this.gB_AnzPos = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.p_AnzSt = new System.Windows.Forms.Panel();
            this.nUD_AnzStutz = new System.Windows.Forms.NumericUpDown();
            this.gB_PosBeschr = new System.Windows.Forms.GroupBox();
            this.tB_PosBeschr = new System.Windows.Forms.TextBox();
            this.gB_SeitNr = new System.Windows.Forms.GroupBox();
            this.nUD_SeitenNR = new System.Windows.Forms.NumericUpDown();
            this.tLP_Ergebnisse = new System.Windows.Forms.TableLayoutPanel();
            this.TabConErg = new System.Windows.Forms.TabControl();
            this.tP_Drauf = new System.Windows.Forms.TabPage();
            this.tLP_Graf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.nTB_RU_Ab = new AMS.TextBox.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.p_WiR_U = new System.Windows.Forms.Panel();
            this.nUD_RU_Wi = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.nTB_RR_Ab = new AMS.TextBox.NumericTextBox();
            this.p_WiR_Re = new System.Windows.Forms.Panel();
            this.nUD_RR_Wi = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.nTB_RO_Ab = new AMS.TextBox.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.p_WiR_O = new System.Windows.Forms.Panel();
            this.nUD_RO_Wi = new System.Windows.Forms.NumericUpDown();
            this.GrafPaDr = new HLControlsLib.HLGrPa();
            this.GrafPaMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tS_DXF = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomUndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.b_Beta_Falten = new System.Windows.Forms.Button();
            this.Abfaelle_HL = new System.Windows.Forms.Panel();
            this.pan_radio_stutz = new System.Windows.Forms.Panel();
            this.rB_StEck = new System.Windows.Forms.RadioButton();
            this.rB_StWandEck = new System.Windows.Forms.RadioButton();
            this.rB_StRund = new System.Windows.Forms.RadioButton();
            this.rB_StOval = new System.Windows.Forms.RadioButton();
            this.rB_StWandEnd = new System.Windows.Forms.RadioButton();
            this.panel_Abfall = new System.Windows.Forms.Panel();
            this.groupBox_aus = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBox_item = new System.Windows.Forms.ComboBox();
            this.button_item_act = new System.Windows.Forms.Button();
            this.label_item_n_dim = new System.Windows.Forms.Label();
            this.textBox_item_n = new System.Windows.Forms.TextBox();
            this.textBox_item = new System.Windows.Forms.TextBox();
            this.label_item_n = new System.Windows.Forms.Label();
            this.label_item = new System.Windows.Forms.Label();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.b_PosNeu_ = new System.Windows.Forms.Button();
            this.b_PosLoesch_ = new System.Windows.Forms.Button();
            this.CoB_St_Form = new System.Windows.Forms.ComboBox();
            this.chBSGTV = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip_RaU = new System.Windows.Forms.ToolStrip();
            this.b_RandU = new System.Windows.Forms.ToolStripButton();
            this.tLP_Bole_Beschr = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip_RaO = new System.Windows.Forms.ToolStrip();
            this.b_RandO = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_RaR = new System.Windows.Forms.ToolStrip();
            this.b_RandR = new System.Windows.Forms.ToolStripButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.toolStrip_RaL = new System.Windows.Forms.ToolStrip();
            this.b_RandL = new System.Windows.Forms.ToolStripButton();
            this.b_zoom_Undo = new System.Windows.Forms.Button();
            this.coB_Loesung = new System.Windows.Forms.ComboBox();
            this.chB_RandL = new System.Windows.Forms.CheckBox();
            this.tB_grPaDr_Y = new System.Windows.Forms.TextBox();
            this.chB_RandO = new System.Windows.Forms.CheckBox();
            this.tB_grPaDr_X = new System.Windows.Forms.TextBox();
            this.chB_RandR = new System.Windows.Forms.CheckBox();
            this.chB_RandU = new System.Windows.Forms.CheckBox();
            this.tLP_Graf_L = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.nTB_RL_Ab = new AMS.TextBox.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.p_WiR_Li = new System.Windows.Forms.Panel();
            this.nUD_RL_Wi = new System.Windows.Forms.NumericUpDown();
            this.tP_Schnitt = new System.Windows.Forms.TabPage();
            this.GrafPaSchn = new HLControlsLib.HLGrPa();
            this.b_zoom_Schn_Undo = new System.Windows.Forms.Button();
            this.tB_grPaSchn_X = new System.Windows.Forms.TextBox();
            this.tB_grPaSchn_Y = new System.Windows.Forms.TextBox();
            this.tP_Erg = new System.Windows.Forms.TabPage();
            this.GrafPaErg = new HLControlsLib.HLGrPa();
            this.tP_VBN = new System.Windows.Forms.TabPage();
            this.GrafPaVBN = new HLControlsLib.HLGrPa();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.b_Berech = new System.Windows.Forms.Button();
            this.tB_ErgKlein = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.b_VerbNachw = new System.Windows.Forms.Button();
            this.panel_Scroll_Eingabe = new System.Windows.Forms.Panel();
            this.tLP_Eingabe = new System.Windows.Forms.TableLayoutPanel();
            this.gBEinw = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.l_E_VEd = new System.Windows.Forms.Label();
            this.label_VEd = new System.Windows.Forms.Label();
            this.lab_Last = new System.Windows.Forms.Label();
            this.lab_Last_dyn = new System.Windows.Forms.Label();
            this.label_VEddyn = new System.Windows.Forms.Label();
            this.nTB_VEd_dyn = new AMS.TextBox.NumericTextBox();
            this.l_E_VEd_dyn = new System.Windows.Forms.Label();
            this.nTB_VEd = new AMS.TextBox.NumericTextBox();
            this.gB_Beta = new System.Windows.Forms.GroupBox();
            this.tLP_Beta = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_MEd = new System.Windows.Forms.Label();
            this.lab_kNm = new System.Windows.Forms.Label();
            this.rB_bett_nachSit = new System.Windows.Forms.RadioButton();
            this.ntB_beta = new AMS.TextBox.NumericTextBox();
            this.lab_MEdx = new System.Windows.Forms.Label();
            this.lab_MEdy = new System.Windows.Forms.Label();
            this.nTB_M_Ed = new AMS.TextBox.NumericTextBox();
            this.nTB_M_Edx = new AMS.TextBox.NumericTextBox();
            this.nTB_M_Edy = new AMS.TextBox.NumericTextBox();
            this.lab_kNmmx = new System.Windows.Forms.Label();
            this.lab_kNmmy = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chB_Beta_Auto = new System.Windows.Forms.CheckBox();
            this.chB_Betared = new System.Windows.Forms.CheckBox();
            this.rB_Bett_genau = new System.Windows.Forms.RadioButton();
            this.b_BetaHilfe = new System.Windows.Forms.Button();
            this.gBMat = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.CoB_StKl = new System.Windows.Forms.ComboBox();
            this.lab_StKl = new System.Windows.Forms.Label();
            this.CoB_BetKl = new System.Windows.Forms.ComboBox();
            this.lab_BetKl = new System.Windows.Forms.Label();
            this.gBAbm = new System.Windows.Forms.GroupBox();
            this.tLP_Abmess = new System.Windows.Forms.TableLayoutPanel();
            this.lab_Stby = new System.Windows.Forms.Label();
            this.label_by_mm = new System.Windows.Forms.Label();
            this.nTB_St_by = new AMS.TextBox.NumericTextBox();
            this.label_by = new System.Windows.Forms.Label();
            this.label_bx_mm = new System.Windows.Forms.Label();
            this.lab_Stbx = new System.Windows.Forms.Label();
            this.label_bx = new System.Windows.Forms.Label();
            this.nTB_St_bx = new AMS.TextBox.NumericTextBox();
            this.lab_cu = new System.Windows.Forms.Label();
            this.label_cu = new System.Windows.Forms.Label();
            this.nTB_cu = new AMS.TextBox.NumericTextBox();
            this.label_cu_mm = new System.Windows.Forms.Label();
            this.label_co_mm = new System.Windows.Forms.Label();
            this.nTB_co = new AMS.TextBox.NumericTextBox();
            this.label_co = new System.Windows.Forms.Label();
            this.lab_co = new System.Windows.Forms.Label();
            this.lab_d = new System.Windows.Forms.Label();
            this.nTB_d = new AMS.TextBox.NumericTextBox();
            this.label_d = new System.Windows.Forms.Label();
            this.label_d_mm = new System.Windows.Forms.Label();
            this.label_h_mm = new System.Windows.Forms.Label();
            this.nTB_h = new AMS.TextBox.NumericTextBox();
            this.label_h = new System.Windows.Forms.Label();
            this.lab_h = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rB_Right = new System.Windows.Forms.RadioButton();
            this.rB_Left = new System.Windows.Forms.RadioButton();
            this.gB_PlArt = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label_ex_mm = new System.Windows.Forms.Label();
            this.nTB_E_y = new AMS.TextBox.NumericTextBox();
            this.nTB_E_x = new AMS.TextBox.NumericTextBox();
            this.lab_ey = new System.Windows.Forms.Label();
            this.lab_bodPrEinh = new System.Windows.Forms.Label();
            this.lab_PlattArt = new System.Windows.Forms.Label();
            this.nTB_BodPress = new AMS.TextBox.NumericTextBox();
            this.lab_Bod_Press = new System.Windows.Forms.Label();
            this.chB_VBNmit = new System.Windows.Forms.CheckBox();
            this.label_sig0d = new System.Windows.Forms.Label();
            this.coB_PlArt = new System.Windows.Forms.ComboBox();
            this.lab_ex = new System.Windows.Forms.Label();
            this.label_ex = new System.Windows.Forms.Label();
            this.label_ey = new System.Windows.Forms.Label();
            this.label_ey_mm = new System.Windows.Forms.Label();
            this.b_VBN = new System.Windows.Forms.Button();
            this.gB_Leist = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tLP_Bole_maxminD = new System.Windows.Forms.TableLayoutPanel();
            this.chB_12 = new System.Windows.Forms.CheckBox();
            this.l_BolzDurchmesser = new System.Windows.Forms.Label();
            this.chB_10 = new System.Windows.Forms.CheckBox();
            this.chB_14 = new System.Windows.Forms.CheckBox();
            this.chB_16 = new System.Windows.Forms.CheckBox();
            this.chB_20 = new System.Windows.Forms.CheckBox();
            this.chB_25 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.cB_minBds = new System.Windows.Forms.ComboBox();
            this.l_MinBD = new System.Windows.Forms.Label();
            this.nu_minAnzLei = new System.Windows.Forms.NumericUpDown();
            this.l_minAnLei = new System.Windows.Forms.Label();
            this.l_maxBD = new System.Windows.Forms.Label();
            this.tLP_Bole_Art = new System.Windows.Forms.TableLayoutPanel();
            this.cB_BolArt = new System.Windows.Forms.ComboBox();
            this.lab_BoleArt = new System.Windows.Forms.Label();
            this.chB_XL_Leiste = new System.Windows.Forms.CheckBox();
            this.gB_BewGradxy = new System.Windows.Forms.GroupBox();
            this.tLP_roXY = new System.Windows.Forms.TableLayoutPanel();
            this.label_ro_pr = new System.Windows.Forms.Label();
            this.label_ro = new System.Windows.Forms.Label();
            this.label_roy_pr = new System.Windows.Forms.Label();
            this.label_rox = new System.Windows.Forms.Label();
            this.nTB_rox = new AMS.TextBox.NumericTextBox();
            this.label_rox_pr = new System.Windows.Forms.Label();
            this.label_roy = new System.Windows.Forms.Label();
            this.b_roxy = new System.Windows.Forms.Button();
            this.nTB_roy = new AMS.TextBox.NumericTextBox();
            this.b_ro = new System.Windows.Forms.Button();
            this.nTB_rol = new AMS.TextBox.NumericTextBox();
            this.gB_kappaMan = new System.Windows.Forms.GroupBox();
            this.chB_kappaaMan = new System.Windows.Forms.CheckBox();
            this.tLP_Oben = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.b_St_Rechteck = new System.Windows.Forms.ToolStripButton();
            this.b_St_Rund = new System.Windows.Forms.ToolStripButton();
            this.b_St_Oval = new System.Windows.Forms.ToolStripButton();
            this.b_St_WandEnd = new System.Windows.Forms.ToolStripButton();
            this.b_St_WandEck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.b_St_WandEnd_Loch = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Offn = new System.Windows.Forms.ToolStrip();
            this.tSB_Oeffn = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tSCB_Norm = new System.Windows.Forms.ToolStripComboBox();
            this.tSB_Bole = new System.Windows.Forms.ToolStripButton();
            this.tSB_DIN = new System.Windows.Forms.ToolStripButton();
            this.bTest = new System.Windows.Forms.Button();
            this.toolStrip_pdf = new System.Windows.Forms.ToolStrip();
            this.b_Save_pdf = new System.Windows.Forms.ToolStripButton();
            this.b_Save_mit_pdf = new System.Windows.Forms.ToolStripButton();
            this.projektSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSB_NeuRund = new System.Windows.Forms.ToolStripButton();
            this.tSB_NeuReck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.b_PosBestae = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sBP_Hilfe = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBP_Update = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBP_Versionaktual = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBP_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageListBOLEArts = new System.Windows.Forms.ImageList(this.components);
            this.Proj_Data_Set = new System.Data.DataSet();
            this.Pos_Data_Table = new System.Data.DataTable();
            this.dc_Pos_Name = new System.Data.DataColumn();
            this.dc_Pos_Norm = new System.Data.DataColumn();
            this.dc_Pos_VEd = new System.Data.DataColumn();
            this.dc_Pos_VEd_dyn = new System.Data.DataColumn();
            this.dc_Pos_BoPr = new System.Data.DataColumn();
            this.dC_fck_man = new System.Data.DataColumn();
            this.dc_Pos_fyk_man = new System.Data.DataColumn();
            this.dc_Pos_h = new System.Data.DataColumn();
            this.dc_Pos_d = new System.Data.DataColumn();
            this.dc_Pos_co = new System.Data.DataColumn();
            this.dc_Pos_cu = new System.Data.DataColumn();
            this.dc_Pos_ro_x = new System.Data.DataColumn();
            this.dc_Pos_ro_y = new System.Data.DataColumn();
            this.dc_Pos_ds_x = new System.Data.DataColumn();
            this.dc_Pos_ds_y = new System.Data.DataColumn();
            this.dc_Pos_betaman = new System.Data.DataColumn();
            this.dc_Pos_met_beta = new System.Data.DataColumn();
            this.dc_Pos_st_form = new System.Data.DataColumn();
            this.dc_Pos_st_bx = new System.Data.DataColumn();
            this.dc_Pos_st_by = new System.Data.DataColumn();
            this.dc_Pos_Rand1_Abst = new System.Data.DataColumn();
            this.dc_Pos_Rand1_Wi = new System.Data.DataColumn();
            this.dc_Pos_Rand2_Abst = new System.Data.DataColumn();
            this.dc_Pos_Rand2_Wi = new System.Data.DataColumn();
            this.dc_Pos_MEd_Knot = new System.Data.DataColumn();
            this.dc_Pos_Sigmacd = new System.Data.DataColumn();
            this.dc_Pos_AnzLemin = new System.Data.DataColumn();
            this.dc_Pos_SGT_Name = new System.Data.DataColumn();
            this.dc_Pos_SGT_Durchm = new System.Data.DataColumn();
            this.dc_Pos_SGT_NeWi = new System.Data.DataColumn();
            this.dc_Pos_SGT_fyd = new System.Data.DataColumn();
            this.dc_Pos_GTM_Name = new System.Data.DataColumn();
            this.dc_Pos_GTM_Durchm = new System.Data.DataColumn();
            this.dc_Pos_GTM_NeWi = new System.Data.DataColumn();
            this.dc_Pos_GTM_fyd = new System.Data.DataColumn();
            this.dc_Pos_GTM_Abst = new System.Data.DataColumn();
            this.dc_Pos_Fuge = new System.Data.DataColumn();
            this.dc_Pos_Fl_Last = new System.Data.DataColumn();
            this.dc_Pos_Pl_Art = new System.Data.DataColumn();
            this.dc_Pos_Bole_Art = new System.Data.DataColumn();
            this.dc_Pos_Anzahl = new System.Data.DataColumn();
            this.dc_Pos_Loesung = new System.Data.DataColumn();
            this.dc_Pos_VBNOpt = new System.Data.DataColumn();
            this.dc_Pos_XL_man = new System.Data.DataColumn();
            this.dc_Pos_mitVBN = new System.Data.DataColumn();
            this.dc_Pos_Beschr = new System.Data.DataColumn();
            this.dC_Pos_BettaAbfr = new System.Data.DataColumn();
            this.dC_Pos_Dxf_x = new System.Data.DataColumn();
            this.dC_Pos_Dxf_y = new System.Data.DataColumn();
            this.dc_Pos_MEd_Knot_Y = new System.Data.DataColumn();
            this.dc_Pos_betared = new System.Data.DataColumn();
            this.dc_Pos_berechn = new System.Data.DataColumn();
            this.dc_Pos_kappaaman = new System.Data.DataColumn();
            this.dc_Pos_SGT_Abst = new System.Data.DataColumn();
            this.dc_Pos_Bolz_d10 = new System.Data.DataColumn();
            this.dc_Pos_Bolz_d12 = new System.Data.DataColumn();
            this.dc_Pos_Bolz_d14 = new System.Data.DataColumn();
            this.dc_Pos_Bolz_d16 = new System.Data.DataColumn();
            this.dc_Pos_Bolz_d20 = new System.Data.DataColumn();
            this.dc_Pos_Bolz_d25 = new System.Data.DataColumn();
            this.dc_Pos_Bolz_du_min = new System.Data.DataColumn();
            this.dc_Pos_Bolz_du_max = new System.Data.DataColumn();
            this.dc_Pos_SGT_h = new System.Data.DataColumn();
            this.dc_Pos_GTM_h = new System.Data.DataColumn();
            this.dc_Pos_SeitenNr = new System.Data.DataColumn();
            this.dc_Pos_ZulGtisMgt = new System.Data.DataColumn();
            this.dc_Pos_Sort = new System.Data.DataColumn();
            this.Offn_Data_Table = new System.Data.DataTable();
            this.dC_Offn_Nam = new System.Data.DataColumn();
            this.dC_Offn_X = new System.Data.DataColumn();
            this.dC_Offn_Y = new System.Data.DataColumn();
            this.dC_Offn_a = new System.Data.DataColumn();
            this.dC_Offn_b = new System.Data.DataColumn();
            this.dC_Offn_trhalo = new System.Data.DataColumn();
            this.Stueck_Data_Table = new System.Data.DataTable();
            this.dC_Sl_PosName = new System.Data.DataColumn();
            this.dC_Sl_BolName = new System.Data.DataColumn();
            this.dC_Sl_Ax = new System.Data.DataColumn();
            this.dC_Sl_Ay = new System.Data.DataColumn();
            this.dC_Sl_Ex = new System.Data.DataColumn();
            this.dC_Sl_Ey = new System.Data.DataColumn();
            this.Proj_Data_Table = new System.Data.DataTable();
            this.dC_Beschr = new System.Data.DataColumn();
            this.dC_Bem = new System.Data.DataColumn();
            this.dC_Bearb = new System.Data.DataColumn();
            this.dC_Nr = new System.Data.DataColumn();
            this.dC_Datum = new System.Data.DataColumn();
            this.Erg_Data_Table = new System.Data.DataTable();
            this.dcErg_PosNam = new System.Data.DataColumn();
            this.dcErg_LeistenName = new System.Data.DataColumn();
            this.dcErg_LeistenKurzName = new System.Data.DataColumn();
            this.dcErg_LeistenAnz = new System.Data.DataColumn();
            this.dcErg_LeistenKurzAnz = new System.Data.DataColumn();
            this.dcErg_AbstCrit = new System.Data.DataColumn();
            this.dcErg_UCritLaenge = new System.Data.DataColumn();
            this.dcErg_Ls = new System.Data.DataColumn();
            this.dcErg_UOutLaenge = new System.Data.DataColumn();
            this.dcErg_UOut_DX = new System.Data.DataColumn();
            this.dcErg_UOut_DY = new System.Data.DataColumn();
            this.dcErg_ZGT_Abst = new System.Data.DataColumn();
            this.dcErg_ZGT_Anf = new System.Data.DataColumn();
            this.dcErg_ZGT_End = new System.Data.DataColumn();
            this.dcErg_UOut_X_L = new System.Data.DataColumn();
            this.dcErg_UOut_X_R = new System.Data.DataColumn();
            this.dcErg_UOut_Y_O = new System.Data.DataColumn();
            this.dcErg_UOut_Y_U = new System.Data.DataColumn();
            this.dC_AusgPfaddxf = new System.Data.DataColumn();
            this.dC_AusgPfademf = new System.Data.DataColumn();
            this.dC_AusgPfadtiff = new System.Data.DataColumn();
            this.Ini_Data_Set = new System.Data.DataSet();
            this.Ini_Data_Table = new System.Data.DataTable();
            this.dC_IniSprache = new System.Data.DataColumn();
            this.dC_IniAutor = new System.Data.DataColumn();
            this.dC_IniLastFile = new System.Data.DataColumn();
            this.dC_Ini_StartFen = new System.Data.DataColumn();
            this.dc_Ini_AendAutoUebern = new System.Data.DataColumn();
            this.dC_ini_Druck = new System.Data.DataColumn();
            this.dC_ini_DatDruck = new System.Data.DataColumn();
            this.dC_ini_AusgDxf = new System.Data.DataColumn();
            this.dC_ini_AusgEmf = new System.Data.DataColumn();
            this.dC_ini_ausgTiff = new System.Data.DataColumn();
            this.dC_ini_dxfAuto = new System.Data.DataColumn();
            this.dC_ini_emfAuto = new System.Data.DataColumn();
            this.dC_ini_tifAuto = new System.Data.DataColumn();
            this.dC_ini_PosName = new System.Data.DataColumn();
            this.dC_ini_NachAusgSchl = new System.Data.DataColumn();
            this.dC_ini_dxfoblock = new System.Data.DataColumn();
            this.dC_ini_dxf_zeigSchn = new System.Data.DataColumn();
            this.dC_ini_dxf_zeigDrauf = new System.Data.DataColumn();
            this.dC_ini_dxf_eineDatei = new System.Data.DataColumn();
            this.dC_ini_dxf_ZusName = new System.Data.DataColumn();
            this.dC_ini_dxf_zeigUa = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigUcr = new System.Data.DataColumn();
            this.dC_ini_dxf_zeigDrAchs = new System.Data.DataColumn();
            this.dC_ini_dxf_DrSGTNam = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigDrSGTMass = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigDrSGT = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigDrLeistNam = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigDrOffn = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigDrBem = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigSchnLeistNam = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigSchnBem = new System.Data.DataColumn();
            this.dC_ini_dxf_ZeigSchnBew = new System.Data.DataColumn();
            this.dC_ini_Bew_in_mm = new System.Data.DataColumn();
            this.dC_ini_AusgPdf = new System.Data.DataColumn();
            this.dC_ini_pdfAuto = new System.Data.DataColumn();
            this.dC_ini_freePdfPfad = new System.Data.DataColumn();
            this.dC_ini_PdfDatNam = new System.Data.DataColumn();
            this.dC_ini_dxf_SchriftGroesse = new System.Data.DataColumn();
            this.dc_Ini_Hinweis_LeistLaenge = new System.Data.DataColumn();
            this.dc_Ini_Norm = new System.Data.DataColumn();
            this.dc_Ini_GUID = new System.Data.DataColumn();
            this.LastFilesDataTable = new System.Data.DataTable();
            this.dCLastFiles = new System.Data.DataColumn();
            this.b_BetaredHilfe = new System.Windows.Forms.Button();
            this.toolStrip_File.SuspendLayout();
            this.Tree_coMenStr.SuspendLayout();
            this.Oeffn_coMenStr.SuspendLayout();
            this.tLP_All.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.tLP_Tree_Eing_Ergebn.SuspendLayout();
            this.tLP_Links.SuspendLayout();
            this.toolStrip_Oben.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gB_AnzPos.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.p_AnzSt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AnzStutz)).BeginInit();
            this.gB_PosBeschr.SuspendLayout();
            this.gB_SeitNr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_SeitenNR)).BeginInit();
            this.tLP_Ergebnisse.SuspendLayout();
            this.TabConErg.SuspendLayout();
            this.tP_Drauf.SuspendLayout();
            this.tLP_Graf.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.p_WiR_U.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RU_Wi)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.p_WiR_Re.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RR_Wi)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.p_WiR_O.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RO_Wi)).BeginInit();
            this.GrafPaDr.SuspendLayout();
            this.GrafPaMenuStrip.SuspendLayout();
            this.Abfaelle_HL.SuspendLayout();
            this.pan_radio_stutz.SuspendLayout();
            this.panel_Abfall.SuspendLayout();
            this.groupBox_aus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.toolStrip_RaU.SuspendLayout();
            this.toolStrip_RaO.SuspendLayout();
            this.toolStrip_RaR.SuspendLayout();
            this.toolStrip_RaL.SuspendLayout();
            this.tLP_Graf_L.SuspendLayout();
            this.p_WiR_Li.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RL_Wi)).BeginInit();
            this.tP_Schnitt.SuspendLayout();
            this.GrafPaSchn.SuspendLayout();
            this.tP_Erg.SuspendLayout();
            this.tP_VBN.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_Scroll_Eingabe.SuspendLayout();
            this.tLP_Eingabe.SuspendLayout();
            this.gBEinw.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gB_Beta.SuspendLayout();
            this.tLP_Beta.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gBMat.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gBAbm.SuspendLayout();
            this.tLP_Abmess.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gB_PlArt.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.gB_Leist.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tLP_Bole_maxminD.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nu_minAnzLei)).BeginInit();
            this.tLP_Bole_Art.SuspendLayout();
            this.gB_BewGradxy.SuspendLayout();
            this.tLP_roXY.SuspendLayout();
            this.gB_kappaMan.SuspendLayout();
            this.tLP_Oben.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip_Offn.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip_pdf.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Proj_Data_Set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pos_Data_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Offn_Data_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stueck_Data_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Proj_Data_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Erg_Data_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ini_Data_Set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ini_Data_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastFilesDataTable)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip_File
            // 
            this.toolStrip_File.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b_ProjNeu,
            this.b_ProjOeffn,
            this.toolStripSeparator8,
            this.b_Save,
            this.toolStripSeparator9,
            this.b_Save_As,
            this.toolStripSeparator7,
            this.b_Print_Settings,
            this.b_Print_Preview,
            this.b_Print,
            this.toolStripSeparator5,
            this.b_StList,
            this.toolStripSeparator10,
            this.b_DXF,
            this.b_emf,
            this.b_tif,
            this.toolStripSeparator14});
            this.toolStrip_File.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_File.Name = "toolStrip_File";
            this.toolStrip_File.Size = new System.Drawing.Size(272, maxItem);
            this.toolStrip_File.Stretch = true;
            this.toolStrip_File.TabIndex = 118;
            this.toolStrip_File.Text = "toolStrip2";
            this.toolStrip_File.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_File_ItemClicked);
            // 
            // b_ProjNeu
            // 
            this.b_ProjNeu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_ProjNeu.Image = ((System.Drawing.Image)(resources.GetObject("b_ProjNeu.Image")));
            this.b_ProjNeu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_ProjNeu.Name = "b_ProjNeu";
            this.b_ProjNeu.Size = new System.Drawing.Size(23, 22);
            this.b_ProjNeu.Text = "toolStripButton5";
            this.b_ProjNeu.Click += new System.EventHandler(this.neuesProjektToolStripMenuItem_Click);
            this.b_ProjNeu.MouseEnter += new System.EventHandler(this.b_ProjNeu_MouseEnter);
            this.b_ProjNeu.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // b_ProjOeffn
            // 
            this.b_ProjOeffn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_ProjOeffn.Image = ((System.Drawing.Image)(resources.GetObject("b_ProjOeffn.Image")));
            this.b_ProjOeffn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_ProjOeffn.Name = "b_ProjOeffn";
            this.b_ProjOeffn.Size = new System.Drawing.Size(23, 22);
            this.b_ProjOeffn.Text = "toolStripButton4";
            this.b_ProjOeffn.Click += new System.EventHandler(this.projektÖffnenToolStripMenuItem_Click);
            this.b_ProjOeffn.MouseEnter += new System.EventHandler(this.b_ProjOeffn_MouseEnter);
            this.b_ProjOeffn.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, maxItem);
            // 
            // b_Save
            // 
            this.b_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Save.Image = ((System.Drawing.Image)(resources.GetObject("b_Save.Image")));
            this.b_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Save.Name = "b_Save";
            this.b_Save.Size = new System.Drawing.Size(23, 22);
            this.b_Save.Text = "toolStripButton4";
            this.b_Save.Click += new System.EventHandler(this.projektSpeichernToolStripMenuItem_Click);
            this.b_Save.MouseEnter += new System.EventHandler(this.b_Save_MouseEnter);
            this.b_Save.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, maxItem);
            // 
            // b_Save_As
            // 
            this.b_Save_As.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Save_As.Image = ((System.Drawing.Image)(resources.GetObject("b_Save_As.Image")));
            this.b_Save_As.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Save_As.Name = "b_Save_As";
            this.b_Save_As.Size = new System.Drawing.Size(23, 22);
            this.b_Save_As.Text = "toolStripButton5";
            this.b_Save_As.Visible = false;
            this.b_Save_As.Click += new System.EventHandler(this.projektSpeichernAlsToolStripMenuItem_Click);
            this.b_Save_As.MouseEnter += new System.EventHandler(this.b_Save_As_MouseEnter);
            this.b_Save_As.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, maxItem);
            this.toolStripSeparator7.Visible = false;
            // 
            // b_Print_Settings
            // 
            this.b_Print_Settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Print_Settings.Image = ((System.Drawing.Image)(resources.GetObject("b_Print_Settings.Image")));
            this.b_Print_Settings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Print_Settings.Name = "b_Print_Settings";
            this.b_Print_Settings.Size = new System.Drawing.Size(23, 22);
            this.b_Print_Settings.Text = "toolStripButton4";
            this.b_Print_Settings.Click += new System.EventHandler(this.b_Print_Settings_Click);
            this.b_Print_Settings.MouseEnter += new System.EventHandler(this.b_Print_Settings_MouseEnter);
            this.b_Print_Settings.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // b_Print_Preview
            // 
            this.b_Print_Preview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Print_Preview.Image = ((System.Drawing.Image)(resources.GetObject("b_Print_Preview.Image")));
            this.b_Print_Preview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Print_Preview.Name = "b_Print_Preview";
            this.b_Print_Preview.Size = new System.Drawing.Size(23, 22);
            this.b_Print_Preview.Text = "toolStripButton7";
            this.b_Print_Preview.Click += new System.EventHandler(this.b_Print_Preview_Click);
            this.b_Print_Preview.MouseEnter += new System.EventHandler(this.b_Print_Preview_MouseEnter);
            this.b_Print_Preview.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // b_Print
            // 
            this.b_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_Print.Image = ((System.Drawing.Image)(resources.GetObject("b_Print.Image")));
            this.b_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_Print.Name = "b_Print";
            this.b_Print.Size = new System.Drawing.Size(23, 22);
            this.b_Print.Text = "toolStripButton8";
            this.b_Print.Click += new System.EventHandler(this.b_Print_Click);
            this.b_Print.MouseEnter += new System.EventHandler(this.b_Print_MouseEnter);
            this.b_Print.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, maxItem);
            // 
            // b_StList
            // 
            this.b_StList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_StList.Image = ((System.Drawing.Image)(resources.GetObject("b_StList.Image")));
            this.b_StList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_StList.Name = "b_StList";
            this.b_StList.Size = new System.Drawing.Size(23, 22);
            this.b_StList.Text = "toolStripButton7";
            this.b_StList.Click += new System.EventHandler(this.b_StList_Click);
            this.b_StList.MouseEnter += new System.EventHandler(this.b_StList_MouseEnter);
            this.b_StList.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, maxItem);
            // 
            // b_DXF
            // 
            this.b_DXF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_DXF.Image = ((System.Drawing.Image)(resources.GetObject("b_DXF.Image")));
            this.b_DXF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_DXF.Name = "b_DXF";
            this.b_DXF.Size = new System.Drawing.Size(23, 22);
            this.b_DXF.Text = "toolStripButton4";
            this.b_DXF.Click += new System.EventHandler(this.b_DXF_Click);
            this.b_DXF.MouseEnter += new System.EventHandler(this.b_DXF_MouseEnter);
            this.b_DXF.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // b_emf
            // 
            this.b_emf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_emf.Image = ((System.Drawing.Image)(resources.GetObject("b_emf.Image")));
            this.b_emf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_emf.Name = "b_emf";
            this.b_emf.Size = new System.Drawing.Size(23, 22);
            this.b_emf.Text = "TRIPLA";
            this.b_emf.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.b_emf.Click += new System.EventHandler(this.b_emf_Click);
            this.b_emf.MouseEnter += new System.EventHandler(this.b_emf_MouseEnter);
            this.b_emf.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // b_tif
            // 
            this.b_tif.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.b_tif.Image = ((System.Drawing.Image)(resources.GetObject("b_tif.Image")));
            this.b_tif.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.b_tif.Name = "b_tif";
            this.b_tif.Size = new System.Drawing.Size(23, 22);
            this.b_tif.Text = "toolStripButton5";
            this.b_tif.Click += new System.EventHandler(this.b_tif_Click);
            this.b_tif.MouseEnter += new System.EventHandler(this.b_tif_MouseEnter);
            this.b_tif.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, maxItem);
            // 
            // imageList_toolbar
            // 
            this.imageList_toolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_toolbar.ImageStream")));
            this.imageList_toolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_toolbar.Images.SetKeyName(0, "");
            this.imageList_toolbar.Images.SetKeyName(1, "");
            this.imageList_toolbar.Images.SetKeyName(2, "");
            this.imageList_toolbar.Images.SetKeyName(3, "");
            this.imageList_toolbar.Images.SetKeyName(4, "");
            this.imageList_toolbar.Images.SetKeyName(5, "");
            this.imageList_toolbar.Images.SetKeyName(6, "");
            this.imageList_toolbar.Images.SetKeyName(7, "");
            this.imageList_toolbar.Images.SetKeyName(8, "");
            this.imageList_toolbar.Images.SetKeyName(9, "");
            this.imageList_toolbar.Images.SetKeyName(10, "");
            this.imageList_toolbar.Images.SetKeyName(11, "");
            // 
            // imageList_logo
            // 
            this.imageList_logo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_logo.ImageStream")));
            this.imageList_logo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_logo.Images.SetKeyName(0, "Ixlavio_D.jpg");
            this.imageList_logo.Images.SetKeyName(1, "Ixlavio_GB.jpg");
            this.imageList_logo.Images.SetKeyName(2, "Ixlavio_PL.jpg");
            // 
            // toolBar_main
            // 
            this.toolBar_main.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButton_s1,
            this.toolBarButton_new,
            this.toolBarButton_open,
            this.toolBarButton_save,
            this.toolBarButton_saveas,
            this.toolBarButton_s2,
            this.toolBarButton_prnset,
            this.toolBarButton_prnpre,
            this.toolBarButton_prn,
            this.toolBarButton_s3,
            this.toolBarButton_poject,
            this.toolBarButton_item,
            this.toolBarButton_s4,
            this.toolBarButton_parts,
            this.toolBarButton_s5,
            this.toolBarButton_word,
            this.toolBarButton_s6,
            this.toolBarButton_dxf});
            this.toolBar_main.ButtonSize = new System.Drawing.Size(16, 16);
            this.toolBar_main.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBar_main.DropDownArrows = true;
            this.toolBar_main.ImageList = this.imageList_toolbar;
            this.toolBar_main.Location = new System.Drawing.Point(108, 137);
            this.toolBar_main.Name = "toolBar_main";
            this.toolBar_main.ShowToolTips = true;
            this.toolBar_main.Size = new System.Drawing.Size(100, 72);
            this.toolBar_main.TabIndex = 1;
            this.toolBar_main.Visible = false;
            this.toolBar_main.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_main_ButtonClick);
            // 
            // toolBarButton_s1
            // 
            this.toolBarButton_s1.Name = "toolBarButton_s1";
            this.toolBarButton_s1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton_new
            // 
            this.toolBarButton_new.ImageIndex = 0;
            this.toolBarButton_new.Name = "toolBarButton_new";
            this.toolBarButton_new.Visible = false;
            // 
            // toolBarButton_open
            // 
            this.toolBarButton_open.ImageIndex = 1;
            this.toolBarButton_open.Name = "toolBarButton_open";
            // 
            // toolBarButton_save
            // 
            this.toolBarButton_save.ImageIndex = 2;
            this.toolBarButton_save.Name = "toolBarButton_save";
            // 
            // toolBarButton_saveas
            // 
            this.toolBarButton_saveas.ImageIndex = 3;
            this.toolBarButton_saveas.Name = "toolBarButton_saveas";
            // 
            // toolBarButton_s2
            // 
            this.toolBarButton_s2.Name = "toolBarButton_s2";
            this.toolBarButton_s2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton_prnset
            // 
            this.toolBarButton_prnset.ImageIndex = 5;
            this.toolBarButton_prnset.Name = "toolBarButton_prnset";
            // 
            // toolBarButton_prnpre
            // 
            this.toolBarButton_prnpre.ImageIndex = 4;
            this.toolBarButton_prnpre.Name = "toolBarButton_prnpre";
            // 
            // toolBarButton_prn
            // 
            this.toolBarButton_prn.ImageIndex = 6;
            this.toolBarButton_prn.Name = "toolBarButton_prn";
            // 
            // toolBarButton_s3
            // 
            this.toolBarButton_s3.Name = "toolBarButton_s3";
            this.toolBarButton_s3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton_poject
            // 
            this.toolBarButton_poject.ImageIndex = 7;
            this.toolBarButton_poject.Name = "toolBarButton_poject";
            this.toolBarButton_poject.Visible = false;
            // 
            // toolBarButton_item
            // 
            this.toolBarButton_item.ImageIndex = 8;
            this.toolBarButton_item.Name = "toolBarButton_item";
            this.toolBarButton_item.Visible = false;
            // 
            // toolBarButton_s4
            // 
            this.toolBarButton_s4.Name = "toolBarButton_s4";
            this.toolBarButton_s4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton_parts
            // 
            this.toolBarButton_parts.ImageIndex = 9;
            this.toolBarButton_parts.Name = "toolBarButton_parts";
            this.toolBarButton_parts.Visible = false;
            // 
            // toolBarButton_s5
            // 
            this.toolBarButton_s5.Name = "toolBarButton_s5";
            this.toolBarButton_s5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton_word
            // 
            this.toolBarButton_word.ImageIndex = 10;
            this.toolBarButton_word.Name = "toolBarButton_word";
            this.toolBarButton_word.Visible = false;
            // 
            // toolBarButton_s6
            // 
            this.toolBarButton_s6.Name = "toolBarButton_s6";
            this.toolBarButton_s6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton_dxf
            // 
            this.toolBarButton_dxf.ImageIndex = 11;
            this.toolBarButton_dxf.Name = "toolBarButton_dxf";
            this.toolBarButton_dxf.Text = "[]";
            this.toolBarButton_dxf.Visible = false;
            // 
            // cb_MaxBds
            // 
            this.cb_MaxBds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_MaxBds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_MaxBds.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_MaxBds.FormattingEnabled = true;
            this.cb_MaxBds.Items.AddRange(new object[] {
            "10",
            "12",
            "14",
            "16",
            "20",
            "25"});
            this.cb_MaxBds.Location = new System.Drawing.Point(225, 26);
            this.cb_MaxBds.Margin = new System.Windows.Forms.Padding(6, 1, 6, 1);
            this.cb_MaxBds.Name = "cb_MaxBds";
            this.cb_MaxBds.Size = new System.Drawing.Size(48, 23);
            this.cb_MaxBds.TabIndex = 143;
            this.cb_MaxBds.Visible = false;
            this.cb_MaxBds.SelectedIndexChanged += new System.EventHandler(this.cb_MaxBds_SelectedIndexChanged);
            this.cb_MaxBds.MouseEnter += new System.EventHandler(this.cb_MaxBds_MouseEnter);
            this.cb_MaxBds.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // openProjektDialog
            // 
            this.openProjektDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openProjektDialog_FileOk);
            // 
            // Tree_coMenStr
            // 
            this.Tree_coMenStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tree_StripMenu_Umb,
            this.Tree_StripMenu});
            this.Tree_coMenStr.Name = "Tree_coMenStr";
            this.Tree_coMenStr.Size = new System.Drawing.Size(154, 48);
            // 
            // Tree_StripMenu_Umb
            // 
            this.Tree_StripMenu_Umb.Name = "Tree_StripMenu_Umb";
            this.Tree_StripMenu_Umb.Size = new System.Drawing.Size(153, 22);
            this.Tree_StripMenu_Umb.Text = "#Umbenennen";
            // 
            // Tree_StripMenu
            // 
            this.Tree_StripMenu.Name = "Tree_StripMenu";
            this.Tree_StripMenu.Size = new System.Drawing.Size(153, 22);
            this.Tree_StripMenu.Text = "#Löschen";
            // 
            // Oeffn_coMenStr
            // 
            this.Oeffn_coMenStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem});
            this.Oeffn_coMenStr.Name = "Oeffn_coMenStr";
            this.Oeffn_coMenStr.Size = new System.Drawing.Size(146, 26);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.testToolStripMenuItem.Text = "#Oeffn Lösch";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // toolTips
            // 
            this.toolTips.AutoPopDelay = 5000000;
            this.toolTips.InitialDelay = 500;
            this.toolTips.ReshowDelay = 100;
            // 
            // imageListOk_No
            // 
            this.imageListOk_No.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOk_No.ImageStream")));
            this.imageListOk_No.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListOk_No.Images.SetKeyName(0, "Warning.bmp");
            this.imageListOk_No.Images.SetKeyName(1, "Stop.bmp");
            this.imageListOk_No.Images.SetKeyName(2, "TaskHS.png");
            this.imageListOk_No.Images.SetKeyName(3, "WarningHS.png");
            // 
            // tLP_All
            // 
            this.tLP_All.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tLP_All.ColumnCount = 1;
            this.tLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLP_All.Controls.Add(this.mainMenu, 0, 0);
            this.tLP_All.Controls.Add(this.tLP_Tree_Eing_Ergebn, 0, 2);
            this.tLP_All.Controls.Add(this.tLP_Oben, 0, 1);
            this.tLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLP_All.Location = new System.Drawing.Point(0, 0);
            this.tLP_All.Name = "tLP_All";
            this.tLP_All.RowCount = 4;
            this.tLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tLP_All.Size = new System.Drawing.Size(1127, 717);
            this.tLP_All.TabIndex = 1;
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.hilfeToolStripMenuItem,
            this.projektToolStripMenuItem,
            this.extrasToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(1, 1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip_File;
        private System.Windows.Forms.ToolStripButton b_ProjNeu;
        private System.Windows.Forms.ToolStripButton b_ProjOeffn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton b_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton b_Save_As;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton b_Print_Settings;
        private System.Windows.Forms.ToolStripButton b_Print_Preview;
        private System.Windows.Forms.ToolStripButton b_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton b_StList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        internal System.Windows.Forms.ToolStripButton b_DXF;
        internal System.Windows.Forms.ToolStripButton b_emf;
        internal System.Windows.Forms.ToolStripButton b_tif;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ImageList imageList_toolbar;
        private System.Windows.Forms.ImageList imageList_logo;
        private System.Windows.Forms.ToolBar toolBar_main;
        private System.Windows.Forms.ToolBarButton toolBarButton_s1;
        private System.Windows.Forms.ToolBarButton toolBarButton_new;
        private System.Windows.Forms.ToolBarButton toolBarButton_open;
        private System.Windows.Forms.ToolBarButton toolBarButton_save;
        private System.Windows.Forms.ToolBarButton toolBarButton_saveas;
        private System.Windows.Forms.ToolBarButton toolBarButton_s2;
        private System.Windows.Forms.ToolBarButton toolBarButton_prnset;
        private System.Windows.Forms.ToolBarButton toolBarButton_prnpre;
        private System.Windows.Forms.ToolBarButton toolBarButton_prn;
        private System.Windows.Forms.ToolBarButton toolBarButton_s3;
        private System.Windows.Forms.ToolBarButton toolBarButton_poject;
        private System.Windows.Forms.ToolBarButton toolBarButton_item;
        private System.Windows.Forms.ToolBarButton toolBarButton_s4;
        private System.Windows.Forms.ToolBarButton toolBarButton_parts;
        private System.Windows.Forms.ToolBarButton toolBarButton_s5;
        private System.Windows.Forms.ToolBarButton toolBarButton_word;
        private System.Windows.Forms.ToolBarButton toolBarButton_s6;
        private System.Windows.Forms.ToolBarButton toolBarButton_dxf;
        private System.Windows.Forms.ComboBox cb_MaxBds;
        private System.Windows.Forms.OpenFileDialog openProjektDialog;
        private System.Windows.Forms.SaveFileDialog saveProjektDialog;
        private System.Windows.Forms.ContextMenuStrip Tree_coMenStr;
        private System.Windows.Forms.ToolStripMenuItem Tree_StripMenu_Umb;
        private System.Windows.Forms.ToolStripMenuItem Tree_StripMenu;
        private System.Windows.Forms.ContextMenuStrip Oeffn_coMenStr;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.ImageList imageListOk_No;
        private System.Windows.Forms.TableLayoutPanel tLP_All;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuesProjektToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projektOeffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projektSpeichernToolStripMenuIt;
        private System.Windows.Forms.ToolStripMenuItem projektSpeichernAlsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem neuePositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionLöschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem druckereinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seitenansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem druckToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dXFOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emfOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiffOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem tSMI_File0;
        private System.Windows.Forms.ToolStripMenuItem tSMI_File1;
        private System.Windows.Forms.ToolStripMenuItem tSMI_File2;
        private System.Windows.Forms.ToolStripMenuItem tSMI_File3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spracheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem francaisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slovenscinaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russischToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tschechischToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem magyarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hrvatskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NederlandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinnishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BulgarianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dxfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfedateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TItoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem flachdecketoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bodenplatteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verbundnachweisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem zulassungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gutachtenVerbundachweisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem wwwStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionsverlaufToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projektToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuProjektToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tLP_Tree_Eing_Ergebn;
        private System.Windows.Forms.TableLayoutPanel tLP_Links;
        private System.Windows.Forms.ToolStrip toolStrip_Oben;
        private System.Windows.Forms.ToolStripButton b_PosUeb;
        private System.Windows.Forms.ToolStripButton b_PosNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton b_PosLoesch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton tSB_nachOben;
        private System.Windows.Forms.ToolStripButton tSB_nachUnten;
        private System.Windows.Forms.ToolStripTextBox TB_PosName;
        internal System.Windows.Forms.TreeView ProjTreeView;
        private System.Windows.Forms.Panel panel_logo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pa_BOLE_U;
        private System.Windows.Forms.Panel pa_BOLE_O;
        private System.Windows.Forms.Panel pa_BOLE_F;
        private System.Windows.Forms.Panel pa_BOLE_Stand;
        private System.Windows.Forms.GroupBox gB_AnzPos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel p_AnzSt;
        private System.Windows.Forms.NumericUpDown nUD_AnzStutz;
        private System.Windows.Forms.GroupBox gB_PosBeschr;
        private System.Windows.Forms.TextBox tB_PosBeschr;
        private System.Windows.Forms.GroupBox gB_SeitNr;
        private System.Windows.Forms.NumericUpDown nUD_SeitenNR;
        private System.Windows.Forms.TableLayoutPanel tLP_Ergebnisse;
        private System.Windows.Forms.TabControl TabConErg;
        private System.Windows.Forms.TabPage tP_Drauf;
        private System.Windows.Forms.TableLayoutPanel tLP_Graf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private AMS.TextBox.NumericTextBox nTB_RU_Ab;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel p_WiR_U;
        private System.Windows.Forms.NumericUpDown nUD_RU_Wi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label20;
        private AMS.TextBox.NumericTextBox nTB_RR_Ab;
        private System.Windows.Forms.Panel p_WiR_Re;
        private System.Windows.Forms.NumericUpDown nUD_RR_Wi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private AMS.TextBox.NumericTextBox nTB_RO_Ab;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel p_WiR_O;
        private System.Windows.Forms.NumericUpDown nUD_RO_Wi;
        private System.Windows.Forms.ContextMenuStrip GrafPaMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tS_DXF;
        private System.Windows.Forms.ToolStripMenuItem zoomUndoToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button b_Beta_Falten;
        private System.Windows.Forms.Panel Abfaelle_HL;
        private System.Windows.Forms.Panel pan_radio_stutz;
        private System.Windows.Forms.RadioButton rB_StEck;
        private System.Windows.Forms.RadioButton rB_StWandEck;
        private System.Windows.Forms.RadioButton rB_StRund;
        private System.Windows.Forms.RadioButton rB_StOval;
        private System.Windows.Forms.RadioButton rB_StWandEnd;
        private System.Windows.Forms.Panel panel_Abfall;
        private System.Windows.Forms.GroupBox groupBox_aus;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox comboBox_item;
        private System.Windows.Forms.Button button_item_act;
        private System.Windows.Forms.Label label_item_n_dim;
        private System.Windows.Forms.TextBox textBox_item_n;
        private System.Windows.Forms.TextBox textBox_item;
        private System.Windows.Forms.Label label_item_n;
        private System.Windows.Forms.Label label_item;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button b_PosNeu_;
        private System.Windows.Forms.Button b_PosLoesch_;
        private System.Windows.Forms.ComboBox CoB_St_Form;
        private System.Windows.Forms.CheckBox chBSGTV;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip_RaU;
        private System.Windows.Forms.ToolStripButton b_RandU;
        private System.Windows.Forms.TableLayoutPanel tLP_Bole_Beschr;
        private System.Windows.Forms.ToolStrip toolStrip_RaO;
        private System.Windows.Forms.ToolStripButton b_RandO;
        private System.Windows.Forms.ToolStrip toolStrip_RaR;
        private System.Windows.Forms.ToolStripButton b_RandR;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ToolStrip toolStrip_RaL;
        private System.Windows.Forms.ToolStripButton b_RandL;
        private System.Windows.Forms.Button b_zoom_Undo;
        private System.Windows.Forms.ComboBox coB_Loesung;
        private System.Windows.Forms.CheckBox chB_RandL;
        private System.Windows.Forms.TextBox tB_grPaDr_Y;
        private System.Windows.Forms.CheckBox chB_RandO;
        private System.Windows.Forms.TextBox tB_grPaDr_X;
        private System.Windows.Forms.CheckBox chB_RandR;
        private System.Windows.Forms.CheckBox chB_RandU;
        private System.Windows.Forms.TableLayoutPanel tLP_Graf_L;
        private System.Windows.Forms.Label label7;
        private AMS.TextBox.NumericTextBox nTB_RL_Ab;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel p_WiR_Li;
        private System.Windows.Forms.NumericUpDown nUD_RL_Wi;
        private System.Windows.Forms.TabPage tP_Schnitt;
        private HLControlsLib.HLGrPa GrafPaSchn;
        private System.Windows.Forms.Button b_zoom_Schn_Undo;
        private System.Windows.Forms.TextBox tB_grPaSchn_X;
        private System.Windows.Forms.TextBox tB_grPaSchn_Y;
        private System.Windows.Forms.TabPage tP_Erg;
        private HLControlsLib.HLGrPa GrafPaErg;
        private System.Windows.Forms.TabPage tP_VBN;
        private HLControlsLib.HLGrPa GrafPaVBN;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Button b_Berech;
        private System.Windows.Forms.TextBox tB_ErgKlein;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button b_VerbNachw;
        private System.Windows.Forms.Panel panel_Scroll_Eingabe;
        private System.Windows.Forms.TableLayoutPanel tLP_Eingabe;
        private System.Windows.Forms.GroupBox gBEinw;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label l_E_VEd;
        private System.Windows.Forms.Label label_VEd;
        private System.Windows.Forms.Label lab_Last;
        private System.Windows.Forms.Label lab_Last_dyn;
        private System.Windows.Forms.Label label_VEddyn;
        private AMS.TextBox.NumericTextBox nTB_VEd_dyn;
        private System.Windows.Forms.Label l_E_VEd_dyn;
        private AMS.TextBox.NumericTextBox nTB_VEd;
        private System.Windows.Forms.GroupBox gB_Beta;
        private System.Windows.Forms.TableLayoutPanel tLP_Beta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lab_MEd;
        private System.Windows.Forms.Label lab_kNm;
        private System.Windows.Forms.RadioButton rB_bett_nachSit;
        private AMS.TextBox.NumericTextBox ntB_beta;
        private System.Windows.Forms.Label lab_MEdx;
        private System.Windows.Forms.Label lab_MEdy;
        private AMS.TextBox.NumericTextBox nTB_M_Ed;
        private AMS.TextBox.NumericTextBox nTB_M_Edx;
        private AMS.TextBox.NumericTextBox nTB_M_Edy;
        private System.Windows.Forms.Label lab_kNmmx;
        private System.Windows.Forms.Label lab_kNmmy;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox chB_Beta_Auto;
        private System.Windows.Forms.CheckBox chB_Betared;
        private System.Windows.Forms.RadioButton rB_Bett_genau;
        private System.Windows.Forms.Button b_BetaHilfe;
        private System.Windows.Forms.GroupBox gBMat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox CoB_StKl;
        private System.Windows.Forms.Label lab_StKl;
        private System.Windows.Forms.ComboBox CoB_BetKl;
        private System.Windows.Forms.Label lab_BetKl;
        private System.Windows.Forms.GroupBox gBAbm;
        private System.Windows.Forms.TableLayoutPanel tLP_Abmess;
        private System.Windows.Forms.Label lab_Stby;
        private System.Windows.Forms.Label label_by_mm;
        private AMS.TextBox.NumericTextBox nTB_St_by;
        private System.Windows.Forms.Label label_by;
        private System.Windows.Forms.Label label_bx_mm;
        private System.Windows.Forms.Label lab_Stbx;
        private System.Windows.Forms.Label label_bx;
        private AMS.TextBox.NumericTextBox nTB_St_bx;
        private System.Windows.Forms.Label lab_cu;
        private System.Windows.Forms.Label label_cu;
        private AMS.TextBox.NumericTextBox nTB_cu;
        private System.Windows.Forms.Label label_cu_mm;
        private System.Windows.Forms.Label label_co_mm;
        private AMS.TextBox.NumericTextBox nTB_co;
        private System.Windows.Forms.Label label_co;
        private System.Windows.Forms.Label lab_co;
        private System.Windows.Forms.Label lab_d;
        private AMS.TextBox.NumericTextBox nTB_d;
        private System.Windows.Forms.Label label_d;
        private System.Windows.Forms.Label label_d_mm;
        private System.Windows.Forms.Label label_h_mm;
        private AMS.TextBox.NumericTextBox nTB_h;
        private System.Windows.Forms.Label label_h;
        private System.Windows.Forms.Label lab_h;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rB_Right;
        private System.Windows.Forms.RadioButton rB_Left;
        private System.Windows.Forms.GroupBox gB_PlArt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label_ex_mm;
        private AMS.TextBox.NumericTextBox nTB_E_y;
        private AMS.TextBox.NumericTextBox nTB_E_x;
        private System.Windows.Forms.Label lab_ey;
        private System.Windows.Forms.Label lab_bodPrEinh;
        private System.Windows.Forms.Label lab_PlattArt;
        private AMS.TextBox.NumericTextBox nTB_BodPress;
        private System.Windows.Forms.Label lab_Bod_Press;
        private System.Windows.Forms.CheckBox chB_VBNmit;
        private System.Windows.Forms.Label label_sig0d;
        private System.Windows.Forms.ComboBox coB_PlArt;
        private System.Windows.Forms.Label lab_ex;
        private System.Windows.Forms.Label label_ex;
        private System.Windows.Forms.Label label_ey;
        private System.Windows.Forms.Label label_ey_mm;
        private System.Windows.Forms.Button b_VBN;
        private System.Windows.Forms.GroupBox gB_Leist;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tLP_Bole_maxminD;
        private System.Windows.Forms.CheckBox chB_12;
        private System.Windows.Forms.Label l_BolzDurchmesser;
        private System.Windows.Forms.CheckBox chB_10;
        private System.Windows.Forms.CheckBox chB_14;
        private System.Windows.Forms.CheckBox chB_16;
        private System.Windows.Forms.CheckBox chB_20;
        private System.Windows.Forms.CheckBox chB_25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.ComboBox cB_minBds;
        private System.Windows.Forms.Label l_MinBD;
        private System.Windows.Forms.NumericUpDown nu_minAnzLei;
        private System.Windows.Forms.Label l_minAnLei;
        private System.Windows.Forms.Label l_maxBD;
        private System.Windows.Forms.TableLayoutPanel tLP_Bole_Art;
        private System.Windows.Forms.ComboBox cB_BolArt;
        private System.Windows.Forms.Label lab_BoleArt;
        private System.Windows.Forms.CheckBox chB_XL_Leiste;
        private System.Windows.Forms.GroupBox gB_BewGradxy;
        private System.Windows.Forms.TableLayoutPanel tLP_roXY;
        private System.Windows.Forms.Label label_ro_pr;
        private System.Windows.Forms.Label label_ro;
        private System.Windows.Forms.Label label_roy_pr;
        private System.Windows.Forms.Label label_rox;
        private AMS.TextBox.NumericTextBox nTB_rox;
        private System.Windows.Forms.Label label_rox_pr;
        private System.Windows.Forms.Label label_roy;
        private System.Windows.Forms.Button b_roxy;
        private AMS.TextBox.NumericTextBox nTB_roy;
        private System.Windows.Forms.Button b_ro;
        private AMS.TextBox.NumericTextBox nTB_rol;
        private System.Windows.Forms.GroupBox gB_kappaMan;
        private System.Windows.Forms.CheckBox chB_kappaaMan;
        private System.Windows.Forms.TableLayoutPanel tLP_Oben;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton b_St_Rechteck;
        private System.Windows.Forms.ToolStripButton b_St_Rund;
        private System.Windows.Forms.ToolStripButton b_St_Oval;
        private System.Windows.Forms.ToolStripButton b_St_WandEnd;
        private System.Windows.Forms.ToolStripButton b_St_WandEck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton b_St_WandEnd_Loch;
        private System.Windows.Forms.ToolStrip toolStrip_Offn;
        private System.Windows.Forms.ToolStripButton tSB_Oeffn;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripComboBox tSCB_Norm;
        private System.Windows.Forms.ToolStripButton tSB_Bole;
        private System.Windows.Forms.ToolStripButton tSB_DIN;
        private System.Windows.Forms.Button bTest;
        private System.Windows.Forms.ToolStrip toolStrip_pdf;
        private System.Windows.Forms.ToolStripButton b_Save_pdf;
        private System.Windows.Forms.ToolStripButton b_Save_mit_pdf;
        private System.Windows.Forms.ToolStripMenuItem projektSpeichernToolStripMenuItem;
        internal System.Windows.Forms.ToolStripButton tSB_NeuRund;
        internal System.Windows.Forms.ToolStripButton tSB_NeuReck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton b_PosBestae;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sBP_Hilfe;
        private System.Windows.Forms.ToolStripStatusLabel sBP_Update;
        private System.Windows.Forms.ToolStripStatusLabel sBP_Versionaktual;
        private System.Windows.Forms.ToolStripStatusLabel sBP_Version;
        private System.Windows.Forms.ImageList imageListBOLEArts;
        private System.Data.DataSet Proj_Data_Set;
        private System.Data.DataTable Pos_Data_Table;
        private System.Data.DataColumn dc_Pos_Name;
        private System.Data.DataColumn dc_Pos_Norm;
        private System.Data.DataColumn dc_Pos_VEd;
        private System.Data.DataColumn dc_Pos_VEd_dyn;
        private System.Data.DataColumn dc_Pos_BoPr;
        private System.Data.DataColumn dC_fck_man;
        private System.Data.DataColumn dc_Pos_fyk_man;
        private System.Data.DataColumn dc_Pos_h;
        private System.Data.DataColumn dc_Pos_d;
        private System.Data.DataColumn dc_Pos_co;
        private System.Data.DataColumn dc_Pos_cu;
        private System.Data.DataColumn dc_Pos_ro_x;
        private System.Data.DataColumn dc_Pos_ro_y;
        private System.Data.DataColumn dc_Pos_ds_x;
        private System.Data.DataColumn dc_Pos_ds_y;
        private System.Data.DataColumn dc_Pos_betaman;
        private System.Data.DataColumn dc_Pos_met_beta;
        private System.Data.DataColumn dc_Pos_st_form;
        private System.Data.DataColumn dc_Pos_st_bx;
        private System.Data.DataColumn dc_Pos_st_by;
        private System.Data.DataColumn dc_Pos_Rand1_Abst;
        private System.Data.DataColumn dc_Pos_Rand1_Wi;
        private System.Data.DataColumn dc_Pos_Rand2_Abst;
        private System.Data.DataColumn dc_Pos_Rand2_Wi;
        private System.Data.DataColumn dc_Pos_MEd_Knot;
        private System.Data.DataColumn dc_Pos_Sigmacd;
        private System.Data.DataColumn dc_Pos_AnzLemin;
        private System.Data.DataColumn dc_Pos_SGT_Name;
        private System.Data.DataColumn dc_Pos_SGT_Durchm;
        private System.Data.DataColumn dc_Pos_SGT_NeWi;
        private System.Data.DataColumn dc_Pos_SGT_fyd;
        private System.Data.DataColumn dc_Pos_GTM_Name;
        private System.Data.DataColumn dc_Pos_GTM_Durchm;
        private System.Data.DataColumn dc_Pos_GTM_NeWi;
        private System.Data.DataColumn dc_Pos_GTM_fyd;
        private System.Data.DataColumn dc_Pos_GTM_Abst;
        private System.Data.DataColumn dc_Pos_Fuge;
        private System.Data.DataColumn dc_Pos_Fl_Last;
        private System.Data.DataColumn dc_Pos_Pl_Art;
        private System.Data.DataColumn dc_Pos_Bole_Art;
        private System.Data.DataColumn dc_Pos_Anzahl;
        private System.Data.DataColumn dc_Pos_Loesung;
        private System.Data.DataColumn dc_Pos_VBNOpt;
        private System.Data.DataColumn dc_Pos_XL_man;
        private System.Data.DataColumn dc_Pos_mitVBN;
        private System.Data.DataColumn dc_Pos_Beschr;
        private System.Data.DataColumn dC_Pos_BettaAbfr;
        private System.Data.DataColumn dC_Pos_Dxf_x;
        private System.Data.DataColumn dC_Pos_Dxf_y;
        private System.Data.DataColumn dc_Pos_MEd_Knot_Y;
        private System.Data.DataColumn dc_Pos_betared;
        private System.Data.DataColumn dc_Pos_berechn;
        private System.Data.DataColumn dc_Pos_kappaaman;
        private System.Data.DataColumn dc_Pos_SGT_Abst;
        private System.Data.DataColumn dc_Pos_Bolz_d10;
        private System.Data.DataColumn dc_Pos_Bolz_d12;
        private System.Data.DataColumn dc_Pos_Bolz_d14;
        private System.Data.DataColumn dc_Pos_Bolz_d16;
        private System.Data.DataColumn dc_Pos_Bolz_d20;
        private System.Data.DataColumn dc_Pos_Bolz_d25;
        private System.Data.DataColumn dc_Pos_Bolz_du_min;
        private System.Data.DataColumn dc_Pos_Bolz_du_max;
        private System.Data.DataColumn dc_Pos_SGT_h;
        private System.Data.DataColumn dc_Pos_GTM_h;
        private System.Data.DataColumn dc_Pos_SeitenNr;
        private System.Data.DataColumn dc_Pos_ZulGtisMgt;
        private System.Data.DataColumn dc_Pos_Sort;
        private System.Data.DataTable Offn_Data_Table;
        private System.Data.DataColumn dC_Offn_Nam;
        private System.Data.DataColumn dC_Offn_X;
        private System.Data.DataColumn dC_Offn_Y;
        private System.Data.DataColumn dC_Offn_a;
        private System.Data.DataColumn dC_Offn_b;
        private System.Data.DataColumn dC_Offn_trhalo;
        private System.Data.DataTable Stueck_Data_Table;
        private System.Data.DataColumn dC_Sl_PosName;
        private System.Data.DataColumn dC_Sl_BolName;
        private System.Data.DataColumn dC_Sl_Ax;
        private System.Data.DataColumn dC_Sl_Ay;
        private System.Data.DataColumn dC_Sl_Ex;
        private System.Data.DataColumn dC_Sl_Ey;
        private System.Data.DataTable Proj_Data_Table;
        private System.Data.DataColumn dC_Beschr;
        private System.Data.DataColumn dC_Bem;
        private System.Data.DataColumn dC_Bearb;
        private System.Data.DataColumn dC_Nr;
        private System.Data.DataColumn dC_Datum;
        private System.Data.DataTable Erg_Data_Table;
        private System.Data.DataColumn dcErg_PosNam;
        private System.Data.DataColumn dcErg_LeistenName;
        private System.Data.DataColumn dcErg_LeistenKurzName;
        private System.Data.DataColumn dcErg_LeistenAnz;
        private System.Data.DataColumn dcErg_LeistenKurzAnz;
        private System.Data.DataColumn dcErg_AbstCrit;
        private System.Data.DataColumn dcErg_UCritLaenge;
        private System.Data.DataColumn dcErg_Ls;
        private System.Data.DataColumn dcErg_UOutLaenge;
        private System.Data.DataColumn dcErg_UOut_DX;
        private System.Data.DataColumn dcErg_UOut_DY;
        private System.Data.DataColumn dcErg_ZGT_Abst;
        private System.Data.DataColumn dcErg_ZGT_Anf;
        private System.Data.DataColumn dcErg_ZGT_End;
        private System.Data.DataColumn dcErg_UOut_X_L;
        private System.Data.DataColumn dcErg_UOut_X_R;
        private System.Data.DataColumn dcErg_UOut_Y_O;
        private System.Data.DataColumn dcErg_UOut_Y_U;
        private System.Data.DataColumn dC_AusgPfaddxf;
        private System.Data.DataColumn dC_AusgPfademf;
        private System.Data.DataColumn dC_AusgPfadtiff;
        private System.Data.DataSet Ini_Data_Set;
        private System.Data.DataTable Ini_Data_Table;
        private System.Data.DataColumn dC_IniSprache;
        private System.Data.DataColumn dC_IniAutor;
        private System.Data.DataColumn dC_IniLastFile;
        private System.Data.DataColumn dC_Ini_StartFen;
        private System.Data.DataColumn dc_Ini_AendAutoUebern;
        private System.Data.DataColumn dC_ini_Druck;
        private System.Data.DataColumn dC_ini_DatDruck;
        private System.Data.DataColumn dC_ini_AusgDxf;
        private System.Data.DataColumn dC_ini_AusgEmf;
        private System.Data.DataColumn dC_ini_ausgTiff;
        private System.Data.DataColumn dC_ini_dxfAuto;
        private System.Data.DataColumn dC_ini_emfAuto;
        private System.Data.DataColumn dC_ini_tifAuto;
        private System.Data.DataColumn dC_ini_PosName;
        private System.Data.DataColumn dC_ini_NachAusgSchl;
        private System.Data.DataColumn dC_ini_dxfoblock;
        private System.Data.DataColumn dC_ini_dxf_zeigSchn;
        private System.Data.DataColumn dC_ini_dxf_zeigDrauf;
        private System.Data.DataColumn dC_ini_dxf_eineDatei;
        private System.Data.DataColumn dC_ini_dxf_ZusName;
        private System.Data.DataColumn dC_ini_dxf_zeigUa;
        private System.Data.DataColumn dC_ini_dxf_ZeigUcr;
        private System.Data.DataColumn dC_ini_dxf_zeigDrAchs;
        private System.Data.DataColumn dC_ini_dxf_DrSGTNam;
        private System.Data.DataColumn dC_ini_dxf_ZeigDrSGTMass;
        private System.Data.DataColumn dC_ini_dxf_ZeigDrSGT;
        private System.Data.DataColumn dC_ini_dxf_ZeigDrLeistNam;
        private System.Data.DataColumn dC_ini_dxf_ZeigDrOffn;
        private System.Data.DataColumn dC_ini_dxf_ZeigDrBem;
        private System.Data.DataColumn dC_ini_dxf_ZeigSchnLeistNam;
        private System.Data.DataColumn dC_ini_dxf_ZeigSchnBem;
        private System.Data.DataColumn dC_ini_dxf_ZeigSchnBew;
        private System.Data.DataColumn dC_ini_Bew_in_mm;
        private System.Data.DataColumn dC_ini_AusgPdf;
        private System.Data.DataColumn dC_ini_pdfAuto;
        private System.Data.DataColumn dC_ini_freePdfPfad;
        private System.Data.DataColumn dC_ini_PdfDatNam;
        private System.Data.DataColumn dC_ini_dxf_SchriftGroesse;
        private System.Data.DataColumn dc_Ini_Hinweis_LeistLaenge;
        private System.Data.DataColumn dc_Ini_Norm;
        private System.Data.DataColumn dc_Ini_GUID;
        private System.Data.DataTable LastFilesDataTable;
        private System.Data.DataColumn dCLastFiles;
        private System.Windows.Forms.Button b_BetaredHilfe;
    }
}
