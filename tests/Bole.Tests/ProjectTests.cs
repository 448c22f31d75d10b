using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixlavio.Bole;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// Project and position jobs through the main window's own menu/toolbar items. Modal questions
	/// and the name dialog are answered by a timer, as a user would; app data lives in a temp folder.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class ProjectTests
	{
		frm_main f;
		string dir;
		System.Windows.Forms.Timer timer;
		const BindingFlags alle = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		object Rufe(object o, string name, params object[] args) { return o.GetType().GetMethod(name, alle).Invoke(o, args); }
		frm_project f_Project() { return Feld<frm_project>("f_Project"); }
		T Feld<T>(string name) { return (T)typeof(frm_main).GetField(name, alle).GetValue(f); }
		void Klick(string item) { Feld<ToolStripItem>(item).PerformClick(); }
		DataTable Tab(string name) { return Feld<DataSet>("Proj_Data_Set").Tables[name]; }
		TreeNodeCollection Positionen { get { return f.ProjTreeView.Nodes["Positions"].Nodes; } }

		/// <summary>
		/// Answers the coming modal windows in turn: a DialogResult closes one with it, a string is
		/// typed into the name dialog and confirmed with OK, an action does what it does. Any
		/// further window is closed with Cancel and fails the test.
		/// </summary>
		void Antwort(params object[] a) { antworten = a; n = 0; }
		object[] antworten = { };
		int n;
		string unerwartet;

		void Antworten(object sender, EventArgs e)
		{
			foreach (Form d in Application.OpenForms)
				if (d != f && d.Visible && d.Modal)
				{
					object a = n < antworten.Length ? antworten[n++] : null;
					if (a is string) { d.Controls["tB_Name"].Text = (string)a; ((Button)d.Controls["b_OK"]).PerformClick(); }
					else if (a is Action<Form>) ((Action<Form>)a)(d);
					else if (a == null) { unerwartet = d.Text; d.DialogResult = DialogResult.Cancel; }
					else d.DialogResult = (DialogResult)a;
					return;
				}
		}

		static Control Ctl(Form d, string name) { return d.Controls.Find(name, true)[0]; }

		[SetUp]
		public void Starten()
		{
			dir = Path.Combine(Path.GetTempPath(), "bole_proj_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
			Ixlavio.Bole.Properties.Settings.Default.UpdateServer = "http://127.0.0.1:9/";
			frm_main.reg.StartFensterZeigen = false;
			frm_main.reg.File_Path = "";                   // a fresh start, not the last test's file
			frm_main.reg.PositionsName = "";
			timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += Antworten;
			timer.Start();
			f = new frm_main();
			f.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void Schliessen()
		{
			timer.Dispose();
			f.Dispose();
			frm_main.reg.File_Path = "";                   // static settings back for the other fixtures
			frm_main.reg.Datumdrucken = true;
			frm_main.reg.AusgabePathes.dxfAusgabeAuto = false;
			frm_main.reg.AenderAutomUebernehmen = false;
			Assert.IsNull(unerwartet, "unexpected window");
			Assert.AreEqual(antworten.Length, n, "windows answered");
		}

		[Test]
		public void Neues_Projekt_aus_Vorlage_als_Default_gesetzt()
		{
			Klick("b_PosUeb");
			Antwort("P 2");                                // copy: two positions with their results
			Klick("b_PosNeu");
			f.aktPos.h = 777;
			Antwort(DialogResult.OK);                      // "set as default?"
			Rufe(f_Project(), "b_SetalsDefault_Click", null, EventArgs.Empty);
			Antwort(DialogResult.No);                      // unsaved: don't save
			Klick("b_ProjNeu");
			Assert.AreEqual(1, Positionen.Count);
			Assert.AreEqual("P 2", f.aktPos.Name);
			Assert.AreEqual(777, f.aktPos.h);
			Assert.IsFalse(frm_main.reg.Proj_schon_gesp);  // the next save asks for a name
			Klick("beendenToolStripMenuItem");             // nothing edited since: no question
			Assert.IsTrue(f.IsDisposed);
		}

		[Test]
		public void Abgebrochenes_Speichern_behaelt_das_Projekt()
		{
			Antwort("P 2");
			Klick("b_PosNeu");                             // unsaved, never saved
			string datei = Path.Combine(dir, "anderes.bole");
			File.WriteAllText(datei, "");
			Antwort(DialogResult.Yes, DialogResult.Cancel); // save: yes; the file dialog: cancel
			Klick("b_ProjNeu");
			Assert.AreEqual(2, Positionen.Count);
			Antwort(DialogResult.Yes, DialogResult.Cancel);
			Rufe(f, "Projekt_Laden", datei);
			Assert.AreEqual(2, Positionen.Count);
			Assert.IsFalse(f.regForm.ProjGespeichert);
		}

		[Test]
		public void Werkeinstellung_setzt_Vorlage_zurueck()
		{
			f.aktPos.h = 777;
			Antwort(DialogResult.OK);
			Rufe(f_Project(), "b_SetalsDefault_Click", null, EventArgs.Empty);
			Antwort(DialogResult.OK);
			Rufe(f_Project(), "b_Werkeinst_Click", null, EventArgs.Empty);
			var vorlage = new DataSet();
			vorlage.ReadXml(frm_main.reg.DefaultFilePath);
			Assert.AreEqual("320", vorlage.Tables["Positions"].Rows[0]["h"]);
		}

		[Test]
		public void Speichern_und_Oeffnen_ueber_Liste_der_letzten_Dateien()
		{
			Antwort("P 1-1");                              // new position as a copy
			Klick("b_PosNeu");
			f.aktPos.h = 400;
			f.aktPos.Oeffn.Add(new Ixlavio.Bole.Nachweis.Oeffn_Rund(f.aktPos, new FendeTix.Vektor(0, 900), 200));
			f.FormularAktualisieren(null);
			Feld<Button>("b_Berech").PerformClick();
			Assert.IsTrue(f.Berechnet);
			string datei = Path.Combine(dir, "Decke 1.bole");
			frm_main.reg.File_Path = datei;
			frm_main.reg.Proj_schon_gesp = true;
			Klick("b_Save");

			var ds = new DataSet();
			ds.ReadXml(datei);
			Assert.AreEqual(2, ds.Tables["Positions"].Rows.Count);
			Assert.AreEqual(1, ds.Tables["Offnungen"].Select("PosName='P 1-1'").Length);
			int leisten = ds.Tables["Stueckliste"].Select("PosName='P 1-1'").Length;
			Assert.Greater(leisten, 0);
			Assert.AreEqual(leisten.ToString(), ds.Tables["Ergebnisse"].Select("PosName='P 1-1'")[0]["LeistenAnz"]);

			Antwort(DialogResult.Yes);                     // saved: "really a new project?"
			Klick("b_ProjNeu");
			Assert.AreEqual(1, Positionen.Count);
			Feld<ToolStripMenuItem>("dateiToolStripMenuItem").ShowDropDown();
			Assert.AreEqual("Decke 1", Feld<ToolStripMenuItem>("tSMI_File0").Text);
			Assert.IsTrue(Feld<ToolStripMenuItem>("tSMI_File0").Available);
			Antwort(DialogResult.Yes);                     // unchanged new project: "really open another?"
			Klick("tSMI_File0");
			Assert.AreEqual(2, Positionen.Count);
			Assert.IsTrue(f.regForm.ProjGespeichert);     // the opened project has no changes
			f.ProjTreeView.SelectedNode = Positionen["P 1-1"];
			Assert.AreEqual(400, f.aktPos.h);
			Assert.AreEqual(1, f.aktPos.Oeffn.Count);
			Assert.IsTrue(f.Berechnet);                    // a computed position shows its results
			Assert.AreEqual(leisten, f.aktPos.LeistenLang.Count + f.aktPos.LeistenKurz.Count);
		}

		[Test]
		public void Datei_ohne_Projekt_laedt_die_Vorlage()
		{
			string datei = Path.Combine(dir, "kein.bole");
			File.WriteAllText(datei, "kein Projekt");
			Antwort(DialogResult.Yes, DialogResult.OK);    // "open another?"; message "not readable"
			Rufe(f, "Projekt_Laden", datei);
			Assert.AreEqual(1, Positionen.Count);
			Assert.IsFalse(frm_main.reg.Proj_schon_gesp);  // saving asks for a new file name
		}

		[Test]
		public void Position_kopieren_uebernehmen_umbenennen_verschieben_loeschen()
		{
			DataTable pos = Tab("Positions");
			Antwort("P 1-1");
			Klick("b_PosNeu");
			Assert.AreEqual(2, pos.Rows.Count);
			Assert.AreEqual("P 1-1", f.ProjTreeView.SelectedNode.Text);
			Assert.AreEqual(pos.Rows[0]["h"], pos.Rows[1]["h"]);

			f.aktPos.h = 450;                              // an edit, then "apply"
			f.FormularAktualisieren(null);
			Assert.IsTrue(Feld<ToolStripButton>("b_PosUeb").Enabled);
			Klick("b_PosUeb");
			Assert.AreEqual(450, pos.Rows[1]["h"]);
			Assert.IsFalse(Feld<ToolStripButton>("b_PosUeb").Enabled);

			// rename in the tree to a taken name: the dialog asks for another one
			Antwort("P 1", "P 3");                        // "P 1" is refused, the dialog stays open
			Rufe(f, "ProjTreeView_AfterLabelEdit", f.ProjTreeView, new NodeLabelEditEventArgs(f.ProjTreeView.SelectedNode, "P 1"));
			Assert.AreEqual("P 3", f.aktPos.Name);
			Assert.AreEqual("P 3", pos.Rows[1]["Name"]);
			Assert.AreEqual("P 3", Positionen[1].Text);
			var leer = new NodeLabelEditEventArgs(Positionen[1], "");
			Rufe(f, "ProjTreeView_AfterLabelEdit", f.ProjTreeView, leer);
			Assert.IsTrue(leer.CancelEdit);                // an empty name is refused

			Klick("tSB_nachOben");
			Assert.AreEqual("P 3", Positionen[0].Text);
			Assert.AreEqual(0, pos.Rows[1]["SortCol"]);
			Assert.AreEqual(450, f.aktPos.h);

			// "apply changes when switching the position": the edit goes into the project
			frm_main.reg.AenderAutomUebernehmen = true;
			f.aktPos.h = 460;
			f.FormularAktualisieren(null);
			f.ProjTreeView.SelectedNode = Positionen["P 1"];
			Assert.AreEqual(460, pos.Rows[1]["h"]);
			Assert.AreEqual("P 1", f.aktPos.Name);         // the selection loads the position
			Assert.IsTrue(f.regForm.PosUebernommen);       // loading is no edit

			frm_main.reg.File_Path = Path.Combine(dir, "p.bole");
			f.ProjTreeView.SelectedNode = Positionen["P 1"];   // the row read from the template
			Antwort(DialogResult.OK);
			Klick("b_PosLoesch");
			Assert.AreEqual(1, Positionen.Count);
			Assert.AreEqual("P 3", f.aktPos.Name);
			var ds = new DataSet();
			ds.ReadXml(frm_main.reg.File_Path);            // written at once
			Assert.AreEqual(1, ds.Tables["Positions"].Rows.Count);

			Antwort(DialogResult.OK, DialogResult.OK);     // the last position stays, with a warning
			Klick("b_PosLoesch");
			Assert.AreEqual(1, Positionen.Count);
			Assert.AreEqual(1, pos.Rows.Count);
		}

		[Test]
		public void Projektdaten_und_Optionen()
		{
			Antwort(DialogResult.Cancel);
			Klick("optionenToolStripMenuItem");
			f.proj_dat.ProjName = "Halle";                 // e.g. another project was opened since
			string gezeigt = null;
			Antwort((Action<Form>)(d =>
			{
				gezeigt = Ctl(d, "tB_ProjNam").Text;
				Ctl(d, "tB_ProjNr").Text = "42";
				((CheckBox)Ctl(d, "chBdxf")).Checked = true;
				((Button)Ctl(d, "OK_butt")).PerformClick();
			}));
			Klick("optionenToolStripMenuItem");
			Assert.AreEqual("Halle", gezeigt);
			Assert.AreEqual("42", f.proj_dat.ProjNr);
			Assert.AreEqual("Halle", f.ProjTreeView.Nodes[0].Text);
			Assert.IsTrue(frm_main.reg.AusgabePathes.dxfAusgabeAuto);
			StringAssert.EndsWith(" " + frm_main.reg.AusgabePathes.dxfAusgabePfad, Feld<ToolStripButton>("b_DXF").ToolTipText);
		}

		[Test]
		public void Beenden_schreibt_Einstellungen_fuer_den_naechsten_Start()
		{
			string datei = Path.Combine(dir, "Decke 2.bole");
			frm_main.reg.File_Path = datei;
			frm_main.reg.Proj_schon_gesp = true;
			f.Bounds = new System.Drawing.Rectangle(40, 30, 900, 700);
			Antwort("P 2");                                // a second position, moved above the first
			Klick("b_PosNeu");
			Klick("tSB_nachOben");
			Klick("englishToolStripMenuItem");
			frm_main.reg.Datumdrucken = false;
			frm_main.reg.AusgabePathes.dxfAusgabePfad = dir;
			f.aktPos.h = 410;
			f.FormularAktualisieren(null);
			Antwort(DialogResult.Yes);                     // unsaved: save
			Klick("beendenToolStripMenuItem");
			Assert.IsTrue(File.Exists(datei));
			Assert.AreEqual(new[] { "40", "30", "900", "700" }, File.ReadAllLines(frm_main.reg.Path_AppData + "\\crt.ini"));

			// what the next start reads back (the settings are static, so they are reset first)
			frm_main.reg.Datumdrucken = true;
			frm_main.reg.AusgabePathes.dxfAusgabePfad = "";
			frm_main.reg.LastFiles = new frm_main.reg.LastFilesList();
			f = new frm_main();
			f.Show();
			Application.DoEvents();
			Assert.AreEqual(new System.Drawing.Rectangle(40, 30, 900, 700), f.Bounds);
			Assert.AreEqual(frm_main.Sprachen.ENG, f.sprache);
			Assert.IsFalse(frm_main.reg.Datumdrucken);
			Assert.AreEqual(dir, frm_main.reg.AusgabePathes.dxfAusgabePfad);
			Assert.AreEqual(datei, frm_main.reg.LastFiles.GibListePfade()[0]);
			Assert.AreEqual("P 2", f.aktPos.Name);         // the last position, found by name, not by row
		}
	}
}
