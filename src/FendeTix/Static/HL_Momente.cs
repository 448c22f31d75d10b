/*
 * HL_Momente computes static moments (first moments of length) of a line segment and of a circular
 * arc about an axis given as a Gerade, using the signed point-to-line distance from HL_GeomGS, so
 * the side of the axis sets the sign. The arc moment uses BogenSchwerpunkt, which places the arc's
 * centroid on the angle bisector of its sweep.
 */
using System;
using FendeTix.Geom2;

namespace FendeTix.Static
{
    public static class HL_Momente
    {
        public static double StatMom(Strecke St, Gerade MtlAchse) {
            double Abstand1 = HL_GeomGS.AbstPktGerade(St.Pkt1, MtlAchse);
            double Abstand2 = HL_GeomGS.AbstPktGerade(St.Pkt2, MtlAchse);
            double Laenge = St.getLenge();
            // Distance changes linearly along a segment, so the mean of the end distances is
            // exact: S1 (1,1)-(4,4) about the line through (2,3),(6,7) gives 3√2 · √2/2 = 3.
            return Laenge * (Abstand1 + Abstand2) / 2;
        }

        public static double StatMom_alt(Bogen Bo, Gerade MtlAchse) {
            double YS = HL_GeomGS.AbstPktGerade(Bo.MtlPkt, MtlAchse);
            double Radius = Bo.getRadius();
            Vektor VeMtlAnf = Bo.getVeMtlAnf();
            Vektor VeMtlEnd = Bo.getVeMtlEnd();
            Vektor VeDrehAchse = MtlAchse.getVektor();
            // Drehwinkel des Vektor VeMtlAnf
            double Winkel_VeMtlAnf = HL_GeomPV.Vekt_Winkel(VeDrehAchse, VeMtlAnf);
            // Drehwinkel des Vektor VeMtlEnd
            double Winkel_VeMtlEnd = HL_GeomPV.Vekt_Winkel(VeDrehAchse, VeMtlEnd);
            double Winkel_VeMtl = HL_GeomPV.Vekt_Winkel(VeMtlAnf, VeMtlEnd);

            double XM = System.Math.Cos(Winkel_VeMtlAnf);
            double E = System.Math.Cos(Winkel_VeMtlEnd);
            // The arc's centre distance times the arc length, plus R² times the difference of the
            // cosines of the end angles measured from the axis direction.
            double StaMt = YS * Radius * Winkel_VeMtl + Radius * Radius * (XM - E);
            return StaMt;
        }

        public static double StatMom(Bogen Bo, Gerade MtlAchse) {
            PunktD Sp = BogenSchwerpunkt(Bo);
            double YS = HL_GeomGS.AbstPktGerade(Sp, MtlAchse);
            // The moment is the arc length times the signed distance of the arc's centroid from
            // the axis. The length follows the counter-clockwise sweep, like the centroid.
            double StaMt = YS * HL_GeomPV.Bogen_Laenge(Bo.MtlPkt, Bo.AnfPkt, HL_GeomPV.Vekt_Winkel(Bo.getVeMtlAnf(), Bo.getVeMtlEnd()));
            return StaMt;
        }

        public static PunktD BogenSchwerpunkt(Bogen Bo) {
            Vektor VeMtlEA = new Vektor(Bo.AnfPkt, Bo.EndPkt);
            Vektor VeMtlM2A = Bo.getVeMtlAnf();
            Vektor VeMtlM2E = Bo.getVeMtlEnd();
            double Mit_AEWin = HL_GeomPV.Vekt_Winkel(VeMtlM2A, VeMtlM2E);
            double VeMtlM2AWin = VeMtlM2A.Winkel;
            // The sweep is halved and added to the start angle, so the unit vector points along
            // the bisector of the arc.
            double VeMtlM2ESpWin = VeMtlM2AWin + Mit_AEWin / 2;
            Vektor Sp_VeMtlM2A = HL_GeomPV.Vekt_aus_Winkel(VeMtlM2ESpWin, 1);
            double Rad = Bo.getRadius();
            double laenge = HL_GeomPV.Bogen_Laenge(Bo.MtlPkt, Bo.AnfPkt, Mit_AEWin);
            double LaenSehne = VeMtlEA.Laenge();
            double Laenge;
            if (laenge > 0)
                Laenge = Rad * LaenSehne / laenge;
            else
                Laenge = 0;
            Vektor Vektor_Sp = Sp_VeMtlM2A * Laenge;
            Vektor VektorMtl_Sp = Bo.MtlPkt.ToVektor() + Vektor_Sp;
            return VektorMtl_Sp.ToPunktD();
        }
    }
}
