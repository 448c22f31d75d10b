using System;
using System.Linq;
using Ixlavio.Bole.Bolzenleiste;
using Ixlavio.Bole.Nachweis;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// One position per code family through Posit.BerechneNachweis, as frm_main runs it: square
	/// column 400×400, h = 250, d = 200, C20/25, ρ = 1 %, β = 1.1 (manual), V_Ed = 500 kN.
	/// By hand: β·V_Ed = 550 kN; u1 at 2d = 4·400 + 2π·400 = 4113.3 mm; k = 1 + √(200/d) = 2;
	/// (ρ·fck)^(1/3) = 20^(1/3) = 2.714.
	/// </summary>
	[TestFixture]
	public class NachweisTests
	{
		static readonly double f13 = Math.Pow(20, 1.0 / 3);
		const double u2d = 1600 + 2 * Math.PI * 400;

		static Posit Pos(tNorm norm, double vEd = 500, double randAbst = -1, tPlatte platte = tPlatte.Decke)
		{
			Posit p = new Posit { Norm = norm, PlattenArt = platte, St_a = 400, St_b = 400, h = 250, dm = 200, met_Beta = tMet_Beta.manuel, Beta_man = 1.1, V_Ed = vEd, Ra1_StAb = randAbst, Ra1_Wi = 0 };
			// as frm_main.Berechne_Nachweis: no stud spacing limit left from a composite-joint check
			if (p.DN is Nachw_Bole) ((Nachw_Bole)p.DN).BolzAbstD_Einschr = 1e6;
			p.BerechneNachweis();
			return p;
		}

		[Test]
		public void DIN_konventionell()
		{
			var dn = (Nachw_DIN_1045_1_Konv)Pos(tNorm.DIN_Konv).DN;
			// v_Ed = 550 kN / u(1.5d = 300) = 550 / 3.485 m = 157.8 kN/m
			Assert.AreEqual(550 / (1600 + 2 * Math.PI * 300) * 1000, dn.v_Eda_List[0], 1e-6);
			// v_Rd,ct = 0.14·κ·(ρ·fck)^(1/3)·d = 152.0 kN/m < v_Ed < 1.5·v_Rd,ct: shear reinforcement
			Assert.AreEqual(0.14 * 2 * f13 * 200, dn.v_Rd_ct, 1e-6);
			Assert.AreEqual(DNachweis.tErgebn.Bew_erf, dn.Ergebn);
		}

		[Test]
		public void DIN_mitZulassung()
		{
			var dn = (Nachw_DIN_Bole_Zul)Pos(tNorm.DIN_BOLE).DN;
			Assert.AreEqual(DNachweis.tErgebn.Bew_erf, dn.Ergebn);
			// A_s,erf = β·V_Ed·η/(f_yk/γs), η = 1 for d ≤ 200: 550 kN / 434.8 N/mm² = 1265 mm²
			Assert.AreEqual(550e3 / (500 / 1.15), dn.As_erf_crit, 1e-6);
			// the DIN 1045-1 counterpart is worked out on a copy: a footing 1.5 × 1.5 m keeps its soil pressure
			Posit f = new Posit { Norm = tNorm.DIN_BOLE, PlattenArt = tPlatte.EF, V_Ed = 500, Fund_X = 1500, Fund_Y = 1500 };
			Assert.AreEqual(500 / 2.25, f.Kopie().BodenPress, 1e-6);
		}

		[Test]
		public void EC2()
		{
			var dn = (Nachweis_EC2)Pos(tNorm.EC2).DN;
			// v_Ed = 550 kN / u1 = 133.7 kN/m > v_Rd,c = 0.18/1.5·k·(ρ·fck)^(1/3)·d = 130.3 kN/m
			Assert.AreEqual(550 / u2d * 1000, dn.v_Ed_kr, 1e-6);
			Assert.AreEqual(0.12 * 2 * f13 * 200, dn.v_Rd_c, 1e-6);
			Assert.AreEqual(DNachweis.tErgebn.Bew_erf, dn.Ergebn);
			// ρ,min in % = max(26·f_ctm/f_yk, 0.13, from V_Ed): C50/60 gives 26·4.1/500 = 0.213 %
			Posit p = Pos(tNorm.EC2, 100);
			p.fck_man = 50;
			Assert.AreEqual(26 * 4.1 / 500, p.rox_min, 1e-9);
		}

		[Test]
		public void EC2_AT()
		{
			var dn = (Nachweis_EC2_AT)Pos(tNorm.EC2_AT).DN;
			Assert.AreEqual(DNachweis.tErgebn.Bew_erf, dn.Ergebn);
			// the outer perimeter keeps v_Rd,c of EC2 (κ_a = 1: set by hand, the default): 0.12·2·20^(1/3)·200 = 130.3 kN/m
			Assert.AreEqual(0.12 * 2 * f13 * 200, dn.v_Rd_ct_a, 1e-6);
			// with the reduction switched on, β_red = max(1.05, 1.17·β/(1 + 0.15·l_s/d)) < β
			Posit p = Pos(tNorm.EC2_AT);
			p.BetRedCalc = true;
			p.BerechneNachweis();
			Assert.AreEqual(1.17 * 1.1 / (1 + 0.15 * p.Bole.Ls / 200), ((Nachweis_EC2_AT)p.DN).betta_red_a, 1e-9);
		}

		[Test]
		public void PN()
		{
			var dn = (Nachweis_PN)Pos(tNorm.PN).DN;
			Assert.AreEqual(DNachweis.tErgebn.Bew_erf, dn.Ergebn);
			// V_Rd = f_ctk,0.05/γc·u_p·d = 1.5/1.5 MPa · 2228.4 mm · 200 mm = 445.7 kN < β·V_Ed = 550 kN,
			// u_p = (u(0.1) - 0.5 + u(d)) / 2 = (1600 + 0.2π - 0.5 + 1600 + 400π) / 2 = 2228.4 mm
			Assert.AreEqual(1.5 / 1.5 * (3200 + 0.2 * Math.PI - 0.5 + 400 * Math.PI) / 2 * 200 / 1000, dn.v_Rd_ct, 1e-6);
		}

		[Test]
		public void EN_ETA()
		{
			var dn = (Nachweis_EC2_UNIVERSAL)Pos(tNorm.EN_ETA).DN;
			// V_Rd,c = 0.18/1.5·k·(ρ·fck)^(1/3)·d·u1 = 0.6515 MPa·200·4113.3 = 535.9 kN < 550 kN
			Assert.AreEqual(0.12 * 2 * f13 * 200 * u2d / 1000, dn.V_Rd_c_crit.Wert, 1e-6);
			Assert.AreEqual(DNachweis.tErgebn.Bew_erf, dn.Ergebn);
			Posit p = Pos(tNorm.EN_ETA, 100);
			p.fck_man = 50;
			Assert.AreEqual(26 * 4.1 / 500, p.roy_min, 1e-9);
			// a footing with λ = (1000 - 400) / 2 / 200 = 1.5 < 2 under the Bulgarian set: C_Rd,c = 0.15/γc
			Posit f = new Posit { Norm = tNorm.BDS_EN_EC2, PlattenArt = tPlatte.EF, St_a = 400, St_b = 400, dm = 200, Fund_X = 1000, Fund_Y = 1000 };
			Assert.AreEqual(0.15 / 1.5, ((Nachweis_EC2_UNIVERSAL)f.DN).CRdc.Wert, 1e-9);
		}

		[Test]
		public void Rundschnitt_RandUndOeffnung()
		{
			// Edge 300 below the column: u1 at 2d runs straight to the edge (legs 2·300, shorter
			// than the arcs 2·400·asin(0.75)): 400 + 2·400 + 2·300 + π·400; Uo stays closed.
			U_kr u = new U_kr(Pos(tNorm.EN_ETA, 100, 300), 400);
			Assert.AreEqual(1800 + Math.PI * 400, u.Laenge_netto, 1e-6);
			Assert.AreEqual(u2d, u.Laenge_Uo_netto, 1e-6);
			// An opening 200×200 centred at x = 1000 shadows |y| ≤ 600·100/900 of the side x = 600.
			Posit p = Pos(tNorm.EN_ETA, 100);
			p.Oeffn.Add(new Oeffn_Reck(p, new FendeTix.Vektor(1000, 0), 200, 200));
			p.Werte_Aktualisieren();
			U_kr uo = new U_kr(p, 400);
			Assert.AreEqual(u2d - 2 * 600 * 100 / 900.0, uo.Laenge_netto, 1e-6);
			Assert.AreEqual(u2d, uo.Laenge_netto_mitOffn, 1e-6);
			Assert.AreEqual(uo.Laenge_netto, uo.Laenge_Uo_netto, 1e-6);
		}

		[Test]
		public void Leistenanordnung()
		{
			// Interior square column in an element slab: one rail on each corner arc (45°) and one
			// on each side, F rails.
			Posit p = Pos(tNorm.DIN_EN_2013, 500, -1, tPlatte.ElemPl);
			p.DN.setNeueAnordnung();
			Assert.AreEqual(8, p.An.Leisten_Lang_Menge);
			Assert.AreEqual(tBoleTypen.Bole_F, p.Bole.LeistenTyp);
			// At a free edge (column face on the edge) no rail ends beyond the edge y = -200; the
			// long rails (l_s = 1050) need two rails on each of the five parts.
			p = Pos(tNorm.DIN_EN_2013, 500, 0);
			p.DN.setNeueAnordnung();
			Assert.AreEqual(10, p.An.Leisten_Lang_Menge);
			Assert.IsTrue(p.An.LeistenLang.All(l => l.Ua_Pkt.Y > -200));
			// a designation read into a rail of raster D keeps the two studs of raster A
			Assert.AreEqual(2, BOLE.GibLeiste("Schöck BOLE 14/240-2/A100", new BOLE { RasterTyp = RasterTypen.D }).MassKettMan.Length);
			Assert.AreEqual(2, BOLE.GibLeiste("BOLE 14-240-2/200-25(x", new BOLE { RasterTyp = RasterTypen.D }).MassKettMan.Length);
		}
	}
}
