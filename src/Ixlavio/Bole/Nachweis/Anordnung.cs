/*
 * Places bolt strips around a contour and keeps the resulting long, short and combined strip
 * lists. The constructor splits the contour into arc and line elements and builds the angle grids.
 * SetLeisten then runs layout passes: it places strips on arcs at grid angles and spaces strips
 * evenly along lines. Each pass keeps strips inside the TP_A to TP_E range, inserts short strips
 * where long ones are too far apart, and drops strips in SPA to SPE ranges or near active
 * openings. It tightens the C spacing limit and repeats until enough long strips remain.
 */
using System;
using System.Collections.Generic;
using FendeTix;

namespace Ixlavio.Bole.Nachweis
{
    public partial class Anordnung
    {
        /// <summary>
        /// Number of decimals used when rounding lengths and angles before they are compared.
        /// </summary>
        private const int Rnd = 3;

        public Nachw_Bole DN;

        public Posit Pos;

        private double Ls;

        public double Erl_maxAbC;

        public double Erl_maxAbD;

        public tLoesng Loesung;

        public U_kr U2;

        public tSt_Sit stSit;

        public Ixlavio.Bole.Bolzenleiste.BOLE bole;

        public Ixlavio.Bole.Bolzenleiste.BOLE bolekurz;

        /// <summary>
        /// Uses DN.maxBolzAbstD as the D spacing limit.
        /// </summary>
        public Anordnung(Nachw_Bole DN)
            : this(DN, DN.maxBolzAbstD)
        {
        }

        /// <summary>
        /// Long strip count left after the SPA/SPE and opening removals of the latest pass.
        /// </summary>
        private int _Leisten_Lang_Menge;

        private List<Leiste> BogenLeist = new List<Leiste>();

        private List<Leiste> LinienLeist = new List<Leiste>();

        private bool dAbst_istMasg = false;

        /// <summary>
        /// Contour points without SPA and SPE entries; setLinien builds the arc and line elements
        /// from this list.
        /// </summary>
        private List<U_kr.SPU> An_SP_Knick = new List<U_kr.SPU>();

        public List<An_Rund_El> An_ru_el = new List<An_Rund_El>();

        public List<Leiste> LeistenLang = new List<Leiste>();

        public List<Leiste> LeistenKurz = new List<Leiste>();

        public List<Leiste> LeistenAlle = new List<Leiste>();

        /// <summary>
        /// Six angle grids, each finer than the one before; an arc's erl_wi_gr selects one of them.
        /// </summary>
        private double[][] erl_wi = new double[6][];

        /// <summary>
        /// Largest C spacing found on any arc (and, in maxLinCAbst, on any line) in the latest
        /// pass; SetLeisten derives the next pass's limit from both.
        /// </summary>
        private double maxBogCAbst = 0.0;

        private double maxLinCAbst = 0.0;

        /// <summary>
        /// Angle that filtering and sorting start from; it stays 0 unless stSit is non-zero and a
        /// TP_A point exists.
        /// </summary>
        private double WiAn = 0.0;

        public Anordnung(Nachw_Bole DN, double maxAbD)
        {
            this.DN = DN;
            Pos = DN.Pos;
            Ls = Pos.Bole.Ls;
            Erl_maxAbC = DN.maxBolzAbstC;
            Erl_maxAbD = maxAbD;
            Loesung = Pos.Loesung;
            U2 = DN.U_out;
            stSit = Pos.St_sit;
            bole = Pos.Bole;
            bolekurz = Pos.BoleKurz;
            // setAn_SP_Knick must run before setLinien, which reads An_SP_Knick; the grids only
            // need to exist before SetLeisten.
            setAn_SP_Knick();
            setErlWink();
            setLinien();
        }

        public int Leisten_Lang_Menge => _Leisten_Lang_Menge;

        public int Leisten_Kurz_Menge => LeistenKurz.Count;

        public int Leisten_Alle_Menge => LeistenAlle.Count;

        /// <summary>
        /// Grid g holds multiples of its step starting at one step: π/4, π/6, π/8, π/12, π/16 and
        /// π/24. Each grid covers two full turns, e.g. grid 0 runs π/4, π/2, … up to 4π in 16
        /// entries. Arc end angles above 2π, produced by setLinien for a full circle, still fall
        /// inside a grid.
        /// </summary>
        private void setErlWink()
        {
            int num = 2;
            erl_wi[0] = new double[16];
            for (int i = 0; i < 8 * num; i++)
            {
                erl_wi[0][i] = Math.PI / 4.0 * (i + 1);
            }
            erl_wi[1] = new double[24];
            for (int i = 0; i < 12 * num; i++)
            {
                erl_wi[1][i] = Math.PI / 6.0 * (i + 1);
            }
            erl_wi[2] = new double[32];
            for (int i = 0; i < 16 * num; i++)
            {
                erl_wi[2][i] = Math.PI / 8.0 * (i + 1);
            }
            erl_wi[3] = new double[48];
            for (int i = 0; i < 24 * num; i++)
            {
                erl_wi[3][i] = Math.PI / 12.0 * (i + 1);
            }
            erl_wi[4] = new double[64];
            for (int i = 0; i < 32 * num; i++)
            {
                erl_wi[4][i] = Math.PI / 16.0 * (i + 1);
            }
            erl_wi[5] = new double[96];
            for (int i = 0; i < 48 * num; i++)
            {
                erl_wi[5][i] = Math.PI / 24.0 * (i + 1);
            }
        }

