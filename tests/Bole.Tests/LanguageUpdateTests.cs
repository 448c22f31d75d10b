/*
 * Checks the embedded language files, the language menu and the handling of the version file after
 * an update check, all on one frm_main that is built once and loaded by calling its Load handler
 * through reflection. Feld and Rufe reach the form's private controls and handlers. The language
 * test changes the form's language and points the static Path_AppData at a temporary folder, then
 * puts the path back in a finally block. The version test calls the download-complete handler
 * directly with a temporary file in place of a download.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Ixlavio.Bole;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// The language files and switch, and the status bar after the update check.
	/// </summary>
	[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
	public class LanguageUpdateTests
	{
		static frm_main f;
		const BindingFlags alle = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		static T Feld<T>(string name) { return (T)typeof(frm_main).GetField(name, alle).GetValue(f); }
		static object Rufe(string name, params object[] args) { return typeof(frm_main).GetMethod(name, alle).Invoke(f, args); }

		/// <summary>
		/// Counts the lines of an embedded resource. An unknown resource name makes
		/// GetManifestResourceStream return null, so the StreamReader constructor throws.
		/// </summary>
		static int Zeilen(string res)
		{
			int n = 0;
			using (var sr = new StreamReader(typeof(frm_main).Assembly.GetManifestResourceStream(res)))
				while (sr.ReadLine() != null) n++;
			return n;
		}

		[OneTimeSetUp]
		public void Start()
		{
			Ixlavio.Bole.Properties.Settings.Default.UpdateServer = "http://127.0.0.1:9/";
			f = new frm_main();
			Rufe("frm_main_Load", f, EventArgs.Empty);
		}

		[Test]
		public void Jede_Sprachdatei_hat_die_Zeilen_der_deutschen()
		{
			string[] res = typeof(frm_main).Assembly.GetManifestResourceNames().Where(n => n.StartsWith("Ixlavio.Bole.sp_")).ToArray();
			// Twelve language resources are expected; each one must have as many lines as the
			// German file, which is among them.
			Assert.AreEqual(12, res.Length);
			int deutsch = Zeilen("Ixlavio.Bole.sp_ger.txt");
			foreach (string r in res) Assert.AreEqual(deutsch, Zeilen(r), r);
		}

		[Test]
		public void Jede_Sprache_des_Menues_schaltet_Menue_und_Dialoge_um_und_bleibt_in_bole_ini()
		{
			// Each set collects distinct texts: the menu captions joined together, then the titles
			// of the two dialogs.
			var texte = new[] { new HashSet<string>(), new HashSet<string>(), new HashSet<string>() };   // menu, both dialogs
			foreach (ToolStripItem i in Feld<ToolStripMenuItem>("spracheToolStripMenuItem").DropDownItems)
			{
				// Hidden items are skipped, so the checks below count only the visible languages.
				if (!i.Available) continue;   // русский is hidden
				i.PerformClick();
				Assert.IsTrue(((ToolStripMenuItem)i).Checked, i.Text);
				texte[0].Add(Feld<ToolStripMenuItem>("dateiToolStripMenuItem").Text + Feld<ToolStripMenuItem>("hilfeToolStripMenuItem").Text);
				texte[1].Add(Feld<Form>("f_Oeffn").Text);
				texte[2].Add(Feld<Form>("f_VerNach").Text);
			}
			// Twelve distinct texts in every set means each visible language gave its own menu
			// captions and its own titles for both dialogs.
			Assert.IsTrue(texte.All(t => t.Count == 12));
			// The loop ends on the last visible item, so the form is expected to be left in BG.
			Assert.AreEqual(frm_main.Sprachen.BG, f.sprache);

			string appData = frm_main.reg.Path_AppData;
			// Ini_Write then writes into a fresh temporary folder, and the finally block deletes
			// it and restores the static path for other tests.
			frm_main.reg.Path_AppData = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bole_sp_" + Guid.NewGuid().ToString("N"))).FullName;
			try
			{
				Rufe("Ini_Write");
				// Setting DE before Ini_Read means BG can only come back from the written file.
				f.sprache = frm_main.Sprachen.DE;
				f.Ini_Read();
				Assert.AreEqual(frm_main.Sprachen.BG, f.sprache);
			}
			finally { Directory.Delete(frm_main.reg.Path_AppData, true); frm_main.reg.Path_AppData = appData; }
		}

		/// <summary>
		/// Case 1: a version above the program's gives status text 558 and shows the update label.
		/// Case 2: "2.16.10" gives 557 with no label.
		/// </summary>
		[TestCase("99.0.0.0", 558, true)]
		[TestCase("2.16.10", 557, false)]
		[TestCase(null, 556, false)]    // server not reachable: nothing to read
		public void Versionsdatei_setzt_die_Statuszeile(string inhalt, int text, bool update)
		{
			string datei = Path.GetTempFileName();
			if (inhalt != null) File.WriteAllText(datei, inhalt + "\r\n");
			Exception fehler = inhalt == null ? new WebException("unreachable") : null;
			// The label is hidden first, so a true result can only come from the handler.
			Feld<ToolStripStatusLabel>("sBP_Update").Available = false;
			// The file path is passed as the user state of the completion arguments. A non-null
			// error stands for a failed download.
			Rufe("wbCFU_DownloadFileCompleted", null, new AsyncCompletedEventArgs(fehler, false, datei));
			// The file is deleted before the asserts, so a failure does not leave it behind.
			File.Delete(datei);
			Assert.AreEqual(frm_main.spl[text], Feld<ToolStripStatusLabel>("sBP_Versionaktual").Text);
			Assert.AreEqual(update, Feld<ToolStripStatusLabel>("sBP_Update").Available);
		}
	}
}
