/*
 * Starts the program through its Main entry point with command-line arguments and checks the
 * window it opens. Each test writes a two-position project file into a fresh temp folder and
 * points XDG_CONFIG_HOME there, so bole.ini also lands in that folder. Starte runs Main on the
 * test thread and passes the loaded window to a check, which must end the run itself. Any failure
 * in the check is rethrown after Main returns. TearDown resets the static reg settings and para
 * slots, because they outlive each test.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Ixlavio.Bole;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// Starting as another program does: through Main with its arguments (needs xvfb-run). The app
	/// data folder (bole.ini) lives in a temp folder; the update check goes to a dead local port.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class StartOptionsTests
	{
		string tmp, alteConfig, projekt, aus, ini, param;

		[SetUp]
		public void Vorbereiten()
		{
			tmp = Path.Combine(Path.GetTempPath(), "bole_start_" + Guid.NewGuid().ToString("N"));
			alteConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(tmp, "cfg"));
			// Read after XDG_CONFIG_HOME is changed, so the path points under tmp/cfg rather than
			// the real config folder.
			ini = Path.Combine(Application.UserAppDataPath, "bole.ini");
			projekt = Path.Combine(tmp, "Decke.bole");
			aus = Path.Combine(tmp, "aus");
			param = Path.Combine(tmp, "param.xml");
			// P 2 carries h = 450, which the first test reads back to prove that position was
			// loaded.
			File.WriteAllText(projekt, "<Proj_Data_Set><Positions><Name>P 1</Name></Positions><Positions><Name>P 2</Name><h>450</h></Positions>"
				+ "<Projekt><Beschr>Decke</Beschr></Projekt></Proj_Data_Set>");
			Ixlavio.Bole.Properties.Settings.Default.UpdateServer = "http://127.0.0.1:9/";
			frm_main.reg.StartFensterZeigen = false;
			// a pending edge edit left by another test would make the print's focus change an edit
			frm_main.reg.Raender.AbstChanged_RL = frm_main.reg.Raender.AbstChanged_RR = frm_main.reg.Raender.AbstChanged_RO = frm_main.reg.Raender.AbstChanged_RU = false;
		}

		[TearDown]
		public void Aufraeumen()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", alteConfig);
			// para is static, so arguments from one run would otherwise carry into the next.
			for (int k = 0; k < frm_main.para.Length; k++) frm_main.para[k] = "";
			frm_main.reg.Path_IniParam = frm_main.reg.File_Path = frm_main.reg.PositionsName = "";
			frm_main.reg.AusgabePathes.dxfAusgabeAuto = frm_main.reg.AusgabePathes.emfAusgabeAuto = frm_main.reg.AusgabePathes.tiffAusgabeAuto = false;
			frm_main.reg.AusgabePathes.PDFAusgabeAuto = frm_main.reg.AusgabePathes.NachAusgabeSchliessen = false;
			frm_main.reg.StartFensterZeigen = false;
			// A failed delete is ignored so cleanup never fails the test.
			try { Directory.Delete(tmp, true); } catch { }
		}

		static void Schreibe(string pfad, string zeile)
		{
			// Wraps the given column elements in a single Ini row and always turns the start
			// window off.
			File.WriteAllText(pfad, "<IniDataSet><Ini>" + zeile + "<StartFenst>false</StartFenst></Ini></IniDataSet>");
		}

		static object Feld(frm_main f, string name) { return typeof(frm_main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

		/// <summary>Runs Main; once the window is shown, pruefe gets it and ends the run itself.</summary>
		static void Starte(string[] args, Action<frm_main> pruefe)
		{
			// The exception is carried out of the Idle handler and rethrown after Main returns,
			// with its original stack trace kept.
			Exception fehler = null;
			EventHandler idle = null;
			idle = (s, e) =>
			{
				// (mono's print status dialogs of earlier prints stay in OpenForms)
				frm_main f = Application.OpenForms.OfType<frm_main>().FirstOrDefault();
				// Idle fires many times; the handler waits until the window exists and has
				// finished loading, then unsubscribes so the check runs once.
				if (f == null || !(bool)Feld(f, "LoadFertig")) return;
				Application.Idle -= idle;
				// On failure the window is disposed so that Main's message loop ends instead of
				// hanging.
				try { pruefe(f); } catch (Exception ex) { fehler = ex; f.Dispose(); }
			};
			Application.Idle += idle;
			// Main is private and static, and the call blocks until the window is gone.
			typeof(frm_main).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
			if (fehler != null) ExceptionDispatchInfo.Capture(fehler).Throw();
		}

		[Test]
		public void Positionsargumente_oeffnen_Position_und_DXF_geht_ohne_Dialog_in_den_Ordner()
		{
			// Arguments are the project file, the position name, the output folder and "true"; the
			// check expects automatic DXF, TIFF and EMF output to that folder, with closing after
			// output.
			Starte(new[] { projekt, "P 2", aus, "true" }, f =>
			{
				Assert.AreEqual("P 2", f.aktPos.Name);
				Assert.AreEqual(450, f.aktPos.h);
				Assert.IsTrue(frm_main.reg.AusgabePathes.dxfAusgabeAuto && frm_main.reg.AusgabePathes.tiffAusgabeAuto && frm_main.reg.AusgabePathes.emfAusgabeAuto);
				Assert.AreEqual(aus, frm_main.reg.AusgabePathes.emfAusgabePfad);
				Assert.IsTrue(frm_main.reg.AusgabePathes.NachAusgabeSchliessen);
				// With false, DXF_Out must succeed and write "P 2.dxf" straight into the folder
				// with no dialog.
				Assert.IsTrue((bool)typeof(frm_main).GetMethod("DXF_Out", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false }));
				f.Close();
			});
			Assert.IsTrue(File.Exists(Path.Combine(aus, "P 2.dxf")));
		}

		[Test]
		public void Unbekannter_Positionsname_oeffnet_das_Fenster_ohne_Position()
		{
			Starte(new[] { projekt, "NOPE" }, f =>
			{
				Assert.IsNull(f.ProjTreeView.SelectedNode);
				f.GrafPaDr.Refresh();   // the plan paints
				f.Close();
			});
		}

		[Test]
		public void Parameterdatei_ohne_bole_ini_speichert_Projekt_und_PDF_und_schliesst()
		{
			// Skips the test, rather than failing it, when the PDF queue is not installed.
			Assume.That(PrinterSettings.InstalledPrinters.Cast<string>().Contains("PDF"), "needs the CUPS queue PDF");
			Schreibe(param, "<LastFile>" + projekt + "</LastFile><PosName>P 2</PosName><Drucker>PDF</Drucker><pdfAuto>true</pdfAuto>"
				+ "<AusgPfadPDF>" + aus + "</AusgPfadPDF><pdfDateiName>P2.pdf</pdfDateiName><NachAusgSchl>true</NachAusgSchl>");
			string vorher = File.ReadAllText(projekt);
			Starte(new[] { "/i", param }, f =>
			{
				Assert.AreEqual("P 2", f.aktPos.Name);
				Assert.IsTrue(((ToolStrip)Feld(f, "toolStrip_pdf")).Visible);
				Assert.IsFalse(f.ProjTreeView.Enabled);
				f.Projekt_Speichern();   // closes the window itself
			});
			Assert.AreNotEqual(vorher, File.ReadAllText(projekt));
			Assert.Greater(new FileInfo(Path.Combine(aus, "P2.pdf")).Length, 0);
			// A run driven only by a parameter file must not create bole.ini.
			Assert.IsFalse(File.Exists(ini));
		}

		[Test]
		public void Spalten_die_die_Parameterdatei_nicht_hat_kommen_aus_bole_ini()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(ini));
			// The author and the DXF settings come only from bole.ini, while PosName is given in
			// both files and the parameter file's value must win.
			Schreibe(ini, "<Autor>Meier</Autor><PosName>P 1</PosName><dxfAuto>true</dxfAuto><AusgPfaddxf>" + aus + "</AusgPfaddxf><dxfZeigSchn>false</dxfZeigSchn>");
			string iniVorher = File.ReadAllText(ini);
			Schreibe(param, "<LastFile>" + projekt + "</LastFile><PosName>P 2</PosName>");
			Starte(new[] { "/i", param }, f =>
			{
				Assert.AreEqual("P 2", f.aktPos.Name);
				Assert.AreEqual("Meier", frm_main.reg.autor);
				Assert.IsTrue(frm_main.reg.AusgabePathes.dxfAusgabeAuto);
				Assert.AreEqual(aus, frm_main.reg.AusgabePathes.dxfAusgabePfad);
				Assert.IsFalse(f.regDXF.ZeigSCHN);
				f.Close();
			});
			// Reading bole.ini must leave the file unchanged.
			Assert.AreEqual(iniVorher, File.ReadAllText(ini));
		}
	}
}