        /// <summary>
        /// Rebuilds the list on every call, skipping points of type SPA and SPE.
        /// </summary>
        private void setAn_SP_Knick()
        {
            An_SP_Knick.Clear();
            for (int i = 0; i < U2.SPUo_List_o_OffnSP.Count; i++)
            {
                if (U2.SPUo_List_o_OffnSP[i].typ != U_kr.SPU.SPU_typ.SPA && U2.SPUo_List_o_OffnSP[i].typ != U_kr.SPU.SPU_typ.SPE)
                {
                    An_SP_Knick.Add(U2.SPUo_List_o_OffnSP[i]);
                }
            }
        }

        /// <summary>
        /// Joins runs of consecutive points with the same li_typ into one element. The new element
        /// starts at the run's first point and ends at the point after its last one. Example with
        /// types L, L, B, B, L: point 0 to point 2 becomes a Linie, and point 2 to point 4 becomes
        /// a Bogen. An arc takes its centre from the run's first point only.
        /// </summary>
        private void setLinien()
        {
            An_ru_el.Clear();
            for (int i = 0; i < An_SP_Knick.Count; i++)
            {
                int num = FendeTix.HL_Math.next_ind(i, An_SP_Knick.Count);
                int index_x = i;
                if (An_SP_Knick[i].li_typ == U_kr.SPU.L_typ.Bogen)
                {
                    U_kr.SPU end = An_SP_Knick[num];
                    // The forward scan stops at the end of the list, so a run is never joined
                    // across the wrap from the last point to the first.
                    if (i < An_SP_Knick.Count - 1)
                    {
                        for (int j = num; j < An_SP_Knick.Count; j++)
                        {
                            int num2 = FendeTix.HL_Math.next_ind(j, An_SP_Knick.Count);
                            if (An_SP_Knick[j].li_typ == U_kr.SPU.L_typ.Bogen)
                            {
                                end = An_SP_Knick[num2];
                                // Advancing i here makes the outer loop skip the points already
                                // absorbed into this element.
                                i++;
                                continue;
                            }
                            break;
                        }
                    }
                    Bogen el = new Bogen(this, An_SP_Knick[index_x], end, An_SP_Knick[index_x].Bog_Mitt_Pkt);
                    An_ru_el.Add(el);
                }
                // After an arc run, i sits on an arc point, so this skips straight to the next
                // point.
                if (An_SP_Knick[i].li_typ != U_kr.SPU.L_typ.Linie)
                {
                    continue;
                }
                U_kr.SPU end2 = An_SP_Knick[num];
                if (i < An_SP_Knick.Count - 1)
                {
                    for (int k = num; k < An_SP_Knick.Count; k++)
                    {
                        int num3 = FendeTix.HL_Math.next_ind(k, An_SP_Knick.Count);
                        if (An_SP_Knick[k].li_typ == U_kr.SPU.L_typ.Linie)
                        {
                            end2 = An_SP_Knick[num3];
                            i++;
                            continue;
                        }
                        break;
                    }
                }
                Linie el2 = new Linie(this, An_SP_Knick[index_x], end2);
                An_ru_el.Add(el2);
            }
            // A lone element is a closed contour. If its start and end angles agree to Rnd
            // decimals, it becomes a full circle: the end angle moves one turn on and the length
            // becomes 2π times the radius.
            if (An_ru_el.Count == 1)
            {
                Bogen bogen = An_ru_el[0] as Bogen;
                double erg = bogen.Lei_wi_En;
                double erg2 = bogen.Lei_wi_An;
                double num4 = FendeTix.HL_GeomPV.Pkt_Abst(bogen.BogMtlPkt, bogen.PktAnf);
                if (Math.Round(erg, Rnd) == Math.Round(erg2, Rnd))
                {
                    bogen.Lei_wi_En += Math.PI * 2.0;
                    bogen.Laenge = Math.PI * 2.0 * num4;
                }
            }
        }

