/*
 * Places a bar of bolts of length bole.Ls against one edge element of an Anordnung, which is
 * either a straight Linie or a Bogen. Each positioning path first finds End_Bolz_Pkt, set
 * Abst_Bolz_Ua inside the element, then sets Vekt from AnfPkt to that point, and finally calls
 * setPkt_C_u_U to derive C_Pkt, Ua_Pkt and Erst_Bolz_Pkt as fractions of Vekt. When only the
 * Anordnung is known, LinieFind must fill U_Linie before LeisteErst uses it. The two-point
 * constructor sets only AnfPkt, End_Bolz_Pkt and Vekt.
 */
using System.Windows.Forms;
using Ixlavio.Bole.Bolzenleiste;
using static FendeTix.HL_GeomPV;
using static FendeTix.HL_Math;

namespace Ixlavio.Bole.Nachweis
{
	public class Leiste
	{
		private Posit pos;
		public Anordnung.An_Rund_El U_Linie;
		public BOLE bole;
		public const int Rnd = 3;
		public FendeTix.PunktD AnfPkt;
		public FendeTix.Vektor Vekt;
		public FendeTix.PunktD Erst_Bolz_Pkt;
		public FendeTix.PunktD End_Bolz_Pkt;
		public FendeTix.PunktD C_Pkt;
		public FendeTix.PunktD Ua_Pkt;
		public int NrReihAnf;
		public Leiste(Anordnung.Bogen Bogen, double winkel)
		{
			pos = Bogen.An.DN.Pos;
			bole = Bogen.An.DN.Pos.Bole;

			var MtlPkt = Bogen.BogMtlPkt;
			var einVekt = Vekt_aus_Winkel(winkel, bole.Ls);
			var s1 = SP_VB(MtlPkt, einVekt, MtlPkt, Bogen.PktAnf);
			// Scaling by -1/length gives a vector of length Abst_Bolz_Ua opposite to einVekt, so
			// End_Bolz_Pkt lies that far back from s1.
			var v_Rad = Vekt_Multip(einVekt, -1 / einVekt.Laenge() * Bogen.An.DN.Pos.Abst_Bolz_Ua);
			End_Bolz_Pkt = Vekt_Addit(s1.ToVektor(), v_Rad).ToPunktD();
			Vekt = Vekt_Multip(einVekt, 1 / einVekt.Laenge() * bole.Ls);
			// AnfPkt is End_Bolz_Pkt minus Vekt, so the bar spans exactly Ls.
			this.AnfPkt = new FendeTix.PunktD(End_Bolz_Pkt.X - Vekt.X, End_Bolz_Pkt.Y - Vekt.Y);
			U_Linie = Bogen;
			setPkt_C_u_U();
		}
		public Leiste(Anordnung.An_Rund_El Linie, FendeTix.PunktD Pkt)
		{
			pos = Linie.An.DN.Pos;
			// This local shadows the field; LeisteErst assigns the field from its argument.
			var bole = Linie.An.DN.Pos.Bole;
			LeisteErst(Linie, Pkt, bole);
		}
		public Leiste(Anordnung An, FendeTix.PunktD Pkt, BOLE bole)
		{
			pos = An.DN.Pos;
			LinieFind(An, Pkt);
			LeisteErst(U_Linie, Pkt, bole);
		}
		public Leiste(FendeTix.PunktD AnfPkt, FendeTix.PunktD EndPkt)
		{
			this.AnfPkt = AnfPkt;
			End_Bolz_Pkt = EndPkt;
			Vekt = new FendeTix.Vektor(AnfPkt, EndPkt);
		}

