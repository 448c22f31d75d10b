/*
 * Drives the main window end to end through its own controls, with results read back from aktPos,
 * the plan graphics and the result boxes. Setup keeps the update check on a local port and gives
 * each test a fresh config folder through XDG_CONFIG_HOME. It also starts a 50 ms timer that
 * answers the visible modal forms, and only then builds and shows frm_main. Teardown disposes the
 * timer and the window, then restores the variable and removes the folder. Helpers reach private
 * controls by reflection: Eingabe feeds number boxes, Klick and Berechnen press buttons and pump
 * messages, and Kurz and Stueckzeilen read the short result and the current position's parts-list
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HLControlsLib;
using Ixlavio.Bole;
using Ixlavio.Bole.Nachweis;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// A position entered through the main window's input controls and calculated with its
	/// Berechnen button (needs a display: xvfb-run). Message boxes and dialogs are answered by a
	/// timer, which records each one as "type: text".
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class InputsTests
	{
		/// <summary>
		/// NonPublic is included because the controls are private designer fields of frm_main.
		/// </summary>
		const BindingFlags alle = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		frm_main f;
		System.Windows.Forms.Timer schliesser;
		readonly List<string> dialoge = new List<string>();
		DialogResult antwort;
		Action<Form> beimDialog;
		string appDaten, xdgVorher;

		/// <summary>
		/// GetField gives null for an unknown name, so a misspelt control name fails here with a
		/// NullReferenceException rather than a clear assertion.
		/// </summary>
		T Feld<T>(string name) { return (T)typeof(frm_main).GetField(name, alle).GetValue(f); }

		[SetUp]
		public void Starten()
		{
			Ixlavio.Bole.Properties.Settings.Default.UpdateServer = "http://127.0.0.1:9/";
			// a fresh app data folder: the position starts from the built-in defaults
			xdgVorher = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			// A new Guid per test keeps settings written by earlier runs out of the folder.
			appDaten = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "InputsTests" + Guid.NewGuid());
			// Under Mono/.NET on Linux the application data folder follows XDG_CONFIG_HOME, so
			// this must be set before the window is built at the new frm_main below.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appDaten);
			frm_main.reg.StartFensterZeigen = false;
			dialoge.Clear();
			antwort = DialogResult.No;
			beimDialog = null;
			// A Windows Forms timer ticks on the UI thread, also inside the message loop of
			// ShowDialog or MessageBox.Show, which is how dialogs opened during PerformClick get
			// answered without blocking the test.
			schliesser = new System.Windows.Forms.Timer { Interval = 50 };
			schliesser.Tick += (s, e) =>
			{
				// The list is copied first because setting DialogResult closes the form and
				// changes OpenForms while it is enumerated.
				foreach (Form d in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
				{
					bool box = d.GetType().Name == "MessageBoxForm";
					// The record joins the type name with the values of all the form's string
					// fields, so tests can match message texts with Contains or StartsWith.
					dialoge.Add(d.GetType().Name + ": " + string.Join(" ", d.GetType().GetFields(alle).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(d))));
					if (beimDialog != null && !box) beimDialog(d);
					// Setting DialogResult on a modal form closes it and makes ShowDialog return
					// that value; message boxes get the test's antwort, other dialogs get OK after
					// beimDialog has edited them.
					d.DialogResult = box ? antwort : DialogResult.OK;
				}
			};
			schliesser.Start();
			f = new frm_main();
			f.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void Schliessen()
		{
			schliesser.Dispose();
			f.Dispose();
			// Restoring a null value removes the variable again.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdgVorher);
			if (System.IO.Directory.Exists(appDaten)) System.IO.Directory.Delete(appDaten, true);
		}

		/// <summary>Types into a number box and leaves it: the box validates, then its Validated handler runs.</summary>
		void Eingabe(string box, string text)
		{
			var b = Feld<AMS.TextBox.NumericTextBox>(box);
			b.Text = text;
			// Text is set directly, bypassing the box's key filter, and both handlers are
			// protected, hence the reflection calls; no focus change is needed.
			typeof(Control).GetMethod("OnValidating", alle).Invoke(b, new object[] { new CancelEventArgs() });
			typeof(Control).GetMethod("OnValidated", alle).Invoke(b, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// DoEvents lets queued messages such as repaints run before the assertions.
		/// </summary>
		void Klick(string knopf) { Feld<ToolStripItem>(knopf).PerformClick(); Application.DoEvents(); }

		void Berechnen() { Feld<Button>("b_Berech").PerformClick(); Application.DoEvents(); }

		string Kurz { get { return Feld<TextBox>("tB_ErgKlein").Text; } }

		int Stueckzeilen { get { return Feld<DataTable>("Stueck_Data_Table").Select("PosName='" + f.aktPos.Name + "'").Length; } }

		/// <summary>
		/// Depth first: the object's own text if it is a TextObj, then the texts of all nested
		/// objects.
		/// </summary>
		static IEnumerable<string> Texte(HLGrPa.DrawObj d)
		{
			if (d is HLGrPa.TextObj) yield return ((HLGrPa.TextObj)d).text;
			foreach (var t in d.DO.SelectMany(Texte)) yield return t;
		}

		[Test]
		public void Innenstuetze_rund_berechnen_zeigt_Leisten_Ergebnis_und_Stueckliste()
		{
			Klick("b_St_Rund");
			Eingabe("nTB_St_bx", "400");
			Eingabe("nTB_h", "300");
			Eingabe("nTB_d", "260");
			Eingabe("nTB_VEd", "800");
			Assert.AreEqual(tSt_Form.Rund, f.aktPos.St_form);
			Berechnen();
			Assert.IsTrue(f.Berechnet);
			int n = f.aktPos.LeistenLang.Count;
			Assert.Greater(n, 0);
			// With n rails the short result reads "n x designation", and parts list rows and plan
			// objects also number n, one per rail.
			Assert.AreEqual(n + "x " + f.aktPos.Bole.BezeichnungLeiste, Kurz.Trim());
			Assert.AreEqual(n, Stueckzeilen);
			Assert.AreEqual(n, f.grLeist.DO.Count);      // rails in the plan
			// β·V_Ed = 1.1·800 on the results page
			CollectionAssert.Contains(Texte(f.GrErg).ToList(), "880.0 kN");
			Assert.IsTrue(Feld<TabControl>("TabConErg").TabPages.Contains(Feld<TabPage>("tP_Erg")));
		}

		[Test]
		public void Randstuetze_mit_Oeffnung_unter_zwei_Normen()
		{
			Klick("b_RandU");
			Eingabe("nTB_RU_Ab", "150");
			// Setting Value raises the control's change event like a user edit would.
			Feld<NumericUpDown>("nUD_RU_Wi").Value = 5;
			Eingabe("nTB_VEd", "600");
			Assert.AreEqual(150, f.aktPos.Ra1_StAb);
			Assert.AreEqual(5, f.aktPos.Ra1_Wi);
			// a new rectangular opening in the openings dialog, moved to (300, 600)
			beimDialog = d =>
			{
				// The rectangle button is passed as sender, as a real click on it would pass it.
				d.GetType().GetMethod("b_Neu_Click", alle).Invoke(d, new[] { d.GetType().GetField("b_NeuReck", alle).GetValue(d), EventArgs.Empty });
				((NumericUpDown)d.GetType().GetField("nUD_X", alle).GetValue(d)).Value = 300;
				((NumericUpDown)d.GetType().GetField("nUD_Y", alle).GetValue(d)).Value = 600;
			};
			Klick("tSB_Oeffn");
			Assert.IsInstanceOf<Oeffn_Reck>(f.aktPos.Oeffn.Single());
			// a click on the opening in the plan opens the dialog on it
			beimDialog = null;
			dialoge.Clear();
			var plan = Feld<HLGrPa>("GrafPaDr");
			// Plan coordinates are mapped to control pixels, so the simulated click lands on the
			// opening at (300, 600).
			var p = plan.Trans_PktDToPntF(new FendeTix.PunktD(300, 600));
			typeof(Control).GetMethod("OnMouseClick", alle).Invoke(plan, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0) });
			// Single also asserts that exactly one dialog opened.
			StringAssert.StartsWith("frm_Oeffn", dialoge.Single());
			Assert.AreEqual(600, f.aktPos.Oeffn[0].Y);
			Assert.AreEqual(0, frm_main.reg.OffnSelIndex);
			// Both norms must give β = 1.4 and a consistent parts list; the last one selected, the
			// Polish approval, stays set and is checked after the loop.
			foreach (string norm in new[] { "DIN EC2:2015 + NA:2015 + ETA", "Aprobata BOLE" })
			{
				Feld<ToolStripComboBox>("tSCB_Norm").SelectedItem = norm;
				Berechnen();
				Assert.AreEqual(1.4, f.aktPos.Beta);             // edge column
				Assert.IsTrue(f.Berechnet, norm);
				Assert.AreEqual(f.aktPos.LeistenLang.Count, Stueckzeilen);
				StringAssert.StartsWith(f.aktPos.LeistenLang.Count + "x ", Kurz);
			}
			Assert.AreEqual(tNorm.PN, f.aktPos.Norm);
			StringAssert.StartsWith("B", Feld<ComboBox>("CoB_BetKl").Text);   // Polish concrete classes
		}

		[Test]
		public void Beta_manuell_genau_mit_negativem_Moment_und_Hilfebild()
		{
			// Unchecking the automatic β switches to manual; antwort is still No, so the proposal
			// answered at Berechnen is declined.
			Feld<CheckBox>("chB_Beta_Auto").Checked = false;
			Eingabe("ntB_beta", "1.05");
			Assert.AreEqual(tMet_Beta.manuel, f.aktPos.met_Beta);
			Berechnen();       // the proposal of the factor for an interior column is declined
			StringAssert.Contains("β = 1.10", dialoge.First());
			Assert.AreEqual(1.05, f.aktPos.Beta);
			Feld<CheckBox>("chB_Beta_Auto").Checked = true;
			Feld<RadioButton>("rB_Bett_genau").Checked = true;
			Klick("b_RandU");
			Eingabe("nTB_M_Edx", "100");
			// With the exact bedding method β depends on the moment's sign, so +100 and −100 must
			// differ.
			double positiv = f.aktPos.Beta;
			Eingabe("nTB_M_Edx", "-100");
			Assert.AreEqual(-100, f.aktPos.M_Ed_Knoten_X);
			Assert.That(f.aktPos.Beta, Is.Not.EqualTo(positiv).Within(1e-6));
			// The box shows β rounded to its decimals, hence the 0.01 tolerance.
			Assert.AreEqual(f.aktPos.Beta, Feld<AMS.TextBox.NumericTextBox>("ntB_beta").Double, 0.01);
			// the help button unfolds the explanation picture over the plan, a click folds it
			var bild = Feld<Button>("b_Beta_Falten");
			Feld<Button>("b_BetaHilfe").PerformClick();
			Assert.IsTrue(bild.Visible);
			Assert.IsNotNull(bild.BackgroundImage);
			Assert.AreEqual(Feld<TextBox>("textBox1").Size, bild.Size);
			bild.PerformClick();
			Assert.IsFalse(bild.Visible);
		}

		[Test]
		public void Bewehrungsgrad_ueber_Grenze_DIN_konventionell_fragt_nach()
		{
			Feld<ToolStripComboBox>("tSCB_Norm").SelectedItem = "DIN 1045-1";
			Klick("tSB_DIN");
			Assert.AreEqual(tNorm.DIN_Konv, f.aktPos.Norm);
			Eingabe("nTB_rox", "3");
			Eingabe("nTB_roy", "3");
			// The hook picks the minimum option before the timer presses OK, so ro_x becomes
			// rox_min and the y box shows roy_min.
			beimDialog = d => ((RadioButton)d.GetType().GetField("rB_min", alle).GetValue(d)).Checked = true;
			Berechnen();
			StringAssert.StartsWith("frm_Bewehrungsgr_Abfr", dialoge.First());
			Assert.AreEqual(f.aktPos.rox_min, f.aktPos.ro_x, 1e-9);
			Assert.AreEqual(f.aktPos.roy_min, Feld<AMS.TextBox.NumericTextBox>("nTB_roy").Double, 0.01);
		}

		[Test]
		public void Leistenoptionen_Durchmesser_Mindestanzahl_Lösungsvariante()
		{
			foreach (string c in new[] { "chB_16", "chB_20", "chB_25" }) Feld<CheckBox>(c).Checked = false;
			CollectionAssert.AreEqual(new[] { 10, 12, 14 }, f.aktPos.B_ds);
			// A minimum of 12 rails with diameters up to 14 gives exactly 12 rails and 12 parts
			// rows.
			Feld<NumericUpDown>("nu_minAnzLei").Value = 12;
			Berechnen();
			Assert.AreEqual(12, f.aktPos.LeistenLang.Count);
			Assert.LessOrEqual(f.aktPos.Bole.Durchm, 14);
			Assert.AreEqual(12, Stueckzeilen);
			// wide column, high load: long rails or long and short rails
			foreach (string c in new[] { "chB_16", "chB_20", "chB_25" }) Feld<CheckBox>(c).Checked = true;
			Feld<NumericUpDown>("nu_minAnzLei").Value = 0;     // no minimum
			Eingabe("nTB_h", "400");
			Eingabe("nTB_d", "350");
			Eingabe("nTB_St_bx", "600");
			Eingabe("nTB_St_by", "600");
			Eingabe("nTB_VEd", "2400");
			Berechnen();
			var loesung = Feld<ComboBox>("coB_Loesung");
			Assert.IsTrue(loesung.Visible);
			Assert.AreEqual(0, f.aktPos.LeistenKurz.Count);
			// Changing the solution variant alone rebuilds the rails, without another Berechnen;
			// short rails then appear and the parts list counts long plus short ones.
			loesung.SelectedIndex = (int)tLoesng.Kurz_Lei;
			Assert.Greater(f.aktPos.LeistenKurz.Count, 0);
			Assert.AreEqual(f.aktPos.LeistenLang.Count + f.aktPos.LeistenKurz.Count, Stueckzeilen);
		}

		[Test]
		public void Elementplatte_zeigt_Verbundnachweis()
		{
			// Choosing the element slab switches on the composite check.
			Feld<ComboBox>("coB_PlArt").SelectedIndex = (int)tPlatte.ElemPl;
			Assert.IsTrue(f.regPos.mitVBN);
			Eingabe("nTB_VEd", "600");
			antwort = DialogResult.Yes;     // rails although none are needed
			Berechnen();
			var vbn = Feld<frm_VerbNachw>("f_VerNach");
			Assert.IsNotNull(f.aktPos.VBN);
			// The check form holds the same VBN object as the position, not a copy.
			Assert.AreSame(f.aktPos.VBN, vbn.VBN);
			Assert.Greater(vbn.GrVBN.DO.Count, 0);
			Assert.IsTrue(Feld<TabControl>("TabConErg").TabPages.Contains(Feld<TabPage>("tP_VBN")));
			StringAssert.EndsWith(frm_main.spl[277], Kurz);
			Feld<Button>("b_VBN").PerformClick();
			// b_VBN opens the check form modally; the timer records it last.
			StringAssert.StartsWith("frm_VerbNachw", dialoge.Last());
			// lattice girders turned by 90°; the box sits at the bottom right of the plan
			var sgt = Feld<CheckBox>("chBSGTV");
			var plan = Feld<HLGrPa>("GrafPaDr");
			Assert.IsTrue(sgt.Visible && sgt.Bottom <= plan.Height && sgt.Right <= plan.Width);
			sgt.Checked = true;
			Assert.IsTrue(f.aktPos.GittTrVert);
		}

		[Test]
		public void EC2_ohne_erforderliche_Bewehrung_fragt_nach_Leisten()
		{
			f.aktPos.Norm = tNorm.EC2;     // from a project of an older version
			Eingabe("nTB_VEd", "200");
			antwort = DialogResult.Yes;     // rails although none are needed
			Berechnen();
			// At 200 kN no reinforcement is needed; answering Yes keeps rails, at 210 answering No
			// drops them and the short result becomes text 167.
			Assert.AreEqual(DNachweis.tErgebn.nichterf, f.aktPos.DN.Ergebn);
			Assert.IsTrue(f.regPos.mitBOLE);
			StringAssert.Contains(f.aktPos.LeistenLang.Count + "x " + f.aktPos.Bole.BezeichnungLeiste, Kurz);
			antwort = DialogResult.No;
			Eingabe("nTB_VEd", "210");
			Berechnen();
			Assert.IsFalse(f.regPos.mitBOLE);
			Assert.AreEqual(frm_main.spl[167], Kurz.Trim());
		}

		[Test]
		public void Eingabepruefung_und_Fehlertext()
		{
			Eingabe("nTB_d", "300");     // h - c = 300
			Berechnen();
			// The rejected input yields a single message containing text 446, and no result.
			StringAssert.Contains(frm_main.spl[446], dialoge.Single());
			Assert.IsFalse(f.Berechnet);
			// a rail longer than 5.5·d (DIN EN 2013, edge at the column face)
			var p = f.aktPos;
			p.Norm = tNorm.DIN_EN_2013; p.St_a = 400; p.St_b = 400; p.h = 250; p.dm = 200; p.fck_man = 20;
			p.V_Ed = 555; p.met_Beta = tMet_Beta.manuel; p.Beta_man = 1.1; p.Ra1_StAb = 0; p.Ra1_Wi = 0;
			// The fields are set on aktPos directly, then the form is refreshed from the position
			// before calculating.
			f.FormularAktualisieren(null);
			dialoge.Clear();
			Berechnen();
			// The expected message is the error text table entry for the rail length code.
			StringAssert.Contains(Feld<frm_main.Fehlertexte>("fehlerTexte").fs[(int)NachweisFehler.kod.LaengeLeist], dialoge.Last());
			Assert.IsFalse(f.Berechnet);
		}

		[Test]
		public void Zoom_rueckgaengig_Koordinaten_und_Leistenauswahl()
		{
			Berechnen();
			var plan = Feld<HLGrPa>("GrafPaDr");
			var undo = Feld<Button>("b_zoom_Undo");
			var ecke = new FendeTix.PunktD(1000, 1000);
			var vorher = plan.Trans_PktDToPntF(ecke);
			// A wheel delta of 120 at pixel (200, 200) is one notch; the undo button must then
			// appear inside the plan.
			typeof(Control).GetMethod("OnMouseWheel", alle).Invoke(plan, new object[] { new MouseEventArgs(MouseButtons.None, 0, 200, 200, 120) });
			plan.Refresh();
			Assert.AreNotEqual(vorher, plan.Trans_PktDToPntF(ecke));
			Assert.IsTrue(undo.Visible && undo.Bottom <= plan.Height && undo.Right <= plan.Width);
			undo.PerformClick();
			plan.Refresh();
			// Undo restores the earlier transform exactly, so the same plan point maps to the same
			// pixel.
			Assert.AreEqual(vorher, plan.Trans_PktDToPntF(ecke));
			Assert.IsFalse(undo.Visible);
			// a click on a stud head of the first rail selects it
			Leiste l = f.aktPos.LeistenAlle[0];
			// r is the rail's unit direction; the point lies a along the rail and 15 off its axis,
			// e.g. for r = (1, 0) it is (X + a, Y + 15).
			var r = new FendeTix.Vektor(l.AnfPkt, l.End_Bolz_Pkt).EinhVektor();
			double a = l.bole.AbstKette[0];
			var p = plan.Trans_PktDToPntF(new FendeTix.PunktD(l.AnfPkt.X + r.X * a - r.Y * 15, l.AnfPkt.Y + r.Y * a + r.X * 15));
			typeof(Control).GetMethod("OnMouseMove", alle).Invoke(plan, new object[] { new MouseEventArgs(MouseButtons.None, 0, (int)p.X, (int)p.Y, 0) });
			// The coordinate box shows the plan X of the pixel under the mouse, truncated to an
			// integer.
			Assert.AreEqual("X = " + (int)plan.Trans_PntToPktD(new System.Drawing.Point((int)p.X, (int)p.Y)).X, Feld<TextBox>("tB_grPaDr_X").Text);
			typeof(Control).GetMethod("OnMouseClick", alle).Invoke(plan, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0) });
			Assert.AreEqual(0, f.grLeist.SelIndex);
			// The first child of the first rail object is drawn with the selection pen.
			Assert.AreEqual(System.Drawing.Color.Blue, f.grLeist.DO[0].DO[0].pen.Color);   // its contour in the selection pen
		}
	}
}
