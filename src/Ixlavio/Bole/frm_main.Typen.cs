/*
 * Holds the shared settings, helper types and drawing helpers that the main form uses. A nested
 * static settings class keeps application-wide state such as paths, selection switches and output
 * options. Setting the project file path also updates the data folder and the recent-files list,
 * and setting the selected opening index raises an event. A parts-list builder reads position rows
 * and their child rows through the RelStk relation, counts bar names per position and in total,
 * and lays them out as printable text rows. Other nested types build edge dimensions, create pens
 * and carry DXF export options, and the form methods at the end hit-test openings and bars under
 * the mouse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using HLControlsLib;
using FendeTix;
using Ixlavio.Bole.Nachweis;
using Ixlavio.Global.BlobSASClient;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        public HLGrPa GrafPaDr;
        frm_Oeffn f_Oeffn;

        public static string[] para = new string[] { "", "", "", "", "" };
        /// <summary>
        /// Because sct_Item is a struct, all 25 entries start with null strings and zero numbers
        /// until they are filled.
        /// </summary>
        public static sct_Item[] Item_Dat = new sct_Item[25];

        // linienarten.'Lin_X;Stu_DR;Lin_Typ

        public static int[,] draw_list_01 = new int[750,10];
        public static string[] text_list_01 = new string[750];
        /// <summary>
        /// Text table indexed by fixed numbers throughout this file for headings, tooltips and
        /// error texts; entries are null until they are filled, so anything that reads them must
        /// run after loading.
        /// </summary>
        public static string[] spl = new string[1000];

        private static int n = 0;

        /// <summary>
        /// Static settings shared by the whole application; every member lives for the process
        /// lifetime and is read and written directly by other code.
        /// </summary>
        public static class reg
        {
            public static RectangleF DraufsichtGroesse;
            public static RectangleF SchnittGroesse;

            /// <summary>
            /// Until it is changed, the derived paths below resolve against the root, e.g.
            /// DefaultFilePath gives "\default2.bole".
            /// </summary>
            public static string Path_AppData = @"\";
            public static string Path_AppStart;
            public static string DefaultFile = @"default2.bole";
            public static string GittertrFile = @"gt.gtt";
            public static string DefaultProjektFile = "Projekt 1.bole";
            public static string Path_Dat;
            public static string Path_IniParam = "";

            /// <summary>
            /// These getters recompute the path on every access, so a later change to Path_AppData
            /// is picked up without further steps.
            /// </summary>
            public static string DefaultFilePath { get { return System.IO.Path.Combine(Path_AppData, DefaultFile); } }
            public static string GittertrFilePath { get { return System.IO.Path.Combine(Path_AppData, GittertrFile); } }
            public static string Path_Ini { get { return Path.Combine(Path_AppData, "bole.ini"); } }

            private static string _File_Path = "";
            /// <summary>
            /// Setting the path also sets Path_Dat and updates LastFiles. For example,
            /// "C:\Proj\A.bole" gives Path_Dat "C:\Proj" and moves that path to the top of the
            /// recent list, while "" leaves the list untouched and falls back to the Personal
            /// folder.
            /// </summary>
            public static string File_Path
            {
                get => _File_Path;
                set
                {
                    _File_Path = value;
                    string dn = "";
                    if (_File_Path != "")
                    {
                        dn = Path.GetDirectoryName(_File_Path);
                        // The default project name is kept out of the recent-files list. It has no
                        // directory part, so Path_Dat also falls back to the Personal folder for
                        // it.
                        if (_File_Path != DefaultProjektFile)
                            LastFiles.AddNewFile(_File_Path);
                    }

                    // dn stays empty both for an empty path and for a bare file name without a
                    // folder.
                    if (!string.IsNullOrEmpty(dn))
                        Path_Dat = dn;
                    else
                        Path_Dat = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }

            //Wenn das Bole-Projekt schon gespeichert wurde
            public static bool Proj_schon_gesp = false;

            //Offnungen und Leisten kann ausgewaehlt werden
            public static bool SelOeffn = true;
            public static bool SelLeist = false;

            //Aktiviert, wenn bei Sprach gewechsel die einstellungen
            //aus der ini datei geladen werden soll
            public static bool BeiSprachakt = false;

            public static double minAbL = 0;
            public static double minAbR = 0;
            public static double minAbO = 0;
            public static double minAbU = 0;

            //Offnreg
            public enum OfregX { skooX, skomX, skouX, suooX, suomX, suouX }
            public enum OfregY { skooY, skomY, skouY, suooY, suomY, suouY }

            public static OfregX ofMX = OfregX.skouX;
            public static OfregY ofMY = OfregY.skouY;
            public static class Offnreg
            {
                public enum RotesMass { AchsX, AchsY, Breit, Hoehe, ZMassX, ZMassY }
                public static RotesMass rotesMass;
                public static bool OffnMassAchsZeichn = true;
                public static bool TreppLoch = false;
            }

            //Automatische Anordnungsberechnung
            public static bool AnordnungAuto = true;

            //Offnungsselect
            private static int _OffnSelIndex = -1;
            /// <summary>
            /// Starts at -1. Every assignment, even one that repeats the current value, calls the
            /// OnOffnSelIndexChange subscribers synchronously with the new index.
            /// </summary>
            public static int OffnSelIndex
            {
                get => _OffnSelIndex;
                set
                {
                    _OffnSelIndex = value;
                    if (OnOffnSelIndexChange != null)
                        OnOffnSelIndexChange.Invoke(_OffnSelIndex);
                }
            }
            public delegate void ResEvent(int Index);
            public static event ResEvent OnOffnSelIndexChange;

            //Random verändert. -zum Speichern
            public static bool AutomaufDINUmgesch = false;
            public static bool RoAutomGeaendert = true;

            public static bool DXF_Registriert = false;

            //Letzte bearbeitete Dateien
            public static LastFilesList LastFiles = new LastFilesList();

            /// <summary>
            /// Keeps at most four file paths, most recent first, and drops duplicates by moving an
            /// existing entry to the front.
            /// </summary>
            public class LastFilesList
            {
                /// <summary>
                /// Slots start as null and stay null until enough files have been added.
                /// </summary>
                private string[] liste = new string[4];

                public string[] GibListeNamen()
                {
                    // A null slot yields a null name, because Path.GetFileNameWithoutExtension
                    // returns null for null input.
                    return liste.Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
                }
                public string[] GibListePfade()
                {
                    // Returns the internal array itself, not a copy, so changes made by the caller
                    // alter the list.
                    return liste;
                }
                /// <summary>
                /// For example, [A,B,C,D] plus C gives [C,A,B,D], and [A,B,C,D] plus E gives
                /// [E,A,B,C] with D dropped. On an empty list, the first null is removed, so adding
                /// A gives [A,null,null,null].
                /// </summary>
                public void AddNewFile(string newFile)
                {
                    var newlist = new List<string>(liste);
                    newlist.Remove(newFile);
                    newlist.Insert(0, newFile);
                    // newlist always holds four or five items at this point, so copying four back
                    // cannot run past its end.
                    for (int i = 0; i < liste.Length; i++)
                    {
                        liste[i] = newlist[i];
                    }
                }
            }

            //AENDERUNGEN in den Raendern zu Orientierung
            //setzen auf true in OnChange Form1.
            //true => Die berechnung in Oeffnung_berechnen() erzwingen,
            //false => Berechnung ist gloeich wie zuvor.
            public static class Raender
            {
                public static bool BeimLaden;
                public static bool AbstChanged_RL;
                public static bool AbstChanged_RR;
                public static bool AbstChanged_RU;
                public static bool AbstChanged_RO;
            }

            public static bool AenderAutomUebernehmen = false;


            //Daten
            public static string autor = "-/-";
            public static string DruckerName = null;
            public static bool StartFensterZeigen = true;
            public static bool Datumdrucken = true;
            public static string PositionsName = "";

            //Misc
            public static bool Bewehr_in_mm = false;
            public static bool Hinweis_LaengeLeiste = false;

            public static Nachweis.tNorm AktNorm = Nachweis.tNorm.DIN_EN_2015;

            // 2D Ablageplatz für Guids
            public static string Guid = string.Empty;

            // Ausgabewerte mit Bezug zum Beenden der Ausgabe.
            public static class AusgabePathes
            {
                public static string dxfAusgabePfad = "";
                public static bool dxfAusgabeAuto = false;

                public static string emfAusgabePfad = "";
                public static bool emfAusgabeAuto = false;

                public static string tiffAusgabePfad = "";
                public static bool tiffAusgabeAuto = false;

                public static bool PDFAusgabeAuto = false;
                public static string PDFAusgabePfad = "";

                public static string freePDF_Pfad = null;


                public static string PdfDateiName = "";

                public static bool NachAusgabeSchliessen = false;
            }
        }

        /// <summary>
        /// Per-position options with defaults of one piece, no VBN, BOLE included, not yet computed
        /// and page number zero.
        /// </summary>
        public class RegPos
        {
            public bool mitVBN
            {
                get { return _mitVBN; }
                set { _mitVBN = value; }
            }
            public int AnzStutz
            {
                get { return _AnzStutz; }
                set { _AnzStutz = value; }
            }
            public string beschreibung
            {
                get { return _beschr; }
                set { _beschr = value; }
            }
            public bool BettaAbfrZeigen
            {
                get { return _BettaAbfrZeigen; }
                set { _BettaAbfrZeigen = value; }
            }
            private bool _mitVBN = false;
            private int _AnzStutz = 1;
            private string _beschr = "";
            private bool _BettaAbfrZeigen = true;
            public double dxf_x = 0;
            public double dxf_y = 0;
            public bool Berechnet = false;
            public bool mitBOLE = true;
            public int SeitenNR = 0;
        }

        /// <summary>
        /// Needs the form instance because setting PosUebernommen enables and disables the form's
        /// buttons and menu entry.
        /// </summary>
        public class RegForm
        {
            frm_main form;

            public RegForm(frm_main form)
            {
                this.form = form;
            }

            private bool _PosUeb = true;
            /// <summary>
            /// When true, the take-over button is disabled, deleting is enabled and the
            /// new-position tooltip uses spl[426]. When false, this is reversed, the tooltip uses
            /// spl[429] and the project is marked unsaved.
            /// </summary>
            public bool PosUebernommen
            {
                get { return _PosUeb; }
                set
                {
                    _PosUeb = value;
                    form.b_PosUeb.Enabled = !_PosUeb;
                    form.b_PosLoesch.Enabled = _PosUeb;
                    form.positionLöschenToolStripMenuItem.Enabled = _PosUeb;
                    if (_PosUeb == true)
                    {
                        form.b_PosNeu.ToolTipText = spl[426];
                    }
                    else
                    {
                        // A position that has not been taken over leaves the project in an unsaved
                        // state.
                        _ProjGesp = false;
                        form.b_PosNeu.ToolTipText = spl[429];
                    }
                }
            }

            private bool _ProjGesp = false;
            public bool ProjGespeichert
            {
                get { return _ProjGesp; }
                set { _ProjGesp = value; }
            }

            public int ErsteSeiteNummer = 1;

            public bool MultiDruck = false;


        }

        /// <summary>
        /// DXF export switches backed by short private fields; the defaults show the section and
        /// plan views in one file.
        /// </summary>
        public class RegDXF
        {
            private bool zs = true;
            private bool zd = true;
            private bool ed = true;
            private bool ob = false;
            private string zunam = "";
            private bool zdua = true;
            private bool zduc = false;
            private bool zda = true;
            private bool zdgtn = true;
            private bool zdgtm = false;
            private bool zdgt = true;
            private bool zdln = true;
            private bool zdo = false;
            private bool zdb = false;
            private bool zsln = true;
            private bool zsb = false;
            private bool zsbe = false;
            private decimal fontSize = 10;

            public bool ZeigSCHN { get => zs; set => zs = value; }
            public bool ZeigDRAUF { get => zd; set => zd = value; }
            public bool EineDatei { get => ed; set => ed = value; }
            public bool OhneBlock { get => ob; set => ob = value; }
            public string ZusNam { get => zunam; set => zunam = value; }
            public bool ZeigDrUa { get => zdua; set => zdua = value; }
            public bool ZeigDrUcr { get => zduc; set => zduc = value; }
            public bool ZeigDrAchsen { get => zda; set => zda = value; }
            public bool ZeigDrSGTNam { get => zdgtn; set => zdgtn = value; }
            /// <summary>
            /// Read-only. It is true only when both ZeigDrSGT and ZeigDRAUF are true, so with the
            /// defaults it is true, and it turns false as soon as either switch is off.
            /// </summary>
            public bool ZeigDrSGTNamEnabl
            {
                get => ZeigDrSGT & ZeigDRAUF;
            }
            public bool ZeigDrSGTMass { get => zdgtm; set => zdgtm = value; }
            public bool ZeigDrSGT { get => zdgt; set => zdgt = value; }
            public bool ZeigDrLeistNam { get => zdln; set => zdln = value; }
            public bool ZeigDrOeffn { get => zdo; set => zdo = value; }
            public bool ZeigDrBem { get => zdb; set => zdb = value; }
            public bool ZeigSchLeistNam { get => zsln; set => zsln = value; }
            public bool ZeigSchBem { get => zsb; set => zsb = value; }
            public bool ZeigSchBew { get => zsbe; set => zsbe = value; }
            public decimal FontSize { get => fontSize; set => fontSize = value; }
        }

        /// <summary>
        /// Fonts and column layout for printed text rows; each instance creates its own Font
        /// objects.
        /// </summary>
        private class AusdruckFormat
        {
            public Font FontKlein = new Font("Arial", 18);
            public Font FontKleinDick = new Font("Arial", 18, FontStyle.Bold);
            public Font FontKleinUnt = new Font("Arial", 18, FontStyle.Underline);
            public Font FontKleinDickUnt = new Font("Arial", 18, FontStyle.Bold | FontStyle.Underline);

            public Font FontNorm = new Font("Arial", 22);
            public Font FontDick = new Font("Arial", 22, FontStyle.Bold);
            public Font FontUnt = new Font("Arial", 22, FontStyle.Underline);
            public Font FontDickUnt = new Font("Arial", 22, FontStyle.Bold | FontStyle.Underline);

            public Font FontMitt = new Font("Arial", 28);
            public Font FontMittDick = new Font("Arial", 28, FontStyle.Bold);
            public Font FontMittUnt = new Font("Arial", 28, FontStyle.Underline);
            public Font FontMittDickUnt = new Font("Arial", 28, FontStyle.Bold | FontStyle.Underline);

            public Font FontGross = new Font("Arial", 35, FontStyle.Bold);
            public Font FontGrossDick = new Font("Arial", 28, FontStyle.Bold);
            public Font FontGrossUnt = new Font("Arial", 28, FontStyle.Underline);
            public Font FontGrossDickUnt = new Font("Arial", 28, FontStyle.Bold | FontStyle.Underline);

            /// <summary>
            /// Named column indices into spalten and horAlign, e.g. s1 is column 1 and we is column
            /// 4.
            /// </summary>
            public int n = 6;
            public int a1 = 0;
            public int s1 = 1;

            public int sy1 = 2;

            public int isgl = 3;

            public int we = 4;
            public int en = 5;

            /// <summary>
            /// X start of each column. Callers may replace both spalten and horAlign with arrays of
            /// another length, as the parts list does with four and two columns.
            /// </summary>
            public double[] spalten = { 0, 30, 1190, 1200, 1230, 1400 };
            public double za;
            public double za2;
            /// <summary>
            /// Entries the constructor does not set stay 0.
            /// </summary>
            public byte[] horAlign = new byte[6];

            public AusdruckFormat()
            {
                horAlign[s1] = 0;
                horAlign[sy1] = 1;
                horAlign[we] = 0;

                // Vertical gaps that callers pass to AddZeile, at 20 % and 50 % of the normal
                // font's line height; a line height of 40 would give 8 and 20.
                za = FontNorm.GetHeight() * 0.2;
                za2 = FontNorm.GetHeight() * 0.5;
            }

            public HLGrPa.DrawObj GibZeil(params string[] werte)
            {
                return HLGrPa.TextObj.GibTextZeile(werte, spalten, horAlign);
            }
            /// <summary>
            /// Same as the overload above, but the returned row is drawn with the given font
            /// instead of the default.
            /// </summary>
            public HLGrPa.DrawObj GibZeil(Font font, params string[] werte)
            {
                var to = HLGrPa.TextObj.GibTextZeile(werte, spalten, horAlign);
                to.font = font;
                return to;
            }
        }

        /// <summary>
        /// Builds the printed parts list from the project DataSet and keeps bar rows in a DataTable
        /// per position.
        /// </summary>
        private static class StueckList
        {

            /// <summary>
            /// One printed row: a position together with one bar type and its count.
            /// </summary>
            public struct PositZeile
            {
                public string PosName;
                public BoleZeile bolezeile;
                public int AnzStutz;
            }

            public struct BoleZeile
            {
                public string BoleName;
                public int BoleAnzahl;
                public string VBN_Zus; //wenn VBN in dem Posit ist, dann " * VBN"
            }

            /// <summary>
            /// Lays out two tables in one draw object: per position (name, bar name with VBN
            /// suffix, piece count, bar count), then a rule and the totals per bar name. Rows with
            /// a bar count of 0 show "-" in red.
            /// </summary>
            public static HLGrPa.DrawObj GibStueckListObj(DataSet DatSet)
            {
                var DosO = new HLGrPa.DrawObj();
                var format = new AusdruckFormat();
                // Four column x positions; the last two columns, which hold the counts, use
                // alignment code 2.
                double[] Sp = { 0, 500, 1350, 1550 };
                byte[] Hal = { 0, 0, 2, 2 };
                format.spalten = Sp;
                format.horAlign = Hal;

                DosO.AddZeile(format.GibZeil(format.FontMittDickUnt, spl[289]));
                DosO.AddZeile(format.GibZeil(format.FontDickUnt, spl[239], spl[292], spl[293], spl[294]), (format.za2 * 2));

                DosO.AddZeile(format.GibZeil(" "), format.za);

                var liste = GibPosListe(DatSet);

                bool Sonderstahl = false;
                string VBN = "";


                // Rows come out in the order GibPosListe returns them: position by position, with
                // the second bar type directly after the first.
                foreach (var _posZeile in liste)
                {
                    var s = _posZeile;
                    string anzahl;
                    if (s.bolezeile.BoleAnzahl == 0) anzahl = "-";
                    else anzahl = s.bolezeile.BoleAnzahl.ToString();

                    //Farbung des Objekttextes:
                    var textColor = s.bolezeile.BoleAnzahl != 0 ? Color.Black : Color.Red;

                    var to = format.GibZeil(format.FontNorm, s.PosName, s.bolezeile.BoleName + s.bolezeile.VBN_Zus, s.AnzStutz.ToString(), anzahl);

                    to.color = textColor;

                    DosO.AddZeile(to, format.za);

                    //"VBN"-hinweistext erstellung:
                    if (s.bolezeile.VBN_Zus != "")
                    {
                        Sonderstahl = true;
                        VBN = s.bolezeile.VBN_Zus;
                    }
                }

                if (Sonderstahl)
                    DosO.AddZeile(format.GibZeil(format.FontNorm, VBN + " = " + spl[277]), format.za * 2);

                var format2 = new AusdruckFormat();
                double[] Sp2 = { 0, 1000 };
                byte[] Hal2 = { 0, 2 };
                format2.spalten = Sp2;
                format2.horAlign = Hal2;

                DosO.AddZeile(new HLGrPa.Linie(new PunktD(), new PunktD(1650, 0)), format2.za2 * 4);

                DosO.AddZeile(format2.GibZeil(format2.FontMittDickUnt, spl[290]), format2.za2 * 2);
                DosO.AddZeile(format2.GibZeil(format2.FontDickUnt, spl[292], spl[295]), format2.za2 * 2);
                DosO.AddZeile(format2.GibZeil(" "), format2.za);

                // Totals are grouped by bar name in the order each name first appears.
                var liste2 = GibGesList(DatSet);
                foreach (var gliste in liste2)
                    DosO.AddZeile(format2.GibZeil(format2.FontNorm, gliste.BoleName, gliste.BoleAnzahl.ToString()), format2.za);

                return DosO;
            }

            /// <summary>
            /// Fügt Leisten im angezeigten Posit im Datentable hinzu.
            /// </summary>
            /// <param name="Pos"></param>
            /// <param name="DatTab"></param>
            public static void Leisten_inDataTable(Posit Pos, DataTable DatTab)
            {
                LeistenLoeschen_in_DataTable(Pos, DatTab);

                if (Pos.LeistenLang.Count > 0)
                {
                    for (int i = 0; i < Pos.LeistenLang.Count; i++)
                    {
                        var newrow = DatTab.NewRow();

                        newrow["PosName"] = Pos.Name;
                        newrow["BoleName"] = Pos.Bole.BezeichnungLeiste;
                        newrow["LAnfX"] = Pos.LeistenLang[i].AnfPkt.X;
                        newrow["LAnfY"] = Pos.LeistenLang[i].AnfPkt.Y;
                        newrow["LEndX"] = Pos.LeistenLang[i].End_Bolz_Pkt.X;
                        newrow["LEndY"] = Pos.LeistenLang[i].End_Bolz_Pkt.Y;

                        DatTab.Rows.Add(newrow);
                    }
                }

                if (Pos.LeistenKurz.Count > 0)
                {
                    for (int i = 0; i < Pos.LeistenKurz.Count; i++)
                    {
                        var newrow = DatTab.NewRow();

                        newrow["PosName"] = Pos.Name;
                        newrow["BoleName"] = Pos.BoleKurz.BezeichnungLeiste;
                        newrow["LAnfX"] = Pos.LeistenKurz[i].AnfPkt.X.ToString();
                        newrow["LAnfY"] = Pos.LeistenKurz[i].AnfPkt.Y.ToString();
                        newrow["LEndX"] = Pos.LeistenKurz[i].End_Bolz_Pkt.X.ToString();
                        newrow["LEndY"] = Pos.LeistenKurz[i].End_Bolz_Pkt.Y.ToString();

                        DatTab.Rows.Add(newrow);
                    }
                }
            }
            /// <summary>
            /// Löscht Leisten im angezeigten Posit im Datentable. 
            /// </summary>
            /// <param name="Pos"></param>
            /// <param name="DatTab"></param>
            private static void LeistenLoeschen_in_DataTable(Posit Pos, DataTable DatTab)
            {
                // Single quotes are doubled for the filter expression, so a name A'1 becomes
                // PosName='A''1'; a null name matches "".
                DataRow[] foundRows = DatTab.Select("PosName='" + (Pos.Name ?? "").Replace("'", "''") + "'");
                // Select returns a separate array, so removing rows while looping over it does not
                // disturb the loop.
                foreach (var r in foundRows)
                    DatTab.Rows.Remove(r);
            }

            /// <summary>
            /// For each position, counts its child rows per bar name, but only for the first two
            /// distinct names. For children X,X,Y,Z,Y this gives X=2 and Y=2, and Z is not counted.
            /// </summary>
            static List<PositZeile> GibPosListe(DataSet ds)
            {
                var PosListe = new List<PositZeile>();

                foreach (DataRow r in ds.Tables["Positions"].Rows) // Die Positions
                {
                    DataRow[] Stueckrws = r.GetChildRows("RelStk");
                    var posName = r["Name"].ToString();
                    var anzahl = Convert.ToInt32(r["Anzahl"]);

                    string bolen1 = "";
                    string bolen2 = "";
                    int boleAnz1 = 0;
                    int boleAnz2 = 0;
                    string VBN_Zus = "";

                    bool Berechnet = false;
                    // Berechnet is true only when the column holds a bool; DBNull and other values
                    // count as not computed.
                    if (r["Berechnet"] is bool)
                        Berechnet = Convert.ToBoolean(r["Berechnet"]);

                    if (Stueckrws.Length != 0 & Berechnet)
                    {
                        foreach (var Stueckr in Stueckrws)
                        {
                            if (bolen1 == "") bolen1 = Stueckr["BoleName"].ToString();
                            if (Stueckr["BoleName"].ToString() == bolen1) boleAnz1++;
                            else
                            {
                                if (bolen2 == "") bolen2 = Stueckr["BoleName"].ToString();
                                if (Stueckr["BoleName"].ToString() == bolen2) boleAnz2++;
                            }
                        }
                    }
                    else
                    {
                        // Such rows get a count of 0, which GibStueckListObj prints as a red "-".
                        bolen1 = spl[296];            // "-/-" merken, kein Bole
                        boleAnz1 = 0;
                    }

                    bool mitVBN = false;
                    // A DBNull value leaves the VBN flag false.
                    if (!(r["mitVBN"] is System.DBNull))
                        mitVBN = Convert.ToBoolean(r["mitVBN"]);

                    tVBN_Option VBN_Opt = tVBN_Option.ohne_BOLE;
                    // The stored integer is cast directly to the enum; DBNull keeps ohne_BOLE.
                    if (!(r["VBNOption"] is DBNull))
                        VBN_Opt = (tVBN_Option)Convert.ToInt32(r["VBNOption"]);

                    // The suffix needs VBN on, an option other than ohne_BOLE and at least one
                    // child row; the computed flag is not checked here.
                    if (mitVBN && VBN_Opt != tVBN_Option.ohne_BOLE && Stueckrws.Length != 0)
                    {
                        VBN_Zus = " *VBN";
                    }

                    var POw = new PositZeile()
                    {
                        PosName = posName,
                        AnzStutz = anzahl,
                        bolezeile = new BoleZeile()
                        {
                            BoleName = bolen1,
                            BoleAnzahl = boleAnz1,
                            VBN_Zus = VBN_Zus,
                        }
                    };

                    PosListe.Add(POw);

                    // A second row appears only when a second distinct bar name was found.
                    if (bolen2 != "")
                    {
                        POw = new PositZeile()
                        {
                            PosName = posName,
                            AnzStutz = anzahl,
                            bolezeile = new BoleZeile()
                            {
                                BoleName = bolen2,
                                BoleAnzahl = boleAnz2,
                                VBN_Zus = VBN_Zus,
                            }
                        };
                        PosListe.Add(POw);
                    }
                }
                return PosListe;
            }

            /// <summary>
            /// Each parts-list row whose parent position is computed adds the parent's Anzahl to
            /// the total for its bar name. For example, position A with Anzahl 3 and two X rows
            /// plus position B with Anzahl 2 and one X row gives X = 3+3+2 = 8.
            /// </summary>
            static List<BoleZeile> GibGesList(DataSet ds)
            {
                var ges_Bole = new List<BoleZeile>();
                DataTable sTbl = ds.Tables["Stueckliste"];

                for (int j = 0; j < sTbl.Rows.Count; j++)
                {
                    DataRow r = (sTbl.Rows[j].GetParentRow("RelStk"));
                    if (r != null)
                    {
                        bool Berechnet = false;
                        if (r["Berechnet"] is bool)
                            Berechnet = Convert.ToBoolean(r["Berechnet"]);

                        if (r["Anzahl"] != null & Berechnet)
                        {
                            var bolen1 = sTbl.Rows[j]["BoleName"].ToString();
                            var boleAnz1 = Convert.ToInt32(r["Anzahl"]);

                            var boleZ = new BoleZeile();
                            bool bolen1_vorhandend = false;
                            // The list indexer returns a copy of the struct, so the updated copy
                            // has to be written back into ges_Bole[k].
                            for (int k = 0; k < ges_Bole.Count; k++)
                            {
                                if (bolen1 == ges_Bole[k].BoleName)
                                {
                                    boleZ = ges_Bole[k];
                                    boleZ.BoleAnzahl = boleZ.BoleAnzahl + boleAnz1;
                                    ges_Bole[k] = boleZ;
                                    bolen1_vorhandend = true;
                                }
                            }
                            // A name seen for the first time is appended with this row's count.
                            if (!bolen1_vorhandend)
                            {
                                boleZ.BoleName = sTbl.Rows[j]["BoleName"].ToString();
                                boleZ.BoleAnzahl = boleAnz1;
                                ges_Bole.Add(boleZ);
                            }
                        }
                    }
                }
                return ges_Bole;
            }
        }

        public struct sct_Item
        {
            public string Version, Project, RemP, ProjectNo, User, Date, Item;
            public int Number, Code, aktiv;
        }

        /// <summary>
        /// The implicit values run from 0 to 13 in declared order, so reordering the list changes
        /// the stored numbers.
        /// </summary>
        public enum Sprachen { DE = 0, PL, ENG, FRA, ITA, BIH, HR, HU, SI, SRB, TCH, NL, FI, BG }

        public class ProjDaten
        {
            public string Sachbearbeiter;
            public string ProjNr;
            public string ProjName = "Projekt 1";
            public string Date;
            public string Bemerk = "";
        }

        public static class BOLETypen
        {
            public static string[] DINOrt = { "Bole O", "Bole U", "Bole O-Special", "Bole U-Special" };
            public static string[] DINElem = { "Bole U", "Bole F", "Bole U-Special" };
            public static string[] PNOrt = { "Bole O", "Bole U", "Bole O-Special", "Bole U-Special" };
            public static string[] PNElem = { "Bole U", "Bole U-Special" };
        }

        public static class DruckMarigin
        {
            public static int ObReHoehe = 78;
            public static int UntReHoehe = 39;
            public static int marg = 4;
            public static int ObLiReBre = 166;
            public static int ObReReBre = 60;
            public static int ObReObHoehe = 42;
        }

        /// <summary>
        /// Edge dimensions around the outline of the current position, one draw object per side,
        /// grouped under grRandMass.
        /// </summary>
        public class Raendermasse
        {
            frm_main f_main;
            public HLGrPa.DrawObj grRandMass = new HLGrPa.DrawObj();
            public HLGrPa.DrawObj grMass_O = new HLGrPa.DrawObj();
            public HLGrPa.DrawObj grMass_U = new HLGrPa.DrawObj();
            public HLGrPa.DrawObj grMass_R = new HLGrPa.DrawObj();
            public HLGrPa.DrawObj grMass_L = new HLGrPa.DrawObj();

            //Masslinien
            public enum eRand { O, U, R, L }

            public Raendermasse(frm_main f_main)
            {
                this.f_main = f_main;
                // The four side objects are attached once here. Later clearing empties their
                // contents while they stay part of grRandMass.
                grRandMass.AddElem(grMass_L, grMass_O, grMass_R, grMass_U);
            }


            /// <summary>
            /// Löscht die Randmaße.
            /// </summary>
            public void RandMassDeaktivieren()
            {
                grMass_O.Clear();
                grMass_U.Clear();
                grMass_R.Clear();
                grMass_L.Clear();
            }

            /// <summary>
            ///Zeichnet die Maße für die angegebene Rand.
            /// </summary>
            /// <param name="rand">welche Rand soll gemessen werden.</param>
            /// <param name="abst">Abstand der Bemaßung</param>
            public void ZeichneRandMass(eRand rand, double abst, float scale)
            {
                double StL = f_main.aktPos.St_a / 2;
                double StH;
                if (f_main.aktPos.St_form == tSt_Form.Rund)
                    StH = f_main.aktPos.St_a / 2;
                else
                    StH = f_main.aktPos.St_b / 2;

                // This is a static setting of the library, so the value also stays in effect for
                // dimensions created elsewhere afterwards.
                HLGrPa.Bemassung.Defaultscale = scale;

                switch (rand)
                {
                    case eRand.L:
                        var Punkt1 = new PunktD(-StL, 0);
                        var Punkt2 = new PunktD(-StL - abst, 0);

                        var Bema = new HLGrPa.Bemassung(Punkt1, Punkt2, HLGrPa.Bemassung.tMassRicht.X);

                        // The dimension is added only when the library reports a positive Mass.
                        if (Bema.Mass > 0)
                            grMass_L.AddElem(Bema);
                        break;
                    case eRand.O:
                        Punkt1 = new PunktD(0, StH);
                        Punkt2 = new PunktD(0, StH + abst);

                        Bema = new HLGrPa.Bemassung(Punkt1, Punkt2, HLGrPa.Bemassung.tMassRicht.Y);

                        if (Bema.Mass > 0)
                            grMass_O.AddElem(Bema);
                        break;
                    case eRand.R:
                        Punkt1 = new PunktD(StL, 0);
                        Punkt2 = new PunktD(StL + abst, 0);

                        Bema = new HLGrPa.Bemassung(Punkt1, Punkt2, HLGrPa.Bemassung.tMassRicht.X);

                        if (Bema.Mass > 0)
                            grMass_R.AddElem(Bema);
                        break;
                    case eRand.U:
                        Punkt1 = new PunktD(0, -StH);
                        Punkt2 = new PunktD(0, -StH - abst);

                        Bema = new HLGrPa.Bemassung(Punkt1, Punkt2, HLGrPa.Bemassung.tMassRicht.Y);

                        if (Bema.Mass > 0)
                            grMass_U.AddElem(Bema);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Each getter creates a new Pen on every access; Pen is IDisposable, so the caller owns
        /// and must dispose it.
        /// </summary>
        public static class Linien
        {
            /// <summary>
            /// Gibt den Pen für Unterflansch Ausnehmung wieder
            /// </summary>
            public static System.Drawing.Pen UaPen
            {
                get
                {
                    var pen = new System.Drawing.Pen(Color.Green, 2);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    pen.DashPattern = HLControlsLib.HLGrPa.DashDotDotStyle_Kurz;
                    return pen;
                }
            }

            public static System.Drawing.Pen UoPen
            {
                get
                {
                    var pen = new System.Drawing.Pen(Color.Brown, 2);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    pen.DashPattern = HLControlsLib.HLGrPa.DashDotStyle_Kurz;
                    return pen;
                }
            }




            /// <summary>
            /// Gibt den StrukturGrenztPen wieder.
            /// </summary>
            public static System.Drawing.Pen SGTPen
            {
                get
                {
                    Pen pen = new Pen(Color.Crimson, 4);
                    // Alternating dash and gap lengths in multiples of the pen width; setting
                    // DashPattern switches the pen to a custom dash style.
                    float[] dashValues = { 8, 2, 1, 2, 3, 2, 1, 2 };
                    pen.DashPattern = dashValues;
                    return pen;
                }
            }
        }

        /// <summary>
        /// The texts are copied from spl when the object is built, so spl must be loaded first.
        /// Only slots 0, 1, 2 and 4 are set, and the others stay null.
        /// </summary>
        public class Fehlertexte
        {
            public string[] fs = new string[30];

            public Fehlertexte()
            {

                fs[0] = spl[184] + "\n" + spl[185];
                fs[1] = spl[186] + "\n" + spl[187];
                fs[2] = spl[188] + "\n" + spl[189];
                fs[4] = "ERROR";

            }

        }

        /// <summary>
        /// Pairs a draw object with an offset and a target layer for DXF output; the offsets are
        /// stored as float.
        /// </summary>
        public class HL_DXFObj
        {
            public HLGrPa.DrawObj DrOb;
            public float OffsetX, OffsetY;
            public string LayerName;

            public HL_DXFObj(HLGrPa.DrawObj DO, double OffsetX, double OffsetY, string LayerName)
            {
                DrOb = DO;
                this.OffsetX = (float)OffsetX;
                this.OffsetY = (float)OffsetY;
                this.LayerName = LayerName;
            }

            public HL_DXFObj(HLGrPa.DrawObj DO, string LayerName) : this(DO, 0, 0, LayerName)
            { }
        }


        //////////////////////////////////////////////
        // Fuer die Malerei --->
        //////////////////////////////////////////////




        private void SelectObj(Point Pnt, MouseEventArgs e)
        {
            // Converts the mouse position from panel pixels into drawing coordinates for the hit
            // tests below.
            PunktD point = GrafPaDr.Trans_PntToPktD(Pnt);


            // The hit tolerance grows with the zoom factor; a ZoomFakt of 2.5 gives a tolerance of
            // 10.
            double DurchGr = (GrafPaDr.ZoomFakt) * 4.0f;
            // Both selections are cleared first, so a click on empty space leaves nothing
            // selected.
            DeSelectAll();

            //Selection der Offnungen am rendering
            if (reg.SelOeffn)
            {
                // The first opening hit in list order wins. Only the left button updates
                // reg.OffnSelIndex and raises its event, but any button opens the opening dialog
                // for that index.
                for (int i = 0; i < grOeffn.DO.Count; i++)
                {
                    if (grOeffn.DO[i].Hit(point, DurchGr, true))
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            reg.OffnSelIndex = i;
                        }
                        if (e.Button == MouseButtons.Right)
                        {
                        }
                        f_Offn_Show(i);
                        break;

                    }
                }
            }

            //Selection der Leisten am rendering
            if (reg.SelLeist)
            {
                // Bars are checked independently of openings when both switches are on. Selecting
                // a bar only sets grLeist.SelIndex and raises no settings event.
                for (int i = 0; i < grLeist.DO.Count; i++)
                {
                    if (grLeist.DO[i].Hit(point, DurchGr, true))
                    {
                        grLeist.SelIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets only the selection indices of the draw objects; reg.OffnSelIndex keeps its last
        /// value.
        /// </summary>
        public void DeSelectAll()
        {
            grOeffn.SelIndex = -1;
            grLeist.SelIndex = -1;
        }

        void OnOeffnSelektIndChanged(HLGrPa.DrawObj sender, int Selind)
        {
            if (Selind >= 0 && !f_Oeffn.Visible)
            {
            }
        }

        private void OnVBNBolzDurchmChanged()
        {
        }
    }
}