		public void LeisteErst(Anordnung.An_Rund_El Linie, FendeTix.PunktD Pkt, BOLE i_Bole)
		{
			bole = i_Bole;
			//Vektor auf Mitte Bolzen
			if (Linie is Anordnung.Linie)
			{
				FendeTix.Vektor rechtw = (Linie as Anordnung.Linie).RiVe_L1;
				var vek_WP = new FendeTix.Vektor(Linie.PktAnf, Pkt);
				// The cross product of the direction with PktAnf→Pkt gives Pkt's signed side
				// offset from the line, scaled by the length of RiVe_L1.
				double lsaenge = Vekt_Vekt_Prod(rechtw, vek_WP);
				var v_rech = rechtw.Vekt_rechtw_R(lsaenge - Linie.An.DN.Pos.Abst_Bolz_Ua);

				//Vektor nach Mitte Bolzen
				End_Bolz_Pkt = Vekt_Addit(Pkt.ToVektor(), v_rech).ToPunktD();
				Vekt = rechtw.Vekt_rechtw_R(bole.Ls);
				this.AnfPkt = new FendeTix.PunktD(End_Bolz_Pkt.X - Vekt.X, End_Bolz_Pkt.Y - Vekt.Y);
			}
			if (Linie is Anordnung.Bogen)
			{
				var MtlPkt = (Linie as Anordnung.Bogen).BogMtlPkt;
				var einVekt = new FendeTix.Vektor(MtlPkt, Pkt);
				var s1 = SP_VB(MtlPkt, einVekt, MtlPkt, Linie.PktAnf);
				var v_Rad = Vekt_Multip(einVekt, -1 / einVekt.Laenge() * Linie.An.DN.Pos.Abst_Bolz_Ua);
				End_Bolz_Pkt = Vekt_Addit(s1.ToVektor(), v_Rad).ToPunktD();
				Vekt = Vekt_Multip(einVekt, 1 / einVekt.Laenge() * bole.Ls);
				this.AnfPkt = new FendeTix.PunktD(End_Bolz_Pkt.X - Vekt.X, End_Bolz_Pkt.Y - Vekt.Y);
			}
			U_Linie = Linie;
			setPkt_C_u_U();
		}

		public void LinieFind(Anordnung An, FendeTix.PunktD Pkt)
		{
			var bole = An.DN.Pos.Bole;
			// The first element is the default; later matches overwrite it, so the last matching
			// element wins. An empty An_ru_el fails here.
			var erg = An.An_ru_el[0];
			for (int i = 0; i < An.An_ru_el.Count; i++)
			{
				if (An.An_ru_el[i] is Anordnung.Linie)
				{
					var ln = (An.An_ru_el[i] as Anordnung.Linie);
					var einVekt = new FendeTix.Vektor(ln.PktAnf, Pkt);
					var skPr = Vekt_Skal_Prod(ln.RiVe_L1, einVekt);
					var vcPr = Vekt_Vekt_Prod(ln.RiVe_L1, einVekt);
					// Matches when Pkt projects onto the segment (0..Laenge) and its side offset
					// is at most U2.Abst + 10.
					if (skPr >= 0 && skPr <= ln.Laenge && vcPr <= An.U2.Abst + 10)
					{
						erg = An.An_ru_el[i];
					}
				}
				if (An.An_ru_el[i] is Anordnung.Bogen)
				{
					var bg = (An.An_ru_el[i] as Anordnung.Bogen);
					var wi_anfVek = Vekt_Winkel_x0(new FendeTix.Vektor(bg.BogMtlPkt, bg.PktAnf));
					var wi_endVek = Vekt_Winkel_x0(new FendeTix.Vektor(bg.BogMtlPkt, bg.PktEnd));
					var wi_Vek_PktWi = Winkel(wi_anfVek, wi_endVek);
					var wi_PktWi = Winkel(wi_anfVek, Vekt_Winkel_x0(new FendeTix.Vektor(bg.BogMtlPkt, Pkt)));
					// Pkt belongs to the arc when its angle from the start is below the angle from
					// start to end.
					if (wi_PktWi < wi_Vek_PktWi)
					{
						erg = An.An_ru_el[i];
					}
				}
			}
			U_Linie = erg;
		}
		public int NrReihEnd
		{
			// With NrReihAnf 0 and AnzBolz 4, this gives 3.
			get { return NrReihAnf + bole.AnzBolz - 1; }
		}
		private void setPkt_C_u_U()
		{
			if (bole.Kurz == false)
			{
				// With Ls 200 and laengeC 50, C_Pkt lies a quarter of Vekt from AnfPkt.
				var laengeC = bole.AbstKette[bole.AnzBolz_BereichC - 1];
				FendeTix.Vektor einVekt = Vekt_Multip(Vekt, laengeC / bole.Ls);
				C_Pkt = Vekt_Addit(AnfPkt.ToVektor(), einVekt).ToPunktD();
			}
			else
			{
				C_Pkt = null;
			}
			// Ls + Abst_Bolz_Ua places Ua_Pkt past End_Bolz_Pkt, back on the element edge.
			var laengeU = bole.Ls + this.U_Linie.An.DN.Pos.Abst_Bolz_Ua;
			var einVekt_U = Vekt_Multip(Vekt, laengeU / bole.Ls);
			Ua_Pkt = Vekt_Addit(AnfPkt.ToVektor(), einVekt_U).ToPunktD();
			NrReihAnf = 0;
			var laenge_A = bole.AbstKette[0];
			FendeTix.Vektor einVekt_A = Vekt_Multip(Vekt, laenge_A / bole.Ls);
			Erst_Bolz_Pkt = Vekt_Addit(AnfPkt.ToVektor(), einVekt_A).ToPunktD();
		}

	}
}
