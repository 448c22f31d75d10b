/*
 * Renders calculation positions and the parts list through the print document and the preview, and
 * turns check results into prompts and result panes. prn_print and prn_pre_view load the page
 * margins, preset the page range and start the job; prndoc_BeginPrint resets the shared counters
 * iPageNumber, StZeile and iPosPageNumber, and OnPrintPage then draws one page per call. Position
 * pages go through PrintPositionPage, which picks druck01, druck02 or druck03_VBN from
 * iPosPageNumber while those methods move the counter on. A multi-position job pulls further
 * positions from iPositionenZumDrucken through NaechstePositionLaden. Pages get their frame from
 * rahmen, and DruckInRechteck fits the drawings into it. The Abfragewastun_ methods answer a check
 * result with message boxes and may change the position and recalculate, while the Ergebnisse_
 * methods set Berechnet, which later decides whether a queued position prints its pages or only
 * its frame.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Ixlavio.Bole {
    public partial class frm_main : Form {

        /// <summary>
        /// Decides what one position page shows from the chosen range. A range that starts at page
        /// 1 and reaches further follows iPosPageNumber, while a range of a single page 1, 2 or 3
        /// prints just that page and ends the position there. Each content area sits inside the
        /// frame, 10 in from left and right, 88 below the top and 125 shorter: bounds 700 wide and
        /// 1000 high at (78, 39) give 680 × 875 at (88, 127).
        /// </summary>
        private void PrintPositionPage(PrintPageEventArgs ppea) {
            Rectangle bounds = GibBounds(ppea);

            if (iStartPage == 1 && iEndPage > 1) {
                // iPosPageNumber is the page of the current position about to be drawn; -1 comes
                // from NaechstePositionLaden for a position without results and gets only the
                // frame.
                switch (iPosPageNumber) {
                    case -1:
                        rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                        iPositionHasMorePages = false;
                        break;

                    case 1:
                        rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                        druck01(ppea.Graphics, bounds.Left + 10, bounds.Top + 78 + 10, bounds.Width - 20, bounds.Height - 85 - 40);
                        // druck01 and druck02 advance iPosPageNumber to the page that follows,
                        // so a further page is asked for when the counter moved past this one.
                        iPositionHasMorePages = iPosPageNumber > 1;
                        break;

                    case 2:
                        rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                        druck02(ppea.Graphics, bounds.Left + 10, bounds.Top + 78 + 10, bounds.Width - 20, bounds.Height - 85 - 40);
                        // druck02 sets the counter to 3 only with a composite joint check;
                        // otherwise it stays 2 and the position ends after this page.
                        iPositionHasMorePages = iPosPageNumber > 2;
                        break;

                    case 3:
                        rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                        druck03_VBN(ppea.Graphics, bounds.Left + 10, bounds.Top + 78 + 10, bounds.Width - 20, bounds.Height - 85 - 40);
                        iPositionHasMorePages = false;
                        break;
                }
            }

            // These single-page branches do not read iPosPageNumber, so a page such as 2 alone is
            // drawn from the current state without page 1 being printed first.
            if (iStartPage == 1 && iEndPage == 1) {
                rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                druck01(ppea.Graphics, bounds.Left + 10, bounds.Top + 78 + 10, bounds.Width - 20, bounds.Height - 85 - 40);
                iPositionHasMorePages = false;
            }

            if (iStartPage == 2 && iEndPage == 2) {
                rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                druck02(ppea.Graphics, bounds.Left + 10, bounds.Top + 78 + 10, bounds.Width - 20, bounds.Height - 85 - 40);
                iPositionHasMorePages = false;
            }
            if (iStartPage == 3 && iEndPage == 3) {
                rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
                druck03_VBN(ppea.Graphics, bounds.Left + 10, bounds.Top + 78 + 10, bounds.Width - 20, bounds.Height - 85 - 40);
                iPositionHasMorePages = false;
            }
        }

        /// <summary>
        /// The chosen range is not read here; druck04_StList decides by itself, through
        /// ppea.HasMorePages, whether another page follows.
        /// </summary>
        private void PrintStueckliste(PrintPageEventArgs ppea) {
            Rectangle bounds = GibBounds(ppea);
            rahmen(ppea.Graphics, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
            druck04_StList(ppea.Graphics, bounds.Left + 10, bounds.Top + 78 + 10, bounds.Width - 20, bounds.Height - 85 - 40, ppea);
        }

        private void prndoc_BeginPrint(object sender, PrintEventArgs e) {
            // Each job starts on the first page of its first position; the parts list at its
            // first row.
            iPageNumber = 0;
            StZeile = 0;
            iPosPageNumber = 1;
            // Only a multi-position job of position pages loads the first queued name here, so
            // page one shows the first queued position rather than whatever was selected before.
            if (!iPrintStueckliste && regForm.MultiDruck && iPositionenZumDrucken.Count > 0) NaechstePositionLaden();
        }

        /// <summary>
        /// Selects the next queued position in the tree, which loads and recalculates it. A
        /// position without results gets only its frame (page -1).
        /// </summary>
        private void NaechstePositionLaden() {
            // The queue holds node names below the "Positions" node, filled from the print
            // manager's PosNames; the head entry is selected and then removed, so every call uses
            // up exactly one position.
            ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[iPositionenZumDrucken[0]];
            iPositionenZumDrucken.RemoveAt(0);
            // Berechnet is read only after the selection; the Ergebnisse_ methods set it true for
            // Bew_erf and nichterf and false for zuhoch.
            iPosPageNumber = Berechnet ? 1 : -1;
        }

        /// <summary>
        /// Handles one page per call. The parts list returns early because druck04_StList sets
        /// e.HasMorePages itself; for position pages iPositionHasMorePages is reset first so a
        /// value left from the previous page cannot ask for one more.
        /// </summary>
        private void OnPrintPage(object sender, PrintPageEventArgs e) {
            if (iPrintStueckliste) {
                PrintStueckliste(e);
                return;
            }
            iPositionHasMorePages = false;
            PrintPositionPage(e);
            // Incremented after drawing, so the first page of the job is framed with 0; in a
            // multi-position job rahmen adds this to ErsteSeiteNummer, e.g. a first number of 5
            // gives pages 5, 6, 7.
            iPageNumber++;
            // With the dialog's "all pages" each position prints all of its pages; a chosen range
            // ends each one at the range's last page.
            if (iPositionHasMorePages && (prndlg.PrinterSettings.PrintRange == PrintRange.AllPages || iPosPageNumber <= iEndPage)) {
                // Example with a composite joint check and range 1 to 2: after page 2, druck02 has
                // set iPosPageNumber to 3, so iPositionHasMorePages is true but 3 <= 2 fails, and
                // the job goes on with the next queued position or ends.
                e.HasMorePages = true;
            } else if (regForm.MultiDruck && iPositionenZumDrucken.Count > 0) {
                // The next position starts again at its page 1, or at -1 for a frame-only page, as
                // NaechstePositionLaden sets it.
                NaechstePositionLaden();
                e.HasMorePages = true;
            } else {
                e.HasMorePages = false;
            }
        }

        private Rectangle GibBounds(PrintPageEventArgs ppea) {
            // The page margins come from edge.set through the page setup dialog.
            return ppea.MarginBounds;
        }

        /// <summary>
        /// Page frame: header with program and version, project, position and page number; footer
        /// with author and, if set, the date.
        /// </summary>
        private void rahmen(Graphics g, int x, int y, int b, int h) {
            // The header is split into three columns at li and re: program and version on the
            // left, project and position in the middle, page label and number on the right. The
            // middle column is split again at ObReObHoehe, project above and position below; the
            // footer band of height UntReHoehe holds the author and, from half the width, the
            // date.
            Pen p = new Pen(Color.Black, 1);
            Font f = new Font("Arial", 8);
            Font fd = new Font("Arial", 10, FontStyle.Bold);
            // m insets each text from its lines; ob and un are the heights of the header and
            // footer bands.
            int m = DruckMarigin.marg;
            int ob = DruckMarigin.ObReHoehe;
            int un = DruckMarigin.UntReHoehe;
            int li = x + DruckMarigin.ObLiReBre;
            int re = x + b - DruckMarigin.ObReReBre;
            g.DrawRectangle(p, x, y, b, h);
            g.DrawLine(p, x, y + ob, x + b, y + ob);
            g.DrawLine(p, li, y, li, y + ob);
            g.DrawLine(p, re, y, re, y + ob);
            g.DrawLine(p, li, y + DruckMarigin.ObReObHoehe, re, y + DruckMarigin.ObReObHoehe);
            g.DrawLine(p, x, y + h - un, x + b, y + h - un);

            g.DrawString("Schöck BOLE", fd, Brushes.Black, x + m, y + m);
            g.DrawString(spl[91] + ": " + versionsText, f, Brushes.Black, x + m, y + m + 20);
            g.DrawString(proj_dat.ProjName + "   " + proj_dat.ProjNr, fd, Brushes.Black, li + m, y + m);
            g.DrawString(proj_dat.Bemerk, f, Brushes.Black, li + m, y + m + 20);
            g.DrawString(aktPos.Name + "   " + regPos.beschreibung, fd, Brushes.Black, li + m, y + DruckMarigin.ObReObHoehe + m);
            // In a multi-position job the pages are numbered on from the first page number,
            // otherwise from the page number of the position.
            int seite = regForm.MultiDruck ? regForm.ErsteSeiteNummer + iPageNumber : Math.Max(regPos.SeitenNR, 1) + Math.Max(iPosPageNumber, 1) - 1;
            g.DrawString(spl[560], new Font("Arial", 6), Brushes.Black, re + m, y + m);
            g.DrawString(seite.ToString(), fd, Brushes.Black, re + m, y + m + 20);
            g.DrawString(proj_dat.Sachbearbeiter, f, Brushes.Black, x + m, y + h - un + m);
            if (reg.Datumdrucken) g.DrawString(proj_dat.Date, f, Brushes.Black, x + b / 2, y + h - un + m);
        }

        /// <summary>
        /// Draws DO scaled to fit into Ziel; drawings (Y upwards) are mirrored like on screen.
        /// </summary>
        private void DruckInRechteck(Graphics g, HLControlsLib.HLGrPa.DrawObj DO, RectangleF Ziel, bool Y_nach_Ob) {
            // One scale s serves both axes, so the aspect ratio stays and the smaller ratio
            // decides. Example: a drawing of 200 × 100 fitted into 680 × 875 gives s = min(3.4,
            // 8.75) = 3.4, so it fills the width, takes 340 in height and is aligned to the top
            // left.
            RectangleF rc = DO.Groesse;
            // An empty or degenerate size draws nothing, which also keeps the two ratios from
            // dividing by zero.
            if (rc.Width <= 0 || rc.Height <= 0) return;
            float s = Math.Min(Ziel.Width / rc.Width, Ziel.Height / rc.Height);
            // Save and Restore keep these transforms from reaching whatever the caller draws next
            // on the same Graphics.
            System.Drawing.Drawing2D.GraphicsState gs = g.Save();
            // Transforms given later act first on the points: the drawing is shifted to its own
            // origin, then scaled, then placed. With Y upwards the scale flips Y and the placement
            // starts at the bottom of the scaled height, so rc.Top lands at Ziel.Top + rc.Height·s
            // and the drawing's upper edge lands at Ziel.Top.
            if (Y_nach_Ob) {
                g.TranslateTransform(Ziel.Left, Ziel.Top + rc.Height * s);
                g.ScaleTransform(s, -s);
            } else {
                g.TranslateTransform(Ziel.Left, Ziel.Top);
                g.ScaleTransform(s, s);
            }
            g.TranslateTransform(-rc.Left, -rc.Top);
            DO.Paint(g, Y_nach_Ob);
            g.Restore(gs);
        }

        /// <summary>
        /// Page 1: input data and results (GrErgPrint). Page 2 follows.
        /// </summary>
        private void druck01(Graphics g, int x, int y, int b, int h) {
            DruckInRechteck(g, GrErgPrint, new RectangleF(x, y, b, h), false);
            // Moving the counter to 2 is what lets PrintPositionPage ask for a page 2 of this
            // position.
            iPosPageNumber = 2;
        }

        /// <summary>
        /// Page 2: plan view in the upper two thirds, section below. Page 3 (composite joint)
        /// follows only with a composite joint check.
        /// </summary>
        private void druck02(Graphics g, int x, int y, int b, int h) {
            // The three plan view objects go into one container so that a single DruckInRechteck
            // call scales and places them together.
            HLControlsLib.HLGrPa.DrawObj Drauf = new HLControlsLib.HLGrPa.DrawObj();
            Drauf.DO.Add(GrDraufsVBN);
            Drauf.DO.Add(GrDraufsGrafik);
            Drauf.DO.Add(GrDraufsErgebn);
            // Integer split: h = 875 gives hD = 583, so the plan view gets 573 after a gap of 10
            // and the section the remaining 292.
            int hD = h * 2 / 3;
            DruckInRechteck(g, Drauf, new RectangleF(x, y, b, hD - 10), true);
            DruckInRechteck(g, GrSchnitt, new RectangleF(x, y + hD, b, h - hD), true);
            // Without both the flag and a VBN object the counter stays 2 and the position ends
            // after this page.
            if (regPos.mitVBN && aktPos.VBN != null) iPosPageNumber = 3;
        }

        /// <summary>
        /// Page 3: the composite joint drawing of the VBN dialog.
        /// </summary>
        private void druck03_VBN(Graphics g, int x, int y, int b, int h) {
            // Uses f_VerNach.GrVBN, drawn with Y upwards like the plan view and the section.
            DruckInRechteck(g, f_VerNach.GrVBN, new RectangleF(x, y, b, h), true);
        }

        /// <summary>
        /// Parts list, row by row from StZeile at the page width; rows that no longer fit go to
        /// the next page.
        /// </summary>
        private void druck04_StList(Graphics g, int x, int y, int b, int h, PrintPageEventArgs ppea) {
            // The scale comes from the width only, so the rows keep the full page width and their
            // height alone decides the paging.
            RectangleF rc = GrStList.Groesse;
            float s = b / rc.Width;
            // oben is the top of the first row of this page, or the whole list's top once every
            // row is done; shifting by it puts that row at the top of the content area.
            float oben = StZeile < GrStList.DO.Count ? GrStList.DO[StZeile].Groesse.Top : rc.Top;
            System.Drawing.Drawing2D.GraphicsState gs = g.Save();
            g.TranslateTransform(x, y);
            g.ScaleTransform(s, s);
            g.TranslateTransform(-rc.Left, -oben);
            // The do-while draws at least one row per page, even a row taller than the area, so
            // each page moves StZeile on. A further row is added while its bottom, measured from
            // oben and scaled, stays within h: with s = 2, oben = 100 and h = 875, a bottom of 530
            // gives 860 and fits, one of 540 gives 880 and starts the next page.
            do {
                if (StZeile < GrStList.DO.Count) GrStList.DO[StZeile].Paint(g, false);
                StZeile++;
            } while (StZeile < GrStList.DO.Count && (GrStList.DO[StZeile].Groesse.Bottom - oben) * s <= h);
            g.Restore(gs);
            // StZeile carries over between pages and is reset to 0 in prndoc_BeginPrint, so
            // preview and print each start at the first row.
            ppea.HasMorePages = StZeile < GrStList.DO.Count;
        }

        // draw the graph
        private void GrafPaErg_Paint(object sender, PaintEventArgs e) {
            // Breite des Containers ergibt sich aus den Grenzen
            int lmax = tP_Erg.Width;
            // The panel's height follows the drawing's aspect at the tab page width plus 50: a 400
            // × 200 drawing on an 800 wide tab page gives 450. Without a height it falls back to
            // half the panel width.
            RectangleF GrZ = GrErg.Groesse;

            if (GrZ.Height > 0) {
                GrafPaErg.Height = (int) (GrZ.Height / GrZ.Width * lmax + 50);
            } else {
                GrafPaErg.Height = (int) (GrafPaErg.Width * 0.5);
            }

            // Zeichengrenzen einstellen:
            GrafPaErg.set_grenzen(GrZ.Width, 2, 0, 0, 1.0);

            // Zeichenmatrix neu berechnen
            Graphics g = e.Graphics;
            g.Transform = GrafPaErg.PktPntMatrix;

            // Zeichnen
            GrErg.Paint(g, sender);
        }

        /// <summary>
        /// Clearing iPrintStueckliste first sends the preview's pages through the position path of
        /// OnPrintPage.
        /// </summary>
        private void pro_prn_pre() {
            iPrintStueckliste = false;
            prn_pre_view();
        }

        private void prn_pre_view() {
            // Only the start page is set here; iEndPage keeps the value the last print dialog or
            // PDF run left.
            iStartPage = 1;
            // edge.set holds four lines, left, top, right and bottom, in the page settings'
            // hundredths of an inch, in the order prn_setup writes them. A missing file, an
            // unparsable line or a value beyond Int16 falls back to 78, 39, 39, 39; a file that
            // ends early gives 0 for the missing margins, since Convert.ToInt16 turns a null
            // string into 0.
            try {
                using (StreamReader reader = new StreamReader(reg.Path_AppData + "\\edge.set")) {
                    setdlg.PageSettings.Margins.Left = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Top = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Right = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Bottom = Convert.ToInt16(reader.ReadLine());
                }
            } catch {
                setdlg.PageSettings.Margins.Left = 78;
                setdlg.PageSettings.Margins.Top = 39;
                setdlg.PageSettings.Margins.Right = 39;
                setdlg.PageSettings.Margins.Bottom = 39;
            }
            // The preview window covers the whole primary screen.
            predlg.Left = 0;
            predlg.Top = 0;
            predlg.Width = Screen.PrimaryScreen.Bounds.Size.Width;
            predlg.Height = Screen.PrimaryScreen.Bounds.Size.Height;
            // Without a valid printer no preview opens, and the message spl[467] is shown instead.
            if (prndoc.PrinterSettings.IsValid) {
                // Mono's print dialog leaves its status controller on the document, which the
                // preview would print through, and the preview leaves its own controller, which a
                // later print would go into: the preview starts and ends on the printer's.
                prndoc.PrintController = new StandardPrintController();
                predlg.ShowDialog();
                prndoc.PrintController = new StandardPrintController();
            } else {
                MessageBox.Show(spl[467], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Neue Funktion für Ausdruck mehrere Nachweisseiten gleichzeitig
        private void pro_prn_print() {
            // Reset so that OnPrintPage takes the position path.
            iPrintStueckliste = false;

            Projekt_Speichern();            //workaround for page count in multiple position prints

            // The print manager chooses between the current position and a list of positions;
            // nothing prints unless it returns OK.
            frm_DruckManager druckManager = new frm_DruckManager(this);
            if (druckManager.ShowDialog() == DialogResult.OK) {
                blob(Proj_Data_Set, "Ausdruck", versionsText);

                // The queue is refilled from scratch; with only the current position it stays
                // empty and MultiDruck is false, so OnPrintPage ends the job after this position's
                // pages.
                iPositionenZumDrucken.Clear();
                if (!druckManager.NurAktPosition) {
                    iPositionenZumDrucken.AddRange(druckManager.PosNames);
                    regForm.MultiDruck = true;
                } else {
                    regForm.MultiDruck = false;
                }
                prn_print(false);
            }

            // The manager is disposed whether or not printing ran.
            druckManager.Dispose();
        }

        private void prn_print(bool InDatei) {
            iPageNumber = 0;

            iStartPage = 1;
            // Same margin loading and fallbacks as in prn_pre_view.
            try {
                using (StreamReader reader = new StreamReader(reg.Path_AppData + "\\edge.set")) {
                    setdlg.PageSettings.Margins.Left = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Top = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Right = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Bottom = Convert.ToInt16(reader.ReadLine());
                }
            } catch {
                setdlg.PageSettings.Margins.Left = 78;
                setdlg.PageSettings.Margins.Top = 39;
                setdlg.PageSettings.Margins.Right = 39;
                setdlg.PageSettings.Margins.Bottom = 39;
            }
            // The parts list is fixed to 1..1 with no page choice; position pages offer 1 to 2, or
            // 1 to 3 with a composite joint check, matching the pages druck01 to druck03_VBN can
            // produce.
            if (iPrintStueckliste) {
                prndlg.PrinterSettings.FromPage = 1;
                prndlg.PrinterSettings.ToPage = 1;
                prndlg.AllowSomePages = false;
            } else {
                prndlg.PrinterSettings.FromPage = 1;
                if (regPos.mitVBN) {
                    prndlg.PrinterSettings.ToPage = 3;
                } else {
                    prndlg.PrinterSettings.ToPage = 2;
                }
                prndlg.AllowSomePages = true;
            }
            // File output skips the dialog; PrintToPDF reads its range from the dialog settings
            // preset just above.
            if (InDatei) {
                PrintToPDF();
            } else if (prndoc.PrinterSettings.IsValid) {
                if (prndlg.ShowDialog() == DialogResult.OK) {
                    // PrintPositionPage reads iStartPage and iEndPage, so they are copied from the
                    // dialog before Print starts the job.
                    iStartPage = prndlg.PrinterSettings.FromPage;
                    iEndPage = prndlg.PrinterSettings.ToPage;
                    prndoc.Print();
                }
            } else {
                MessageBox.Show(spl[467], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The queue is cleared after every attempt, also after a cancelled dialog or a missing
            // printer, so no positions are left over for a later job.
            iPositionenZumDrucken.Clear();
        }

        /// <summary>
        /// Prints through the printer named in reg.DruckerName into a file in the configured output
        /// folder under the configured name; the folder is created when missing and an existing
        /// file of that name is deleted first.
        /// </summary>
        public void PrintToPDF() {
            string dateipfad = Path.Combine(reg.AusgabePathes.PDFAusgabePfad, reg.AusgabePathes.PdfDateiName);

            if (!Directory.Exists(reg.AusgabePathes.PDFAusgabePfad)) {
                Directory.CreateDirectory(reg.AusgabePathes.PDFAusgabePfad);
            }

            if (File.Exists(dateipfad)) {
                File.Delete(dateipfad);
            }

            try {
                // Print to file and the same file name are set on the document's and on the
                // dialog's printer settings alike.
                prndoc.PrinterSettings.PrinterName = reg.DruckerName;
                prndoc.PrinterSettings.PrintToFile = true;
                prndoc.PrinterSettings.PrintFileName = dateipfad;
                prndlg.PrintToFile = true;
                prndlg.PrinterSettings.PrintToFile = true;
                prndlg.PrinterSettings.PrintFileName = dateipfad;
                if (prndoc.PrinterSettings.IsValid) {
                    // FromPage and ToPage come from the dialog settings, just as prn_print copies
                    // them after its dialog.
                    iStartPage = prndlg.PrinterSettings.FromPage;
                    iEndPage = prndlg.PrinterSettings.ToPage;
                    prndoc.Print();
                } else {
                    MessageBox.Show(spl[467], spl[93], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The next print goes to the printer again.
                prndoc.PrinterSettings.PrintToFile = false;
                prndlg.PrintToFile = false;

                // The main form closes after the output when NachAusgabeSchliessen is set, also
                // when no valid printer was found.
                if (reg.AusgabePathes.NachAusgabeSchliessen) {
                    Close();
                }
            } catch (Exception ex) {
                // Any exception from printing or closing is shown as a message box with its text.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Liest aus der Registry die installierten Programme aus.
        /// </summary>
        /// <returns>Eine Schreibgeschütze Liste mit den installierten Programmen.</returns>
        public static System.Collections.ObjectModel.ReadOnlyCollection<string> GibInstallierteProgramme() {
            // Collects the DisplayName of each subkey below the uninstall key of
            // HKEY_LOCAL_MACHINE; subkeys without that value are left out, and a missing key gives
            // an empty list.
            List<string> programmliste = new List<string>();
            string regpath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
            Microsoft.Win32.RegistryKey rkLocalmachine = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regpath);
            if (rkLocalmachine != null) {
                string[] Unterschlüssel = rkLocalmachine.GetSubKeyNames();
                for (int i = 0; i < Unterschlüssel.Length; i++) {
                    string x = Unterschlüssel[i];
                    Microsoft.Win32.RegistryKey rkRoot = rkLocalmachine.OpenSubKey(Unterschlüssel[i]);
                    x = x.ToLower();
                    if (x.Contains("free") && x.Contains("pdf")) {
                    }
                    string prstr = (string) rkRoot.GetValue("DisplayName");
                    if (prstr != null) {
                        programmliste.Add(prstr);
                    }
                }
            }
            // Wrapping the list keeps callers from changing it through the returned collection.
            return new System.Collections.ObjectModel.ReadOnlyCollection<string>(programmliste);
        }

        /// <summary>
        /// Loads the saved margins, shows the page setup, and on OK writes the four margins back to
        /// edge.set in the order the print methods read them; write errors are swallowed without a
        /// message.
        /// </summary>
        private void prn_setup() {
            try {
                using (StreamReader reader = new StreamReader(reg.Path_AppData + "\\edge.set")) {
                    setdlg.PageSettings.Margins.Left = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Top = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Right = Convert.ToInt16(reader.ReadLine());
                    setdlg.PageSettings.Margins.Bottom = Convert.ToInt16(reader.ReadLine());
                }
            } catch {
                setdlg.PageSettings.Margins.Left = 78;
                setdlg.PageSettings.Margins.Top = 39;
                setdlg.PageSettings.Margins.Right = 39;
                setdlg.PageSettings.Margins.Bottom = 39;
            }
            // Orientation cannot be changed, and with EnableMetric the dialog converts margins
            // shown in millimetres to and from hundredths of an inch.
            setdlg.AllowOrientation = false;
            setdlg.EnableMetric = true;
            if (setdlg.ShowDialog() == DialogResult.OK) {
                try {
                    StreamWriter sw = new StreamWriter(reg.Path_AppData + "\\edge.set");
                    sw.WriteLine(setdlg.PageSettings.Margins.Left);
                    sw.WriteLine(setdlg.PageSettings.Margins.Top);
                    sw.WriteLine(setdlg.PageSettings.Margins.Right);
                    sw.WriteLine(setdlg.PageSettings.Margins.Bottom);
                    sw.Close();
                } catch {
                }
            }
        }

        //Die Prozedur überprüft ob das Projekt gespeichert wurde wenn nicht fragt sie den User
        //ob er es noch speichern will
        private void pro_exit(FormClosingEventArgs e) {
            // Works on the closing event's arguments: with unsaved changes, Yes saves and still
            // cancels the close when reg.Proj_schon_gesp stays false afterwards, No closes without
            // saving, and Cancel or any other answer cancels the close.
            string msg;
            string caption;
            MessageBoxButtons buttons;
            DialogResult result;

            if (!regForm.ProjGespeichert) {
                msg = spl[146];
                caption = "Schöck BOLE  ";
                buttons = MessageBoxButtons.YesNoCancel;
                result = MessageBox.Show(msg, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                switch (result) {
                    case System.Windows.Forms.DialogResult.Yes:
                        Projekt_Speichern();

                        if (!reg.Proj_schon_gesp) {
                            e.Cancel = true;
                            return;
                        }
                        break;

                    case System.Windows.Forms.DialogResult.No:
                        break;

                    default:
                        e.Cancel = true;
                        return;
                }
            } else if (!reg.AusgabePathes.NachAusgabeSchliessen && UpdateSetupDatei == null) {
                msg = spl[427];
                caption = "Schöck BOLE  ";
                buttons = MessageBoxButtons.YesNo;
            }
        }

        private void pro_Einstell_Speichern() {
            // Stores the window's position and size in px, py, pw and ph and in crt.ini, one value
            // per line in that order; a failed write is ignored. The current position name then
            // goes into reg before Ini_Write.
            px = Left;
            py = Top;
            pw = Width;
            ph = Height;
            try {
                StreamWriter sw = new StreamWriter(reg.Path_AppData + "\\crt.ini");
                sw.WriteLine(px);
                sw.WriteLine(py);
                sw.WriteLine(pw);
                sw.WriteLine(ph);
                sw.Close();
            } catch {
            }
            reg.PositionsName = aktPos.Name;
            Ini_Write();
        }

        private void pro_edit() {
            f_Project.ShowDialog();
        }

        /// <summary>
        /// Item_Dat[0] holds the item being edited, and slots 1 to maxItem - 1 are searched. With
        /// neu == 1 and a Yes, the first active slot with the same Item is reported and, when the
        /// user agrees, button_item_act is disabled; without such a slot the first inactive slot is
        /// taken, which also disables the button. update_Baum runs in every case.
        /// </summary>
        private void pro_item(int neu) {
            int i;
            int v = 0;

            if (textBox_item.Focused) {
                textBox_item_n.Focus();
            } else {
                textBox_item.Focus();
            }

            if (neu == 1) {
                string msg = spl[146];
                string caption = spl[147]; ;
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result = MessageBox.Show(msg, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                if (result == DialogResult.Yes) {
                    for (i = 1; i < maxItem; ++i) {
                        if (Item_Dat[i].Item == Item_Dat[0].Item && v == 0 && Item_Dat[i].aktiv == 1) {
                            v = i;

                            if (v > 0) {
                                msg = Item_Dat[i].Item + " : " + spl[148];
                                caption = spl[149]; ;
                                buttons = MessageBoxButtons.YesNo;
                                result = MessageBox.Show(msg, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                if (result == DialogResult.Yes) {
                                    button_item_act.Enabled = false;
                                }
                            }
                        }
                    }

                    if (v == 0) {
                        for (i = 1; i < maxItem; ++i) {
                            if (Item_Dat[i].aktiv == 0 && v == 0) {
                                v = i;

                                if (v < maxItem) {
                                    button_item_act.Enabled = false;
                                } else {
                                    MessageBox.Show(spl[154]);
                                }
                            }
                        }}
                }
            } else {
                for (i = 1; i < maxItem; ++i) {
                    if (Item_Dat[i].Item == Item_Dat[0].Item && v == 0 && Item_Dat[i].aktiv == 1) {
                        v = i;

                        if (v > 0) {
                        }
                    }
                }
            }

            update_Baum();
        }

        private void pro_word_out() {
        }

        private void pro_dxf_out() {
        }

        private void pro_set() {
        }

        private void pro_info() {
            f_info.ShowDialog();
        }

        private void pro_help() {
            Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\bole.chm");
        }
        private void pro_parts() {
            // Setting iPrintStueckliste routes the preview's pages through PrintStueckliste.
            iPrintStueckliste = true;
            prn_pre_view();
        }

        private void Abfragewastun_BOLE_Zul() {
            // Reacts to the Nachw_DIN_Bole_Zul result: Bew_erf sets regPos.mitBOLE, nichterf lets
            // the user choose mitBOLE in a yes/no box showing v,Ed against v,Rd,ct, and zuhoch
            // explains its cause and may offer a larger ρ.
            Nachweis.Nachw_DIN_Bole_Zul dNachb = aktPos.DN as Nachweis.Nachw_DIN_Bole_Zul;

            switch (aktPos.DN.Ergebn) {
                case Nachweis.DNachweis.tErgebn.Bew_erf:
                    regPos.mitBOLE = true;
                    break;

                case Nachweis.DNachweis.tErgebn.nichterf:
                    string str = spl[167] + "\nv,Ed = " + dNachb.v_Ed.ToString("F1") + " kN/m < v,Rd,ct = " + dNachb.v_Rd_ct.ToString("F1") + " kN/m \n" + spl[207];

                    if (MessageBox.Show(str, spl[205], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
                        regPos.mitBOLE = true;
                    } else {
                        regPos.mitBOLE = false;
                    }
                    break;
                case Nachweis.DNachweis.tErgebn.zuhoch:
                    Nachweis.Nachw_DIN_Bole_Zul dNachBC = aktPos.DN as Nachweis.Nachw_DIN_Bole_Zul;
                    string ursachestring = "";

                    if (dNachBC.Ursache == Nachweis.DNachweis.tUrsacheZuHoch.romax) {
                        // The shown ρ,min is the geometric mean of both directions: rox_min 0.5
                        // and roy_min 0.8 give √0.4 ≈ 0.63.
                        double ro_min = Math.Sqrt(dNachBC.rox_min * dNachBC.roy_min);
                        ursachestring = string.Format(" ρ,max = {0} % < ρ,min = {1} %", dNachBC.ro_max.ToString("F2"), ro_min.ToString("F2"));

                        MessageBox.Show(spl[206] + "\n " + ursachestring, spl[93], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else {
                        string str0 = string.Format("v,Ed = {0} kN/m > v,Rd,max = {1} kN/m", dNachBC.v_Ed.ToString("F1"), dNachBC.v_Rd_max.ToString("F1"));
                        string str1 = "";

                        // The offer comes only when the rounded required ρ stays within
                        // aktPos.ro_max; otherwise a plain warning shows both values.
                        if (dNachBC.erf_roRound <= aktPos.ro_max) {
                            str1 = "\n\n" + spl[471] + string.Format(" erf ρ = {0}%", dNachBC.erf_roRound.ToString("F2")) + "\n" + spl[473] ;

                            DialogResult res = MessageBox.Show(spl[206] + "\n " + str0 + str1, spl[84], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (res == DialogResult.Yes) {
                                // Keeps the x/y ratio of the minimums and makes the geometric mean
                                // of ro_x and ro_y equal erf_roRound: rox_min 0.4, roy_min 0.1 and
                                // erf_roRound 1.2 give f_xy = 4, ro_y = 0.6, ro_x = 2.4, and √(2.4
                                // · 0.6) = 1.2.
                                double f_xy = aktPos.rox_min / aktPos.roy_min;
                                aktPos.ro_y = dNachBC.erf_roRound / Math.Sqrt(f_xy);
                                aktPos.ro_x = aktPos.ro_y * f_xy;
                                // The form is refreshed with the new values before the check runs
                                // again.
                                FormularAktualisieren(null);
                                Berechne_Nachweis();
                            }
                        } else {
                            str1 = "\n\n" + spl[471] + ":  erf ρ = " + dNachBC.erf_roRound.ToString("F2") + "%" + " > ρ,max = " + aktPos.ro_max.ToString("F2") + "%";
                            MessageBox.Show(spl[206] + "\n " + str0 + str1, spl[168], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;
            }
        }

        private void Ergebnisse_BOLE_Zul() {
            // The DIN buttons take their state from CopyPos.DN and the BOLE buttons from
            // aktPos.DN; Ergebnisse_DIN_Konv swaps the two.
            DINButtonSetzen(CopyPos.DN);
            BOLEButtonSetzen(aktPos.DN);

            // Ergeb holds the lines of tB_ErgKlein; entries left unset stay null and come out of
            // string.Join as empty lines, and spl[277] is appended as a third line when
            // BoleistBestVBN holds.
            string[] Ergeb = new string[2];
            switch (aktPos.DN.Ergebn) {
                case Nachweis.DNachweis.tErgebn.Bew_erf:
                    // Berechnet later decides whether NaechstePositionLaden gives this position
                    // its pages or only a frame.
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_DIN_BOLE(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    Ergeb[0] = aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste;
                    // A LeistenKurz line is added only when that list is not empty.
                    if (aktPos.LeistenKurz.Count > 0) {
                        Ergeb[1] = aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste;
                    }
                    if (BoleistBestVBN) {
                        Array.Resize<string>(ref Ergeb, 3);
                        Ergeb[2] = spl[277];
                    }
                    break;

                case Nachweis.DNachweis.tErgebn.nichterf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_DIN_BOLE(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    Ergeb[0] = spl[167];
                    // The LeistenLang line follows only when regPos.mitBOLE is set, as chosen in
                    // the nichterf prompt of Abfragewastun_BOLE_Zul.
                    if (regPos.mitBOLE) {
                        Ergeb[1] = aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste;
                        if (BoleistBestVBN) {
                            Array.Resize<string>(ref Ergeb, 3);
                            Ergeb[2] = spl[277];
                        }
                    }
                    break;
                case Nachweis.DNachweis.tErgebn.zuhoch:
                    // zuhoch clears Berechnet and hides the VBN tab pages; the cause text follows
                    // the same two cases as the prompt.
                    Berechnet = false;
                    TabPagesVBNVisble = false;
                    Nachweis.Nachw_DIN_Bole_Zul dNachBC = aktPos.DN as Nachweis.Nachw_DIN_Bole_Zul;
                    string ursachestring = "";

                    if (dNachBC.Ursache == Nachweis.DNachweis.tUrsacheZuHoch.romax) {
                        double ro_min = Math.Sqrt(dNachBC.rox_min * dNachBC.roy_min);
                        ursachestring = string.Format(" ρ,max = {0} % < ρ,min = {1} %", dNachBC.ro_max.ToString("F2"), ro_min.ToString("F2"));
                    } else {
                        ursachestring = string.Format("v,Ed = {0} kN/m > v,Rd,max = {1} kN/m", dNachBC.v_Ed.ToString("F1"), dNachBC.v_Rd_max.ToString("F1"));
                    }
                    Ergeb[0] = spl[168];
                    Ergeb[1] = ursachestring;
                    break;
            }
            tB_ErgKlein.Text = string.Join(Environment.NewLine, Ergeb);
        }

        private void Abfragewastun_DIN_Konv() {
            // Reacts to the Nachw_DIN_1045_1_Konv result: nichterf only informs, using the first
            // v,Ed value, and zuhoch warns unless its cause is romax. Bew_erf needs no prompt.
            Nachweis.Nachw_DIN_1045_1_Konv dNach = aktPos.DN as Nachweis.Nachw_DIN_1045_1_Konv;
            string str;

            switch (dNach.Ergebn) {
                case Nachweis.DNachweis.tErgebn.nichterf:
                    str = spl[167] + "\n v,Ed = " + dNach.v_Eda_List[0].ToString("F1") + " kN/m < v,Rd,ct = " + dNach.v_Rd_ct.ToString("F1") + " kN/m";

                    MessageBox.Show(str, spl[204], MessageBoxButtons.OK, MessageBoxIcon.Information);

                    break;
                case Nachweis.DNachweis.tErgebn.zuhoch:
                    string ursachestring = "";
                    if (dNach.Ursache == Nachweis.DNachweis.tUrsacheZuHoch.romax) {
                    } else {
                        str = spl[203] + "\n v,Ed = " + dNach.v_Eda_List[0].ToString("F1") + " kN/m" + " > v,Rd,max = " + dNach.v_Rd_max.ToString("F1") + " kN/m" + "\n" + spl[208];
                        MessageBox.Show(str, spl[168], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // For both zuhoch causes the position then switches to
                    // Nachweis.tNorm.DIN_BOLE, is refreshed and recalculated, and the BOLE prompt
                    // follows at once.
                    aktPos.Norm = Nachweis.tNorm.DIN_BOLE;
                    FormularAktualisieren(null);
                    Berechne_Nachweis();
                    Abfragewastun_BOLE_Zul();
                    break;
            }
        }

        private void Ergebnisse_DIN_Konv() {
            // Here the DIN buttons follow aktPos.DN and the BOLE buttons CopyPos.DN.
            DINButtonSetzen(aktPos.DN);
            BOLEButtonSetzen(CopyPos.DN);

            Nachweis.Nachw_DIN_1045_1_Konv Nap = aktPos.DN as Nachweis.Nachw_DIN_1045_1_Konv;
            // Only Bew_erf and nichterf draw and fill the results; for zuhoch Berechnet keeps its
            // previous value, and the short result box is emptied in every case.
            switch (Nap.Ergebn) {
                case Nachweis.DNachweis.tErgebn.Bew_erf:
                    Berechnet = true;
                    ZeichneAllesKonv();
                    SchreibeEing_und_Erg_DIN_KONV(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    break;

                case Nachweis.DNachweis.tErgebn.nichterf:
                    Berechnet = true;
                    ZeichneAllesKonv();
                    SchreibeEing_und_Erg_DIN_KONV(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    break;
            }
            tB_ErgKlein.Text = "";
        }

        private void Abfragewastun_EC2() {
            // Same pattern for Nachweis_EC2, with v,Ed,cr against v,Rd,c in the nichterf prompt
            // and v,Ed,0 against v,Rd,max for zuhoch, which only informs.
            Nachweis.Nachweis_EC2 dNachEC2 = aktPos.DN as Nachweis.Nachweis_EC2;
            switch (aktPos.DN.Ergebn) {
                case Nachweis.DNachweis.tErgebn.Bew_erf:
                    regPos.mitBOLE = true;
                    break;
                case Nachweis.DNachweis.tErgebn.nichterf:
                    string str = "";
                    str = spl[167] + "\nv,Ed,cr = " + dNachEC2.v_Ed_kr.ToString("F1") + " kN/m < v,Rd,ct = " + dNachEC2.v_Rd_c.ToString("F1") + " kN/m \n" + spl[207];
                    if (MessageBox.Show(str, spl[205], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) {
                        // Declining also removes aktPos.An.
                        aktPos.An = null;
                        regPos.mitBOLE = false;
                    } else {
                        regPos.mitBOLE = true;
                    }
                    break;
                case Nachweis.DNachweis.tErgebn.zuhoch:
                    string ursachestring = "";
                    ursachestring = "v,Ed,0 = " + dNachEC2.v_Ed_0.ToString("F1") + " kN/m > v,Rd,max = " + dNachEC2.v_Rd_max.ToString("F1") + " kN/m";
                    MessageBox.Show(spl[495] + "\n " + ursachestring, spl[93], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private void Ergebnisse_EC2() {
            // Follows Ergebnisse_BOLE_Zul, but writes the results with SchreibeEing_und_Erg_EC2,
            // leaves the DIN and BOLE buttons alone and gives v,Ed,0 against v,Rd,max as the
            // zuhoch cause.
            Nachweis.Nachweis_EC2 dNachEC2 = aktPos.DN as Nachweis.Nachweis_EC2;
            string[] Ergeb = new string[2];
            switch (aktPos.DN.Ergebn) {
                case Nachweis.DNachweis.tErgebn.Bew_erf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_EC2(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    Ergeb[0] = aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste;
                    if (aktPos.LeistenKurz.Count > 0) {
                        Ergeb[1] = aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste;
                    }
                    if (BoleistBestVBN) {
                        Array.Resize<string>(ref Ergeb, 3);
                        Ergeb[2] = spl[277];
                    }
                    break;
                case Nachweis.DNachweis.tErgebn.nichterf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_EC2(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    Ergeb[0] = spl[167];
                    if (regPos.mitBOLE) {
                        Ergeb[1] = aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste;
                        if (BoleistBestVBN) {
                            Array.Resize<string>(ref Ergeb, 3);
                            Ergeb[2] = spl[277];
                        }
                    }
                    break;
                case Nachweis.DNachweis.tErgebn.zuhoch:
                    Berechnet = false;
                    TabPagesVBNVisble = false;
                    Ergeb[0] = spl[168];
                    Ergeb[1] = string.Format("v,Ed,0 = {0} kN/m > v,Rd,max = {1} kN/m", dNachEC2.v_Ed_0.ToString("F1"), dNachEC2.v_Rd_max.ToString("F1"));
                    break;
           }
            tB_ErgKlein.Text = string.Join(Environment.NewLine, Ergeb);
        }


        private void Abfragewastun_EC2_GER() {
            // Same prompts as Abfragewastun_EC2 for Nachweis_EC2_AT, except that a No keeps
            // aktPos.An and the nichterf text labels dNachEC2.v_Ed as v,Ed,cr.
            Nachweis.Nachweis_EC2_AT dNachEC2 = aktPos.DN as Nachweis.Nachweis_EC2_AT;
            switch (aktPos.DN.Ergebn) {
                case Nachweis.DNachweis.tErgebn.Bew_erf:
                    regPos.mitBOLE = true;
                    break;

                case Nachweis.DNachweis.tErgebn.nichterf:
                    string str = spl[167] + "\nv,Ed,cr = " + dNachEC2.v_Ed.ToString("F1") + " kN/m < v,Rd,ct = " + dNachEC2.v_Rd_ct.ToString("F1") + " kN/m \n" + spl[207];
                    if (MessageBox.Show(str, spl[205], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) {
                        regPos.mitBOLE = false;
                    } else {
                        regPos.mitBOLE = true;
                    }
                    break;

                case Nachweis.DNachweis.tErgebn.zuhoch:
                    string ursachestring = "";
                    ursachestring = "v,Ed,0 = " + dNachEC2.v_Ed_0.ToString("F1") + " kN/m > v,Rd,max = " + dNachEC2.v_Rd_max.ToString("F1") + " kN/m";

                    MessageBox.Show(spl[495] + "\n " + ursachestring, spl[93], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
    }
}
