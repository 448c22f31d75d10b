/*
 * Intersects 2D lines, segments, circles and arcs built from PunktD points. FaktorStreckeS1 finds
 * the parameter on one segment where its line meets another line. SchnittPkt turns that parameter
 * into a point through PktaufStrecke, but only within the segment. The circle overload works from
 * the centre's distance to the line, and the arc overload reuses it, keeping only the points
 * inside the arc's angle.
 */
using System;

namespace FendeTix.Geom2
{
    public static class HL_GeomGS
    {
        /// <summary>
        /// Solves P1 + t·V1 = P2 + s·V2 for t as ((P2−P1)×V2)/(V1×V2), so S2 acts as an unbounded
        /// line; e.g. S1 (0,0)-(2,0) and S2 (1,-1)-(1,1) give numerator 2, denominator 4, t 0.5.
        /// </summary>
        internal static double FaktorStreckeS1(Strecke S1, Strecke S2)
        {
            Vektor P1 = S1.Pkt1.ToVektor();
            Vektor P2 = S2.Pkt1.ToVektor();
            Vektor V1 = new Vektor(S1.Pkt1, S1.Pkt2);
            Vektor V2 = new Vektor(S2.Pkt1, S2.Pkt2);

            if (-V1.Y * V2.X + V1.X * V2.Y != 0)
            {
                return -(-P1.Y * V2.X + P2.Y * V2.X + V2.Y * P1.X - V2.Y * P2.X) / (-V1.Y * V2.X + V1.X * V2.Y);
            }
            else
            {
                // A zero cross product comes from parallel or collinear directions or a
                // zero-length segment, and infinity then marks that there is no single crossing.
                return double.PositiveInfinity;
            }
        }

        /// <summary>
        /// Linear interpolation: factor 0 yields Pkt1, 1 yields Pkt2, and values outside 0..1 lie
        /// beyond the ends.
        /// </summary>
        internal static PunktD PktaufStrecke(Strecke St, double Faktor)
        {
            double x = St.Pkt1.X + (St.Pkt2.X - St.Pkt1.X) * Faktor;
            double y = St.Pkt1.Y + (St.Pkt2.Y - St.Pkt1.Y) * Faktor;
            return new PunktD(x, y);
        }

        public static PunktD SchnittPkt(Strecke St, Gerade Ge)
        {
            // The line is wrapped as a Strecke only to reuse the solver, which ignores S2's
            // extent.
            double f = FaktorStreckeS1(St, new Strecke(Ge.Pkt1, Ge.Pkt2));
            if (!(double.IsInfinity(f)))
            {
                // Both ends are inclusive, so a line through an end point of the segment still
                // counts as a hit.
                if (f >= 0 & f <= 1)
                {
                    return PktaufStrecke(St, f);
                }
                else
                {
                    return null;
                }
            }
            else
                return null;
        }

