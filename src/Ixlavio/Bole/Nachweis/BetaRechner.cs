/*
 * Works out the factor beta that scales a load, in one of three ways: a fixed table value, a value
 * read from a ParameterNormen set, or an exact value. The exact value is built from the node
 * moments, the shear V_Ed and a perimeter that U_kr builds at 2·dm. BetaDINRechner, BetaPNRechner
 * and BetaEC2Rechner each pick a path from tMet_Beta, and only the EC2 path also returns its
 * intermediate values in a BetParam. Static geometry helpers split perimeter lines and arcs at an
 * axis and sum their first moments. NUnit fixtures pin down perimeter lengths, areas and beta
 * results, and Formula wraps a named value with operators that act on its Wert.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;

using FendeTix;
using FendeTix.Geom2;
using FendeTix.Static;

namespace Ixlavio.Bole.Nachweis
{
	/// <summary>
	/// Stateless; every result depends only on the Posit passed in.
	/// </summary>
	public static class BetaDINRechner
	{
		/// <summary>
		/// The manual branch is the default, so any tMet_Beta value other than faktoren or genau
		/// returns P.Beta_man unchanged.
		/// </summary>
		public static double BetaDIN(Posit P, tMet_Beta metBeta)
		{
			double Bet;

			switch (metBeta)
			{
				case tMet_Beta.faktoren:
					Bet = Beta_sit_AlteNormen(P);
					break;

				case tMet_Beta.genau:
					Bet = Beta_genauDIN(P);
					break;

				default:  // manuell
					Bet = P.Beta_man;
					break;
			}
			return Bet;
		}

		/// <summary>
		/// Reads the support situation first, then lets the column form and the two flags adjust
		/// it. Because the form checks come after the switch, WandEnd or WandEck replaces whatever
		/// the situation gave, even a manual value. The flags then only raise the result. For
		/// example, In gives 1.05, and beta_wie_Eck lifts it to 1.2.
		/// </summary>
		internal static double Beta_sit_AlteNormen(Posit P)
		{
			double tmp_Bet;

			switch (P.St_sit)
			{
				case tSt_Sit.In:
					tmp_Bet = 1.05;
					break;

				case tSt_Sit.Ra:
					tmp_Bet = 1.4;
					break;

				case tSt_Sit.Eck:
					tmp_Bet = 1.5;
					break;

				default:  //bei manueller Abfrage  //oder bei "tSt_Sit.unsz"
					tmp_Bet = P.Beta_man;
					break;
			}

			if (P.St_form == tSt_Form.WandEnd)
				tmp_Bet = 1.35;

			if (P.St_form == tSt_Form.WandEck)
				tmp_Bet = 1.2;

			// These act as floors, not overrides: Eck's 1.5 stays 1.5 under either flag. With both
			// flags set, the result is at least 1.35.
			if (P.beta_wie_WandEnd)
				tmp_Bet = HL_Math.max(1.35, tmp_Bet);

			if (P.beta_wie_Eck)
				tmp_Bet = HL_Math.max(1.2, tmp_Bet);

			return tmp_Bet;
		}

		/// <summary>
		/// Example: M_Ed_Knoten_X = 100, V_Ed = 500, St_a1 = 800, St_b1 = 1000 gives MU = 0.2 and
		/// st = 0.8, so beta = 1 + 0.2/0.8 = 1.25. If V_Ed or both lengths are zero, the double
		/// division yields Infinity or NaN rather than throwing.
		/// </summary>
		private static double Beta_genauDIN(Posit P)
		{
			double MU = P.M_Ed_Knoten_X / P.V_Ed;
			// The smaller of the two lengths governs, and it is divided by 1000 so that it is in
			// the same scale as M/V.
			double st = HL_Math.min(P.St_a1, P.St_b1) / 1000;
			double Bet = 1 + MU / st;
			return Bet;
		}
	}

	/// <summary>
	/// Has no exact formula of its own; it reuses the situation table of BetaDINRechner.
	/// </summary>
	public static class BetaPNRechner
	{
		public static double BetaPN(Posit P, tMet_Beta metBeta)
		{
			double Bet;

			switch (metBeta)
			{
				case tMet_Beta.faktoren:
					Bet = BetaDINRechner.Beta_sit_AlteNormen(P);
					break;

				case tMet_Beta.genau:
					// The genau choice also returns the situation-table value here, so faktoren
					// and genau give the same result.
					Bet = BetaDINRechner.Beta_sit_AlteNormen(P);
					break;

				default: // manuell
					Bet = P.Beta_man;
					break;
			}
			return Bet;
		}
	}

	public static class BetaEC2Rechner
	{
		/// <summary>
		/// betaParam stays null unless metBeta is genau, so callers must check it before reading
		/// intermediate values. Whatever path is taken, the result is then raised to the minimum
		/// for the support situation.
		/// </summary>
		public static double Beta_DIN_EN(Posit P, ParameterNormen pn, out BetaEC2Rechner.BetParam betaParam, tMet_Beta metBeta)
		{
			betaParam = null;
			double Bet;
			switch (metBeta)
			{
				case tMet_Beta.faktoren:
					Bet = Beta_sit_DIN_EN(P, pn);
					break;

				case tMet_Beta.genau:
					betaParam = Beta_genauEC2(P);
					Bet = betaParam.ibeta;
					break;

				default:  // manuell
					Bet = P.Beta_man;
					break;
			}
			double bet_min = Beta_min_sit_DIN_EN(P, pn);
			// Only tMet_Beta.manuel skips the floor. Any other value that reaches the default
			// branch still has its Beta_man raised to the minimum.
			if (Bet < bet_min && metBeta != tMet_Beta.manuel)
				return bet_min;

			return Bet;
		}

		/// <summary>
		/// Same order of override and floor as Beta_sit_AlteNormen, but the numbers come from the
		/// ParameterNormen set instead of constants.
		/// </summary>
		private static double Beta_sit_DIN_EN(Posit P, ParameterNormen pn)
		{
			double tmp_Bet;

			switch (P.St_sit)
			{
				case tSt_Sit.In:
					tmp_Bet = pn.All_Beta_In_Std;
					break;

				case tSt_Sit.Ra:
					tmp_Bet = pn.All_Beta_Rand_Std;
					break;

				case tSt_Sit.Eck:
					tmp_Bet = pn.All_Beta_Eck_Std;
					break;

				default:  //bei manueller Abfrage  //oder bei "tSt_Sit.unsz"
					tmp_Bet = P.Beta_man;
					break;
			}

			if (P.St_form == tSt_Form.WandEnd)
				tmp_Bet = pn.All_Beta_WE_Std;

			if (P.St_form == tSt_Form.WandEck)
				tmp_Bet = pn.All_Beta_InEck_Std;

			if (P.beta_wie_WandEnd)
				tmp_Bet = HL_Math.max(pn.All_Beta_WE_Std, tmp_Bet);

			if (P.beta_wie_Eck)
				tmp_Bet = HL_Math.max(pn.All_Beta_InEck_Std, tmp_Bet);

			return tmp_Bet;
		}

		/// <summary>
		/// Form and flags are ignored here; only the situation selects the minimum.
		/// </summary>
		private static double Beta_min_sit_DIN_EN(Posit P, ParameterNormen pn)
		{
			double tmp_Bet;

			switch (P.St_sit)
			{
				case tSt_Sit.In:
					tmp_Bet = pn.All_Beta_In_min;
					break;

				case tSt_Sit.Ra:
					tmp_Bet = pn.All_Beta_Rand_min;
					break;

				case tSt_Sit.Eck:
					tmp_Bet = pn.All_Beta_Eck_min;
					break;

				default:  //bei manueller Abfrage  //oder bei "tSt_Sit.unsz"
					// An unset or manual situation falls back to the interior minimum.
					tmp_Bet = pn.All_Beta_In_min;
					break;
			}

			return tmp_Bet;
		}

		/// <summary>
		/// Computes beta separately about X and Y and combines the two components as a vector
		/// length. For each axis it measures the perimeter's offset from a line through the origin
		/// (y0 or x0). It then takes the absolute first moment W about the shifted line and
		/// corrects the moment by V_Ed times that offset. The perimeter is built once and shared by
		/// both directions.
		/// </summary>
		internal static BetParam Beta_genauEC2(Posit P)
		{
			BetParam betParam = new BetParam();
			U_kr u_Stuetzen = new U_kr(P, 2 * P.dm);
			IList<U_kr.Elem_ukr> ElList = u_Stuetzen.EL_List_U;
			betParam.U_Le = u_Stuetzen.Laenge_netto;
			double betaX = 0;
			// The side ratio only varies for rectangles and ovals; every other form uses 1, which
			// gib_k turns into 0.6.
			if (P.St_form == tSt_Form.Rechteck || P.St_form == tSt_Form.Oval)
			{
				betParam.c1zuc2x = P.St_b / P.St_a;
			}
			else { betParam.c1zuc2x = 1; }

			// The axis is built twice: first at 0 to find the offset y0, then at y0, so that W is
			// taken about the perimeter's own centroid line. Swapping this order would give W
			// about the wrong line.
			Gerade MEdAchs = GibAchse(Richt.X, 0);
			betParam.y0 = GibNullPktAbst(ElList, MEdAchs, betParam.U_Le);
			MEdAchs = GibAchse(Richt.X, betParam.y0);
			betParam.Wx = SumStatMom(ElList, MEdAchs, true);
			betParam.kx = gib_k(betParam.c1zuc2x);
			// The display strings treat y0 as mm and MEd as kNm, so the factor 0.001 turns y0 into
			// metres before it multiplies V_Ed.
			betParam.MEdx = P.M_Ed_Knoten_X + P.V_Ed * betParam.y0 * 0.001;
			// Example: kx = 0.6, MEdx/V_Ed = 0.2 and U_Le/Wx = 0.004 give betaX =
			// 0.6·0.2·0.004·1000 = 0.48.
			betaX = betParam.kx * (betParam.MEdx / P.V_Ed) * (betParam.U_Le / betParam.Wx) * 1000;//in mm




			double betaY = 0;
			if (P.St_form == tSt_Form.Rechteck || P.St_form == tSt_Form.Oval)
			{
				betParam.c1zuc2y = P.St_a / P.St_b;
			}
			else { betParam.c1zuc2y = 1; }

			MEdAchs = GibAchse(Richt.Y, 0);
			betParam.x0 = GibNullPktAbst(ElList, MEdAchs, betParam.U_Le);
			MEdAchs = GibAchse(Richt.Y, betParam.x0);
			betParam.Wy = SumStatMom(ElList, MEdAchs, true);
			betParam.ky = gib_k(betParam.c1zuc2y);
			// The offset enters with the opposite sign to the X direction.
			betParam.MEdy = P.M_Ed_Knoten_Y - P.V_Ed * betParam.x0 * 0.001;
			betaY = betParam.ky * (betParam.MEdy / P.V_Ed) * (betParam.U_Le / betParam.Wy) * 1000;//in mm

			// With betaX = 0.48 and betaY = 0, ibeta = 1.48. With betaX = 0.3 and betaY = 0.4,
			// ibeta = 1.5.
			betParam.ibeta = 1 + Math.Sqrt(betaX * betaX + betaY * betaY);




			return betParam;
		}



		/// <summary>
		/// Same steps as Beta_genauEC2, except that the raw node moments are used without the
		/// V_Ed·offset correction, and MEdx and MEdy are left at 0.
		/// </summary>
		internal static BetParam Beta_genauEC2alt(Posit P)
		{
			BetParam betParam = new BetParam();
			U_kr u_Stuetzen = new U_kr(P, 2 * P.dm);
			IList<U_kr.Elem_ukr> ElList = u_Stuetzen.EL_List_U;
			betParam.U_Le = u_Stuetzen.Laenge_netto;
			double betaX = 0;
			if (P.St_form == tSt_Form.Rechteck || P.St_form == tSt_Form.Oval)
			{
				betParam.c1zuc2x = P.St_b / P.St_a;
			}
			else { betParam.c1zuc2x = 1; }
			Gerade MEdAchs = GibAchse(Richt.X, 0);
			betParam.y0 = GibNullPktAbst(ElList, MEdAchs, betParam.U_Le);
			MEdAchs = GibAchse(Richt.X, betParam.y0);
			betParam.Wx = SumStatMom(ElList, MEdAchs, true);
			betParam.kx = gib_k(betParam.c1zuc2x);
			betaX = betParam.kx * (P.M_Ed_Knoten_X / P.V_Ed) * (betParam.U_Le / betParam.Wx) * 1000;//in mm

			double betaY = 0;
			if (P.St_form == tSt_Form.Rechteck || P.St_form == tSt_Form.Oval)
			{
				betParam.c1zuc2y = P.St_a / P.St_b;
			}
			else { betParam.c1zuc2y = 1; }
			MEdAchs = GibAchse(Richt.Y, 0);
			betParam.x0 = GibNullPktAbst(ElList, MEdAchs, betParam.U_Le);
			MEdAchs = GibAchse(Richt.Y, betParam.x0);
			betParam.Wy = SumStatMom(ElList, MEdAchs, true);
			betParam.ky = gib_k(betParam.c1zuc2y);
			betaY = betParam.ky * (P.M_Ed_Knoten_Y / P.V_Ed) * (betParam.U_Le / betParam.Wy) * 1000;//in mm

			betParam.ibeta = 1 + Math.Sqrt(betaX * betaX + betaY * betaY);
			return betParam;
		}

		/// <summary>
		/// Identity function, used as the signed choice of the MathAbs delegate in StatMom.
		/// </summary>
		private static double NormWert(double Wert)
		{
			return Wert;
		}

		private delegate double MathAbs(double wert);
		/// <summary>
		/// Splits a line or arc at its crossings with the axis so that each piece lies on one side.
		/// When Absolutwert is true, every piece then adds positively instead of cancelling across
		/// the axis. An element that is neither Linie_ukr nor Bogen_ukr contributes 0.
		/// </summary>
		private static double StatMom(U_kr.Elem_ukr Elem, Gerade MEdAchs, bool Absolutwert)
		{
			MathAbs wertAbsolut;
			if (Absolutwert) wertAbsolut = Math.Abs;
			else wertAbsolut = NormWert;
			double MomentEL = 0;

			if (Elem is U_kr.Linie_ukr)
			{
				U_kr.Linie_ukr lin = (U_kr.Linie_ukr)Elem;

				Strecke s1 = new Strecke(lin.AnfPkt, lin.EndPkt);
				PunktD SchnPkt = HL_GeomGS.SchnittPkt(s1, MEdAchs);

				// No crossing means the whole segment lies on one side, so one moment suffices.
				if (SchnPkt == null)
				{
					MomentEL += wertAbsolut(HL_Momente.StatMom(s1, MEdAchs));
				}
				else
				{
					Strecke s1_1 = new Strecke(s1.Pkt1, SchnPkt);
					Strecke s1_2 = new Strecke(SchnPkt, s1.Pkt2);
					MomentEL += wertAbsolut(HL_Momente.StatMom(s1_1, MEdAchs));
					MomentEL += wertAbsolut(HL_Momente.StatMom(s1_2, MEdAchs));
				}
			}

			if (Elem is U_kr.Bogen_ukr)
			{
				U_kr.Bogen_ukr Bog = (U_kr.Bogen_ukr)Elem;
				Bogen bo1 = new Bogen(Bog.MtlPkt, Bog.AnfPkt, Bog.EndPkt);
				PunktD[] SchnPkte = HL_GeomGS.SchnittPkte(bo1, MEdAchs);

				// One or two crossings split the arc into two or three pieces, using the arc's
				// centre for each piece.
				switch (SchnPkte.Length)
				{
					case 1:
						Bogen bo1_1 = new Bogen(bo1.MtlPkt, bo1.AnfPkt, SchnPkte[0]);
						Bogen bo1_2 = new Bogen(bo1.MtlPkt, SchnPkte[0], bo1.EndPkt);
						MomentEL += wertAbsolut(HL_Momente.StatMom(bo1_1, MEdAchs));
						MomentEL += wertAbsolut(HL_Momente.StatMom(bo1_2, MEdAchs));
						break;

					case 2:
						Bogen bo2_1 = new Bogen(bo1.MtlPkt, bo1.AnfPkt, SchnPkte[0]);
						Bogen bo2_2 = new Bogen(bo1.MtlPkt, SchnPkte[0], SchnPkte[1]);
						Bogen bo2_3 = new Bogen(bo1.MtlPkt, SchnPkte[1], bo1.EndPkt);
						MomentEL += wertAbsolut(HL_Momente.StatMom(bo2_1, MEdAchs));
						MomentEL += wertAbsolut(HL_Momente.StatMom(bo2_2, MEdAchs));
						MomentEL += wertAbsolut(HL_Momente.StatMom(bo2_3, MEdAchs));
						break;

					// Zero crossings, or any other count, take the whole arc.
					default:
						MomentEL += wertAbsolut(HL_Momente.StatMom(bo1, MEdAchs));
						break;
				}
			}

			return MomentEL;
		}

		private enum Richt { X, Y }

		/// <summary>
		/// X gives a horizontal line at height achsAbstand, and Y gives a vertical line at that x.
		/// </summary>
		private static Gerade GibAchse(Richt richt, double achsAbstand)
		{
			Gerade achse;
			if (richt == Richt.X) achse = new Gerade(new PunktD(0, achsAbstand), new PunktD(-10, achsAbstand));
			else achse = new Gerade(new PunktD(achsAbstand, 0), new PunktD(achsAbstand, 10));
			return achse;
		}

		/// <summary>
		/// Elements flagged typ_Rand are skipped, so they add neither to W nor to the offset.
		/// </summary>
		private static double SumStatMom(IList<U_kr.Elem_ukr> ElList, Gerade MEdAchs, bool absolutwert)
		{
			double SumMom = 0;
			for (int i = 0; i < ElList.Count; i++)
			{
				if (!ElList[i].typ_Rand)  //nur die KonturLinien sind relevant!
				{
					double statMoment = StatMom(ElList[i], MEdAchs, absolutwert);
					SumMom += statMoment;
				}
			}
			return SumMom;
		}

		/// <summary>
		/// Divides the signed first moment by the length to get the mean distance of the perimeter
		/// from the axis. For example, 50000 over 5000 gives 10. A zero length yields Infinity or
		/// NaN.
		/// </summary>
		private static double GibNullPktAbst(IList<U_kr.Elem_ukr> ElList, Gerade achse, double laenge)
		{
			double SumMom = SumStatMom(ElList, achse, false);
			double y0 = SumMom / laenge;
			return y0;
		}

		/// <summary>
		/// Piecewise linear in the side ratio, continuous at 0.5, 1 and 2. For example, 0.7 gives
		/// 0.45 + (0.2/0.5)·0.15 = 0.51, 1.5 gives 0.65, and 2.4 gives 0.74. Values at or below 0.5
		/// give 0.45, and 3 or more give 0.8.
		/// </summary>
		private static double gib_k(double c1_zu_c2)
		{
			// gemäß ECO 1.1-1
			// und NA.4

			if (c1_zu_c2 <= 0.5)
			{
				//Rechteck 2:1 im Hochformat
				return 0.45;
			}
			else if (c1_zu_c2 > 0.5 && c1_zu_c2 <= 1)
			{
				//Rechteck 2:1 bis Quadrat
				return 0.45 + ((c1_zu_c2 - 0.5) / (1 - 0.5)) * (0.6 - 0.45);
			}
			else if (c1_zu_c2 > 1 && c1_zu_c2 <= 2)
			{
				//Quadrat bis Rechteck 1:2 im Querformat
				return 0.6 + ((c1_zu_c2 - 1) / (2 - 1)) * (0.7 - 0.6);
			}
			else if (c1_zu_c2 > 2 && c1_zu_c2 < 3)
			{
				//Rechteck 1:2 im Querformat bis Schlank
				return 0.7 + ((c1_zu_c2 - 2) / (3 - 2)) * (0.8 - 0.7);
			}
			else
			{
				//bei schlank
				return 0.8;
			}
		}

		/// <summary>
		/// Collects the intermediate values of the exact EC2 path so they can be shown next to the
		/// result; nothing in it is recalculated.
		/// </summary>
		public class BetParam
		{
			public double x0;
			public double y0;
			public double c1zuc2x;
			public double c1zuc2y;
			public double Wx;
			public double Wy;
			public double kx;
			public double ky;
			public double ibeta;
			public double U_Le;
			public double MEdx;
			public double MEdy;
			/// <summary>
			/// Appended after the U1 line in both texts; it is empty unless set elsewhere.
			/// </summary>
			private string betaformel = "";

			/// <summary>
			/// Single string with blank lines between groups. W is divided by 1e6 so that it prints
			/// as m².
			/// </summary>
			public string betatext_alt
			{
				get
				{
					return "c1/c2,x = " + c1zuc2x.ToString("F3") + "\n\n" +
						"x0 = " + x0.ToString("F0") + "mm\n\n" +
						"W1,x = " + (Wx / 1000000.0).ToString("F3") + "m²\n\n" +
						"k,x = " + kx.ToString("F3") + "\n\n\n" +
						"c1/c2,y = " + c1zuc2y.ToString("F3") + "\n\n" +
						"y0 = " + y0.ToString("F0") + "mm\n\n" +
						"W1,y = " + (Wy / 1000000.0).ToString("F3") + "m²\n\n" +
						"k,y = " + ky.ToString("F3") + "\n\n\n" +
						"U1 = " + U_Le.ToString("F0") + "mm" + betaformel +
						"\n\nß = " + ibeta.ToString("F2");
				}
			}

			/// <summary>
			/// Same content as betatext_alt plus the two MEd lines, with one entry per line and
			/// empty entries serving as spacers.
			/// </summary>
			public string[] betatext
			{
				get
				{
					return new string[]
					{
						"c1/c2,x = " + c1zuc2x.ToString("F3"),
						"",
						"x0 = " + x0.ToString("F0") + "mm",
						"",
						"W1,x = " + (Wx / 1000000.0).ToString("F3") + "m²",
						"",
						"k,x = " + kx.ToString("F3"),
						"",
						"MEd,x = Mcol,x + VEd*y0 = " + MEdx.ToString("F1") + "kNm",
						"",
						"",
						"c1/c2,y = " + c1zuc2y.ToString("F3"),
						"",
						"y0 = " + y0.ToString("F0") + "mm",
						"",
						"W1,y = " + (Wy / 1000000.0).ToString("F3") + "m²",
						"",
						"k,y = " + ky.ToString("F3"),
						"",
						"MEd,y = Mcol,y - VEd*x0 = " + MEdy.ToString("F1") + "kNm",
						"",
						"",
						"U1 = " + U_Le.ToString("F0") + "mm" + betaformel,
						"",
						"ß = " + ibeta.ToString("F2")
					};
				}
			}
		}

		/// <summary>
		/// Checks net length and area of the perimeter U_kr builds at distance 1000 for different
		/// forms, edges and openings.
		/// </summary>
		[TestFixture]
		public class _TestsUkrit
		{
			[Test]
			public void _1UkrRechteckIN()
			{
				Posit P = new Posit();
				P.St_a = 1000;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = -1;
				P.Ra2_StAb = -1;
				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double laenge = U.Laenge_netto;
				// 9283.19 = 2·(1000 + 500) + 2π·1000, and 6.6415 = 1.0·0.5 + 2·1.5·1.0 + π·1.0².
				Assert.AreEqual(9283.1853, laenge, 1e-2);
				double Fl = U.Flaeche_U;
				Assert.AreEqual(6.6415, Fl, 1e-3);
			}

			[Test]
			public void _2UkrRechteckINLang()
			{
				Posit P = new Posit();
				P.St_a = 2000;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = -1;
				P.Ra2_StAb = -1;
				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double laenge = U.Laenge_netto;
				Assert.AreEqual(9283.1853, laenge, 1e-3);
				double Fl = U.Flaeche_U;
				Assert.AreEqual(6.6415, Fl, 1e-2);
			}

			[Test]
			public void _3UkrWaEck()
			{
				Posit P = new Posit();
				P.St_a = 2000;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = -1;
				P.Ra2_StAb = -1;
				P.St_form = tSt_Form.WandEck;
				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double laenge = U.Laenge_netto;
				// Stale values: 2970.79 / 2.6753 took the wall legs as 11.2/8·dm = 700 (factor 11.2 of
				// DIN 1045-1). A new Posit checks to DIN EN 2011, whose parameter set limits u0 to 12·dm,
				// so the legs are 12/8·500 = 750: 2·750 + π/2·1000 and 0.75² + 2·0.75·1.0 + π/4.
				Assert.AreEqual(3070.80, laenge, 1e-2);
				double Fl = U.Flaeche_U;
				Assert.AreEqual(2.8479, Fl, 1e-3);
			}

			[Test]
			public void _4UkrWaEndLang()
			{
				Posit P = new Posit();
				P.St_a = 2000;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = -1;
				P.Ra2_StAb = -1;
				P.St_form = tSt_Form.WandEnd;
				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double laenge = U.Laenge_netto;
				// Stale values: 5941.59 / 5.3506 took a1 = b1 = 11.2/4·dm = 1400 (factor 11.2 of DIN
				// 1045-1); with the 12·dm of DIN EN 2011 a1 = b1 = 1500: 4·750 + π·1000 and
				// 1.5·0.75 + 3.0·1.0 + π/2.
				Assert.AreEqual(6141.59, laenge, 1e-2);
				double Fl = U.Flaeche_U;
				Assert.AreEqual(5.6958, Fl, 1e-3);
			}

			[Test]
			public void _5UkrWaEnd()
			{
				Posit P = new Posit();
				P.St_a = 500;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = -1;
				P.Ra2_StAb = -1;
				P.St_form = tSt_Form.WandEnd;
				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double laenge = U.Laenge_netto;
				Assert.AreEqual(4641.59, laenge, 1e-1);
				double Fl = U.Flaeche_U;
				Assert.AreEqual(3.3207, Fl, 1e-3);
			}

			[Test]
			public void _6UkrRand()
			{
				Posit P = new Posit();
				P.St_a = 1000;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = 0;
				P.Ra1_Wi = 0;
				P.Ra2_StAb = -1;
				P.Ra2_Wi = 90;
				P.St_sit = tSt_Sit.Ra;
				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double laenge = U.Laenge_netto;
				// 5141.59 matches 2000 + π·1000, a half circle plus straight pieces.
				Assert.AreEqual(5141.59, laenge, 1);
				double Fl = U.Flaeche_U;
				Assert.AreEqual(4.0707, Fl, 1e-2);
			}

			[Test]
			public void _7UkrEck()
			{
				Posit P = new Posit();
				P.St_a = 1000;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = 0;
				P.Ra1_Wi = 0;
				P.Ra2_StAb = 0;
				P.Ra2_Wi = 90;
				P.St_sit = tSt_Sit.Eck;
				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double laenge = U.Laenge_netto;
				// 3070.79 = 1000 + 500 + π/2·1000, and 2.7853 = 0.5 + 0.5 + 1.0 + π/4.
				Assert.AreEqual(3070.79, laenge, 1);
				double Fl = U.Flaeche_U;
				Assert.AreEqual(2.7853, Fl, 1e-3);
			}

			[Test]
			public void _8UkrRechteckINLangmitOffn()
			{
				Posit P = new Posit();
				P.St_a = 2000;
				P.St_b = 500;
				P.h = 550;
				P.dm = 500;
				P.Ra1_StAb = -1;
				P.Ra2_StAb = -1;

				//Oeffnungen mit Gitterteilung
				P.Oeffn.Add(new Oeffn_Reck(P, new Vektor(-500, 1250), 300, 500));
				P.Oeffn.Add(new Oeffn_Reck(P, new Vektor(+500, 1250), 300, 500));

				P.Werte_Aktualisieren();
				U_kr U = new U_kr(P, 1000);
				double Fl = U.Flaeche_U;
				// Expects the same area as the test without openings.
				Assert.AreEqual(6.6415, Fl, 1e-2);
			}
		}

		/// <summary>
		/// Calls the private helpers directly, which works because the fixture is nested inside
		/// BetaEC2Rechner.
		/// </summary>
		[TestFixture]
		public class _TestsBeta
		{
			private static PunktD P10 = new PunktD(9, 14);
			private static PunktD P11 = new PunktD(9, 17);
			private static PunktD P12 = new PunktD(7, 14);
			private static PunktD P13 = new PunktD(6, 17);
			private static PunktD P14 = new PunktD(11, 14);

			private static Gerade Ge1 = new Gerade(P10, P11);

			[Test]
			public void AbsStatMoment()
			{
				U_kr.Linie_ukr Li1 = new U_kr.Linie_ukr(P12, P13);
				double moment = StatMom(Li1, Ge1, true);
				// The line from (7,14) to (6,17) does not cross x = 9. Its length is √10, and its
				// mean distance to the axis is (2 + 3)/2 = 2.5.
				Assert.AreEqual(Math.Sqrt(10) * 2.5, moment);

				U_kr.Bogen_ukr Bog1 = new U_kr.Bogen_ukr(P12, P14, P10);
				double moment2 = StatMom(Bog1, Ge1, true);
				Assert.AreEqual(8, moment2, 1);

				U_kr.Bogen_ukr Bog2 = new U_kr.Bogen_ukr(P14, new PunktD(P10.X, P10.Y - 2), P10);
				double moment3 = StatMom(Bog2, Ge1, true);
				Assert.AreEqual(12, moment3);

				List<U_kr.Elem_ukr> ElList = new List<U_kr.Elem_ukr>();
				ElList.Add(Li1);
				ElList.Add(Bog1);
				ElList.Add(Bog2);
				Gerade MAchs = GibAchse(Richt.Y, 0);
				// Sums the absolute moments of all three elements about the vertical line x = 0.
				double SumM = SumStatMom(ElList, MAchs, true);
				Assert.AreEqual(157.9264742, SumM, 1e-7);
			}

			[Test]
			public void K()
			{
				double k1_3 = gib_k(.3);
				Assert.AreEqual(0.45, k1_3);
				double k1_5 = gib_k(.5);
				Assert.AreEqual(0.45, k1_5, 1);
				double k1_7 = gib_k(.7);
				Assert.AreEqual(0.51, k1_7, 1e0);
				double k1_1 = gib_k(1);
				Assert.AreEqual(.6, k1_1, 1);
				double k1_15 = gib_k(1.5);
				Assert.AreEqual(.65, k1_15, 1);
				double k1_2 = gib_k(2);
				Assert.AreEqual(.7, k1_2, 1);
				double k1_24 = gib_k(2.4);
				Assert.AreEqual(.74, k1_24, 1);
				double k1_3_ = gib_k(3);
				Assert.AreEqual(.8, k1_3_, 1);
				double k1_35 = gib_k(3.5);
				Assert.AreEqual(.8, k1_35, 1);
			}

			[Test]
			public void tBetaGenauEC2()
			{
				Posit P = new Posit();
				P.M_Ed_Knoten_X = 0;
				P.M_Ed_Knoten_Y = 200;
				P.V_Ed = 1000;
				P.St_form = tSt_Form.Rechteck;
				P.St_a = 500;
				P.St_b = 250;
				P.dm = 200;
				P.Werte_Aktualisieren();
				// Regression values for the whole exact path, including U_kr, for a 500×250
				// rectangle with a moment about one axis at a time and then both together.
				double beta = BetaEC2Rechner.Beta_genauEC2(P).ibeta;
				Assert.AreEqual(1.3269815, beta, 1e-6);

				P.M_Ed_Knoten_X = 300;
				P.M_Ed_Knoten_Y = 0;
				P.St_form = tSt_Form.Rechteck;
				P.St_a = 500;
				P.St_b = 250;
				P.Werte_Aktualisieren();
				double beta2 = BetaEC2Rechner.Beta_genauEC2(P).ibeta;
				Assert.AreEqual(1.35870543, beta2, 1e-6);

				P.M_Ed_Knoten_X = 300;
				P.M_Ed_Knoten_Y = 200;
				double beta3 = BetaEC2Rechner.Beta_genauEC2(P).ibeta;
				Assert.AreEqual(1.485372523, beta3, 1e-6);


				P.St_a = 700;
				P.St_b = 700;
				P.dm = 270;
				P.M_Ed_Knoten_X = 0;
				P.M_Ed_Knoten_Y = 120;
				P.V_Ed = 1200;
				P.Werte_Aktualisieren();
				double beta4 = BetaEC2Rechner.Beta_genauEC2(P).ibeta;
				Assert.AreEqual(1.0966405, beta4, 1e-6);
				// For a round form the ratio is fixed at 1, so k is 0.6 whatever St_a and St_b
				// are.
				P.St_form = tSt_Form.Rund;
				P.St_a = 700;
				P.St_b = 500;
				P.Werte_Aktualisieren();
				double beta4b = BetaEC2Rechner.Beta_genauEC2(P).ibeta;
				Assert.AreEqual(1.10589638, beta4b, 1e-7);
			}
		}
	}

	/// <summary>
	/// A named value with a unit and the formula text shown for it; arithmetic through its
	/// operators uses only Wert.
	/// </summary>
	public class Formula
	{
		public string Name { get; set; }
		public string Einheit { get; set; }
		public double Wert { get; set; }
		public string Formel { get; set; }

		/// <summary>
		/// Yields " = " plus the formula, or an empty string when there is no formula, so it can be
		/// appended directly after a name.
		/// </summary>
		public string FormelPlus
		{
			get
			{
				if (String.IsNullOrEmpty(Formel)) return "";
				return " = " + Formel;
			}
		}

		public bool Zeigen { get; set; }

		public Formula(string name)
		{
			Name = name;
			Formel = "";
			Zeigen = true;
		}

		public static double operator *(double d, Formula f) { return d * f.Wert; }
		public static double operator *(Formula f, double d) { return f.Wert * d; }
		public static double operator *(Formula f1, Formula f2) { return f1.Wert * f2.Wert; }
		public static double operator /(double d, Formula f) { return d / f.Wert; }
		public static double operator /(Formula f, double d) { return f.Wert / d; }
		public static double operator /(Formula f1, Formula f2) { return f1.Wert / f2.Wert; }
		/// <summary>
		/// The int operand is promoted to double, so 1 / f is a real division, not an integer one.
		/// </summary>
		public static double operator /(int d, Formula f) { return d / f.Wert; }
		public static double operator /(Formula f, int d) { return f.Wert / d; }
		/// <summary>
		/// Compares values only; unlike &gt;, it does not check the units.
		/// </summary>
		public static bool operator <(Formula f1, Formula f2) { return f1.Wert < f2.Wert; }
		public static bool operator >(Formula f1, Formula f2)
		{
			// Throws when the units differ, including when exactly one of them is null.
			if (f1.Einheit != f2.Einheit) throw new Exception("Einheit passt nicht!");

			return f1.Wert > f2.Wert;
		}
	}
}
