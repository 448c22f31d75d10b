using System;
using System.Collections.Generic;
using System.Linq;
using FendeTix;

namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// Perimeter (Rundschnitt) at the distance Abst [mm] from the column outline Posit.St_Pkt.
    /// Uo is the closed perimeter that ignores the slab edges. At free edges (Ra1/Ra2 with a
    /// distance >= 0) the perimeter is cut at the edge, and near an edge it runs straight and
    /// perpendicular to the edge where that is shorter; the edge parts close it (typ_Rand). The
    /// governing variant is EL_List_U / SP_List. Parts between SPA and SPE of the outline do not
    /// count (typ_durchst false); parts in the shadow of an active opening are typ_offn.
    /// All elements run counter-clockwise.
    /// </summary>
    public class U_kr
    {
        const double Eps = 1e-6;

        /// <summary>
        /// Vertex of the perimeter: start point of the element li_typ (arc centre Bog_Mitt_Pkt).
        /// typ: KP kink/arc point, SPA/SPE start/end of a part that does not count, TP_A/TP_E
        /// start/end of a perimeter cut open at the slab edge, OP split point at an opening shadow.
        /// </summary>
        public class SPU : PunktD
        {
            public enum SPU_typ { KP, SPA, SPE, TP_A, TP_E, OP }
            public enum L_typ { Linie, Bogen }
            public SPU_typ typ;
            public L_typ li_typ;
            public PunktD Bog_Mitt_Pkt;

            public SPU(PunktD p, SPU_typ typ, Elem_ukr el) : base(p.X, p.Y)
            {
                this.typ = typ;
                Bogen_ukr b = el as Bogen_ukr;
                li_typ = b == null ? L_typ.Linie : L_typ.Bogen;
                if (b != null) Bog_Mitt_Pkt = b.MtlPkt;
            }
        }

        public abstract class Elem_ukr
        {
            public PunktD AnfPkt, EndPkt;
            public bool typ_durchst = true, typ_Rand, typ_offn;
            internal SPU.SPU_typ AnfTyp;

            public abstract double Laenge { get; }
            /// <summary>Contribution to the area integral (x dy - y dx) [mm²].</summary>
            internal abstract double Flaeche2 { get; }
            internal abstract PunktD Pkt(double t);
            internal abstract Vektor Tangente(double t);
            internal abstract Elem_ukr Teil(double t0, double t1);
            /// <summary>Parameters in (0,1) where the element crosses the line p·n = d (n unit).</summary>
            internal abstract IEnumerable<double> Nullst(Vektor n, double d);
            /// <summary>The element moved by a to its right, i.e. outwards.</summary>
            internal abstract Elem_ukr Versetzt(double a);

            protected Elem_ukr Wie(Elem_ukr e)
            {
                e.typ_durchst = typ_durchst; e.typ_Rand = typ_Rand; e.typ_offn = typ_offn; e.AnfTyp = AnfTyp;
                return e;
            }
        }

        public class Linie_ukr : Elem_ukr
        {
            public Linie_ukr(PunktD anf, PunktD end) { AnfPkt = anf; EndPkt = end; }

            public override double Laenge { get { return HL_GeomPV.Pkt_Abst(AnfPkt, EndPkt); } }
            internal override double Flaeche2 { get { return Kreuz(AnfPkt, EndPkt); } }
            internal override PunktD Pkt(double t) { return Plus(AnfPkt, new Vektor(AnfPkt, EndPkt), t); }
            internal override Vektor Tangente(double t) { return new Vektor(AnfPkt, EndPkt); }
            internal override Elem_ukr Teil(double t0, double t1) { return Wie(new Linie_ukr(Pkt(t0), Pkt(t1))); }
            internal override IEnumerable<double> Nullst(Vektor n, double d)
            {
                double fa = Skal(AnfPkt, n) - d, fe = Skal(EndPkt, n) - d;
                if (fa * fe < 0) yield return fa / (fa - fe);
            }
            internal override Elem_ukr Versetzt(double a)
            {
                Vektor r = Rechts(Tangente(0));
                return Wie(new Linie_ukr(Plus(AnfPkt, r, a), Plus(EndPkt, r, a)));
            }
        }

        /// <summary>Arc counter-clockwise from AnfPkt to EndPkt about MtlPkt.</summary>
        public class Bogen_ukr : Elem_ukr
        {
            public PunktD MtlPkt;
            readonly double r, wA, dW;

            public Bogen_ukr(PunktD anf, PunktD end, PunktD mtl)
                : this(mtl, HL_GeomPV.Pkt_Abst(mtl, anf), Wi(new Vektor(mtl, anf)), HL_Math.Winkel(Wi(new Vektor(mtl, anf)), Wi(new Vektor(mtl, end))))
            {
                AnfPkt = anf; EndPkt = end;
            }

            internal Bogen_ukr(PunktD mtl, double r, double wA, double dW)
            {
                MtlPkt = mtl; this.r = r; this.wA = wA; this.dW = dW;
                AnfPkt = Pkt(0); EndPkt = Pkt(1);
            }

            public override double Laenge { get { return r * dW; } }
            internal override double Flaeche2 { get { return Kreuz(MtlPkt, new Vektor(AnfPkt, EndPkt).ToPunktD()) + r * r * dW; } }
            internal override PunktD Pkt(double t) { return Plus(MtlPkt, Richt(wA + t * dW), r); }
            internal override Vektor Tangente(double t) { return Links(Richt(wA + t * dW)); }
            internal override Elem_ukr Teil(double t0, double t1) { return Wie(new Bogen_ukr(MtlPkt, r, wA + t0 * dW, (t1 - t0) * dW)); }
            internal override IEnumerable<double> Nullst(Vektor n, double d)
            {
                double k = (d - Skal(MtlPkt, n)) / r;
                if (Math.Abs(k) >= 1 || dW <= 0) yield break;
                foreach (double w in new[] { Wi(n) + Math.Acos(k), Wi(n) - Math.Acos(k) })
                    yield return HL_Math.WinkIn2PiBer(w - wA) / dW;
            }
            internal override Elem_ukr Versetzt(double a) { return Wie(new Bogen_ukr(MtlPkt, r + a, wA, dW)); }
        }

        public double Abst, Laenge_netto, Laenge_netto_mitOffn, Laenge_Uo_netto, Flaeche_U, Flaeche_Uo;
        public IList<Elem_ukr> EL_List_U;
        public List<SPU> SP_List, SPUo_List, SPRa_List, SPUo_List_o_OffnSP;
        /// <summary>Corner of the slab where the two edge parts meet, otherwise null.</summary>
        public PunktD RandSchnPkt;

        public U_kr(Posit pos, double abst)
        {
            Abst = abst;
            // Outline at distance abst: every outline element moved outwards, an arc about each
            // convex corner. An arc counts where both neighbours count.
            List<Elem_ukr> st = U0.GibUmfangElemente(pos).Where(e => e.Laenge > Eps).ToList();
            List<Elem_ukr> uo = new List<Elem_ukr>();
            for (int i = 0; i < st.Count; i++)
            {
                Elem_ukr e = st[i], f = st[(i + 1) % st.Count];
                Posit.Pkt_St p = e.AnfPkt as Posit.Pkt_St;
                Elem_ukr v = e.Versetzt(abst);
                v.AnfTyp = p == null ? SPU.SPU_typ.KP : p.typ == Posit.Pkt_St.PSt_Typ.SPA ? SPU.SPU_typ.SPA : p.typ == Posit.Pkt_St.PSt_Typ.SPE ? SPU.SPU_typ.SPE : SPU.SPU_typ.KP;
                uo.Add(v);
                Vektor t1 = Einh(e.Tangente(1)), t2 = Einh(f.Tangente(0));
                if (abst > Eps && Kreuz(t1.ToPunktD(), t2.ToPunktD()) > 1e-9)
                    uo.Add(new Bogen_ukr(e.EndPkt, abst, Wi(Rechts(t1)), HL_Math.Winkel(Wi(Rechts(t1)), Wi(Rechts(t2)))) { typ_durchst = e.typ_durchst && f.typ_durchst });
            }

            // Slab edges: first cut at every edge, then take the straight legs where shorter.
            List<Elem_ukr> ra = uo;
            var raender = new[] { new { Ab = pos.Ra1_StAb, Wi = pos.Ra1_Wi, d = pos.Ra1_MittAb }, new { Ab = pos.Ra2_StAb, Wi = pos.Ra2_Wi, d = pos.Ra2_MittAb } }
                .Where(x => x.Ab >= 0).Select(x => new { n = Richt((x.Wi - 90) * Math.PI / 180), x.d }).ToList();
            foreach (var rd in raender) ra = Schneiden(ra, rd.n, rd.d);
            foreach (var rd in raender)
            {
                List<Elem_ukr> b = Beine(ra, rd.n, rd.d);
                if (b != null && Netto(b, false) <= Netto(ra, false) + Eps) ra = b;
            }

            uo = Oeffnungen(uo, pos);
            ra = Oeffnungen(ra, pos);
            SPUo_List = uo.Select(e => new SPU(e.AnfPkt, e.AnfTyp, e)).ToList();
            SPUo_List_o_OffnSP = SPUo_List.Where(s => s.typ != SPU.SPU_typ.OP).ToList();
            Laenge_Uo_netto = Netto(uo, true);
            Flaeche_Uo = Flaeche(uo);

            int k = Enumerable.Range(0, ra.Count).FirstOrDefault(i => !ra[i].typ_Rand && ra[(i + ra.Count - 1) % ra.Count].typ_Rand);
            if (ra.Any(e => e.typ_Rand) && ra.Any(e => !e.typ_Rand))
            {
                // Open perimeter: it starts after the edge parts (TP_A) and ends before them (TP_E).
                ra = ra.Skip(k).Concat(ra.Take(k)).ToList();
                List<Elem_ukr> lauf = ra.TakeWhile(e => !e.typ_Rand).ToList();
                SPRa_List = lauf.Select(e => new SPU(e.AnfPkt, e.AnfTyp, e)).ToList();
                SPRa_List.Add(new SPU(lauf.Last().EndPkt, SPU.SPU_typ.TP_E, ra[lauf.Count]));
                SPRa_List[0].typ = SPU.SPU_typ.TP_A;
                for (int i = lauf.Count; i < ra.Count - 1; i++) RandSchnPkt = ra[i].EndPkt;
                SP_List = SPRa_List;
            }
            else
            {
                SPRa_List = SP_List = SPUo_List;
            }
            EL_List_U = ra;
            Laenge_netto = Netto(ra, true);
            Laenge_netto_mitOffn = Netto(ra, false);
            Flaeche_U = Flaeche(ra);
        }

        static double Netto(IEnumerable<Elem_ukr> L, bool ohneOffn)
        {
            return L.Where(e => e.typ_durchst && !(ohneOffn && e.typ_offn)).Sum(e => e.Laenge);
        }

        /// <summary>
        /// Area [m²] inside the perimeter. A run of counting elements that is not closed is closed
        /// through the column along the normals at its two ends (through their intersection, or
        /// straight where they are parallel), so parts that do not count add no area.
        /// </summary>
        static double Flaeche(IList<Elem_ukr> L)
        {
            int n = L.Count;
            Func<int, bool> zaehlt = i => L[i % n].typ_durchst || L[i % n].typ_Rand;
            if (Enumerable.Range(0, n).All(zaehlt)) return L.Sum(e => e.Flaeche2) / 2e6;
            double f = 0;
            for (int i = 0; i < n; i++)
            {
                if (!zaehlt(i) || zaehlt(i + n - 1)) continue;
                int j = i;
                while (zaehlt(j + 1)) j++;
                for (int m = i; m <= j; m++) f += L[m % n].Flaeche2;
                PunktD pe = L[j % n].EndPkt, ps = L[i].AnfPkt;
                Vektor ne = Links(L[j % n].Tangente(1)), ns = Links(L[i].Tangente(0));
                double nenner = Kreuz(ne.ToPunktD(), ns.ToPunktD());
                if (Math.Abs(nenner) < 1e-9 * ne.Laenge() * ns.Laenge())
                    f += Kreuz(pe, ps);
                else
                {
                    PunktD x = Plus(pe, ne, Kreuz(new Vektor(pe, ps).ToPunktD(), ns.ToPunktD()) / nenner);
                    f += Kreuz(pe, x) + Kreuz(x, ps);
                }
            }
            return f / 2e6;
        }

        /// <summary>Splits e at the parameters t; the new pieces start with the point type typ.</summary>
        static IEnumerable<Elem_ukr> Teilen(Elem_ukr e, IEnumerable<double> t, SPU.SPU_typ typ)
        {
            double l = e.Laenge;
            List<double> ts = t.Where(x => x * l > Eps && (1 - x) * l > Eps).OrderBy(x => x).ToList();
            if (ts.Count == 0) return new[] { e };
            ts.Insert(0, 0); ts.Add(1);
            List<Elem_ukr> teile = new List<Elem_ukr>();
            for (int i = 0; i < ts.Count - 1; i++)
            {
                if ((ts[i + 1] - ts[i]) * l <= Eps) continue;
                Elem_ukr s = e.Teil(ts[i], ts[i + 1]);
                if (i > 0) s.AnfTyp = typ;
                teile.Add(s);
            }
            return teile;
        }

        /// <summary>Cuts the closed perimeter at the edge line p·n = d and closes it along the edge.</summary>
        static List<Elem_ukr> Schneiden(List<Elem_ukr> L, Vektor n, double d)
        {
            List<Elem_ukr> teile = L.SelectMany(e => Teilen(e, e.Nullst(n, d), SPU.SPU_typ.KP)).ToList();
            int z = teile.Count;
            bool[] drin = teile.Select(e => Skal(e.Pkt(0.5), n) <= d + Eps).ToArray();
            if (drin.All(x => x) || !drin.Any(x => x)) return L;
            int k = Enumerable.Range(0, z).First(i => drin[i] && !drin[(i + z - 1) % z]);
            List<Elem_ukr> neu = Enumerable.Range(k, z).Select(i => i % z).TakeWhile(i => drin[i]).Select(i => teile[i]).ToList();
            neu.Add(new Linie_ukr(neu.Last().EndPkt, neu[0].AnfPkt) { typ_Rand = true, typ_durchst = false });
            return neu;
        }

        /// <summary>
        /// The perimeter beyond its two extreme points along the edge is replaced by straight legs
        /// perpendicular to the edge, and the edge closes it. Of equally extreme points the one
        /// nearest the edge is taken.
        /// </summary>
        static List<Elem_ukr> Beine(List<Elem_ukr> L, Vektor n, double d)
        {
            Vektor t = Links(n);
            List<Elem_ukr> teile = L.SelectMany(e => e is Bogen_ukr ? Teilen(e, e.Nullst(n, Skal(((Bogen_ukr)e).MtlPkt, n)), SPU.SPU_typ.KP) : new[] { e }).ToList();
            int z = teile.Count;
            Func<int, int> extrem = s =>
            {
                double m = Enumerable.Range(0, z).Max(i => s * Skal(teile[i].AnfPkt, t));
                return Enumerable.Range(0, z).Where(i => s * Skal(teile[i].AnfPkt, t) >= m - Eps).OrderByDescending(i => Skal(teile[i].AnfPkt, n)).First();
            };
            int a = extrem(1), b = extrem(-1);
            if (a == b) return null;
            List<Elem_ukr> neu = new List<Elem_ukr>();
            PunktD sa = teile[a].AnfPkt, sb = teile[b].AnfPkt, ea = Plus(sa, n, d - Skal(sa, n)), eb = Plus(sb, n, d - Skal(sb, n));
            if (HL_GeomPV.Pkt_Abst(ea, sa) > Eps) neu.Add(new Linie_ukr(ea, sa));
            for (int i = a; i % z != b; i++) neu.Add(teile[i % z]);
            if (HL_GeomPV.Pkt_Abst(sb, eb) > Eps) neu.Add(new Linie_ukr(sb, eb));
            neu.Add(new Linie_ukr(neu.Last().EndPkt, neu[0].AnfPkt) { typ_Rand = true, typ_durchst = false });
            return neu;
        }

        /// <summary>
        /// Splits the perimeter at the tangent rays of every active opening and marks the parts
        /// between them (seen from the column centre) as typ_offn.
        /// </summary>
        static List<Elem_ukr> Oeffnungen(List<Elem_ukr> L, Posit pos)
        {
            List<Oeffnung> oe = pos.Oeffn.Where(o => o.Aktiv).ToList();
            foreach (double w in oe.SelectMany(o => new[] { o.wi_An, o.wi_En }))
                L = L.SelectMany(e => e.typ_Rand ? new[] { e } : Teilen(e, e.Nullst(Links(Richt(w)), 0).Where(x => Skal(e.Pkt(x), Richt(w)) > 0), SPU.SPU_typ.OP)).ToList();
            foreach (Elem_ukr e in L)
            {
                PunktD m = e.Pkt(0.5);
                e.typ_offn = !e.typ_Rand && oe.Any(o => HL_Math.Winkel(o.wi_An, HL_Math.WinkIn2PiBer(Wi(m.ToVektor()))) <= HL_Math.Winkel(o.wi_An, o.wi_En));
            }
            return L;
        }

        static double Kreuz(PunktD a, PunktD b) { return a.X * b.Y - a.Y * b.X; }
        static double Skal(PunktD p, Vektor n) { return p.X * n.X + p.Y * n.Y; }
        static double Wi(Vektor v) { return Math.Atan2(v.Y, v.X); }
        static Vektor Richt(double w) { return new Vektor(Math.Cos(w), Math.Sin(w)); }
        static Vektor Einh(Vektor v) { return HL_GeomPV.Vekt_Multip(v, 1 / v.Laenge()); }
        static Vektor Links(Vektor v) { return new Vektor(-v.Y, v.X); }
        static Vektor Rechts(Vektor v) { v = Einh(v); return new Vektor(v.Y, -v.X); }
        static PunktD Plus(PunktD p, Vektor v, double f) { return new PunktD(p.X + f * v.X, p.Y + f * v.Y); }
    }
}
