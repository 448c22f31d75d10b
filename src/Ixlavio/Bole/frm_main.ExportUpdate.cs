/*
 * Exports the drawing as a multi-page TIFF or as a set of EMF files, moves edge settings between
 * the stored position aktPos and the edge controls, checks for and downloads program updates, and
 * scales and paints the two graphic panels. Every export draws each page the same way: rahmen on
 * the full 826 by 1169 area, then druck01, druck02 or druck03_VBN inside an inset rectangle. The
 * third page is added only when iPosPageNumber reads 3 after the second page is drawn.
 * setRandGrafFuellen fills the edge controls while reg.Raender.BeimLaden is set, and
 * setRaenderVekt_u_Abst does nothing while that flag is set. The update check runs asynchronously
 * and continues in its completion handler, which may prompt the user and start Updaten.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using HLControlsLib;
using FendeTix;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        #region "Sonstige Routinen"

        /// <summary>
        /// Writes a multi-page TIFF file using the GDI+ multi-frame protocol. Save with MultiFrame
        /// creates the file holding page one, each SaveAdd with FrameDimensionPage appends a page,
        /// and SaveAdd with Flush finishes the file. Exceptions raised while saving are shown in a
        /// message box rather than passed to the caller.
        /// </summary>
        private void Export_To_PDF(string DateiName)
        {
            ImageCodecInfo info = null;
            Encoder parame = Encoder.SaveFlag;
            EncoderParameters encoderParams;

            // Keeps the last encoder whose MIME type is image/tiff; if no such encoder is
            // installed, info stays null.
            foreach (ImageCodecInfo ici in ImageCodecInfo.GetImageEncoders())
            {
                if (ici.MimeType == "image/tiff")
                {
                    info = ici;
                }
            }

            encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = new EncoderParameter(parame, (long)EncoderValue.MultiFrame);

            int BildX = 0;
            int BildY = 0;
            int BildBr = 826;
            int BildHö = 1169;
            // Only ever set to 1 here, so the third page further down appears only if drawing the
            // first two pages has raised it to 3.
            iPosPageNumber = 1;
            Bitmap BildTiff = new Bitmap((int)(BildX + BildBr), (int)(BildY + BildHö));
            Graphics TiffGr = Graphics.FromImage(BildTiff);
            rahmen(TiffGr, BildX, BildY, BildBr, BildHö);
            // The content rectangle is inset from the frame: x = 10, y = 78 + 10 = 88, width = 826
            // - 20 = 806, height = 1169 - 85 - 40 = 1044.
            druck01(TiffGr, (int)(BildX + 10), (int)(BildY + 78 + 10),
                            (int)(BildBr - 20), (int)(BildHö - 85 - 40));

            // Überprüfung, ob Zielverzeichnis existiert
            string ZielPfad = System.IO.Path.GetDirectoryName(DateiName);
            // Runs before the try block, so a failure here is not caught by the message box below.
            // DirectoryInfo.Create also creates any missing parent folders.
            DirectoryInfo di = new DirectoryInfo(ZielPfad);
            if (!di.Exists)
                di.Create();

            try
            {
                // The first Save fixes the file and the encoder; every later page goes through
                // SaveAdd on this same BildTiff object.
                BildTiff.Save(DateiName, info, encoderParams);

                // From here on the single parameter slot is reused, switching from MultiFrame to
                // FrameDimensionPage so that each SaveAdd appends a page.
                encoderParams.Param[0] = new EncoderParameter(parame, (long)EncoderValue.FrameDimensionPage);
                // Add next page
                Bitmap BildSchn = new Bitmap((int)(BildX + BildBr), (int)(BildY + BildHö));
                Graphics SchnGr = Graphics.FromImage(BildSchn);
                rahmen(SchnGr, BildX, BildY, BildBr, BildHö);
                druck02(SchnGr, (int)(BildX + 10), (int)(BildY + 78 + 10),
                (int)(BildBr - 20), (int)(BildHö - 85 - 40));

                BildTiff.SaveAdd(BildSchn, encoderParams);

                // The extra page is drawn only when the page counter reached 3 during the earlier
                // drawing calls.
                if (iPosPageNumber == 3)
                {
                    Bitmap BildVBN = new Bitmap((int)(BildX + BildBr), (int)(BildY + BildHö));
                    Graphics VBNGr = Graphics.FromImage(BildVBN);
                    rahmen(VBNGr, BildX, BildY, BildBr, BildHö);
                    druck03_VBN(VBNGr, (int)(BildX + 10), (int)(BildY + 78 + 10),
                                       (int)(BildBr - 20), (int)(BildHö - 85 - 40));
                    BildTiff.SaveAdd(BildVBN, encoderParams);
                }

                // Flush and close.
                encoderParams.Param[0] = new EncoderParameter(parame, (long)EncoderValue.Flush);
                // Without this Flush call the multi-frame file is not finished.
                BildTiff.SaveAdd(encoderParams);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows exactly the same page sequence and TIFF encoding as Export_To_PDF, so any change
        /// to the page layout has to be made in both methods.
        /// </summary>
        private void Export_To_Tiff(string DateiName)
        {
            ImageCodecInfo info = null;
            Encoder parame = Encoder.SaveFlag;
            EncoderParameters encoderParams;

            foreach (ImageCodecInfo ici in ImageCodecInfo.GetImageEncoders())
            {
                if (ici.MimeType == "image/tiff")
                {
                    info = ici;
                }
            }

            encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = new EncoderParameter(parame, (long)EncoderValue.MultiFrame);

            int BildX = 0;
            int BildY = 0;
            int BildBr = 826;
            int BildHö = 1169;
            iPosPageNumber = 1;
            Bitmap BildTiff = new Bitmap((int)(BildX + BildBr), (int)(BildY + BildHö));
            Graphics TiffGr = Graphics.FromImage(BildTiff);
            rahmen(TiffGr, BildX, BildY, BildBr, BildHö);
            druck01(TiffGr, (int)(BildX + 10), (int)(BildY + 78 + 10),
                            (int)(BildBr - 20), (int)(BildHö - 85 - 40));

            // Überprüfung, ob Zielverzeichnis existiert
            string ZielPfad = System.IO.Path.GetDirectoryName(DateiName);
            DirectoryInfo di = new DirectoryInfo(ZielPfad);
            if (!di.Exists)
                di.Create();

            try
            {
                BildTiff.Save(DateiName, info, encoderParams);

                encoderParams.Param[0] = new EncoderParameter(parame, (long)EncoderValue.FrameDimensionPage);
                // Add next page
                Bitmap BildSchn = new Bitmap((int)(BildX + BildBr), (int)(BildY + BildHö));
                Graphics SchnGr = Graphics.FromImage(BildSchn);
                rahmen(SchnGr, BildX, BildY, BildBr, BildHö);
                druck02(SchnGr, (int)(BildX + 10), (int)(BildY + 78 + 10),
                (int)(BildBr - 20), (int)(BildHö - 85 - 40));

                BildTiff.SaveAdd(BildSchn, encoderParams);

                if (iPosPageNumber == 3)
                {
                    Bitmap BildVBN = new Bitmap((int)(BildX + BildBr), (int)(BildY + BildHö));
                    Graphics VBNGr = Graphics.FromImage(BildVBN);
                    rahmen(VBNGr, BildX, BildY, BildBr, BildHö);
                    druck03_VBN(VBNGr, (int)(BildX + 10), (int)(BildY + 78 + 10),
                                       (int)(BildBr - 20), (int)(BildHö - 85 - 40));
                    BildTiff.SaveAdd(BildVBN, encoderParams);
                }

                // Flush and close.
                encoderParams.Param[0] = new EncoderParameter(parame, (long)EncoderValue.Flush);
                BildTiff.SaveAdd(encoderParams);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Writes each page as its own EMF+ metafile instead of one combined file, numbering them
        /// (1), (2) and optionally (3) in front of the extension of DateiName.
        /// </summary>
        private void Export_To_Emf(string DateiName)
        {
            int BildX = 0;
            int BildY = 0;
            int BildBr = 826;
            int BildHö = 1169;

            iPosPageNumber = 1;

            string myFile1;
            string myfile11 = (System.IO.Path.GetDirectoryName(DateiName));

            // Überprüfung, ob Zielverzeichnis existiert
            string ZielPfad = System.IO.Path.GetDirectoryName(DateiName);
            DirectoryInfo di = new DirectoryInfo(ZielPfad);
            if (!di.Exists)
                di.Create();

            // GetDirectoryName keeps the trailing backslash only for a root folder. For example,
            // C:\plan.emf gives C:\, which is concatenated directly to C:\plan; C:\out\plan.emf
            // gives C:\out, which is joined by Combine to C:\out\plan.
            if (myfile11.EndsWith("\\"))
            {
                myFile1 = System.IO.Path.GetDirectoryName(DateiName) +
                          System.IO.Path.GetFileNameWithoutExtension(DateiName);
            }
            else
            {
                myFile1 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(DateiName),
                          System.IO.Path.GetFileNameWithoutExtension(DateiName));
            }

            string strErweiterung = System.IO.Path.GetExtension(DateiName);
            // For C:\out\plan.emf this gives C:\out\plan(1).emf; the later pages become
            // plan(2).emf and plan(3).emf.
            string strFileErg = myFile1 + "(1)" + strErweiterung;

            // The form's device context serves as the reference device for all of the metafiles
            // and is held from here until ReleaseHdc.
            Graphics Grfx = CreateGraphics();
            IntPtr DDiC;
            DDiC = Grfx.GetHdc();

            try
            {
                // EmfPlusOnly records GDI+ records only. Anti-aliasing is set on each metafile's
                // Graphics before anything is drawn.
                Metafile Gm01 = new Metafile(strFileErg, DDiC, EmfType.EmfPlusOnly);
                Graphics GmGr = Graphics.FromImage(Gm01);
                GmGr.SmoothingMode = SmoothingMode.AntiAlias;
                rahmen(GmGr, BildX, BildY, BildBr, BildHö);
                druck01(GmGr, (int)(BildX + 10), (int)(BildY + 78 + 10),
                                (int)(BildBr - 20), (int)(BildHö - 85 - 40));

                // The Graphics object is disposed before its Metafile so that the recorded drawing
                // is complete when the file is closed.
                GmGr.Dispose();
                Gm01.Dispose();
                string strFileFs = myFile1 + "(2)" + strErweiterung;
                Metafile Gm02 = new Metafile(strFileFs, DDiC, EmfType.EmfPlusOnly);
                Graphics GmGrSchn = Graphics.FromImage(Gm02);
                GmGrSchn.SmoothingMode = SmoothingMode.AntiAlias;
                rahmen(GmGrSchn, BildX, BildY, BildBr, BildHö);
                druck02(GmGrSchn, (int)(BildX + 10), (int)(BildY + 78 + 10),
                (int)(BildBr - 20), (int)(BildHö - 85 - 40));

                GmGrSchn.Dispose();
                Gm02.Dispose();

                // Same condition as in the TIFF export: the third file is written only when the
                // counter is 3 after the second page has been drawn.
                if (iPosPageNumber == 3)
                {
                    String strFileVBN = myFile1 + "(3)" + strErweiterung;
                    Metafile Gm03 = new Metafile(strFileVBN, DDiC, EmfType.EmfPlusOnly);
                    Graphics GmGrVBN = Graphics.FromImage(Gm03);
                    GmGrVBN.SmoothingMode = SmoothingMode.AntiAlias;
                    rahmen(GmGrVBN, BildX, BildY, BildBr, BildHö);
                    druck03_VBN(GmGrVBN, (int)(BildX + 10), (int)(BildY + 78 + 10),
                                         (int)(BildBr - 20), (int)(BildHö - 85 - 40));
                    GmGrVBN.Dispose();
                    Gm03.Dispose();
                }

                Grfx.ReleaseHdc(DDiC);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Updates"
        /// <summary>
        /// Sorts an edge angle into one of four bands and fills that side's controls. The bands are
        /// U for (-45, 45], R for (45, 135], O for (135, 225] and L for (225, 315]. The spinner
        /// receives the angle relative to the band's base of 0, 90, 180 or 270 degrees. For
        /// example, Wi = 100 sets R with spinner value 10, and Wi = 200 sets O with 20. An angle of
        /// -45 or below, or above 315, matches no band and changes nothing.
        /// </summary>
        private void _RandWerteNachWinkelFuellen(double Wi, double Abst, float scale)
        {
            if (Wi > -45 && Wi <= 45)
            {
                _rand.U = true;
                nTB_RU_Ab.Double = Abst;
                // The side's minimum distance is enlarged to the edge distance plus 100; for
                // example, Abst 250 gives minAbU 350.
                nUD_RU_Wi.Value = Convert.ToDecimal(Wi);
                // Mindestabstand vergrößern, wenn Raendereingaben weit draußen
                reg.minAbU = Abst + 100;
            }

            if (Wi > 45 && Wi <= 135)
            {
                _rand.R = true;
                nTB_RR_Ab.Double = Abst;
                nUD_RR_Wi.Value = Convert.ToDecimal((Wi - 90));
                reg.minAbR = Abst + 100;
            }

            if (Wi > 135 && Wi <= 225)
            {
                _rand.O = true;
                nTB_RO_Ab.Double = Abst;
                nUD_RO_Wi.Value = Convert.ToDecimal(Wi - 180);
                reg.minAbO = Abst + 100;
            }

            if (Wi > 225 && Wi <= 315)
            {
                _rand.L = true;
                nTB_RL_Ab.Double = Abst;
                nUD_RL_Wi.Value = Convert.ToDecimal(Wi - 270);
                reg.minAbL = Abst + 100;
            }
        }

        /// <summary>
        /// Rebuilds the edge state from aktPos. All four side flags and minimum distances are
        /// cleared first, so a side stays off unless one of the two stored edges falls into its
        /// band.
        /// </summary>
        private void setRandGrafFuellen(float scale)
        {
            _rand.U = false;
            _rand.R = false;
            _rand.O = false;
            _rand.L = false;
            reg.minAbL = 0;
            reg.minAbO = 0;
            reg.minAbR = 0;
            reg.minAbU = 0;
            // While this flag is set, setRaenderVekt_u_Abst returns without writing anything, so
            // filling the edge controls does not write the half-loaded values back into aktPos.
            reg.Raender.BeimLaden = true;

            // A negative distance marks an unused edge slot; setRaenderVekt_u_Abst stores -1 for
            // this purpose.
            if (aktPos.Ra1_StAb >= 0)
            {
                _RandWerteNachWinkelFuellen(aktPos.Ra1_Wi, aktPos.Ra1_StAb, scale);
            }

            if (aktPos.Ra2_StAb >= 0)
            {
                _RandWerteNachWinkelFuellen(aktPos.Ra2_Wi, aktPos.Ra2_StAb, scale);
            }

            reg.Raender.BeimLaden = false;

            // The checkboxes are set only after BeimLaden has been cleared again.
            if (_rand.U)
                b_RandU.Checked = true;
            else
                b_RandU.Checked = false;

            if (_rand.R)
                b_RandR.Checked = true;
            else
                b_RandR.Checked = false;

            if (_rand.O)
                b_RandO.Checked = true;
            else
                b_RandO.Checked = false;

            if (_rand.L)
                b_RandL.Checked = true;
            else
                b_RandL.Checked = false;
        }

        /// <summary>
        /// Writes the checked sides back into aktPos, using the inverse of
        /// _RandWerteNachWinkelFuellen: each spinner value is added to the side's base angle (U 0,
        /// R 90, O 180, L 270). The four blocks run in the order O, L, U, R, and each active block
        /// overwrites the result of the earlier ones. For two adjacent sides this always ends with
        /// Ra1 as the earlier side in the cycle U, R, O, L, U and Ra2 as the next one; for L with
        /// U, for example, Ra1 is L at 270 and Ra2 is U. For opposite pairs only one side survives:
        /// U when O and U are both set, R when L and R are both set.
        /// </summary>
        private void setRaenderVekt_u_Abst()
        {
            if (!reg.Raender.BeimLaden)
            {
                if (_rand.O)
                {
                    aktPos.Ra1_StAb = nTB_RO_Ab.Double;
                    aktPos.Ra1_Wi = (double) nUD_RO_Wi.Value + 180;
                    aktPos.Ra2_StAb = -1;
                    if (_rand.L)
                    {
                        aktPos.Ra2_StAb = nTB_RL_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RL_Wi.Value + 270;
                    }

                    if (_rand.R)
                    {
                        aktPos.Ra1_StAb = nTB_RR_Ab.Double;
                        aktPos.Ra1_Wi = (double) nUD_RR_Wi.Value + 90;
                        aktPos.Ra2_StAb = nTB_RO_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RO_Wi.Value + 180;
                    }
                }

                if (_rand.L)
                {
                    aktPos.Ra1_StAb = nTB_RL_Ab.Double;
                    aktPos.Ra1_Wi = (double) nUD_RL_Wi.Value + 270;
                    aktPos.Ra2_StAb = -1;
                    if (_rand.U)
                    {
                        aktPos.Ra2_StAb = nTB_RU_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RU_Wi.Value + 0;
                    }

                    if (_rand.O)
                    {
                        aktPos.Ra1_StAb = nTB_RO_Ab.Double;
                        aktPos.Ra1_Wi = (double) nUD_RO_Wi.Value + 180;
                        aktPos.Ra2_StAb = nTB_RL_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RL_Wi.Value + 270;
                    }
                }

                if (_rand.U)
                {
                    aktPos.Ra1_StAb = nTB_RU_Ab.Double;
                    aktPos.Ra1_Wi = (double) nUD_RU_Wi.Value + 0;
                    aktPos.Ra2_StAb = -1;
                    if (_rand.R)
                    {
                        aktPos.Ra2_StAb = nTB_RR_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RR_Wi.Value + 90;
                    }

                    if (_rand.L)
                    {
                        aktPos.Ra1_StAb = nTB_RL_Ab.Double;
                        aktPos.Ra1_Wi = (double) nUD_RL_Wi.Value + 270;
                        aktPos.Ra2_StAb = nTB_RU_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RU_Wi.Value + 0;
                    }
                }

                if (_rand.R)
                {
                    aktPos.Ra1_StAb = nTB_RR_Ab.Double;
                    aktPos.Ra1_Wi = (double) nUD_RR_Wi.Value + 90;
                    aktPos.Ra2_StAb = -1;
                    if (_rand.O)
                    {
                        aktPos.Ra2_StAb = nTB_RO_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RO_Wi.Value + 180;
                    }

                    if (_rand.U)
                    {
                        aktPos.Ra1_StAb = nTB_RU_Ab.Double;
                        aktPos.Ra1_Wi = (double) nUD_RU_Wi.Value + 0;
                        aktPos.Ra2_StAb = nTB_RR_Ab.Double;
                        aktPos.Ra2_Wi = (double) nUD_RR_Wi.Value + 90;
                    }
                }

                // With no side checked, both slots receive the -1 unused marker that
                // setRandGrafFuellen skips.
                if (!_rand.O && !_rand.U && !_rand.L && !_rand.R)
                {
                    aktPos.Ra1_StAb = -1;
                    aktPos.Ra2_StAb = -1;
                }
            }
        }
        #endregion

        #region "Updater"

        /// <summary>
        /// Starts the update check. The status text is first set to entry 556 of spl. The version
        /// file is downloaded from the configured server into the temp folder, and the completion
        /// handler is attached before the download starts.
        /// </summary>
        private void checkUpdates()
        {
            string strDateiname = "VersionBOLE.sbinfo";
            // The server setting and the file name are joined without a separator, so the setting
            // itself has to end with one.
            string UrlInfoDatei = Properties.Settings.Default.UpdateServer + strDateiname;
            sBP_Versionaktual.Text = spl[556];

            string LokDateiinfo = Path.Combine(Path.GetTempPath(), strDateiname);

            System.Net.WebClient myWebClient = new System.Net.WebClient();
            myWebClient.DownloadFileCompleted += wbCFU_DownloadFileCompleted;

            SB_FileLibraries.SM_Libr.Herunterladen(myWebClient, UrlInfoDatei, LokDateiinfo, true);
        }

        private void wbCFU_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null && e.Cancelled == false)
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(e.UserState.ToString());
                string strVersion = sr.ReadLine();
                sr.Close();

                NeuesteVersion = new System.Version(strVersion);


                // If a newer version exists, the update panel is shown and the labels turn red.
                // The prompt appears here only once LoadFertig is set.
                if (NeuesteVersion > version)
                {
                    sBP_Update.Visible = true;
                    sBP_Version.ForeColor = Color.Red;
                    sBP_Versionaktual.Text = spl[558];
                    sBP_Versionaktual.ForeColor = Color.Red;

                    if (LoadFertig)
                        UpdateMessageZeigen();
                }
                else
                {
                    sBP_Version.ForeColor = Color.Green;
                    sBP_Versionaktual.Text = spl[557];
                    sBP_Versionaktual.ForeColor = Color.Green;
                }

            }
            else
            {
                // A failed or cancelled download resets the version colour and shows the initial
                // status text in red.
                sBP_Version.ForeColor = SystemColors.ControlText;
                sBP_Versionaktual.Text = spl[556];
                sBP_Versionaktual.ForeColor = Color.Red;

            }
        }

        private void UpdateMessageZeigen()
        {
            if (MessageBox.Show(string.Format(spl[555], NeuesteVersion.ToString()), spl[558], MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Updaten();
            }
        }

        /// <summary>
        /// Any exception raised while querying the Windows identity counts as not being an
        /// administrator.
        /// </summary>
        private bool IsUserAdministrator()
        {
            //bool value to hold our return value
            bool isAdmin;
            try
            {
                //get the currently logged in user
                var user = System.Security.Principal.WindowsIdentity.GetCurrent();
                var principal = new System.Security.Principal.WindowsPrincipal(user);
                isAdmin = principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                isAdmin = false;
            }
            catch (Exception)
            {
                isAdmin = false;
            }
            return isAdmin;
        }


        private string UrlAufSetup
        {
            get
            {
                return Properties.Settings.Default.UpdateServer + "BOLE_setup.exe";
            }
        }

        /// <summary>
        /// The update is offered only to administrators. Herunterladen downloads the setup file
        /// into the temp folder, and down_Heruntergeladen records the file in UpdateSetupDatei. A
        /// non-null value afterwards is what closes the main window.
        /// </summary>
        private void Updaten()
        {
            if (IsUserAdministrator())
            {
                try
                {
                    Downloader.frm_Downloader frmDowl = new Downloader.frm_Downloader(Path.GetTempPath(), false, new[] { UrlAufSetup });
                    frmDowl.Heruntergeladen += down_Heruntergeladen;
                    frmDowl.Text = "BOLE Update";
                    frmDowl.StartPosition = FormStartPosition.CenterParent;
                    frmDowl.Herunterladen(true);
                    // closed only once the modal download window is gone: under mono a main window
                    // closed from inside that window's loop vanishes but the program keeps running
                    if (UpdateSetupDatei != null) this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, spl[93]);
                }
            }
            else
            {
                MessageBox.Show(spl[559],
                    spl[93], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the first downloaded file is taken. A null or empty list leaves UpdateSetupDatei
        /// unchanged, so the main window stays open.
        /// </summary>
        private void down_Heruntergeladen(Downloader.DownlEventArgs e)
        {
            if (e.DownloadetFilesList != null && e.DownloadetFilesList.Count > 0)
            {
                UpdateSetupDatei = e.DownloadetFilesList[0];
            }
        }
        #endregion

        #endregion
        #region "Zeichnen"

        /// <summary>
        /// The panel bounds are set to the union of the three drawing objects on every repaint.
        /// Those objects are then painted in the order VBN, Grafik, Ergebn, so later objects are
        /// drawn on top of earlier ones.
        /// </summary>
        private void GrafPa_Paint(object sender, PaintEventArgs e)
        {
            RectangleF rc = HL_GeomFo.GibUmfang(new[] {GrDraufsGrafik.Groesse, GrDraufsErgebn.Groesse, GrDraufsVBN.Groesse});
            GrafPaDr.set_grenzen(rc, 5);
            Graphics G1 = e.Graphics;
            G1.Transform = GrafPaDr.PktPntMatrix;
            bool b = grStuetzMass.Aktiv;
            // GDI+ combines a TextureBrush's transform with the world transform. Setting the
            // inverse cancels the world transform, so the texture is drawn at device scale instead
            // of being stretched with the drawing.
            Matrix invMatrix = G1.Transform.Clone();
            invMatrix.Invert();
            if (grSGTU.FillBrush is TextureBrush) (grSGTU.FillBrush as TextureBrush).Transform = invMatrix;
            GrDraufsVBN.Paint(G1, sender);
            GrDraufsGrafik.Paint(G1, sender);
            GrDraufsErgebn.Paint(G1, sender);
        }

        private void GrafPaSchn_Paint(object sender, PaintEventArgs e)
        {
            // The section panel is rescaled to GrSchnitt's current size before every paint, so the
            // view follows changes in its size.
            _GrafPaSchnSkalieren(GrSchnitt);
            Graphics G1 = e.Graphics;
            G1.Transform = GrafPaSchn.PktPntMatrix;

            GrSchnitt.Paint(G1, sender);
        }

        
        /// <summary>
        /// Builds the bounds from n + 2 slots: one per drawing object, one for the half stand sizes
        /// plus the minimum edge distances, and one for twice the stand size. Slots of inactive
        /// objects stay 0, so the origin always lies inside the bounds.
        /// </summary>
        private void _GrafPaDrSkalieren(params HLGrPa.DrawObj[] DObj)
        {
            //' hilfsroutine um für die überlagerten Grafiken automatisch die Grenzen festzulegen.
            int i;
            int n = DObj.Length;
            double[] Re = new double[n + 2], Un = new double[n + 2], Li = new double[n + 2], Ob = new double[n + 2];
            for (i = 0; i < n; i++)
                if (DObj[i].Aktiv)
                {
                    Re[i] = DObj[i].Groesse.Right;
                    Un[i] = DObj[i].Groesse.Bottom;
                    Li[i] = DObj[i].Groesse.Left;
                    Ob[i] = DObj[i].Groesse.Top;
                }

            // This slot pairs St_b with minAbO for the bottom value and with minAbU for the top
            // value.
            Re[n] = aktPos.St_a / 2 + reg.minAbR;
            Un[n] = aktPos.St_b / 2 + reg.minAbO;
            Li[n] = aktPos.St_a / 2 + reg.minAbL;
            Ob[n] = aktPos.St_b / 2 + reg.minAbU;

            // Bolzen hinzufügen
            Re[n + 1] = aktPos.St_a * 2;
            Un[n + 1] = aktPos.St_b * 2;
            Li[n + 1] = -aktPos.St_a * 2;
            Ob[n + 1] = -aktPos.St_b * 2;

            double ri = HL_Math.max(Re), un = HL_Math.max(Un), Le = HL_Math.min(Li), ob = HL_Math.min(Ob);
            GrafPaDr.set_grenzen(ri, un, Le, ob, 5);
        }

        /// <summary>
        /// hilfsroutine um für die überlagerten Grafiken automatisch die Grenzen festzulegen.
        /// </summary>
        /// <param name="DObj"></param>
        private void _GrafPaSchnSkalieren(params HLGrPa.DrawObj[] DObj)
        {
            // Starting from the inverted extremes of ±1e10, the first active object sets every
            // edge. If no object is active, the bounds are passed on still inverted, with a right
            // edge of -1e10 and a left edge of 1e10.
            double ri = -1e10;
            double un = -1e10;
            double Le = 1e10;
            double ob = 1e10;


            foreach (HLGrPa.DrawObj o in DObj)
            {
                if (o.Aktiv)
                {
                    if (o.Groesse.Right > ri) ri = o.Groesse.Right;
                    if (o.Groesse.Bottom > un) un = o.Groesse.Bottom;
                    if (o.Groesse.Left < Le) Le = o.Groesse.Left;
                    if (o.Groesse.Top < ob) ob = o.Groesse.Top;
                }
            }

            GrafPaSchn.set_grenzen(ri, un, Le, ob, 5);
        }
        
        #endregion
    }
}