        /// <summary>
        /// Places strips on every arc and records each arc's C spacing. An arc whose previous
        /// spacing exceeds the limit starts one grid finer than before. A grid is accepted when the
        /// largest C spacing is below Erl_maxAbC and the D spacing meets the limit; otherwise the
        /// next finer grid is tried. A NachweisFehler AnzLeist is thrown once grid 5 is exceeded.
        /// </summary>
        private void setBogenLeisten(double Param_max_Abst_C)
        {
            List<Leiste> list = new List<Leiste>();
            BogenLeist.Clear();
            maxBogCAbst = 0.0;
            for (int i = 0; i < An_ru_el.Count; i++)
            {
                if (!(An_ru_el[i] is Bogen))
                {
                    continue;
                }
                Bogen bogen = An_ru_el[i] as Bogen;
                int num = FendeTix.HL_Math.next_ind(i, An_ru_el.Count);
                double bogen_Winkel_An = bogen.Lei_wi_An;
                // Angular span of the arc, as HL_Math.Winkel measures it from start to end angle.
                double num2 = FendeTix.HL_Math.Winkel(bogen.Lei_wi_An, bogen.Lei_wi_En);
                int angl_gr_index = (An_ru_el[i] as Bogen).erl_wi_gr;
                if (Math.Round(An_ru_el[i].CAbst, Rnd) > Math.Round(Param_max_Abst_C, Rnd))
                {
                    angl_gr_index++;
                }
                if (angl_gr_index > 5)
                {
                    throw new NachweisFehler(NachweisFehler.kod.AnzLeist);
                }
                bool flag = false;
                bool weiterSuchen;
                double Abst_C;
                double Abst_D;
                // Each attempt rebuilds the list from scratch, so only the strips of the accepted
                // grid remain in it.
                do
                {
                    list.Clear();
                    for (int j = 0; j < erl_wi[angl_gr_index].Length; j++)
                    {
                        double num3 = erl_wi[angl_gr_index][j] - bogen_Winkel_An;
                        // Only grid angles strictly inside the arc are used; the arc's end points
                        // are covered by its virtual strips.
                        if (num3 > 0.0 && num3 < num2)
                        {
                            list.Add(new Leiste(bogen, erl_wi[angl_gr_index][j]));
                        }
                    }
                    double bezWi = bogen.PktAnf.Winkel;
                    LeistSort(ref list, bezWi);
                    Abst_C = 0.0;
                    Abst_D = 0.0;
                    if (list.Count > 0)
                    {
                        // The largest gap is taken over the chain: virtual start strip, the sorted
                        // strips, then virtual end strip. With no strip inside, the gap is the
                        // distance between the two virtual strips.
                        double num4 = FendeTix.HL_GeomPV.Pkt_Abst(bogen.virtLeistAnf.C_Pkt, list[0].C_Pkt);
                        if (num4 > Abst_C)
                        {
                            Abst_C = num4;
                        }
                        for (int k = 0; k < list.Count - 1; k++)
                        {
                            int num5 = FendeTix.HL_Math.next_ind(k, list.Count);
                            num4 = FendeTix.HL_GeomPV.Pkt_Abst(list[k].C_Pkt, list[num5].C_Pkt);
                            if (num4 > Abst_C)
                            {
                                Abst_C = num4;
                            }
                        }
                        num4 = FendeTix.HL_GeomPV.Pkt_Abst(list[list.Count - 1].C_Pkt, bogen.virtLeistEnd.C_Pkt);
                        if (num4 > Abst_C)
                        {
                            Abst_C = num4;
                        }
                    }
                    else
                    {
                        Abst_C = FendeTix.HL_GeomPV.Pkt_Abst(bogen.virtLeistAnf.C_Pkt, bogen.virtLeistEnd.C_Pkt);
                    }
                    if (list.Count > 0)
                    {
                        // Same chain as above, measured between the end bolt points, which gives
                        // the D spacing.
                        double num6 = FendeTix.HL_GeomPV.Pkt_Abst(bogen.virtLeistAnf.End_Bolz_Pkt, list[0].End_Bolz_Pkt);
                        if (num6 > Abst_D)
                        {
                            Abst_D = num6;
                        }
                        for (int l = 0; l < list.Count - 1; l++)
                        {
                            int num7 = FendeTix.HL_Math.next_ind(l, list.Count);
                            num6 = FendeTix.HL_GeomPV.Pkt_Abst(list[l].End_Bolz_Pkt, list[num7].End_Bolz_Pkt);
                            if (num6 > Abst_D)
                            {
                                Abst_D = num6;
                            }
                        }
                        num6 = FendeTix.HL_GeomPV.Pkt_Abst(list[list.Count - 1].End_Bolz_Pkt, bogen.virtLeistEnd.End_Bolz_Pkt);
                        if (num6 > Abst_D)
                        {
                            Abst_D = num6;
                        }
                    }
                    else
                    {
                        Abst_D = FendeTix.HL_GeomPV.Pkt_Abst(bogen.virtLeistAnf.End_Bolz_Pkt, bogen.virtLeistEnd.End_Bolz_Pkt);
                    }
                    // Records when C holds but D exceeds Erl_maxAbD; the result is folded into
                    // DAbst_istMasg after the loop.
                    if (Abst_C < Erl_maxAbC && Abst_D > Erl_maxAbD)
                    {
                        flag = true;
                    }
                    // D passes below DN.maxBolzAbstD. If short strips are allowed and the solution
                    // is Kurz_Lei, it also passes below 1.8 times that value, since short strips
                    // fill the gap.
                    bool flag2 = Abst_D < DN.maxBolzAbstD || (bole.KurzErlaubt && DN.Pos.Loesung == tLoesng.Kurz_Lei && Abst_D < DN.maxBolzAbstD * 1.8);
                    weiterSuchen = !(Abst_C < Erl_maxAbC && flag2);
                    (An_ru_el[i] as Bogen).erl_wi_gr = angl_gr_index;
                    An_ru_el[i].CAbst = Abst_C;
                    angl_gr_index++;
                    if (weiterSuchen && angl_gr_index > 5)
                    {
                        throw new NachweisFehler(NachweisFehler.kod.AnzLeist);
                    }
                }
                while (weiterSuchen);
                DAbst_istMasg = (flag || DAbst_istMasg);
                if (Abst_C > maxBogCAbst)
                {
                    maxBogCAbst = Abst_C;
                }
                BogenLeist.AddRange(list);
            }
            // Grid points strictly inside arcs leave out the point where the last arc meets the
            // first. If the last arc's end angle exactly equals an entry in the first arc's grid,
            // one strip is added there. For example, an end angle of 2π equals entry 7 of grid 0.
            if (An_ru_el[0] is Bogen && An_ru_el[An_ru_el.Count - 1] is Bogen)
            {
                for (int m = 0; m < erl_wi[(An_ru_el[0] as Bogen).erl_wi_gr].Length; m++)
                {
                    double lei_wi_En = (An_ru_el[An_ru_el.Count - 1] as Bogen).Lei_wi_En;
                    double num8 = erl_wi[(An_ru_el[0] as Bogen).erl_wi_gr][m];
                    if (lei_wi_En == num8)
                    {
                        BogenLeist.Add(new Leiste(An_ru_el[An_ru_el.Count - 1] as Bogen, erl_wi[(An_ru_el[0] as Bogen).erl_wi_gr][m]));
                    }
                }
            }
        }

