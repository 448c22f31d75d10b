/*
 * Builds the drawing objects of the main view: the Leisten with their bolt circles, a single bolt
 * profile, the stirrup outlines along a Leiste, and the U-shaped SGT outlines with their grid and
 * dimension chains. Every method reads form state such as aktPos and regPos and fills shared
 * DrawObj containers (grLeist, grSGTU, grSGTU_Dxf, grGitTr, grSGTUMass), which it adds to a parent
 * container or returns. ZeichneSGT_U and Test_ZeichneSGT_U first build two U outlines. They then
 * call ZeichneSGT, which refills grGitTr and puts the openings into grSGTU, and finally add
 * grGitTr to both the screen and the DXF group. The SGT methods and ZeichneMassSGT draw only when
 * regPos.mitVBN is set, aktPos.VBN exists and its vEd_kl_Vmax result is true. Static defaults of
 * Bemassung and DrawObj are changed while the dimensions are built.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
    /// <summary>
    /// Hauptansicht WEbole  
    /// </summary>
    public partial class frm_main : Form
    {
        /// <summary>
        /// Replaces grLeist with a fresh group and adds it to GrDraufsErgebn. The group holds one
        /// sub-group per entry of aktPos.LeistenAlle, each with two parallel contour lines and two
        /// circles per bolt. This method does not remove a group added by an earlier call.
        /// </summary>
        private void ZeichneLeisten()
        {
            grLeist = new HLControlsLib.HLGrPa.DrawObj();
            List<Ixlavio.Bole.Nachweis.Leiste> lstLeist = aktPos.LeistenAlle;
            for (int i = 0; i < lstLeist.Count; i++)
            {
                var ls = lstLeist[i];
                // gr1Leist is created with grLeist as constructor argument and collects the
                // contour group and the bolt group of this one Leiste.
                HLControlsLib.HLGrPa.DrawObj gr1Leist = new HLControlsLib.HLGrPa.DrawObj(grLeist);
                HLControlsLib.HLGrPa.DrawObj grLeiKon = new HLControlsLib.HLGrPa.DrawObj();
                // Contour lines get a black 1-wide pen; bolt circles get a thinner blue pen and a
                // WhiteSmoke fill.
                grLeiKon.pen = new Pen(Color.Black, 1f);
                HLControlsLib.HLGrPa.DrawObj grLeiBolzen = new HLControlsLib.HLGrPa.DrawObj();
                grLeiBolzen.pen = new Pen(Color.Blue, .5f);
                grLeiBolzen.Fill = true;
                grLeiBolzen.FillBrush = new SolidBrush(Color.WhiteSmoke);
                // The strip is drawn as wide as the bolt diameter of aktPos.Bole, half on each
                // side of its axis.
                double Breite = aktPos.Bole.Durchm;
                FendeTix.PunktD anf = ls.AnfPkt;
                FendeTix.PunktD end = ls.End_Bolz_Pkt;
                FendeTix.Vektor v1 = new FendeTix.Vektor(anf, end);
                // lBos is the drawn strip length: Ls of the Leiste's bole plus half of its last
                // MassKette entry, so MassKette must not be empty. Example: Ls 300 and a last
                // entry of 100 give 350.
                double lBos = ls.bole.Ls + ls.bole.MassKette[ls.bole.MassKette.Length - 1] / 2;
                v1 = FendeTix.HL_GeomPV.Vekt_Multip(v1.EinhVektor(), lBos);
                // The stored end point only fixes the direction; end is moved so that it lies
                // exactly lBos from anf along that direction.
                end = FendeTix.HL_GeomPV.Vekt_Addit(anf.ToVektor(), v1).ToPunktD();
                // v2 and v3 are perpendicular offsets of half the width to the right and to the
                // left, and they give the four corner points below.
                FendeTix.Vektor v2 = v1.Vekt_rechtw_R(Breite / 2);
                FendeTix.Vektor v3 = v1.Vekt_rechtw_L(Breite / 2);
                FendeTix.PunktD anfoben = FendeTix.HL_GeomPV.Vekt_Addit(anf.ToVektor(), v2).ToPunktD();
                FendeTix.PunktD endoben = FendeTix.HL_GeomPV.Vekt_Addit(end.ToVektor(), v2).ToPunktD();
                FendeTix.PunktD anfunten = FendeTix.HL_GeomPV.Vekt_Addit(anf.ToVektor(), v3).ToPunktD();
                FendeTix.PunktD endunten = FendeTix.HL_GeomPV.Vekt_Addit(end.ToVektor(), v3).ToPunktD();
                // Leistenkontur
                HLControlsLib.HLGrPa.Linie L = new HLControlsLib.HLGrPa.Linie(anfoben, endoben);
                // Only the two long sides are added, so both ends of the strip stay open.
                grLeiKon.AddElem(L, false);
                L = new HLControlsLib.HLGrPa.Linie(anfunten, endunten);
                grLeiKon.AddElem(L, false);
                gr1Leist.AddElem(grLeiKon);
                // Verbinderkontur
                for (int n = 0; n < ls.bole.AnzBolz; n++)
                {
                    // r is the bolt's distance along the strip as a fraction of lBos. With lBos
                    // 350 and AbstKette[n] 175, r is 0.5 and the bolt sits midway between anf and
                    // the adjusted end. AbstKette needs at least AnzBolz entries.
                    double r = ls.bole.AbstKette[n] / lBos;
                    FendeTix.PunktD pt = FendeTix.HL_GeomPV.ZwiPkt(anf, end, r);
                    // Each bolt gets two concentric circles, 1.5 and 0.5 times the diameter of
                    // aktPos.Bole rather than of the strip's own bole.
                    HLControlsLib.HLGrPa.Kreis V = new HLControlsLib.HLGrPa.Kreis(pt, aktPos.Bole.Durchm * 1.5);
                    grLeiBolzen.AddElem(V);
                    V = new HLControlsLib.HLGrPa.Kreis(pt, aktPos.Bole.Durchm * .5);
                    grLeiBolzen.AddElem(V);
                }
                gr1Leist.AddElem(grLeiBolzen);
                grLeist.DO.Add(gr1Leist);
            }
            // Called once after all strips are built, before the whole group is handed to
            // GrDraufsErgebn.
            HLControlsLib.HLGrPa.DrawObj.DefaultUndo();
            GrDraufsErgebn.AddElem(grLeist);
        }
        /// <summary>
        /// Returns a closed, filled outline of one bolt standing on UPkt. A right-hand quarter
        /// profile is mirrored first across the half-height line and then across the vertical
        /// through UPkt. The result is not attached to any container here.
        /// </summary>
        private HLControlsLib.HLGrPa.DrawObj _ZeichneBolzen(FendeTix.PunktD UPkt)
        {
            HLControlsLib.HLGrPa.DrawObj grBolz = new HLControlsLib.HLGrPa.DrawObj(grSchnPlatte);
            HLControlsLib.HLGrPa.Linie L;
            double d;
            double BolzenDurchm = aktPos.Bole.Durchm;
            // Diameters below 10 are drawn with d = 14, so 8 gives 14 while exactly 10 stays 10.
            if (BolzenDurchm < 10d)
            {
                d = 14d;
            }
            else
            {
                d = BolzenDurchm;
            }
            double h = aktPos.Bole.BolzenHoehe;
            //Basis: linke obere Kurve - Kontur. aus Normbolzen BLZ entnommen
            FendeTix.PunktD p1 = FendeTix.HL_GeomPV.Vekt_Addit(UPkt.ToVektor(), new FendeTix.Vektor(d * 1.5, 0d)).ToPunktD();
            // Offsets from UPkt: p1 (1.5d, 0) and p2 (1.5d, 0.3d) form the foot edge, p3 (0.5d,
            // 0.7d) the neck and p4 (0.5d, h - 0.7d) the top of the shank. With d 20 and h 100
            // these are (30,0), (30,6), (10,14) and (10,86).
            FendeTix.PunktD p2 = FendeTix.HL_GeomPV.Vekt_Addit(UPkt.ToVektor(), new FendeTix.Vektor(d * 1.5, d * .3)).ToPunktD();
            FendeTix.PunktD p3 = FendeTix.HL_GeomPV.Vekt_Addit(UPkt.ToVektor(), new FendeTix.Vektor(d * .5, d * .7)).ToPunktD();
            FendeTix.PunktD p4 = FendeTix.HL_GeomPV.Vekt_Addit(UPkt.ToVektor(), new FendeTix.Vektor(d * .5, h - d * .7)).ToPunktD();
            // p5 and p7 only define a horizontal mirror line at half height; the 1000 offsets just
            // give that line a second point.
            FendeTix.PunktD p5 = FendeTix.HL_GeomPV.Vekt_Addit(UPkt.ToVektor(), new FendeTix.Vektor(1000d, h * .5)).ToPunktD();
            FendeTix.PunktD p7 = FendeTix.HL_GeomPV.Vekt_Addit(UPkt.ToVektor(), new FendeTix.Vektor(-1000d, h * .5)).ToPunktD();
            // Mirroring the foot gives the head: with d 20 and h 100, p6 is (30,94) and p8 is
            // (30,100). p4 is already the mirror of p3, so the line p4 to p6 repeats the neck
            // slope at the top.
            FendeTix.PunktD p6 = p2.Mirror(p5, p7);
            FendeTix.PunktD p8 = p1.Mirror(p5, p7);
            // n = Richtungsvektor der Mittellinie des Bolzens
            FendeTix.Vektor n = new FendeTix.Vektor(0d, 1000d);
            // HilfsPunkt zur Spiegelung n
            FendeTix.PunktD hp = FendeTix.HL_GeomPV.Vekt_Addit(UPkt.ToVektor(), n).ToPunktD();
            // punktweise Spiegelung
            FendeTix.PunktD pp8 = p8.Mirror(UPkt, hp);
            // Right-side points are mirrored across the vertical through UPkt and hp to get the
            // left side of the profile.
            FendeTix.PunktD pp6 = p6.Mirror(UPkt, hp);
            FendeTix.PunktD pp4 = p4.Mirror(UPkt, hp);
            FendeTix.PunktD pp3 = p3.Mirror(UPkt, hp);
            FendeTix.PunktD pp2 = p2.Mirror(UPkt, hp);
            FendeTix.PunktD pp7 = p7.Mirror(UPkt, hp);
            FendeTix.PunktD pp1 = p1.Mirror(UPkt, hp);
            // das ganze Profil aus Linien aufbauen
            L = new HLControlsLib.HLGrPa.Linie(p1, p2);
            // The twelve lines run from the right foot up to the head, across the top to the left,
            // down the left side and back along the bottom to p1, which closes the outline.
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(p2, p3);
            grBolz.DE.Add(L);
            L = new HLControlsLib.HLGrPa.Linie(p3, p4);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(p4, p6);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(p6, p8);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(p8, pp8);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(pp8, pp6);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(pp6, pp4);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(pp4, pp3);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(pp3, pp2);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(pp2, pp1);
            grBolz.AddElem(L);
            L = new HLControlsLib.HLGrPa.Linie(pp1, p1);
            grBolz.AddElem(L);
            grBolz.Fill = true;
            return grBolz;
        }
        /// <summary>
        /// Returns one group of stirrup outlines spaced along Ls of aktPos.Bole, each kept at least
        /// 50 away from the first n_r entries of AbstKette. n_r must not exceed the length of
        /// AbstKette.
        /// </summary>
        private HLControlsLib.HLGrPa.DrawObj _ZeichneAbstBuegel(int n_r)
        {
            double Pl_b = aktPos.Bole.Ls;
            double Bueg_to_Bolz = 50;
            // Stirrup height is 88 plus c_u; Pl_d is the stirrup width.
            double Pl_h = 88 + aktPos.c_u;
            double Pl_d = 6;
            int n = 2;
            // Stirrup count is 2 up to 600, 3 above 600 and 4 above 900.
            if (Pl_b > 600)
                n = 3;
            if (Pl_b > 900)
                n = 4;
            double ds = Pl_b / n;
            double[] Pl_x = new double[n];
            //Bügelabstand bestimmen und von den Bolzenpositionen distanzieren
            for (int i = 0; i < n; i++)
            {
                // Each stirrup starts at the centre of the i-th of n equal parts: Ls 700 gives n
                // 3, ds 233.3 and positions 116.7, 350 and 583.3.
                Pl_x[i] = ds * (i + .5);
                for (int j = 0; j < n_r; j++)
                {
                    double bz = aktPos.Bole.AbstKette[j];
                    // A position less than 50 below a bolt moves to 50 below it, and one at or
                    // less than 50 above it moves to 50 above. At 350, a bolt at 360 sends the
                    // stirrup to 310, and a bolt at 340 sends it to 390. The loop stops at the
                    // first bolt that moves it, so later bolts are not checked again against the
                    // new position.
                    if (Pl_x[i] < bz && Pl_x[i] > bz - Bueg_to_Bolz)
                    {
                        Pl_x[i] = bz - Bueg_to_Bolz;
                        break;
                    }
                    else if (Pl_x[i] >= bz && Pl_x[i] < bz + Bueg_to_Bolz)
                    {
                        Pl_x[i] = bz + Bueg_to_Bolz;
                        break;
                    }
                }
            }
            HLControlsLib.HLGrPa.DrawObj grBueg;
            HLControlsLib.HLGrPa.DrawObj Buegel = new HLControlsLib.HLGrPa.DrawObj();
            HLControlsLib.HLGrPa.DrawElem E, E1, E2, E3;
            for (int i = 0; i < n; i++)
            {
                // Einzelbügel aus geometrischen Objekten Bogen, Linie
                E = new HLControlsLib.HLGrPa.Bogen(new FendeTix.PunktD(Pl_x[i], Pl_h), new FendeTix.PunktD(Pl_x[i] + Pl_d / 2, Pl_h), new FendeTix.PunktD(Pl_x[i] - Pl_d / 2, Pl_h));
                E1 = new HLControlsLib.HLGrPa.Linie(new FendeTix.PunktD(Pl_x[i] - Pl_d / 2, Pl_h), new FendeTix.PunktD(Pl_x[i] - Pl_d / 2, 0));
                E2 = new HLControlsLib.HLGrPa.Linie(new FendeTix.PunktD(Pl_x[i] - Pl_d / 2, 0), new FendeTix.PunktD(Pl_x[i] + Pl_d / 2, 0));
                E3 = new HLControlsLib.HLGrPa.Linie(new FendeTix.PunktD(Pl_x[i] + Pl_d / 2, 0), new FendeTix.PunktD(Pl_x[i] + Pl_d / 2, Pl_h));
                grBueg = new HLControlsLib.HLGrPa.DrawObj();
                grBueg.AddElem(E, E1, E2, E3);
                grBueg.Fill = true;
                grBueg.FillBrush = new SolidBrush(Color.WhiteSmoke);
                // Every stirrup stays its own filled DrawObj inside Buegel.
                Buegel.AddElem(grBueg);
            }
            return Buegel;
        }
        /// <summary>
        /// Bemassung der Stützung, bei Erfolg:  Massbemassung grSGTUMass
        /// </summary>
        /// <param name="Abstandrec">Abstand aus BildgrößenRec noch Umsetzung in Pixel notwendig</param>
        private void ZeichneMassSGT(RectangleF Abstandrec, RectangleF scalerec)
        {
            // grSGTUMass is emptied first, so when the check below fails no old dimensions remain
            // in it.
            grSGTUMass.Clear();
            if (regPos.mitVBN && aktPos.VBN != null && aktPos.VBN.Res.vEd_kl_Vmax)
            {
                // grStuetzMass ends up active only when ErfAnfSGT is negative, because the branch
                // below switches it off again.
                grStuetzMass.Aktiv = true;
                //Zeichne Stützungsbereich
                if (aktPos.VBN.ErfAnfSGT >= 0)
                {
                    grStuetzMass.Aktiv = false;
                    //  totale BildgrößenBreite in mm
                    float Af = (float)((scalerec.Width + scalerec.Height) / 1000);
                    HLControlsLib.HLGrPa.Bemassung.Defaultscale = Af;
                    HLControlsLib.HLGrPa.DrawObj.DefaultPen = new Pen(Linien.SGTPen.Color, 1f);
                    // The horizontal Bemassung objects below are created while these static
                    // defaults are set. The defaults are changed again before the vertical and the
                    // total chains, so the order of assignments and constructions matters.
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbstHiLi = scalerec.Bottom / Af + 5f;
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbMaLi = scalerec.Bottom / Af + 25f;
                    FendeTix.PunktD rr, re, rf, rg, rh, ri, rl, rm, rp, rs, ru, rv;
                    FendeTix.PunktD x_rght = new FendeTix.PunktD();
                    FendeTix.PunktD x_left = new FendeTix.PunktD();
                    FendeTix.PunktD y_oben = new FendeTix.PunktD();
                    FendeTix.PunktD y_unten = new FendeTix.PunktD();
                    //rg rf = Kernquerschnittswerte rechte/linke in x-Richtung
                    if (aktPos.St_form != Nachweis.tSt_Form.WandEck)
                        rg = new FendeTix.PunktD(aktPos.St_a / 2, 0); //p1
                    else
                        rg = new FendeTix.PunktD(aktPos.St_a1 / 2, 0); //p1
                    // Horizontal chain: rg and rf are the right and left core edges at plus and
                    // minus half St_a, or half St_a1 for WandEck.
                    HLControlsLib.HLGrPa.Bemassung LR;
                    //rh = Stützung rechts
                    if (!aktPos.Rand.R && aktPos.St_form != Nachweis.tSt_Form.WandEck)
                    {
                        // Right side: rh and ri lie ErfAnfSGT and ErfEndSGT beyond the core edge,
                        // so St_a 400 with 50 and 250 puts them at 250 and 450. This side is
                        // skipped for Rand.R and for WandEck.
                        rh = new FendeTix.PunktD(rg.X + aktPos.VBN.ErfAnfSGT, 0);//p3
                        ri = new FendeTix.PunktD(rg.X + aktPos.VBN.ErfEndSGT, 0);//p4
                        // x_left keeps the outermost right point for the total chain; without a
                        // right side it is the core edge rg.
                        x_left = ri;
                        //Of-Ku, Ku-Sgt
                        LR = new HLControlsLib.HLGrPa.Bemassung(rg, rh, HLControlsLib.HLGrPa.Bemassung.tMassRicht.X);
                        // Zero-length dimensions are not added, for example when ErfAnfSGT is 0.
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                        LR = new HLControlsLib.HLGrPa.Bemassung(rh, ri, HLControlsLib.HLGrPa.Bemassung.tMassRicht.X);
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                    }
                    else
                        x_left = rg;
                    //rf = Kernquerschnittswerte linke 
                    if (aktPos.St_form != Nachweis.tSt_Form.WandEck)
                        rf = new FendeTix.PunktD(-aktPos.St_a / 2, 0);//p2
                    else
                        rf = new FendeTix.PunktD(-aktPos.St_a1 / 2, 0);//p2
                    //re = Stützung links
                    if (!aktPos.Rand.L)
                    {
                        // The left side mirrors the right: with the same values, re is -250 and rr
                        // is -450. Only Rand.L suppresses it.
                        re = new FendeTix.PunktD(rf.X - aktPos.VBN.ErfAnfSGT, 0);//p5
                        rr = new FendeTix.PunktD(rf.X - aktPos.VBN.ErfEndSGT, 0);//p6
                        x_rght = rr;
                        //Sgt-Ku, Ku - Of 
                        LR = new HLControlsLib.HLGrPa.Bemassung(rf, re, HLControlsLib.HLGrPa.Bemassung.tMassRicht.X);
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                        LR = new HLControlsLib.HLGrPa.Bemassung(re, rr, HLControlsLib.HLGrPa.Bemassung.tMassRicht.X);
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                    }
                    else
                        x_rght = rf;
                    // Core width from rf to rg, 400 in the example.
                    LR = new HLControlsLib.HLGrPa.Bemassung(rf, rg, HLControlsLib.HLGrPa.Bemassung.tMassRicht.X);
                    if (LR.Mass > 0)
                        grSGTUMass.AddElem(LR);
                    // Vertical dimensions are offset from the left edge of scalerec instead of its
                    // bottom.
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbstHiLi = -scalerec.Left / Af + 5f;
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbMaLi = -scalerec.Left / Af + 25f;
                    //rp rs = Kernquerschnittswerte obere/untere in y-Richtung
                    if (aktPos.St_form != Nachweis.tSt_Form.WandEnd && aktPos.St_form != Nachweis.tSt_Form.WandEck)
                        rp = new FendeTix.PunktD(0, aktPos.St_b / 2);//p7
                    else
                    {
                        // rp is the upper core edge: half St_b, half St_a for WandEnd, half St_a1
                        // for WandEck. Rund is then always set to half St_a.
                        if (aktPos.St_form == Nachweis.tSt_Form.WandEnd)
                            rp = new FendeTix.PunktD(0, aktPos.St_a / 2);//p7
                        else
                            rp = new FendeTix.PunktD(0, aktPos.St_a1 / 2);//p7
                    }

                    if (aktPos.St_form == Nachweis.tSt_Form.Rund)
                        rp = new FendeTix.PunktD(0, aktPos.St_a / 2);
                    //ru = Stützung oben
                    if (!aktPos.Rand.O)
                    {
                        // The top side is drawn unless Rand.O is set; y_oben takes its outer point
                        // rv, or otherwise rp.
                        ru = new FendeTix.PunktD(0, rp.Y + aktPos.VBN.ErfAnfSGT);//p9
                        rv = new FendeTix.PunktD(0, rp.Y + aktPos.VBN.ErfEndSGT);//p10
                        y_oben = rv;
                        //B-Ku, Ku-Sgt
                        LR = new HLControlsLib.HLGrPa.Bemassung(rp, ru, HLControlsLib.HLGrPa.Bemassung.tMassRicht.Y);
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                        LR = new HLControlsLib.HLGrPa.Bemassung(ru, rv, HLControlsLib.HLGrPa.Bemassung.tMassRicht.Y);
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                    }
                    else
                        y_oben = rp;
                    //rs = Kernquerschnittswerte untere 
                    if (aktPos.St_form != Nachweis.tSt_Form.WandEnd && aktPos.St_form != Nachweis.tSt_Form.WandEck)
                        rs = new FendeTix.PunktD(0, -aktPos.St_b / 2);//p8
                    else
                    {
                        // For WandEnd the lower core edge is St_a/2 - St_b1/2, measured from the
                        // same origin as rp.
                        if (aktPos.St_form == Nachweis.tSt_Form.WandEnd)
                            rs = new FendeTix.PunktD(0, aktPos.St_a / 2 - aktPos.St_b1 / 2);//p8
                        else
                            rs = new FendeTix.PunktD(0, -aktPos.St_a1 / 2);//p8
                    }

                    if (aktPos.St_form == Nachweis.tSt_Form.Rund)
                        rs = new FendeTix.PunktD(0, -aktPos.St_a / 2);
                    //ru = Stützung unten
                    if (!aktPos.Rand.U && aktPos.St_form != Nachweis.tSt_Form.WandEnd && aktPos.St_form != Nachweis.tSt_Form.WandEck)
                    {
                        // The bottom side reuses ru and rv, and it is skipped for Rand.U, WandEnd
                        // and WandEck.
                        ru = new FendeTix.PunktD(0, rs.Y - aktPos.VBN.ErfAnfSGT);//p11
                        rv = new FendeTix.PunktD(0, rs.Y - aktPos.VBN.ErfEndSGT);//p12
                        y_unten = rv;
                        //Un-Ku, Ku-Sgt
                        LR = new HLControlsLib.HLGrPa.Bemassung(rs, ru, HLControlsLib.HLGrPa.Bemassung.tMassRicht.Y);
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                        LR = new HLControlsLib.HLGrPa.Bemassung(ru, rv, HLControlsLib.HLGrPa.Bemassung.tMassRicht.Y);
                        if (LR.Mass > 0)
                            grSGTUMass.AddElem(LR);
                    }
                    else
                        y_unten = rs;
                    //rp rs = Kernquerschnitt obere bis untere Kante
                    LR = new HLControlsLib.HLGrPa.Bemassung(rp, rs, HLControlsLib.HLGrPa.Bemassung.tMassRicht.Y);
                    if (LR.Mass > 0)
                        grSGTUMass.AddElem(LR);
                    //Distanz bis untere Massbemassung
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbstHiLi = scalerec.Bottom / Af + 5f;
                    // The total chains sit 2.5 font sizes further out than the part chains. With
                    // Af 5, a bottom of 2000 and font size 8, the part chain line is at 425 and
                    // the total at 445.
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbMaLi = scalerec.Bottom / Af + HLControlsLib.HLGrPa.Bemassung.DefaultFont.Size * 2.5 + 25d;
                    // Total horizontal extent from x_rght to x_left, from -450 to 450 (900) in the
                    // example.
                    LR = new HLControlsLib.HLGrPa.Bemassung(x_rght, x_left, HLControlsLib.HLGrPa.Bemassung.tMassRicht.X);
                    if (LR.Mass > 0)
                        grSGTUMass.AddElem(LR);
                    //Distanz bis linke Massbemassung
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbstHiLi = -scalerec.Left / Af + 5f;
                    HLControlsLib.HLGrPa.Bemassung.DefaultAbMaLi = -scalerec.Left / Af + HLControlsLib.HLGrPa.Bemassung.DefaultFont.Size * 2.5 + 25d;
                    // Total vertical extent from y_oben to y_unten.
                    LR = new HLControlsLib.HLGrPa.Bemassung(y_oben, y_unten, HLControlsLib.HLGrPa.Bemassung.tMassRicht.Y);
                    if (LR.Mass > 0)
                        grSGTUMass.AddElem(LR);
                    // zeichne alle Bemassungen
                    GrDraufsVBN.AddElem(grSGTUMass);
                }
            }
        }
        /// <summary>
        /// Zeichne SGT-Gitter (U-Typ) anhand Sgt-Werte des SGT-Nachweises
        /// </summary>
        private void Test_ZeichneSGT_U()
        {
            // The screen group grSGTU and the DXF group grSGTU_Dxf are emptied before the checks,
            // so a failing check leaves both empty.
            grSGTU.Clear();
            grSGTU_Dxf.Clear();
            if (regPos.mitVBN && aktPos.VBN != null && aktPos.VBN.Res.vEd_kl_Vmax)
            {
                if (aktPos.VBN.ErfAnfSGT >= 0)
                {
                    //  hole U - Profil mit dem SGT der Sicherheitsebene ("sgt") Ru
                    System.Drawing.Pen sp = new System.Drawing.Pen(Linien.SGTPen.Color, 1f);
                    // The U outlines use a short dash-dot pen in the colour of Linien.SGTPen.
                    sp.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    sp.DashPattern = HLControlsLib.HLGrPa.DashDotStyle_Kurz;
                    grSGTU.pen = sp;
                    grSGTU.Clear();
                    // Two U_kr outlines are built at the ErfAnfSGT and ErfEndSGT distances for
                    // aktPos.
                    Ixlavio.Bole.Nachweis.U_kr sgt_u = new Ixlavio.Bole.Nachweis.U_kr(aktPos, aktPos.VBN.ErfAnfSGT);
                    Ixlavio.Bole.Nachweis.U_kr sgtu = new Ixlavio.Bole.Nachweis.U_kr(aktPos, aktPos.VBN.ErfEndSGT);

                    // The screen group takes only the path of each outline, while the DXF group
                    // keeps the DrawObj itself. Unlike ZeichneSGT_U, the last flag is false and no
                    // corner lines are added.
                    HLControlsLib.HLGrPa.DrawObj grsgt_u = _Zeichnen_U(sgt_u, true, false, true, false);
                    grSGTU.GPath.AddPath(grsgt_u.GPath, false);
                    grSGTU_Dxf.AddElem(grsgt_u);

                    HLControlsLib.HLGrPa.DrawObj grsgtu = _Zeichnen_U(sgtu, true, false, true, false);
                    grSGTU.GPath.AddPath(grsgtu.GPath, false);
                    grSGTU_Dxf.AddElem(grsgtu);
                    // ZeichneSGT runs after grSGTU was cleared and before grGitTr is added,
                    // because it refills grGitTr and adds the openings to grSGTU.
                    ZeichneSGT();
                    grSGTU.AddElem(grGitTr);
                    grSGTU_Dxf.AddElem(grGitTr);
                    // The size is taken before the name label is added, so the label is anchored
                    // at the bottom-right corner of the outlines and the grid.
                    RectangleF Gr = grSGTU_Dxf.Groesse;
                    grSGTUNamDxf.Clear();
                    grSGTUNamDxf.text = aktPos.Z_GT.Name;
                    grSGTUNamDxf.Px = Gr.Right;
                    grSGTUNamDxf.Py = Gr.Bottom;
                    grSGTU_Dxf.AddElem(grSGTUNamDxf);
                    HLControlsLib.HLGrPa.DrawObj.DefaultUndo();
                    GrDraufsVBN.AddElem(grSGTU);
                }
                else
                {
                    // When ErfAnfSGT is negative, only the text spl[276] is placed at the origin.
                    GrDraufsVBN.AddElem(new HLControlsLib.HLGrPa.TextObj(spl[276], new FendeTix.PunktD()));}
            }
            else
            {
                // Without an active check the whole GrDraufsVBN container is cleared, not just the
                // SGT groups.
                GrDraufsVBN.Clear();
            }
        }
        /// <summary>
        /// Zeichne SGT-Gitter (U-Typ) anhand Sgt-Werte des SGT-Nachweises
        /// </summary>
        private void ZeichneSGT_U()
        {
            // Follows the same flow as Test_ZeichneSGT_U, but the outlines are drawn with the last
            // _Zeichnen_U flag set. Where rShpSgt exists, each U is also closed to that corner
            // point with two lines.
            grSGTU.Clear();
            grSGTU_Dxf.Clear();
            if (regPos.mitVBN && aktPos.VBN != null && aktPos.VBN.Res.vEd_kl_Vmax)
            {
                if (aktPos.VBN.ErfAnfSGT >= 0)
                {
                    //  hole U - Profil mit dem SGT der Sicherheitsebene ("sgt") Ru
                    System.Drawing.Pen sp = new System.Drawing.Pen(Linien.SGTPen.Color, 1f);
                    sp.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    sp.DashPattern = HLControlsLib.HLGrPa.DashDotStyle_Kurz;
                    grSGTU.pen = sp;
                    grSGTU.Clear();
                    Ixlavio.Bole.Nachweis.U_kr sgt_u = new Ixlavio.Bole.Nachweis.U_kr(aktPos, aktPos.VBN.ErfAnfSGT);
                    Ixlavio.Bole.Nachweis.U_kr sgtu = new Ixlavio.Bole.Nachweis.U_kr(aktPos, aktPos.VBN.ErfEndSGT);
                    //  Zeichne SGT-Gitter (U-Typ) Obergurt
                    HLControlsLib.HLGrPa.DrawObj grsgt_u = _Zeichnen_U(sgt_u, true, false, true,true);
                    grSGTU.GPath.AddPath(grsgt_u.GPath, false);
                    grSGTU_Dxf.AddElem(grsgt_u);

                    // rShpSgt starts as the corner point computed by the inner U_kr.
                    FendeTix.PunktD rShpSgt = sgt_u.RandSchnPkt;
                    int nist_sgt = sgt_u.EL_List_U.Count;
                    int nis_sgtu = sgtu.EL_List_U.Count;
                    // Bei Einzelbewehrung soe Wand wird der Anfangspunkt und der Endpunkt umgedreht
                    FendeTix.PunktD bgAnf = sgt_u.EL_List_U[nist_sgt - 1].EndPkt;
                    FendeTix.PunktD enBg = sgt_u.EL_List_U[0].AnfPkt;
                    FendeTix.PunktD e_bgAnf = sgtu.EL_List_U[nis_sgtu - 1].EndPkt;
                    FendeTix.PunktD e_enBg = sgtu.EL_List_U[0].AnfPkt;
                    //// Eckabstand für eckige Wandenden vom Grössten zum kleineren Bügel
                    if (aktPos.St_form == Nachweis.tSt_Form.WandEck)
                    {
                        // For WandEck the corner moves to (St_a1/2, -St_b1/2) and the connection
                        // points come from elements flagged typ_durchst. The first loop stops at
                        // the first flagged start; the second keeps running and so takes the last
                        // flagged end. Without any flagged element the defaults stay.
                        rShpSgt = new FendeTix.PunktD(aktPos.St_a1 / 2, -aktPos.St_b1 / 2);
                        for (int i = 0; i < nist_sgt; i++)
                        {
                            if (sgt_u.EL_List_U[i].typ_durchst)
                            {
                                enBg = sgt_u.EL_List_U[i].AnfPkt; break;
                            }
                        }
                        for (int i = 0; i < nist_sgt; i++)
                        {
                            if (sgt_u.EL_List_U[i].typ_durchst)
                            {
                                bgAnf = sgt_u.EL_List_U[i].EndPkt;
                            }
                        }
                        for (int i = 0; i < nis_sgtu; i++)
                        {
                            if (sgtu.EL_List_U[i].typ_durchst)
                            {
                                e_enBg = sgtu.EL_List_U[i].AnfPkt; break;
                            }
                        }
                        for (int i = 0; i < nis_sgtu; i++)
                        {
                            if (sgtu.EL_List_U[i].typ_durchst)
                            {
                                e_bgAnf = sgtu.EL_List_U[i].EndPkt;
                            }
                        }
                    }
                    // A null corner leaves the U open; otherwise both outlines meet at the same
                    // corner point.
                    if (rShpSgt != null)
                    {                        
                        // Each connection goes to the screen path and, as a Linie, to the DXF
                        // group.
                        grSGTU.GPath.AddLine(bgAnf.ToPointF(), rShpSgt.ToPointF());
                        grSGTU.GPath.AddLine(rShpSgt.ToPointF(), enBg.ToPointF());
                        grSGTU_Dxf.AddElem(new HLControlsLib.HLGrPa.Linie(bgAnf, rShpSgt));
                        grSGTU_Dxf.AddElem(new HLControlsLib.HLGrPa.Linie(rShpSgt, enBg));
                        
                    }
                    // Zeichne SGT-Gitter (U-Typ) Untergurt         
                    HLControlsLib.HLGrPa.DrawObj grsgtu = _Zeichnen_U(sgtu, true, false, true,true);
                    grSGTU.GPath.AddPath(grsgtu.GPath, false);
                    grSGTU_Dxf.AddElem(grsgtu);

                    if (rShpSgt != null)
                    {
                        grSGTU.GPath.AddLine(e_bgAnf.ToPointF(), rShpSgt.ToPointF());
                        grSGTU.GPath.AddLine(rShpSgt.ToPointF(), e_enBg.ToPointF());
                       
                        grSGTU_Dxf.AddElem(new HLControlsLib.HLGrPa.Linie(e_bgAnf, rShpSgt));
                        grSGTU_Dxf.AddElem(new HLControlsLib.HLGrPa.Linie(rShpSgt, e_enBg));
                    }
                    // The rest matches Test_ZeichneSGT_U: the grid is added, the name label is
                    // placed at the bottom-right, and grSGTU is handed to GrDraufsVBN.
                    ZeichneSGT();
                    grSGTU.AddElem(grGitTr);
                    grSGTU_Dxf.AddElem(grGitTr);
                    RectangleF Gr = grSGTU_Dxf.Groesse;
                    grSGTUNamDxf.Clear();
                    grSGTUNamDxf.text = aktPos.Z_GT.Name;
                    grSGTUNamDxf.Px = Gr.Right;
                    grSGTUNamDxf.Py = Gr.Bottom;
                    grSGTU_Dxf.AddElem(grSGTUNamDxf);
                    HLControlsLib.HLGrPa.DrawObj.DefaultUndo();                    
                    GrDraufsVBN.AddElem(grSGTU);
                }
                else
                {
                    GrDraufsVBN.AddElem(new HLControlsLib.HLGrPa.TextObj(spl[276], new FendeTix.PunktD()));
                }
            }
            else
            {
                GrDraufsVBN.Clear();
            }
        }
        /// <summary>
        /// Erzeuge für Posit: grGitTr das SGT-Gitter
        /// </summary>
        public void ZeichneSGT()
        {
            // Rebuilds grGitTr as parallel grid bars across a core area widened by ErfEndSGT on
            // every side. It adds each active opening of aktPos to grSGTU, which then becomes
            // Einschr of grGitTr.
            grGitTr.Clear();
            if (aktPos.VBN != null)
            {
                double sh =f_VerNach.SGTAbstGew;//  Vorbelegung 50 mm beim Gitter wird die Fläche zum Umlegen verwendet
                // neu: Abstand in Vertikale gleich Vertikalabstand der Bügel
                double Kerndbr = aktPos.st_Width + 2*aktPos.VBN.ErfEndSGT;
                double Kerndhg = aktPos.st_Height + 2 * aktPos.VBN.ErfEndSGT;

                // drehe Gitter im Wanddurchscnitt
                if (aktPos.GittTrVert)
                {
                    // For GittTrVert, width and height swap so the bars run the other way.
                    double hgl = Kerndbr;
                    Kerndbr = Kerndhg;
                    Kerndhg = hgl;
                }
                double ubr2 = Kerndbr / 2;
                // The bar count is floor(height/sh) + 1, and the bars are centred on 0. Height 500
                // and sh 50 give 11 bars from -250 to 250, and 520 still gives 11.
                int sghm = (int)(Kerndhg / sh + 1);// Anzahl der SGT-Riegel
                double sgh2 = sh * (sghm - 1) / 2;
                grGitTr.pen = Linien.SGTPen;
                for (int i = 0; i < sghm; i++)
                {
                    double x = i * sh - sgh2;
                    if (!aktPos.GittTrVert)
                    {
                        // Each bar is split into two pieces, from 20 to the half width on either
                        // side, leaving a 40-wide gap on the axis. ZeichneSGTLinie receives
                        // ZGTisMGT unchanged.
                        grGitTr.AddElem(ZeichneSGTLinie(new FendeTix.PunktD(20, x), new FendeTix.PunktD(ubr2, x),aktPos.ZGTisMGT));
                        grGitTr.AddElem(ZeichneSGTLinie(new FendeTix.PunktD(-20, x), new FendeTix.PunktD(-ubr2, x), aktPos.ZGTisMGT));
                    }
                    else
                    {
                        grGitTr.AddElem(ZeichneSGTLinie(new FendeTix.PunktD(x, 20), new FendeTix.PunktD(x, ubr2), aktPos.ZGTisMGT));
                        grGitTr.AddElem(ZeichneSGTLinie(new FendeTix.PunktD(x, -20), new FendeTix.PunktD(x, -ubr2), aktPos.ZGTisMGT));
                    }
                }
                foreach (Ixlavio.Bole.Nachweis.Oeffnung yk in aktPos.Oeffn)
                {
                    // Inactive openings are skipped.
                    if (!yk.Aktiv)
                        continue;
                    else
                        grSGTU.DO.Add(_ZeichneOeffn(yk));
                }
                // grSGTU, which now holds the openings, is set as Einschr of grGitTr.
                grGitTr.Einschr = grSGTU;
            }
        }

    }
}
