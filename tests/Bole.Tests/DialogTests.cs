using System;
using System.Reflection;
using System.Windows.Forms;
using Ixlavio.Bole;
using Ixlavio.Bole.Nachweis;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// The dialogs of frm_main, driven through their own handlers on a loaded main form.
	/// </summary>
	[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
	public class DialogTests
	{
		static frm_main f;
		const BindingFlags alle = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		static T Feld<T>(object o, string name) { return (T)o.GetType().GetField(name, alle).GetValue(o); }
		static object Rufe(object o, string name, params object[] args) { return o.GetType().GetMethod(name, alle).Invoke(o, args); }

		[OneTimeSetUp]
		public void Start()
		{
			f = new frm_main();
			Rufe(f, "frm_main_Load", f, EventArgs.Empty);
			// The first refresh creates the tree's handle, which selects and reloads the
			// position once, as showing the window does.
			f.FormularAktualisieren(null);
		}

		[Test]
		public void PosName_weist_vergebenen_und_leeren_Namen_ab()
		{
			var d = Feld<frm_PosName>(f, "f_PosName_dialog");
			Assert.IsFalse((bool)Rufe(d, "NameUebernehmen", f.aktPos.Name));
			Assert.IsFalse((bool)Rufe(d, "NameUebernehmen", ""));
			Assert.AreEqual("", d.NameResult);
			Assert.IsTrue((bool)Rufe(d, "NameUebernehmen", f.Namen_vorschlag()));
			Assert.AreEqual(f.aktPos.Name + "-1", d.NameResult);
		}

		[Test]
		public void Dxf_OK_schreibt_regDXF()
		{
			var d = Feld<frm_dxf>(f, "f_dxf");
			bool vorher = f.regDXF.ZeigDrOeffn;
			Rufe(d, "Fuellen");
			Feld<CheckBox>(d, "chB_DrOeffn").Checked = !vorher;
			Feld<NumericUpDown>(d, "nUD_FontSize").Value = 25;
			Rufe(d, "b_OK_Click", d, EventArgs.Empty);
			Assert.AreEqual(!vorher, f.regDXF.ZeigDrOeffn);
			Assert.AreEqual(25m, f.regDXF.FontSize);
		}

		[Test]
		public void Oeffn_neue_rechteckige_Oeffnung_und_Loeschen()
		{
			var d = Feld<frm_Oeffn>(f, "f_Oeffn");
			int n = f.aktPos.Oeffn.Count;
			Rufe(d, "b_Neu_Click", Feld<Button>(d, "b_NeuReck"), EventArgs.Empty);
			Assert.AreEqual(n + 1, f.aktPos.Oeffn.Count);
			var o = f.aktPos.Oeffn[n];
			Assert.IsInstanceOf<Oeffn_Reck>(o);
			// außerhalb des kritischen Rundschnitts auf der y-Achse, Seitenlänge d
			Assert.AreEqual(f.aktPos.St_b / 2 + f.aktPos.DN.Abst_Ucr + f.aktPos.dm / 2, o.Y, 1e-9);
			Assert.AreEqual(n, frm_main.reg.OffnSelIndex);
			Feld<NumericUpDown>(d, "nUD_X").Value = 300;
			Assert.AreEqual(300, o.X, 1e-9);
			Rufe(d, "b_Loesch_Click", d, EventArgs.Empty);
			Assert.AreEqual(n, f.aktPos.Oeffn.Count);
		}

		[Test]
		public void Bewehrungsgrad_OK_schreibt_Position()
		{
			var d = Feld<frm_Bewehrungsgrad>(f, "f_BewGr");
			d.FormAktual();
			Feld<NumericUpDown>(d, "nUD_rox").Value = 1.25m;
			Feld<NumericUpDown>(d, "nUD_dsy").Value = 16;
			Rufe(d, "b_OK_Click", d, EventArgs.Empty);
			Assert.AreEqual(1.25, f.aktPos.ro_x, 1e-9);
			Assert.AreEqual(16, d.dsy);
			// leaving ρl, which shows √(ρx·ρy) rounded, unchanged keeps ρx and ρy
			Rufe(f, "nTB_rol_Validated", null, EventArgs.Empty);
			Assert.AreEqual(1.25, f.aktPos.ro_x, 1e-9);
		}

		[Test]
		public void Bewehrungsgrad_ohne_Durchstanzbewehrung_traegt_v_Ed_ohne_Bewehrung()
		{
			Posit p = new Posit { Norm = tNorm.DIN_Konv, St_a = 400, St_b = 400, h = 250, dm = 200, met_Beta = tMet_Beta.manuel, Beta_man = 1.1, V_Ed = 300 };
			p.BerechneNachweis();
			const BindingFlags st = BindingFlags.Static | BindingFlags.NonPublic;
			double ro = (double)typeof(frm_Bewehrungsgrad).GetMethod("RoOhneSB", st).Invoke(null, new object[] { p });
			object[] a = { p, ro, 0.0, 0.0 };
			typeof(frm_Bewehrungsgrad).GetMethod("RoAufteilen", st).Invoke(null, a);
			p.ro_x = (double)a[2]; p.ro_y = (double)a[3];
			p.BerechneNachweis();
			Assert.AreEqual(ro, p.ro_l, 1e-9);
			Assert.AreEqual(DNachweis.tErgebn.nichterf, p.DN.Ergebn);
		}

		[Test]
		public void VerbNachw_zeichnet_Schubspannung_und_Ergebnis()
		{
			Posit p = new Posit { Norm = tNorm.DIN_BOLE, PlattenArt = tPlatte.ElemPl, St_a = 400, St_b = 400, h = 250, dm = 200, met_Beta = tMet_Beta.manuel, Beta_man = 1.1, V_Ed = 500 };
			p.BerechneNachweis();
			var V = new Posit.Verbundnachweis(p);
			V.RechneMaxGtsAbst();
			var d = new frm_VerbNachw(f) { aktPo = p, VBN = V };
			d.arraysErst();
			d.ZeichneVBN();
			Assert.Greater(d.GrVBN.DO.Count, 10);
			StringAssert.Contains("max s,SGT = " + V.SGTAbst.ToString("F0") + " mm", Feld<TextBox>(d, "tB_Erg").Text);
		}
	}
}
