/*
 * Runs as a hidden updater process that takes the main program path and a new version-info file as
 * its two command-line arguments. It waits until every running instance of the main program has
 * closed, then builds the lists of files to fetch and to remove. It downloads the new files
 * through frm_Downloader. When the download ends, LoescheUndStarte deletes the obsolete files
 * inside the program folder, copies the new version-info file over Version.sbinfo and restarts the
 * program, and failures also end in a restart. The static UPDATER_HERUNTERLADEN and
 * UPDATER_STARTEN let the main program fetch the updater and launch it with the two quoted
 * arguments the constructor reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SB_FileLibraries;
using Downloader;
namespace PrivoFen
{
	public class Updater : System.Windows.Forms.Form
	{
        /// <summary>
        /// Turns both paths into full paths and derives the program folder and its parent from the
        /// first. It throws when either file is missing, so a constructed instance starts with
        /// existing full paths. Example: C:\A\B\App.exe gives MainApplikationDir C:\A\B and
        /// IxlavioDir C:\A.
        /// </summary>
        public class StartParams
        {
            public StartParams(string mainApplikationFullName, string netVersionFullName)
            {
                if (File.Exists(mainApplikationFullName) && File.Exists(netVersionFullName))
                {
                    FileInfo fi = new FileInfo(mainApplikationFullName);
                    mainApplikationFullName = fi.FullName;
                    fi = new FileInfo(netVersionFullName);
                    netVersionFullName = fi.FullName;
                    MainApplikationFullName = mainApplikationFullName;
                    MainApplikationDir = Path.GetDirectoryName(mainApplikationFullName);
                    IxlavioDir = Path.GetDirectoryName(MainApplikationDir);
                    NetVersionFullName = netVersionFullName;
                }
                else { throw new Exception("Update Error"); }
            }
            public string IxlavioDir { get; private set; }
            public string MainApplikationDir { get; private set; }
            public string MainApplikationFullName { get; private set; }
            public string NetVersionFullName { get; set; }
        }

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private StartParams sp = null;
        /// <summary>
        /// LoeschList holds the files to delete and UpdateList the files to download. Both are
        /// filled by reference in the constructor together with settInfo, and the download callback
        /// and StartProgramm read them later.
        /// </summary>
        List<DateiInfo> LoeschList = null;
        List<DateiInfo> UpdateList = null;
        SettingsInfo settInfo = null;
        /// <summary>
        /// Static, so the main program can subscribe without an Updater instance. It is raised when
        /// the download started by UPDATER_HERUNTERLADEN completes.
        /// </summary>
        public static event frm_Downloader.DownlEventHandler UPDATER_HERUNTERGELADEN;
        private static void UpdaterHeruntergel(DownlEventArgs e)
        {
            // Forwards the downloader's completion and does nothing if no handler is attached.
            UPDATER_HERUNTERGELADEN?.Invoke(e);
        }

        internal Updater()
        {
            InitializeComponent();
            // The form only hosts the update flow and stays invisible, and InitializeComponent
            // also minimizes it and keeps it out of the taskbar.
            this.Visible = false;
            String[] exeArgs = ProgramUpd.Args;
            // Args[0] must be the main program and Args[1] the new version-info file, the order
            // UPDATER_STARTEN passes them. With fewer than two arguments the update aborts with an
            // exception.
            if (exeArgs.Length >= 2)
            {
                sp = new StartParams(exeArgs[0], exeArgs[1]);
            }
            else { throw new Exception("Update Error"); }
            // Blocks until no process with the program's name remains, so no program file is in
            // use when it is later deleted or replaced.
            HauptProgrammSchliessen(sp.MainApplikationFullName);

            // Fills UpdateList, LoeschList and settInfo from the new version-info file and the
            // program folder. settInfo is needed again to build URLs and to choose the start file.
            UpdateCheck.ErstelleUpdateUndLoeschList(sp.NetVersionFullName, sp.MainApplikationDir, ref UpdateList, ref LoeschList, ref settInfo);
            string[] urlsFile = DateiInfo.GibUrls(settInfo, UpdateList);
            LadeAlleNeueProgrammDateien(urlsFile);
        }

        /// <summary>
        /// Matches processes by the executable's name without extension, so C:\P\App.exe matches
        /// every process named App. In each round it waits 200 ms, asks every match to close its
        /// main window and queries again. There is no time limit, so it waits as long as any
        /// instance stays open.
        /// </summary>
        public static void HauptProgrammSchliessen(string mainApplikationFullName)
        {
            if (mainApplikationFullName != null)
            {
                string mainApplikationName = Path.GetFileNameWithoutExtension(mainApplikationFullName);
                Process[] PS = Process.GetProcessesByName(mainApplikationName);
                while (PS.Length > 0)
                {
                    System.Threading.Thread.Sleep(200);
                    foreach (Process p in PS)
                    {
                        // Stores the window style in the shared static field di so StartProgramm
                        // relaunches with it.
                        di = p.StartInfo.WindowStyle;
                        p.CloseMainWindow();
                        // Close only releases this Process object's resources, so the re-query
                        // below is what detects that the process has ended.
                        p.Close();
                    }
                    PS = Process.GetProcessesByName(mainApplikationName);
                }
            }
        }

        /// <summary>
        /// If creating or showing the downloader throws, the error is shown and the old program is
        /// restarted without an update. Otherwise control resumes in LoescheUndStarte when the
        /// download finishes.
        /// </summary>
        private void LadeAlleNeueProgrammDateien(string[] urls)
        {
            try
            {
                frm_Downloader fdownd = new frm_Downloader(sp.MainApplikationDir, true, urls);
                fdownd.Heruntergeladen += LoescheUndStarte;
                fdownd.Text = "Schöck update";
                fdownd.Show();
            }
            catch (Exception e)
            {
                MessageBox.Show("Update error" + "\n\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                StartProgramm();
            }
        }
        /// <summary>
        /// Window style for relaunching; it stays Normal unless HauptProgrammSchliessen recorded
        /// another one.
        /// </summary>
        static ProcessWindowStyle di = ProcessWindowStyle.Normal;
        /// <summary>
        /// Launches the executable with a single quoted argument and the stored window style. A
        /// start failure is only reported in a message box and never thrown.
        /// </summary>
        public static void StartProgramm(string MainApplikationFullName)
        {
            string argument = "";
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(MainApplikationFullName)
                {
                    Arguments = "\"" + argument + "\"",

                    WindowStyle = di
                                
                };
                Process proc = System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception e)
            {
                MessageBox.Show("Program start error" + "\n\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses settInfo.StartFile relative to the program folder when it is set, otherwise the
        /// original main program path. For example, folder C:\P and StartFile Run.exe give
        /// C:\P\Run.exe. Afterwards it closes this hidden form.
        /// </summary>
        private void StartProgramm()
        {
            string pathMainProgrammFile;
            if (string.IsNullOrEmpty(settInfo.StartFile))
            {
                pathMainProgrammFile = sp.MainApplikationFullName;
            }
            else
            {
                pathMainProgrammFile = sp.MainApplikationDir.EndsWith("\\") ? sp.MainApplikationDir : sp.MainApplikationDir + "\\";
                pathMainProgrammFile += settInfo.StartFile;
            }
            StartProgramm(pathMainProgrammFile);
            this.Close();
        }

        /// <summary>
        /// Builds each path with SM_Libr.GibFullFilePath and deletes it only if its full path lies
        /// under the program folder. A name leading outside, such as one starting with ..\, is
        /// skipped, and a null list deletes nothing.
        /// </summary>
        public static void LoescheAlteDat(string mainApplikationDir, IEnumerable<string> fileNames)
        {
            if (fileNames != null)
            {
                string basisDir = Path.GetFullPath(mainApplikationDir);
                // The trailing separator stops the prefix test from matching a sibling folder:
                // C:\P\ is not a prefix of C:\Pold\x.dll, while C:\P would be.
                if (!basisDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basisDir += Path.DirectorySeparatorChar;
                }
                foreach (string s in fileNames)
                {
                    FileInfo fi = new FileInfo(SM_Libr.GibFullFilePath(mainApplikationDir, s));
                    if (!IstImOrdner(basisDir, fi.FullName))
                    {
                        continue;
                    }
                    // FileInfo.Delete does not throw when the file is already absent.
                    fi.Delete();
                }
            }
        }

        /// <summary>
        /// Case-insensitive prefix test on the normalized path, which relies on basisDir already
        /// ending with a separator.
        /// </summary>
        private static bool IstImOrdner(string basisDir, string fullPath)
        {
            return Path.GetFullPath(fullPath).StartsWith(basisDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Completion handler of the file download. Only a download that was neither cancelled nor
        /// failed deletes old files and replaces the version file. Every branch, including an
        /// exception, restarts the program, and a cancellation restarts it without a message.
        /// </summary>
        private void LoescheUndStarte(DownlEventArgs e)
        {
            try
            {
                if (!e.Cancelled && e.Error == null)
                {
                    string[] dateinamen = DateiInfo.GibFileNamen(LoeschList);
                    LoescheAlteDat(sp.MainApplikationDir, dateinamen);
                    // The old Version.sbinfo is deleted first because File.Copy without overwrite
                    // throws when the target exists. Copying the new version-info file then
                    // records the new state in the program folder.
                    FileInfo fi = new FileInfo(sp.MainApplikationDir + "\\Version.sbinfo");
                    if (fi.Exists) { fi.Delete(); }
                    System.IO.File.Copy(sp.NetVersionFullName, fi.FullName);
                    StartProgramm();
                }
                else
                {
                    string message = null;
                    if (e.Error != null)
                    {
                        message = e.Error.Message;
                        if(e.Error.InnerException != null)
                            message += "\n\n" + e.Error.InnerException.Message;
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    StartProgramm();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("Update error" + "\n\n" + ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                StartProgramm();
            }

        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // Updater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(228, 108);
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Updater";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Quotes each path so paths with spaces stay single arguments, giving the updater the two
        /// arguments its constructor reads. Errors are shown in a message box, not thrown.
        /// </summary>
        public static void UPDATER_STARTEN(string StartApplikationFullName, string NetVersionInfoFullName, string UpdaterNeuFullName)
        {
            try
            {
                FileInfo fi = new FileInfo(UpdaterNeuFullName);
                UpdaterNeuFullName = fi.FullName;
                
                string par = "\"" + StartApplikationFullName + "\" \"" + NetVersionInfoFullName + "\"";
                ProcessStartInfo startInfo = new ProcessStartInfo(UpdaterNeuFullName)
                {
                    Arguments = par,
                };
                Process proc = Process.Start(startInfo);
            }
            catch (Exception e)
            {
                MessageBox.Show("Updater Download Error" + "\n\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads the updater file named in the settings into updZielDir and reports completion
        /// through the static UPDATER_HERUNTERGELADEN event.
        /// </summary>
        public static void UPDATER_HERUNTERLADEN(SettingsInfo si, string updZielDir)
        {
            string url = SB_FileLibraries.SM_Libr.GibFileURL(si, si.UpdaterFileName);
            frm_Downloader fdownd = new frm_Downloader(updZielDir, true, new string[] { url });
            fdownd.Heruntergeladen += UpdaterHeruntergel;
            fdownd.Text = "Schöck update";
            fdownd.Show();
        }

    }
}
