using System.Collections.Generic;
using static Ixlavio.Bole.Nachweis.U_kr;

namespace Ixlavio.Bole.Nachweis
{
	public class U0
	{
		Posit P;
		public U0(Posit p)
		{
			P = p;
		}
				public static IList<Elem_ukr> GibUmfangElemente(Posit p)
		{

			IList<Elem_ukr> u_umfang = new List<Elem_ukr>();

			// 1. Drehsinn bestimmen

			bool sp = true;

			// - feststellen, ob an irgendeiner Stelle ein Schubdorn
			//	 vorhanden ist (davor oder dahinter - dann wegspeichern)
			//	 das ist dann der neue Durchstanzbereich

			for (int i = 1; i < p.St_Pkt.Length; i++)
			{
				if (p.St_Pkt[i].typ == Posit.Pkt_St.PSt_Typ.SPA)
				{
					break;
				}
				if (p.St_Pkt[i].typ == Posit.Pkt_St.PSt_Typ.SPE)
				{
					sp = false;
					break;
				}
			}

			// - überprüfe übergebene Punkte und formen sie zu einer
			//   korrekten geometrie BOGEN, LINIE zusammen

			for (int i = 0; i < p.St_Pkt.Length; i++)
			{
				// Punkt i
				Posit.Pkt_St sp1 = p.St_Pkt[i];

				// Punkt i + 1
				int ind_plus = FendeTix.HL_Math.next_ind(i, p.St_Pkt.Length);
				Posit.Pkt_St sp2 = p.St_Pkt[ind_plus];

				// Punkt i-1
				int ind_minus = FendeTix.HL_Math.vorh_ind(i, p.St_Pkt.Length);
				Posit.Pkt_St sm1 = p.St_Pkt[ind_minus];

				#region  1.) Is I=ZP oder I+1=ZP ?
				// A ZP point is an arc centre, so the arc runs from the previous to the next point
				// around it. The segment leading into ZP is skipped, so no straight line crosses
				// the centre.
				if ((sp1.typ == Posit.Pkt_St.PSt_Typ.ZP))
				{
					Elem_ukr bg = new Bogen_ukr(sm1, sp2, sp1);
					u_umfang.Add(bg);
				}
				else if ((sp2.typ == Posit.Pkt_St.PSt_Typ.ZP))
				{
					// nur Bereichsmarke übernehmen
					if (sp1.typ == Posit.Pkt_St.PSt_Typ.SPA)
						sp = false;
					if (sp1.typ == Posit.Pkt_St.PSt_Typ.SPE)
						sp = true;
					continue;
				}
				#endregion

				#region  2.) Sonst Standardverhalten
				else
				{
					Elem_ukr li = new Linie_ukr(sp1, sp2);

					// Markers switch the flag before it is assigned, so the segment starting at
					// SPA is already inside the zone (false), and the one starting at SPE is
					// outside it.
					if (sp1.typ == Posit.Pkt_St.PSt_Typ.SPA)
						sp = false;
					if (sp1.typ == Posit.Pkt_St.PSt_Typ.SPE)
						sp = true;

					li.typ_durchst = sp;

					u_umfang.Add(li);
				}
				#endregion
			}

			return u_umfang;
		}

	}
}