        /// <summary>
        /// Returns how far from the line's end a strip can sit along the line while staying within
        /// maxAbst of the arc strip's point. The offset between the two points is split into a part
        /// across the line (Vekt_Vekt_Prod) and a part along it (Vekt_Skal_Prod). Example: maxAbst
        /// 100, across 60, along 30 gives √(10000−3600) − 30 = 80 − 30 = 50.
        /// </summary>
        private double gibmaxKantAbst(double maxAbst, Linie Lin, PunktD PktBogLei, PunktD PktVirtLei)
        {
            Vektor vektor = new Vektor(PktBogLei, PktVirtLei);
            double num = FendeTix.HL_GeomPV.Vekt_Vekt_Prod(vektor, Lin.RiVe_L1);
            double num2 = Math.Sqrt(maxAbst * maxAbst - num * num);
            double num3 = FendeTix.HL_GeomPV.Vekt_Skal_Prod(vektor, Lin.RiVe_L1);
            num3 = Math.Abs(num3);
            return num2 - num3;
        }

        /// <summary>
        /// For each line, first finds the arc strips just before its start and just after its end
        /// by angle. It then places evenly spaced strips along the line so that C spacing stays
        /// within the limit and end gaps stay within reach of those arc strips. Sorting BogenLeist
        /// by angle first also serves the later pass over the strips.
        /// </summary>
        private void setLinienLeisten(double Param_max_Abst_C)
        {
            double winkel = An_ru_el[0].PktAnf.Winkel;
            LeistSort(ref BogenLeist, winkel);
            // The line spacing limit is whichever is smaller: the pass's parameter or Erl_maxAbC.
            double num = FendeTix.HL_Math.min(Param_max_Abst_C, Erl_maxAbC);
            List<Leiste> list = new List<Leiste>();
            for (int i = 0; i < An_ru_el.Count; i++)
            {
                if (!(An_ru_el[i] is Linie))
                {
                    continue;
                }
                int num2 = FendeTix.HL_Math.next_ind(i, An_ru_el.Count);
                int num3 = FendeTix.HL_Math.vorh_ind(i, An_ru_el.Count);
                double num4 = 1E+07;
                double num5 = 1E+07;
                // The closest arc strip counting back from the line's start becomes BogAnfLeiste,
                // and the closest counting on from its end becomes BogEndLeiste.
                for (int j = 0; j < BogenLeist.Count; j++)
                {
                    double num6 = FendeTix.HL_Math.Winkel(BogenLeist[j].Ua_Pkt.Winkel, An_ru_el[i].PktAnf.Winkel);
                    if (num6 < num4)
                    {
                        num4 = num6;
                        (An_ru_el[i] as Linie).BogAnfLeiste = BogenLeist[j];
                    }
                    double num7 = FendeTix.HL_Math.Winkel(An_ru_el[i].PktEnd.Winkel, BogenLeist[j].Ua_Pkt.Winkel);
                    if (num7 < num5)
                    {
                        num5 = num7;
                        (An_ru_el[i] as Linie).BogEndLeiste = BogenLeist[j];
                    }
                }
            }
            LinienLeist.Clear();
            maxLinCAbst = 0.0;
            for (int k = 0; k < An_ru_el.Count; k++)
            {
                if (!(An_ru_el[k] is Linie))
                {
                    continue;
                }
                Linie linie = An_ru_el[k] as Linie;
                list.Clear();
                double num8 = FendeTix.HL_GeomPV.Pkt_Abst(linie.BogAnfLeiste.C_Pkt, linie.virtLeistAnf.C_Pkt);
                double num9 = FendeTix.HL_GeomPV.Pkt_Abst(linie.BogAnfLeiste.End_Bolz_Pkt, linie.virtLeistAnf.End_Bolz_Pkt);
                double num10 = FendeTix.HL_GeomPV.Pkt_Abst(linie.BogEndLeiste.C_Pkt, linie.virtLeistEnd.C_Pkt);
                double num11 = FendeTix.HL_GeomPV.Pkt_Abst(linie.BogEndLeiste.End_Bolz_Pkt, linie.virtLeistEnd.End_Bolz_Pkt);
                // Distance between the line's virtual strips, i.e. the line's length.
                double num12 = FendeTix.HL_GeomPV.Pkt_Abst(linie.virtLeistAnf.C_Pkt, linie.virtLeistEnd.C_Pkt);
                double num13 = num8 + num12 + num10;
                double num14 = num9 + num12 + num11;
                // Short-strip solutions allow 1.8 times the D limit.
                double val = Erl_maxAbD;
                if (Loesung == tLoesng.Kurz_Lei)
                {
                    val = 1.8 * Erl_maxAbD;
                }
                // The first strip may sit at most num17 from the line's start, and the last at
                // most num20 before its end. For each, the tighter of the C and D reaches is used.
                double num15 = gibmaxKantAbst(Erl_maxAbC, linie, linie.BogAnfLeiste.C_Pkt, linie.virtLeistAnf.C_Pkt);
                double num16 = gibmaxKantAbst(val, linie, linie.BogAnfLeiste.End_Bolz_Pkt, linie.virtLeistAnf.End_Bolz_Pkt);
                double num17 = FendeTix.HL_Math.min(num15, num16);
                double num18 = gibmaxKantAbst(Erl_maxAbC, linie, linie.BogEndLeiste.C_Pkt, linie.virtLeistEnd.C_Pkt);
                double num19 = gibmaxKantAbst(val, linie, linie.BogEndLeiste.End_Bolz_Pkt, linie.virtLeistEnd.End_Bolz_Pkt);
                double num20 = FendeTix.HL_Math.min(num18, num19);
                // Length left between those two furthest positions; strips must cover it at a
                // spacing of at most num, hence the ceiling plus one in num22.
                double num21 = num12 - num17 - num20;
                if (num21 < 0.0)
                {
                    num21 = 0.0;
                }
                int num22 = (int)Math.Ceiling(num21 / num) + 1;
                int val2 = FendeTix.HL_Math.max(linie.nLeisten, num22);
                double num24;
                double num25;
                double num26;
                // With nothing left to cover, the C path length runs through a single midpoint
                // strip. Otherwise it runs through the two furthest positions plus the length
                // between them. This path length seeds the spacing estimate in the loop below.
                if (num21 <= 0.0)
                {
                    num24 = 0.0;
                    PunktD pt = FendeTix.HL_GeomPV.Vekt_Addit(linie.PktAnf.ToVektor(), FendeTix.HL_GeomPV.Vekt_Multip(linie.RiVe_L1, linie.Laenge / 2.0)).ToPunktD();
                    Leiste item = new Leiste(linie, pt);
                    num13 = FendeTix.HL_GeomPV.Pkt_Abst(linie.BogAnfLeiste.C_Pkt, item.C_Pkt) + FendeTix.HL_GeomPV.Pkt_Abst(item.C_Pkt, linie.BogEndLeiste.C_Pkt);
                }
                else
                {
                    num24 = num21 / (double)(val2 - 1);
                    PunktD pt = FendeTix.HL_GeomPV.Vekt_Addit(linie.PktAnf.ToVektor(), FendeTix.HL_GeomPV.Vekt_Multip(linie.RiVe_L1, num17)).ToPunktD();
                    Leiste item = new Leiste(linie, pt);
                    PunktD pt2 = FendeTix.HL_GeomPV.Vekt_Addit(linie.PktEnd.ToVektor(), FendeTix.HL_GeomPV.Vekt_Multip(linie.RiVe_L1, 0.0 - num20)).ToPunktD();
                    Leiste leiste = new Leiste(linie, pt2);
                    num13 = FendeTix.HL_GeomPV.Pkt_Abst(linie.BogAnfLeiste.C_Pkt, item.C_Pkt) + num21 + FendeTix.HL_GeomPV.Pkt_Abst(leiste.C_Pkt, linie.BogEndLeiste.C_Pkt);
                }
                // Decremented so the loop's first increment tries the starting count itself.
                val2--;
                do
                {
                    val2++;
                    if (val2 > 1)
                    {
                        // First, the path length is split into count+1 equal gaps, and the end
                        // offsets are set so the strips sit centred. Each end offset is then
                        // limited to at least 30 and at most its reach minus 1; the upper limit
                        // wins if both apply. Last, the spacing is recomputed for the strips
                        // between the two offsets.
                        num24 = num13 / (double)(val2 + 1);
                        num25 = (num12 - (double)(val2 - 1) * num24) / 2.0;
                        num26 = num25;
                        if (num25 <= 30.0)
                        {
                            num25 = 30.0;
                        }
                        if (num25 > num17 - 1.0)
                        {
                            num25 = num17 - 1.0;
                        }
                        if (num26 <= 30.0)
                        {
                            num26 = 30.0;
                        }
                        if (num26 > num20 - 1.0)
                        {
                            num26 = num20 - 1.0;
                        }
                        // Example: length 1000, reaches 200 each, path 900, 3 strips. Spacing 225
                        // gives offsets of 275, limited to 199, and a final spacing of 301. If the
                        // limit is 300, the next try with 4 strips gives a spacing of about
                        // 200.67. Those strips sit at 199, 399.67, 600.33 and 801.
                        num24 = (num12 - num25 - num26) / (double)(val2 - 1);
                        linie.CAbst = num24;
                    }
                    else
                    {
                        // A single strip goes at the middle of the line; its spacing counts as
                        // half the path length.
                        num25 = num12 / 2.0;
                        num26 = num25;
                        linie.CAbst = num13 / 2.0;
                        num24 = 0.0;
                    }
                }
                while (Math.Round(linie.CAbst, 5) > Math.Round(num, 5));
                linie.nLeisten = val2;
                if (linie.CAbst > maxLinCAbst)
                {
                    maxLinCAbst = linie.CAbst;
                }
                for (int l = 0; l < val2; l++)
                {
                    // Strip l sits at the start offset plus l spacings, measured from the C point
                    // of the line's virtual start strip.
                    Vektor v = FendeTix.HL_GeomPV.Vekt_Multip(linie.RiVe_L1, num24 * (double)l + num25);
                    PunktD neuPkt = FendeTix.HL_GeomPV.Vekt_Addit(linie.virtLeistAnf.C_Pkt.ToVektor(), v).ToPunktD();
                    list.Add(new Leiste(An_ru_el[k], neuPkt));
                }
                LinienLeist.AddRange(list);
            }
        }

