/*
 * Tests DXF export and the DXF settings dialog on a freshly shown frm_main per test, inherited
 * from FensterTests. SetUp points the static output and app-data paths at a new temporary folder,
 * turns on automatic DXF output and calculates the position. Export then clicks the DXF button and
 * reads the written file back as records of group codes. TearDown turns the automatic output off
 * again, because reg is static and outlives the form, and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FendeTix;
using HLControlsLib;
using Ixlavio.Bole;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// DXF export of the calculated default position (toolbar button in automatic mode) and the DXF
	/// settings dialog; the written file is read back as group-code pairs.
	/// </summary>
	[TestFixture]
	public class DxfTests : FensterTests
	{
		/// <summary>
		/// These are the layer names expected for the plan view and the section.
		/// </summary>
		const string Dr = "Ixlavio_BOLE_Draufsicht", Sc = "Ixlavio_BOLE_Schnitt";
		string dir;

		/// <summary>
		/// These helpers search only non-public instance members, a narrower search than the base
		/// class's Feld.
		/// </summary>
		object Rufe(object o, string m, params object[] a) { return o.GetType().GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, a); }
		T Feld<T>(object o, string n) { return (T)o.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

		[SetUp]
		public void Starten()
		{
			// A unique folder per test keeps one test's DXF file and ini file away from the
			// others.
			dir = Path.Combine(Path.GetTempPath(), "bole_dxf_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			frm_main.reg.Path_AppData = dir;
			frm_main.reg.AusgabePathes.dxfAusgabeAuto = true;
			frm_main.reg.AusgabePathes.dxfAusgabePfad = dir;
			// The position must be calculated before any export; the handler ignores neither a
			// null sender nor its result here, it is simply called with null.
			Rufe(f, "bBerech_Click", null, EventArgs.Empty);
		}

		[TearDown]
		public void Schliessen()
		{
			frm_main.reg.AusgabePathes.dxfAusgabeAuto = false;
			Directory.Delete(dir, true);
		}

		/// <summary>Exports through the toolbar button; one dictionary (group code → last value) per record.</summary>
		List<Dictionary<int, string>> Export()
		{
			Rufe(f, "b_DXF_Click", null, EventArgs.Empty);
			var e = new List<Dictionary<int, string>>();
			// Code page 1252 is used to read the file. Its name comes from the position name in
			// the output folder.
			string[] z = File.ReadAllLines(HL_Strings.GibPfadmitDateinamen(dir, f.aktPos.Name + ".dxf"), System.Text.Encoding.GetEncoding(1252));
			// DXF lines come in pairs: a group-code line, then a value line. A trailing odd line
			// is dropped. Each code 0 starts a new record, and a repeated code keeps its last
			// value. For example, "0", "LINE", "10", "1.5" gives the record {0: LINE, 10: 1.5}.
			for (int i = 0; i + 1 < z.Length; i += 2)
			{
				if (z[i].Trim() == "0") e.Add(new Dictionary<int, string>());
				e[e.Count - 1][int.Parse(z[i])] = z[i + 1];
			}
			return e;
		}

		static bool HatLinie(List<Dictionary<int, string>> e, PunktD p)
		{
			// Only the start point of a LINE, codes 10 and 20, is compared, within 1e-3. Checking
			// r[0] first means r[10] is only looked up on LINE records.
			return e.Any(r => r[0] == "LINE" && Math.Abs(double.Parse(r[10]) - p.X) < 1e-3 && Math.Abs(double.Parse(r[20]) - p.Y) < 1e-3);
		}

		[Test]
		public void Berechnete_Position_mit_Bloecken_auf_ihren_Layern()
		{
			var e = Export();
			// A superset check, so layers beyond these three are allowed.
			CollectionAssert.IsSupersetOf(e.Where(r => r[0] == "LAYER").Select(r => r[2]), new[] { "0", Dr, Sc });
			var ins = e.Where(r => r[0] == "INSERT").ToList();
			// Equivalent collections mean every block name appears among the inserts exactly as
			// often as among the block definitions.
			CollectionAssert.AreEquivalent(e.Where(r => r[0] == "BLOCK").Select(r => r[2]), ins.Select(r => r[2]));
			Assert.IsTrue(ins.Any(r => r[8] == Dr) && ins.Any(r => r[8] == Sc));
			// The first result line is expected exactly twice, in this order: first on the plan
			// layer, then on the section layer. Testing r[0] first keeps r[1] from being read on
			// records without code 1.
			CollectionAssert.AreEqual(new[] { Dr, Sc }, e.Where(r => r[0] == "TEXT" && r[1] == f.aktPos.Ergebniss[0]).Select(r => r[8]));
			// The entity records inside block definitions also count here, so column lines are
			// found with or without blocks.
			foreach (HLGrPa.Linie l in f.grStuet.DE) Assert.IsTrue(HatLinie(e, l.AnfPkt), "column");
			Assert.AreEqual(f.aktPos.LeistenAlle.Count, f.grLeist.DO.Count);
			foreach (HLGrPa.DrawObj leiste in f.grLeist.DO)
				Assert.IsTrue(HatLinie(e, ((HLGrPa.Linie)leiste.DO[0].DE[0]).AnfPkt), "rail");
		}

		[Test]
		public void OhneBlock_lose_Elemente_und_geschlossene_Rechtecke()
		{
			f.regDXF.OhneBlock = true;
			f.regDXF.ZeigDrBem = true;
			var e = Export();
			Assert.IsFalse(e.Any(r => r[0] == "BLOCK" || r[0] == "INSERT"));
			foreach (HLGrPa.Linie l in f.grStuet.DE) Assert.IsTrue(HatLinie(e, l.AnfPkt), "column");
			// by is dimensioned right of the column (x > 250), as on the plan: a Y dimension is built
			// along x and turned back by its TransformMatrix
			var y = Feld<HLGrPa.Bemassung>(f, "gr_yMass");
			var pk = new[] { ((HLGrPa.Linie)y.DO[0].DE[0]).AnfPktF };
			y.TransformMatrix.TransformPoints(pk);
			Assert.Greater(pk[0].X, 250);
			Assert.IsTrue(HatLinie(e, new PunktD(pk[0].X, pk[0].Y)), "dimension of by");
			// The first POLYLINE is expected to be followed directly by its four VERTEX records.
			int p = e.FindIndex(r => r[0] == "POLYLINE");
			Assert.AreEqual("1", e[p][70]);
			Assert.AreEqual(Sc, e[p][8]);
			for (int i = 1; i <= 4; i++)   // each side runs along x or along y
			{
				// i % 4 + 1 wraps around: i = 1 pairs vertices 1 and 2, and i = 4 pairs vertex 4
				// with vertex 1. The written coordinate strings must match exactly.
				var a = e[p + i]; var b = e[p + i % 4 + 1];
				Assert.IsTrue(a[10] == b[10] || a[20] == b[20]);
			}
		}

		[Test]
		public void Einstellungen_ueber_bole_ini_und_in_der_Ausgabe()
		{
			var d = Feld<frm_dxf>(f, "f_dxf");
			// Fuellen loads the dialog from regDXF before the boxes are changed, and OK writes
			// them back.
			Rufe(d, "Fuellen");
			Feld<CheckBox>(d, "chB_SCHN").Checked = false;
			Feld<CheckBox>(d, "chB_DrUcr").Checked = true;
			Feld<TextBox>(d, "tB_ZusNam").Text = "_x";
			Rufe(d, "b_OK_Click", d, EventArgs.Empty);
			Rufe(f, "Ini_Write");
			// A fresh RegDXF before Ini_Read means the asserts can only pass if the values were
			// read back from the file.
			f.regDXF = new frm_main.RegDXF();
			f.Ini_Read();
			Assert.IsFalse(f.regDXF.ZeigSCHN);
			Assert.IsTrue(f.regDXF.ZeigDrUcr);
			Assert.AreEqual("_x", f.regDXF.ZusNam);
			var e = Export();
			// ContainsKey guards records that carry no layer code.
			Assert.IsFalse(e.Any(r => r.ContainsKey(8) && r[8] == Sc));
			Assert.IsTrue(HatLinie(e, f.grUo.DE.OfType<HLGrPa.Linie>().First().AnfPkt), "u,crit");
		}
	}
}
