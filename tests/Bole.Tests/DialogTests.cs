/*
 * Runs frm_main's dialogs through their own private handlers, without showing the main window. The
 * fixture builds one frm_main, calls its Load handler and refreshes it once, and all tests share
 * that static form. The reinforcement test changes the properties of the form's aktPos, and those
 * values stay for the tests that follow. Feld and Rufe use reflection over public and non-public
 * instance members.
 */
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

		/// <summary>
		/// An unknown name makes GetField or GetMethod return null, so a renamed member surfaces as
		/// a NullReferenceException. Overloaded methods make GetMethod throw an
		/// AmbiguousMatchException.
		/// </summary>
		static T Feld<T>(object o, string name) { return (T)o.GetType().GetField(name, alle).GetValue(o); }
		static object Rufe(object o, string name, params object[] args) { return o.GetType().GetMethod(name, alle).Invoke(o, args); }

		[OneTimeSetUp]
		public void Start()
		{
			f = new frm_main();
			// The handler is called directly with the form as sender, because the form is never
			// shown.
			Rufe(f, "frm_main_Load", f, EventArgs.Empty);
			// The first refresh creates the tree's handle, which selects and reloads the
			// position once, as showing the window does.
			f.FormularAktualisieren(null);
		}

		[Test]
		public void PosName_weist_vergebenen_und_leeren_Namen_ab()
		{
			var d = Feld<frm_PosName>(f, "f_PosName_dialog");
			// The name of the current position is already in use and must be rejected. An empty
			// name is also refused and leaves NameResult empty.
			Assert.IsFalse((bool)Rufe(d, "NameUebernehmen", f.aktPos.Name));
			Assert.IsFalse((bool)Rufe(d, "NameUebernehmen", ""));
			Assert.AreEqual("", d.NameResult);
			Assert.IsTrue((bool)Rufe(d, "NameUebernehmen", f.Namen_vorschlag()));
			// The proposed name is expected to be the current name with "-1" appended.
			Assert.AreEqual(f.aktPos.Name + "-1", d.NameResult);
		}

		[Test]
		public void Bewehrungsgrad_ohne_Durchstanzbewehrung_und_OK_schreiben_die_Position()
		{
			Posit p = f.aktPos;
			// With a manual β of 1.1 and V_Ed 500, this position first calls for punching
			// reinforcement (Bew_erf).
			p.Norm = tNorm.DIN_Konv; p.St_a = 400; p.St_b = 400; p.h = 250; p.dm = 200; p.met_Beta = tMet_Beta.manuel; p.Beta_man = 1.1; p.V_Ed = 500;
			p.ro_x = p.ro_y = 0.5;
			p.BerechneNachweis();
			Assert.AreEqual(DNachweis.tErgebn.Bew_erf, p.DN.Ergebn);
			var d = Feld<frm_Bewehrungsgrad>(f, "f_BewGr");
			// FormAktual loads the dialog from the position before its buttons are clicked.
			d.FormAktual();
			Rufe(d, "b_ohneSB_Click", d, EventArgs.Empty);
			Rufe(d, "b_OK_Click", d, EventArgs.Empty);
			// The result is calculated again so that it reflects the values the dialog's OK wrote
			// into p.
			p.BerechneNachweis();
			Assert.AreEqual(DNachweis.tErgebn.nichterf, p.DN.Ergebn);   // ρx and ρy need no punching reinforcement
		}

		[Test]
		public void VerbNachw_zeichnet_Schubspannung_und_Ergebnis()
		{
			// A separate Posit is used, so the shared form's aktPos is left unchanged.
			Posit p = new Posit { Norm = tNorm.DIN_BOLE, PlattenArt = tPlatte.ElemPl, St_a = 400, St_b = 400, h = 250, dm = 200, met_Beta = tMet_Beta.manuel, Beta_man = 1.1, V_Ed = 500 };
			p.BerechneNachweis();
			var V = new Posit.Verbundnachweis(p);
			V.RechneMaxGtsAbst();
			var d = new frm_VerbNachw(f) { aktPo = p, VBN = V };
			// The dialog's arrays are built before ZeichneVBN draws into them.
			d.arraysErst();
			d.ZeichneVBN();
			Assert.Greater(d.GrVBN.DO.Count, 10);
			// The expected text is formatted with F0, i.e. no decimals in the current culture.
			StringAssert.Contains("max s,SGT = " + V.SGTAbst.ToString("F0") + " mm", Feld<TextBox>(d, "tB_Erg").Text);
		}
	}
}