        /// <summary>
        /// Returns true when the strip is judged to clash with the opening. Separate tests apply to
        /// round and rectangular openings. Any opening also clashes when both bolt points lie in
        /// its angular sector.
        /// </summary>
        private bool _LeisteInOffn(Leiste Le, Oeffnung Oe)
        {
            bool result = false;
            Vektor vektor = new Vektor(Le.Erst_Bolz_Pkt, Oe.V0.ToPunktD());
            if (Oe is Oeffn_Rund)
            {
                Oeffn_Rund oeffn_Rund = Oe as Oeffn_Rund;
                double num = FendeTix.HL_GeomPV.AbstPktVonGerade(Le.Erst_Bolz_Pkt, Le.End_Bolz_Pkt, oeffn_Rund.V0.ToPunktD());
                // For a round opening, the strip clashes if the centre is within radius plus
                // minAbstLeistOffn of the strip's line. The centre's position along the strip must
                // also fall between that margin before the first bolt and that margin past the
                // last.
                if (Math.Abs(num) < oeffn_Rund.Durchm / 2.0 + Pos.minAbstLeistOffn)
                {
                    double num2 = FendeTix.HL_GeomPV.Vekt_Skal_Prod(Le.Vekt.EinhVektor(), vektor);
                    double num3 = FendeTix.HL_GeomPV.Pkt_Abst(Le.Erst_Bolz_Pkt, Le.End_Bolz_Pkt);
                    double num4 = oeffn_Rund.Durchm / 2.0 + Pos.minAbstLeistOffn;
                    if (num2 < num3 + num4 && num2 > 0.0 - num4)
                    {
                        result = true;
                    }
                }
            }
            if (Oe is Oeffn_Reck)
            {
                Oeffn_Reck oeffn_Reck = Oe as Oeffn_Reck;
                Vektor[] array = new Vektor[4];
                // The rectangle is treated as axis-aligned around V0 and widened by
                // minAbstLeistOffn on every side; its corners are listed counter-clockwise.
                double num5 = oeffn_Reck.Breite / 2.0 + Pos.minAbstLeistOffn;
                double num6 = oeffn_Reck.Hoehe / 2.0 + Pos.minAbstLeistOffn;
                Vektor[] array2 = new Vektor[4]
                {
                    new Vektor(oeffn_Reck.V0.X + num5, oeffn_Reck.V0.Y + num6),
                    new Vektor(oeffn_Reck.V0.X - num5, oeffn_Reck.V0.Y + num6),
                    new Vektor(oeffn_Reck.V0.X - num5, oeffn_Reck.V0.Y - num6),
                    new Vektor(oeffn_Reck.V0.X + num5, oeffn_Reck.V0.Y - num6)
                };
                for (int i = 0; i < 4; i++)
                {
                    array[i] = new Vektor(Le.Erst_Bolz_Pkt, array2[i].ToPunktD());
                }
                bool flag = false;
                for (int j = 0; j < 4; j++)
                {
                    int num7 = FendeTix.HL_Math.next_ind(j, 4);
                    Vektor start = FendeTix.HL_GeomPV.Vekt_Substr(array2[num7], array2[j]);
                    Vektor vektor2 = new Vektor(Le.Erst_Bolz_Pkt, Le.End_Bolz_Pkt);
                    // Any intersection that SP_VV reports between the strip and a rectangle edge
                    // counts as a clash.
                    PunktD pFreqPkt = FendeTix.HL_GeomPV.SP_VV(Le.Erst_Bolz_Pkt.ToVektor(), vektor2, array2[j], start);
                    if (pFreqPkt != null)
                    {
                        result = true;
                    }
                    double num8 = FendeTix.HL_GeomPV.Vekt_Winkel(array[j], array[num7]);
                    if (num8 > Math.PI)
                    {
                        flag = true;
                    }
                }
                // If no angle between the directions to successive corners exceeds π, the first
                // bolt point is treated as lying inside the widened rectangle.
                if (!flag)
                {
                    result = true;
                }
            }
            // Angles are measured from the opening's start vector. If both bolt points, taken as
            // vectors from the origin, fall inside the span from its start vector to its end
            // vector, the strip lies within the opening's sector.
            double num9 = FendeTix.HL_GeomPV.Vekt_Winkel(Oe.Ve_An_l10000, Oe.Ve_En_l10000);
            double num10 = FendeTix.HL_GeomPV.Vekt_Winkel(Oe.Ve_An_l10000, Le.Erst_Bolz_Pkt.ToVektor());
            double num11 = FendeTix.HL_GeomPV.Vekt_Winkel(Oe.Ve_An_l10000, Le.End_Bolz_Pkt.ToVektor());
            if (num10 < num9 && num11 < num9)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Runs layout passes until at least erfLeistMe long strips remain. The first pass uses a
        /// limit of 100000, which in practice does not restrict spacing. Each later pass uses the
        /// largest spacing of the previous one minus 1. Arcs get twice the limit and their largest
        /// spacing is halved, so arc and line spacings are kept on matching scales. LeistenAlle is
        /// built only after the loop ends.
        /// </summary>
        public void SetLeisten(int erfLeistMe)
        {
            double param_max_Abst_C = 100000.0;
            do
            {
                // Reset each pass so the flag only reflects the current layout.
                DAbst_istMasg = false;
                setBogenLeisten(param_max_Abst_C * 2.0);
                setLinienLeisten(param_max_Abst_C);
                double num = Math.PI * 2.0;
                // A non-zero stSit limits strips to the range from the TP_A angle to the TP_E
                // angle; otherwise the full turn from WiAn is kept.
                if (stSit != 0)
                {
                    for (int i = 0; i < U2.SP_List.Count; i++)
                    {
                        if (U2.SP_List[i].typ == U_kr.SPU.SPU_typ.TP_A)
                        {
                            WiAn = U2.SP_List[i].Winkel;
                        }
                        if (U2.SP_List[i].typ == U_kr.SPU.SPU_typ.TP_E)
                        {
                            num = U2.SP_List[i].Winkel;
                        }
                    }
                }
                double num2 = FendeTix.HL_Math.Winkel(WiAn, num);
                LeistenLang.Clear();
                for (int j = 0; j < BogenLeist.Count; j++)
                {
                    double num3 = FendeTix.HL_Math.Winkel(WiAn, BogenLeist[j].Ua_Pkt.Winkel);
                    if (num3 > num2)
                    {
                        // Strips past the range end are still kept if they lie within 1e-6 of its
                        // start or its end.
                        if (FendeTix.HL_Math.WinkelAbs(0.0, num3) < 1E-06 || FendeTix.HL_Math.WinkelAbs(num2, num3) < 1E-06)
                        {
                            LeistenLang.Add(BogenLeist[j]);
                        }
                        continue;
                    }
                    LeistenLang.Add(BogenLeist[j]);
                }
                for (int k = 0; k < LinienLeist.Count; k++)
                {
                    double num4 = FendeTix.HL_Math.Winkel(WiAn, LinienLeist[k].Ua_Pkt.Winkel);
                    if (num4 > num2)
                    {
                        if (FendeTix.HL_Math.WinkelAbs(0.0, num4) < 1E-06 || FendeTix.HL_Math.WinkelAbs(num2, num4) < 1E-06)
                        {
                            LeistenLang.Add(LinienLeist[k]);
                        }
                        continue;
                    }
                    LeistenLang.Add(LinienLeist[k]);
                }
                LeistSort(ref LeistenLang, WiAn);
                // Short strips are derived here from the unfiltered long list. The removals below
                // do not lead to new short strips.
                setKurzLeisten();
                double num5 = 0.0;
                double num6 = 0.0;
                double num7 = 0.0;
                for (int l = 0; l < U2.SPUo_List_o_OffnSP.Count; l++)
                {
                    if (U2.SPUo_List_o_OffnSP[l].typ != U_kr.SPU.SPU_typ.SPA)
                    {
                        continue;
                    }
                    num5 = U2.SPUo_List_o_OffnSP[l].Winkel;
                    // Scans forward, wrapping around via curr_ind, for the next SPE point after
                    // this SPA point.
                    for (int m = l + 1; m < U2.SPUo_List_o_OffnSP.Count + l; m++)
                    {
                        int num8 = FendeTix.HL_Math.curr_ind(m, U2.SPUo_List_o_OffnSP.Count);
                        if (U2.SPUo_List_o_OffnSP[num8].typ == U_kr.SPU.SPU_typ.SPE)
                        {
                            num6 = U2.SPUo_List_o_OffnSP[num8].Winkel;
                            break;
                        }
                    }
                    num7 = FendeTix.HL_Math.Winkel(num5, num6);
                    for (int n = 0; n < LeistenLang.Count; n++)
                    {
                        // Drops strips whose angle from the SPA point lies within the span to the
                        // SPE point, with a 1e-10 tolerance. The index steps back after each
                        // removal so no entry is skipped.
                        if (num7 - FendeTix.HL_Math.Winkel(num5, LeistenLang[n].Ua_Pkt.Winkel) > -1E-10)
                        {
                            LeistenLang.RemoveAt(n);
                            n--;
                        }
                    }
                    for (int num9 = 0; num9 < LeistenKurz.Count; num9++)
                    {
                        if (num7 - FendeTix.HL_Math.Winkel(num5, LeistenKurz[num9].Ua_Pkt.Winkel) > -1E-10)
                        {
                            LeistenKurz.RemoveAt(num9);
                            num9--;
                        }
                    }
                }
                for (int num10 = 0; num10 < Pos.Oeffn.Count; num10++)
                {
                    // Inactive openings do not remove strips.
                    if (!Pos.Oeffn[num10].Aktiv)
                    {
                        continue;
                    }
                    for (int num11 = 0; num11 < LeistenLang.Count; num11++)
                    {
                        if (_LeisteInOffn(LeistenLang[num11], Pos.Oeffn[num10]))
                        {
                            LeistenLang.RemoveAt(num11);
                            num11--;
                        }
                    }
                    for (int num12 = 0; num12 < LeistenKurz.Count; num12++)
                    {
                        if (_LeisteInOffn(LeistenKurz[num12], Pos.Oeffn[num10]))
                        {
                            LeistenKurz.RemoveAt(num12);
                            num12--;
                        }
                    }
                }
                _Leisten_Lang_Menge = LeistenLang.Count;
                // The next limit is just below the worst spacing of this pass, so arcs above it
                // move to a finer grid and lines gain strips.
                param_max_Abst_C = FendeTix.HL_Math.max(maxBogCAbst / 2.0, maxLinCAbst) - 1.0;
            }
            while (Leisten_Lang_Menge < erfLeistMe);
            // Short strips are added first, but the final sort by angle from WiAn sets the order.
            LeistenAlle.Clear();
            for (int num13 = 0; num13 < LeistenKurz.Count; num13++)
            {
                LeistenAlle.Add(LeistenKurz[num13]);
            }
            for (int num14 = 0; num14 < LeistenLang.Count; num14++)
            {
                LeistenAlle.Add(LeistenLang[num14]);
            }
            LeistSort(ref LeistenAlle, WiAn);
        }

        /// <summary>
        /// Reads as false whenever short strips are not allowed, whatever value was stored.
        /// </summary>
        public bool DAbst_istMasg
        {
            get
            {
                if (bole.KurzErlaubt)
                {
                    return dAbst_istMasg;
                }
                return false;
            }
            set
            {
                dAbst_istMasg = value;
            }
        }

        /// <summary>
        /// Checks each pair of neighbouring long strips at the last bolt row. Where the gap exceeds
        /// DN.maxBolzAbstD, a short strip goes midway between them. The row count needed to close
        /// the largest such gap sets BoleKurz.Min_Ls.
        /// </summary>
        private void setKurzLeisten()
        {
            DN.Pos.BoleKurz.Min_Ls = 0.0;
            int anzPaare;
            // Reference comparison on the lists: with SPUo_List the last strip pairs with the
            // first; with SPRa_List it does not, so there is one pair fewer.
            if (U2.SP_List.Equals(U2.SPUo_List))
            {
                anzPaare = LeistenLang.Count;
            }
            else if (U2.SP_List.Equals(U2.SPRa_List))
            {
                anzPaare = LeistenLang.Count - 1;
            }
            else
            {
                throw new NachweisFehler(NachweisFehler.kod.Intern);
            }
            // The first long strip's last row number is used for every pair.
            int nrReihEnd = LeistenLang[0].NrReihEnd;
            int maxReihKurz = 0;
            for (int i = 0; i < anzPaare; i++)
            {
                int naechste = FendeTix.HL_Math.next_ind(i, LeistenLang.Count);
                double abst = BolzAbstLeiLang(LeistenLang[i], LeistenLang[naechste], nrReihEnd);
                if (abst > DN.maxBolzAbstD)
                {
                    int reihen = 1;
                    // Moves inward row by row until the gap fits. BolzAbstLeiLang returns 0 for a
                    // negative row, so the loop stops at the latest there.
                    do
                    {
                        reihen++;
                        abst = BolzAbstLeiLang(LeistenLang[i], LeistenLang[naechste], nrReihEnd - reihen);
                    }
                    while (abst > DN.maxBolzAbstD);
                    maxReihKurz = FendeTix.HL_Math.max(maxReihKurz, reihen);
                    // Example: last row 5 and maxReihKurz 3 give AbstKette[5] − AbstKette[3].
                    DN.Pos.BoleKurz.Min_Ls = Pos.Bole.AbstKette[nrReihEnd] - Pos.Bole.AbstKette[nrReihEnd - maxReihKurz + 1];
                    DAbst_istMasg = true;
                }
            }
            LeistenKurz.Clear();
            for (int j = 0; j < anzPaare; j++)
            {
                int naechste = FendeTix.HL_Math.next_ind(j, LeistenLang.Count);
                double abst = BolzAbstLeiLang(LeistenLang[j], LeistenLang[naechste], nrReihEnd);
                if (abst > DN.maxBolzAbstD)
                {
                    PunktD mittPkt = FendeTix.HL_GeomPV.ZwiPkt(LeistenLang[j].Ua_Pkt, LeistenLang[naechste].Ua_Pkt, 0.5);
                    // The short strip sits at the midpoint of the two long strips' Ua points and
                    // uses BoleKurz, whose diameter is set to the long strip's diameter.
                    Leiste kurzLeiste = new Leiste(this, mittPkt, DN.Pos.BoleKurz);
                    DN.Pos.BoleKurz.Durchm = DN.Pos.Bole.Durchm;
                    // Offsets the short strip's row numbers by the difference in bolt count, so
                    // its last rows share numbers with the long strips' last rows.
                    kurzLeiste.NrReihAnf = DN.Pos.Bole.AnzBolz - DN.Pos.BoleKurz.AnzBolz;
                    LeistenKurz.Add(kurzLeiste);
                }
            }
        }

        /// <summary>
        /// Returns the distance between bolt row BolzReih on both strips, or 0 for a negative row.
        /// Each strip's row point is found by interpolating from AnfPkt to End_Bolz_Pkt at
        /// AbstKette of the row over Ls. For example, 150 over 300 gives the midpoint. The double
        /// casts keep the division from being integer division.
        /// </summary>
        public static double BolzAbstLeiLang(Leiste L1_Lang, Leiste L2_Lang, int BolzReih)
        {
            double num = 0.0;
            if (BolzReih >= 0)
            {
                double num2 = (double)L1_Lang.bole.AbstKette[BolzReih - L1_Lang.NrReihAnf] / (double)L1_Lang.bole.Ls;
                PunktD a = FendeTix.HL_GeomPV.ZwiPkt(L1_Lang.AnfPkt, L1_Lang.End_Bolz_Pkt, num2);
                double num3 = (double)L2_Lang.bole.AbstKette[BolzReih - L2_Lang.NrReihAnf] / (double)L2_Lang.bole.Ls;
                PunktD punktD = FendeTix.HL_GeomPV.ZwiPkt(L2_Lang.AnfPkt, L2_Lang.End_Bolz_Pkt, num3);
                num = FendeTix.HL_GeomPV.Pkt_Abst(a, punktD);
            }
            return num;
        }

        public void LeistSort(ref List<Leiste> LeLi, double AnfWi)
        {
            // Shifts the start back by a small angle so a strip lying exactly at AnfWi sorts first
            // instead of near a full turn.
            AnfWi -= 0.00017453292519943294;
            if (AnfWi < 0.0)
            {
                AnfWi += Math.PI * 2.0;
            }
            double[] array = new double[LeLi.Count];
            for (int i = 0; i < LeLi.Count; i++)
            {
                array[i] = FendeTix.HL_Math.Winkel(AnfWi, LeLi[i].Ua_Pkt.Winkel);
            }
            object[] array2 = LeLi.ToArray();
            // Sorts the strips by their angle from the shifted start through HL_Math.sort. The
            // caller's list object is then refilled in place.
            FendeTix.HL_Math.sort(ref array2, ref array);
            LeLi.Clear();
            for (int j = 0; j < array2.Length; j++)
            {
                LeLi.Add(array2[j] as Leiste);
            }
        }
    }
}