        public static PunktD[] SchnittPkte(Kreis Kr, Gerade Ge)
        {
            Vektor P1 = Ge.Pkt1.ToVektor();
            Vektor V1 = new Vektor(Ge.Pkt1, Ge.Pkt2);
            Vektor M = Kr.MtlPkt.ToVektor();
            double r = Kr.Radius;

            // mP is compared with the radius below, so it serves as the signed distance from the
            // centre to the line; dividing by the length removes the scale of Pkt1→Pkt2.
            double mP = HL_GeomPV.Vekt_Vekt_Prod(V1, HL_GeomPV.Vekt_Substr(M, P1)) / V1.Laenge();
            // M + x0 is returned as the touching point in the tangent case, so x0 leads from the
            // centre to the line.
            Vektor x0 = V1.Vekt_rechtw_R(mP);

            if (Math.Abs(mP) < r)
            {
                // Half chord is sqrt(r² − mP²) along the unit direction; r 5 and mP 3 give 4, so
                // the points are M + x0 ∓ 4 units along the line.
                Vektor step = HL_GeomPV.Vekt_Multip(V1.EinhVektor(), Math.Sqrt(Math.Pow(r, 2) - Math.Pow(mP, 2)));
                Vektor stepR = HL_GeomPV.Vekt_Multip(step, -1);
                PunktD[] erg = new PunktD[2];
                erg[0] = HL_GeomPV.Vekt_Addit(new Vektor[] { M, x0, stepR }).ToPunktD();
                erg[1] = HL_GeomPV.Vekt_Addit(new Vektor[] { M, x0, step }).ToPunktD();
                return erg;
            }
            else if (Math.Abs(mP) == r)
            {
                // Tangency needs exact double equality of distance and radius.
                PunktD[] erg = new PunktD[1];
                erg[0] = HL_GeomPV.Vekt_Addit(new Vektor[] { M, x0 }).ToPunktD();
                return erg;
            }
            else
            {
                // No crossing returns an empty array, not null.
                PunktD[] erg = new PunktD[0];
                return erg;
            }
        }
        public static PunktD[] SchnittPkte(Bogen Bo, Gerade Ge)
        {
            // Radius is the distance from the centre to AnfPkt; EndPkt only contributes its
            // direction.
            Kreis Kr = new Kreis(Bo.MtlPkt, Bo.getRadius());
            PunktD[] Pkte = SchnittPkte(Kr, Ge);
            Vektor veMtlAnf = Bo.getVeMtlAnf();
            Vektor veMtlEnd = Bo.getVeMtlEnd();
            double Bogenwinkel = HL_GeomPV.Vekt_Winkel(veMtlAnf, veMtlEnd);
            System.Collections.Generic.List<PunktD> angekommen = new System.Collections.Generic.List<PunktD>();
            System.Collections.Generic.List<double> angekommenMWink = new System.Collections.Generic.List<double>();
            for (int i = 0; i < Pkte.Length; i++)
            {
                Vektor veMtlakt = new Vektor(Bo.MtlPkt, Pkte[i]);
                double Winkel1 = HL_GeomPV.Vekt_Winkel(veMtlAnf, veMtlakt);
                // A hit is kept when its angle from the start vector does not exceed the arc's
                // start-to-end angle.
                if (Winkel1 <= Bogenwinkel)
                {
                    angekommen.Add(Pkte[i]);
                    angekommenMWink.Add(Winkel1);
                }
            }
            PunktD[] angekommen2 = angekommen.ToArray();
            double[] angekommenMWink2 = angekommenMWink.ToArray();
            // Points and angles go by ref together, so the points can be reordered along with
            // their angles.
            FendeTix.HL_Math.sort(ref angekommen2, ref angekommenMWink2);
            return angekommen2;
        }
        /// <summary>
        /// wenn der Punkt auf der 'richtigen' Seite liegt kommt er Positiv zurück
        /// </summary>
        public static double AbstPktGerade(PunktD Pkt, Gerade Ge)
        {
            Vektor VektGer = Ge.getVektor();
            Vektor EinhVektGer = VektGer.EinhVektor();
            Vektor VektPktAbst = new Vektor(Ge.Pkt1, Pkt);
            // Uses the unit direction, so the result does not depend on the distance between Pkt1
            // and Pkt2.
            return HL_GeomPV.Vekt_Vekt_Prod(VektPktAbst, EinhVektGer);
        }

    }

    /// <summary>
    /// zwei 2D Punkte mit X, Y
    /// </summary>
    public class Gerade
    {
        public PunktD Pkt1, Pkt2;

        public Gerade(PunktD Punkt1, PunktD Punkt2)
        {
            this.Pkt1 = Punkt1;
            this.Pkt2 = Punkt2;
        }
        public Vektor getVektor()
        {
            return new Vektor(Pkt1, Pkt2);
        }
    }
    public class Strecke
    {
        public PunktD Pkt1, Pkt2;

        public Strecke(PunktD Punkt1, PunktD Punkt2)
        {
            this.Pkt1 = Punkt1;
            this.Pkt2 = Punkt2;
        }
        public Vektor getVektor()
        {
            return new Vektor(Pkt1, Pkt2);
        }
        public double getLenge()
        {
            return HL_GeomPV.Pkt_Abst(Pkt1, Pkt2);
        }
    }
    public class Kreis
    {
        public PunktD MtlPkt;
        public double Radius;

        public Kreis(PunktD MtlPkt, double Radius)
        {
            this.MtlPkt = MtlPkt;
            this.Radius = Radius;
        }
    }
    public class Bogen
    {
        public PunktD MtlPkt;
        public PunktD AnfPkt;
        public PunktD EndPkt;

        public Bogen(PunktD MtlPkt, PunktD AnfPkt, PunktD EndPkt)
        {
            this.MtlPkt = MtlPkt;
            this.AnfPkt = AnfPkt;
            this.EndPkt = EndPkt;
        }
        public double getRadius()
        {
            return HL_GeomPV.Pkt_Abst(MtlPkt, AnfPkt);
        }
        public Vektor getVeMtlAnf()
        {
            return new Vektor(MtlPkt, AnfPkt);
        }
        public Vektor getVeMtlEnd()
        {
            return new Vektor(MtlPkt, EndPkt);
        }
    }
}
