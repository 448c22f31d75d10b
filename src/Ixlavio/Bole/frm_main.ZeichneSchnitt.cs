/*
 * Builds the drawing groups for a section view and a plan view from the current position aktPos.
 * The section view is made of the plate outline, two reinforcement layers, the bolt strip and
 * their dimensions. The plan view is made of the column outline, axes, free plate edges and column
 * dimensions. There is also a table of openings. ZeichneAllesBOLE and ZeichneAllesKonv first clear
 * every group through AllesLoeschen and then call the drawing methods in a fixed order, because
 * plan and section extents are taken from groups already drawn and then passed to the axes, edges
 * and dimensions. Several methods set the static HLGrPa.DrawObj.DefaultPen or DefaultFillBrush
 * before creating elements and call DefaultUndo once those elements are added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HLControlsLib;
using System.Drawing.Drawing2D;
using FendeTix;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Returns a group holding the line from anfPkt to endPkt, two parallel lines offset by
        /// LinVekOben and LinVekUnten, and sets of four ticks starting 100 units along the line and
        /// repeating every 200. The tick vectors come from LinVektor through Vekt_rechtw_R/L with
        /// 35, and the outer ticks get a further turned part of 150.
        /// </summary>
        private HLGrPa.DrawObj ZeichneSGTLinie(PunktD anfPkt, PunktD endPkt, bool mgt)
        {
            HLGrPa.DrawObj grp1 = new HLGrPa.DrawObj();
            // Only the colour comes from Linien.SGTPen. The width is always 1.
            grp1.pen = new Pen(Linien.SGTPen.Color, 1);

            Vektor LinVektor = new Vektor(anfPkt, endPkt);
            Vektor LinVekOben = LinVektor.Vekt_rechtw_R(35);
            Vektor LinVekUnten = LinVektor.Vekt_rechtw_L(35);
            
            Vektor LinVekObenAussen = HL_GeomPV.Vekt_Addit(LinVekOben, LinVekOben.Vekt_rechtw_L(150));
            Vektor LinVekUntenAussen = HL_GeomPV.Vekt_Addit(LinVekUnten, LinVekUnten.Vekt_rechtw_R(150));

            // The parallel lines use the side vectors as they stand before the mgt branch, so mgt
            // changes only the ticks and never these two lines.
            var linEndeO = HL_GeomPV.Vekt_Addit(anfPkt.ToVektor(), LinVekOben).ToPunktD();
            var linEndeO2 = HL_GeomPV.Vekt_Addit(endPkt.ToVektor(), LinVekOben).ToPunktD();
            var linEndeU = HL_GeomPV.Vekt_Addit(anfPkt.ToVektor(), LinVekUnten).ToPunktD();
            var linEndeU2 = HL_GeomPV.Vekt_Addit(endPkt.ToVektor(), LinVekUnten).ToPunktD();

            // With mgt, the inner ticks get an extra turned part of 100 added to the 35 offset,
            // and the outer ticks use 100 instead of 150.
            if (mgt)
            {
                Vektor LinVekObenMGT = LinVekOben.ToPunktD().ToVektor();
                Vektor LinVekUntenMGT = LinVekUnten.ToPunktD().ToVektor();

                LinVekOben = HL_GeomPV.Vekt_Addit(LinVektor.Vekt_rechtw_R(35), LinVekObenMGT.Vekt_rechtw_R(100));
                LinVekUnten = HL_GeomPV.Vekt_Addit(LinVektor.Vekt_rechtw_L(35), LinVekUntenMGT.Vekt_rechtw_L(100));

                LinVekObenAussen = HL_GeomPV.Vekt_Addit(LinVekObenMGT, LinVekObenMGT.Vekt_rechtw_L(100));
                LinVekUntenAussen = HL_GeomPV.Vekt_Addit(LinVekUntenMGT, LinVekUntenMGT.Vekt_rechtw_R(100));
            }

            grp1.AddElem(new HLGrPa.Linie(anfPkt, endPkt), false);
            grp1.AddElem(new HLGrPa.Linie(linEndeO, linEndeO2), false);
            grp1.AddElem(new HLGrPa.Linie(linEndeU, linEndeU2), false);

            var LinLaenge = LinVektor.Laenge();
            // The do-while always places at least one set of ticks. Example for a length of 650:
            // zaehl takes 100, 300 and 500, then 700 ends the loop, giving three sets.
            double zaehl = 100;
            do 
            {
                // The point lies at the fraction zaehl / LinLaenge of the way from anfPkt to
                // endPkt, for example 100/650 for the first set.
                PunktD pMitte = HL_GeomPV.ZwiPkt(anfPkt, endPkt, zaehl / LinLaenge);
                grp1.AddElem(new HLGrPa.Linie(pMitte, HL_GeomPV.Vekt_Addit(pMitte.ToVektor(), LinVekOben).ToPunktD()), false);
                grp1.AddElem(new HLGrPa.Linie(pMitte, HL_GeomPV.Vekt_Addit(pMitte.ToVektor(), LinVekUnten).ToPunktD()), false);
                grp1.AddElem(new HLGrPa.Linie(pMitte, HL_GeomPV.Vekt_Addit(pMitte.ToVektor(), LinVekObenAussen).ToPunktD()), false);
                grp1.AddElem(new HLGrPa.Linie(pMitte, HL_GeomPV.Vekt_Addit(pMitte.ToVektor(), LinVekUntenAussen).ToPunktD()), false);
                zaehl += 200;
            }
            while (zaehl < LinLaenge);

            return grp1;
        } 
        // Zeichnen allgemein
        #region Zeichnen allgem.
        void ZeichneLeistenSchnitt()
        {
            // Rebuilds grSchnLeist as the section of the bolt strip. It adds one bolt per chain
            // position at height c_u, then a strip outline chosen by BoleTyp, and finally appends
            // the whole group to GrSchnitt.
            int AnzBolz;
            // Fixed thickness of the strip rectangle, used in every BoleTyp case.
            int bx = 6;
            double LeistenLaenge;
            double Bolzdm;
            PunktD PunktEins, PunktZwei;

            AnzBolz = aktPos.Bole.AnzBolz;
            LeistenLaenge = aktPos.Bole.LeistenLaenge;
            // Diameters below 10 are drawn as 14 with a grey dashed pen and a WhiteSmoke fill.
            // Otherwise the real diameter is used with a black pen and gray fill. These defaults
            // are set before _ZeichneBolzen runs, and Bolzdm itself is read only in the Bole_F
            // case.
            if (aktPos.Bole.Durchm < 10)
            {
                Bolzdm = 14;
                HLGrPa.DrawObj.DefaultPen = new Pen(Color.DimGray,1);
                HLGrPa.DrawObj.DefaultPen.DashPattern = HLGrPa.DashStyle_Kurz;
                HLGrPa.DrawObj.DefaultFillBrush = new SolidBrush(Color.WhiteSmoke);
            }
            else 
            {
                Bolzdm = aktPos.Bole.Durchm;
                HLGrPa.DrawObj.DefaultPen = new Pen(Color.Black,1);
                HLGrPa.DrawObj.DefaultFillBrush = new SolidBrush(Color.Gray);
            }

            HLGrPa.DrawObj grLeisGe;
            
            grSchnLeist = new HLGrPa.DrawObj();
            grLeisGe = new HLGrPa.DrawObj();

            for (int i = 0; i < AnzBolz; i++)
            {
                // The x of each bolt comes from AbstKette[i], so AbstKette needs at least AnzBolz
                // entries.
                PunktD zentrum = new PunktD(aktPos.Bole.AbstKette[i], aktPos.c_u);
                grSchnLeist.DO.Add(_ZeichneBolzen(zentrum));
            }
            switch (aktPos.BoleTyp)
            {
                case Bolzenleiste.tBoleTypen.Bole_U:
                    {
                        // Bole_U: the strip lies directly below the bolt axis. Example: with c_u =
                        // 30 it spans y 24 to 30.
                        PunktEins = new PunktD(0, aktPos.c_u - bx);
                        PunktZwei = new PunktD(LeistenLaenge, aktPos.c_u);

                        grLeisGe.AddElem(new HLGrPa.Rechteck(PunktEins, PunktZwei));
                        break;
                        
                    }
                    case Bolzenleiste.tBoleTypen.Bole_O:
                    {
                        // Bole_O: the strip starts at the upper cover line h - c_o and extends 6
                        // upward.
                        PunktEins = new PunktD(0, aktPos.h - aktPos.c_o);
                        PunktZwei = new PunktD(LeistenLaenge, aktPos.h - aktPos.c_o + bx);

                        grLeisGe.AddElem(new HLGrPa.Rechteck(PunktEins, PunktZwei));
                        break;
                        
                    }
                    case Bolzenleiste.tBoleTypen.Bole_F:
                    {
                        // Bole_F: the strip is centred on c_u/2, so with c_u = 30 it spans y 12 to
                        // 18. Each bolt then adds a rectangle built from MittelPunkt, 3 * Bolzdm
                        // and c_u.
                        PunktEins = new PunktD(0, (aktPos.c_u - bx) / 2);
                        PunktZwei = new PunktD(LeistenLaenge, (aktPos.c_u + bx) / 2);

                        grLeisGe.AddElem(new HLGrPa.Rechteck(PunktEins, PunktZwei));
                        for (int j = 0; j < AnzBolz; j++)
                        {
                            PunktD MittelPunkt = new PunktD(aktPos.Bole.AbstKette[j], aktPos.c_u / 2);
                            grLeisGe.AddElem(new HLGrPa.Rechteck(MittelPunkt, Bolzdm * 3, aktPos.c_u));
                        }
                        break;
                        
                    }
                case Bolzenleiste.tBoleTypen.Standard:
                    {
                        // Standard: the strip sits 88 above c_u, and a spacer from
                        // _ZeichneAbstBuegel is added to it.
                        double h1 = aktPos.c_u + 88;
                        PunktEins = new PunktD(0, h1 - bx);
                        PunktZwei = new PunktD(LeistenLaenge, h1);

                        grLeisGe.AddElem(new HLGrPa.Rechteck(PunktEins, PunktZwei));
                        grLeisGe.AddElem(_ZeichneAbstBuegel(AnzBolz));

                        break;
                    }

                // The Sond types reuse the outlines of Bole_O and Bole_U. Any type not listed here
                // adds no strip shape, only the bolts.
                case Bolzenleiste.tBoleTypen.Bole_O_Sond:
                    goto case Bolzenleiste.tBoleTypen.Bole_O;

                case Bolzenleiste.tBoleTypen.Bole_U_Sond:
                    goto case Bolzenleiste.tBoleTypen.Bole_U;

            }
            // The strip group always fills with WhiteSmoke, whatever default fill was set above.
            grLeisGe.FillBrush = new SolidBrush(Color.WhiteSmoke);
            grLeisGe.Fill = true;
            grSchnLeist.DO.Add(grLeisGe);
            // DefaultUndo runs only after all bolts and strip shapes have been created under the
            // defaults chosen above.
            HLGrPa.DrawObj.DefaultUndo();
            GrSchnitt.AddElem(grSchnLeist);
        }
        void ZeichnePlatte()
        {
            // Rebuilds grSchnPlatte as the plate section. It has two horizontal faces at y 0 and
            // h, ending at platli, plus a short vertical edge and a dash-dot line at x = ma. The
            // reinforcement layers are then added through ZeichneObUntBewehrung.
            HLGrPa.Linie l1, l2, l3, l4;
            HLGrPa.Rechteck rt;
            int AnzBolz;
            double platli;

            HLGrPa.DrawObj.DefaultPen = new Pen(Color.Black);
            grSchnPlatte = new HLGrPa.DrawObj();
            HLGrPa.DrawObj grd = new HLGrPa.DrawObj();

            if (aktPos.Bole.AnzBolz < 2) AnzBolz = 2; else AnzBolz = aktPos.Bole.AnzBolz;
            // platli is computed the same way in ZeichneSchnittMass, so the dimensions line up
            // with the plate end.
            platli = aktPos.Bole.Ls + 100;
            // Example: dm = 300 gives ma = -150, so some lines start left of x = 0.
            double ma = -aktPos.dm / 2;
            // Standard and ElemPl: the top face starts at ma, the edge l3 runs from the origin
            // down to -h/2, and l4 runs from h + 20 down to -h/2.
            if (aktPos.PlattenArt == Nachweis.tPlatte.Standard || aktPos.PlattenArt == Nachweis.tPlatte.ElemPl)
            {
                l1 = new HLGrPa.Linie(new PunktD(0, 0), new PunktD(platli, 0));
                l2 = new HLGrPa.Linie(new PunktD(ma, aktPos.h), new PunktD(platli, aktPos.h));
                l3 = new HLGrPa.Linie(new PunktD(0, 0), new PunktD(0, -aktPos.h / 2));
                l4 = new HLGrPa.Linie(new PunktD(ma, aktPos.h + 20), new PunktD(ma, -aktPos.h / 2));
                // ElemPl adds a light grey band from y 0 to 50 over the full length, drawn with a
                // transparent pen. In the other cases grd stays an empty group.
                if (aktPos.PlattenArt == Nachweis.tPlatte.ElemPl)
                {
                    double xo = 0;
                    rt = new HLGrPa.Rechteck(new PunktD(xo, 0), new PunktD(platli, 50.0));
                    grd = new HLGrPa.DrawObj();
                    grd.AddElem(rt);
                    grd.pen = new Pen(Color.Transparent,1);
                    grd.FillBrush = new SolidBrush(Color.LightGray);
                    grd.Fill = true;
                }
            }
            else //Platte Innen oder Widerlager
            {
                // Other plate types are mirrored: the bottom face starts at ma, l3 rises from h to
                // 1.5h, and l4 runs from 1.5h down to -100.
                l1 = new HLGrPa.Linie(new PunktD(ma, 0), new PunktD(platli, 0));
                l2 = new HLGrPa.Linie(new PunktD(0, aktPos.h), new PunktD(platli, aktPos.h));
                l3 = new HLGrPa.Linie(new PunktD(0, aktPos.h), new PunktD(0, aktPos.h * 1.5));
                l4 = new HLGrPa.Linie(new PunktD(ma, aktPos.h*1.5), new PunktD(ma, -100));
            }
            // The grSchnPlatte created here is the one that receives grd, the faces and the
            // reinforcement.
            HLGrPa.DrawObj.DefaultPen = new Pen(Color.Black);
            grSchnPlatte = new HLGrPa.DrawObj();
            grSchnPlatte.AddElem(grd);
            grSchnPlatte.AddElem(l1, false);
            grSchnPlatte.AddElem(l2, false);
            grSchnPlatte.AddElem(l3, false);
            // l4 gets its own group so it can use the DimGray dash-dot pen instead of the default.
            HLGrPa.DrawObj grMi = new HLGrPa.DrawObj();
            grMi.pen = new Pen(Color.DimGray, 1);
            grMi.pen.DashPattern = HLGrPa.DashDotStyle_Lang;
            grMi.AddElem(l4, false);
            grSchnPlatte.DO.Add(grMi);
            HLGrPa.DrawObj.DefaultUndo();
            // Has to come after grSchnPlatte is assigned above, because ZeichneObUntBewehrung adds
            // its group into grSchnPlatte. It spans from ma to platli.
            ZeichneObUntBewehrung(platli, ma);
            GrSchnitt.AddElem(grSchnPlatte);
        }
        /// <summary>
        /// Draws two reinforcement layers between AbstMi and AbstRe. Each layer is a pair of dashed
        /// lines plus a row of circles, and the layer thickness is derived from h, the covers and
        /// dm. Non-foundations measure the first layer up from dm and the second from c_u.
        /// Foundations measure down from h - dm and from h - c_o.
        /// </summary>
        void ZeichneObUntBewehrung(double AbstRe,double AbstMi)
        {
            double l1, l2;
            double dat = aktPos.dm;
            grObUntBew = new HLGrPa.DrawObj();
            float[] dashValues;

            if (!aktPos.IsFundament) 
            {
                // Example: h = 250, c_o = 30, dm = 200 gives l1 = 20. That places lines at y 200
                // and 220 and circles of radius 10 centred at y 190, starting at AbstMi + 50 and
                // spaced 100 apart.
                l1 = aktPos.h - aktPos.c_o - aktPos.dm;
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, dat), new PunktD(AbstRe, dat)), false);
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, dat + l1), new PunktD(AbstRe, dat + l1)), false);
                double l4 = Math.Abs(l1);
                double l3 = AbstMi + 2.5 * l4;
                HLGrPa.DrawElem hlgre;
                // The guard matters because the loop step is 5 * l4. With l1 = 0 the step would be
                // zero and the loop would never end.
                if (l4 > 0)
                {

                    while (l3 < AbstRe)
                    {
                        PunktD dout = new PunktD(l3, dat - l1 / 2);
                        hlgre = new HLGrPa.Kreis(dout, l4 / 2);
                        grObUntBew.AddElem(hlgre);
                        l3 += 5 * l4;
                    }
                }

                // The second layer is half as thick. With l1 = 20 the lines sit at c_u and c_u +
                // 10, and circles of radius 5 at c_u + 15 start at AbstMi + 70 and are spaced 140
                // apart.
                l2 = l1 / 2;
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, aktPos.c_u), new PunktD(AbstRe, aktPos.c_u)), false);
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, aktPos.c_u + l2), new PunktD(AbstRe, aktPos.c_u + l2)), false);
                l4 = Math.Abs(l2);
                l3 = AbstMi + 7*l4;
                if (l4 > 0)
                {

                    while (l3 < AbstRe)
                    {
                        PunktD dout = new PunktD(l3, aktPos.c_u + l2 *1.5);
                        hlgre = new HLGrPa.Kreis(dout, l4 / 2);
                        grObUntBew.AddElem(hlgre);
                        l3 += 14 * l4;
                    }
                }
            }
            else 
            {
                // Foundation: the first layer hangs from ho1 = h - dm downward by l1, and its
                // circles sit l1/2 above ho1.
                l1 = aktPos.h - aktPos.c_u - aktPos.dm;
                var ho1 = aktPos.h - aktPos.dm;
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, ho1), new PunktD(AbstRe, ho1)), false);
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, ho1 - l1), new PunktD(AbstRe, ho1 - l1)), false);
                double l4 = Math.Abs(l1);
                double l3 = AbstMi + 2.5 * l4;
                HLGrPa.DrawElem hlgre;
                if (l4 > 0)
                {

                    while (l3 < AbstRe)
                    {
                        PunktD dout = new PunktD(l3, ho1 + l1 / 2);
                        hlgre = new HLGrPa.Kreis(dout, l4 / 2);
                        grObUntBew.AddElem(hlgre);
                        l3 += 5 * l4;
                    }
                }

                l2 = l1 / 2;
                // The second foundation layer hangs from the upper cover line h - c_o, and its
                // circles sit 1.5 * l2 below it.
                ho1 = aktPos.h - aktPos.c_o;
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, ho1), new PunktD(AbstRe, ho1)), false);
                grObUntBew.AddElem(new HLGrPa.Linie(new PunktD(AbstMi, ho1 - l2), new PunktD(AbstRe, ho1 - l2)), false);
                l4 = Math.Abs(l2);
                l3 = AbstMi + 7 * l4;
                if (l4 > 0)
                {

                    while (l3 < AbstRe)
                    {
                        PunktD dout = new PunktD(l3, ho1 - l2 * 1.5);
                        hlgre = new HLGrPa.Kreis(dout, l4 / 2);
                        grObUntBew.AddElem(hlgre);
                        l3 += 14 * l4;
                    }
                }
            }
            // A non-positive l1 switches the layer pen from gray to red. Both colours use the dash
            // pattern 20, 2.
            if (l1 > 0) grObUntBew.pen = new Pen(Color.Gray);
            else grObUntBew.pen = new Pen(Color.Red);
            dashValues = new float[]{ 20,2};
            grObUntBew.pen.DashPattern=dashValues;
            grSchnPlatte.AddElem(grObUntBew);

        }
        /// <summary>
        /// Creates four vertical dimensions in grSchnMass. The first is the total height h at x =
        /// platli. The second is dm, measured from the bottom or, for foundations, from the top.
        /// The last two are the covers c_u and c_o at the first bolt position AbstKette[0], which
        /// must exist.
        /// </summary>
        void ZeichneSchnittMass(RectangleF rect)
        {
            int AnzBolz;
            double platli;
            double Abst;

            if (aktPos.Bole.AnzBolz < 2) AnzBolz = 2; else AnzBolz = aktPos.Bole.AnzBolz;
            platli = aktPos.Bole.Ls + 100;
            Abst = aktPos.Bole.AbstKette[0];

            grSchnMass = new HLGrPa.DrawObj();
            // The dimension scale follows the section size. Example: a 1500 × 750 rectangle gives
            // (1500 + 750) / 750 = 3.
            HLGrPa.Bemassung.Defaultscale = (float)((rect.Width + rect.Height) / 750);
            HLGrPa.DrawObj.DefaultPen = new Pen(Color.Black,1);

            // Offsets -80 and -50 keep the height and dm dimensions apart on the same side of the
            // plate end.
            hMass = new HLGrPa.Bemassung(new PunktD(platli, 0), new PunktD(platli, aktPos.h), HLGrPa.Bemassung.tMassRicht.Y, -80);

            if (!aktPos.IsFundament)
                dMass = new HLGrPa.Bemassung(new PunktD(platli, 0), new PunktD(platli, aktPos.dm), HLGrPa.Bemassung.tMassRicht.Y, -50);
            else 
                dMass = new HLGrPa.Bemassung(new PunktD(platli, aktPos.h - aktPos.dm), new PunktD(platli, aktPos.h), HLGrPa.Bemassung.tMassRicht.Y, -50);

            cuMass = new HLGrPa.Bemassung(new PunktD(0, 0), new PunktD(Abst, aktPos.c_u), HLGrPa.Bemassung.tMassRicht.Y, 50,10,ContentAlignment.TopLeft);
            coMass = new HLGrPa.Bemassung(new PunktD(0, aktPos.h - aktPos.c_o), new PunktD(Abst, aktPos.h), HLGrPa.Bemassung.tMassRicht.Y, 50,20, ContentAlignment.TopRight);
            grSchnMass.AddElem(hMass, dMass, cuMass, coMass);
            HLGrPa.DrawObj.DefaultUndo();
            GrSchnitt.AddElem(grSchnMass);
        }
        /// <summary>
        /// Builds a chain of horizontal dimensions along the upper cover line h - c_o: one per
        /// MassKette entry, one closing piece up to LeistenLaenge, and an overall dimension one row
        /// further out. Example: MassKette {50, 100, 100} with LeistenLaenge 300 gives 0–50,
        /// 50–150, 150–250, then 250–300, and 0–300 at offset 70.
        /// </summary>
        void ZeichneLeistenSchnittMass(RectangleF rect)
        {
            HLGrPa.Bemassung.Defaultscale = (float)((rect.Width + rect.Height) / 750);
            HLGrPa.DrawObj.DefaultPen = new Pen(Color.Black, 1);

            grLeistenMass = new HLGrPa.DrawObj();
            double xco = 0;
            for (int i = 0; i < aktPos.Bole.MassKette.Length; i++)
            {
                var pkt1 = new PunktD(xco, aktPos.h - aktPos.c_o);
                xco += aktPos.Bole.MassKette[i];
                var pkt2 = new PunktD(xco, aktPos.h - aktPos.c_o);
                HLGrPa.Bemassung grem;
                grem = new HLGrPa.Bemassung(pkt1, pkt2, HLGrPa.Bemassung.tMassRicht.X, 40);
                grLeistenMass.AddElem(grem);
            }
            // The closing piece starts where the running sum of MassKette ends.
            var pkt3 = new PunktD(xco, aktPos.h - aktPos.c_o);
            xco = aktPos.Bole.LeistenLaenge;
            var ppkt3 = new PunktD(xco, aktPos.h - aktPos.c_o);
            var grem2 = new HLGrPa.Bemassung(pkt3, ppkt3, HLGrPa.Bemassung.tMassRicht.X, 40);
            grLeistenMass.AddElem(grem2);
            xco = 0;
            var ppkt4 = new PunktD(0, aktPos.h - aktPos.c_o);
            xco += aktPos.Bole.LeistenLaenge;
            var pkt4 = new PunktD(xco, aktPos.h - aktPos.c_o);
            var grem3 = new HLGrPa.Bemassung(ppkt4, pkt4, HLGrPa.Bemassung.tMassRicht.X, 70);
            grLeistenMass.AddElem(grem3);
            GrSchnitt.AddElem(grLeistenMass);
            HLGrPa.DrawObj.DefaultUndo();
        }
        /// <summary>
        /// Löschen oder Editieren von Öffnungen
        /// </summary>
        /// <param name="Index">Index der Öffnung in der Liste</param>
        public void OeffnLöschen(int Index)
        {
            // Results are cleared before the opening is removed. Setting SelIndex to -1 keeps the
            // selection from pointing at a removed or shifted entry, and the openings are then
            // redrawn.
            ErgebnLosch();
            aktPos.Oeffn.RemoveAt(Index);
            grOeffn.SelIndex = -1;                      
            ZeichneOeffnAlle();
            GrafPaDr.Invalidate();
        }
        /// <summary>
        /// Umriss der Stuetze (aus den Stuetzenpunkten aktPos.St_Pkt, Linien und Boegen wie beim
        /// Rundschnitt u0) als gefuellte Flaeche.
        /// </summary>
        void ZeichneStuetze()
        {
            // grStuet is a reused field, so it is cleared before the outline elements for this
            // position are added.
            grStuet.Clear();
            grStuet.pen = new Pen(Color.Black, 2);
            grStuet.FillBrush = new SolidBrush(Color.LightGray);
            grStuet.Fill = true;
            foreach (Nachweis.U_kr.Elem_ukr el in Nachweis.U0.GibUmfangElemente(aktPos))
            {
                // Arcs are drawn with centre, start and end point. Every other element becomes a
                // straight line between its start and end point.
                if (el is Nachweis.U_kr.Bogen_ukr)
                {
                    Nachweis.U_kr.Bogen_ukr bg = el as Nachweis.U_kr.Bogen_ukr;
                    grStuet.AddElem(new HLGrPa.Bogen(bg.MtlPkt, bg.AnfPkt, bg.EndPkt));
                }
                else grStuet.AddElem(new HLGrPa.Linie(el.AnfPkt, el.EndPkt));
            }
            // Closes the path so the filled area stays closed even if the last element does not
            // end at the first start point.
            grStuet.CloseFigure();
            GrDraufsGrafik.AddElem(grStuet);
        }
        /// <summary>
        /// Stuetzenachsen; die Linien selbst entstehen in GibAchsen, wenn die Bildgroesse bekannt ist.
        /// </summary>
        void ZeichneAchsen()
        {
            // Only the pen is set and the empty group is placed in GrDraufsGrafik. GibAchsen later
            // fills this same object, so it must be called afterwards.
            grAchs.Clear();
            grAchs.pen = new Pen(Color.DimGray, 1);
            grAchs.pen.DashPattern = HLGrPa.DashDotStyle_Lang;
            GrDraufsGrafik.AddElem(grAchs);
        }
        /// <summary>
        /// Fuellt grAchs mit den beiden Achsen durch den Stuetzenmittelpunkt, etwas ueber Rec hinaus.
        /// </summary>
        HLGrPa.DrawObj GibAchsen(RectangleF Rec)
        {
            grAchs.Clear();
            // Example: a 800 × 400 extent gives ueb = 30, so the x-axis runs from Left - 30 to
            // Right + 30 along y = 0.
            float ueb = (Rec.Width + Rec.Height) / 40;
            grAchs.AddElem(new HLGrPa.Linie(new PunktD(Rec.Left - ueb, 0), new PunktD(Rec.Right + ueb, 0)), false);
            grAchs.AddElem(new HLGrPa.Linie(new PunktD(0, Rec.Top - ueb), new PunktD(0, Rec.Bottom + ueb)), false);
            return grAchs;
        }
        /// <summary>
        /// Freie Plattenraender (aktPos.Ra1/Ra2: Abstand zur Stuetzenseite, Winkel) als Linien ueber
        /// die Bildbreite bzw. -hoehe, dazu die Randmasse (RaeMass).
        /// </summary>
        void ZeichneRand(float Breite, float Hoehe)
        {
            // The edge group is rebuilt on each call. Edge dimensions are deactivated first, then
            // switched on by _ZeichneRand only for edges that are drawn.
            grRand.Clear();
            grRand.pen = new Pen(Color.Black, 2);
            RaeMass.RandMassDeaktivieren();
            // Example: a plan of 800 × 400 gives scale 1.2 and laenge 800.
            float scale = (Breite + Hoehe) / 1000;
            double laenge = Math.Max(Breite, Hoehe);
            // A negative StAb means no such edge is drawn, so neither its line nor its dimension
            // appears.
            if (aktPos.Ra1_StAb >= 0) _ZeichneRand(aktPos.Ra1_StAb, aktPos.Ra1_MittAb, aktPos.Ra1_Wi, laenge, scale);
            if (aktPos.Ra2_StAb >= 0) _ZeichneRand(aktPos.Ra2_StAb, aktPos.Ra2_MittAb, aktPos.Ra2_Wi, laenge, scale);
            grRand.AddElem(RaeMass.grRandMass);
            HLGrPa.DrawObj.DefaultUndo();
            GrDraufsGrafik.AddElem(grRand);
        }
        /// <summary>
        /// Ein Rand: Lot vom Stuetzenmittelpunkt (Laenge MittAb) in Richtung des Randes, der Rand
        /// laeuft quer dazu unter dem Winkel Wi (0 = unten, 90 = rechts, 180 = oben, 270 = links).
        /// </summary>
        void _ZeichneRand(double StAb, double MittAb, double Wi, double laenge, float scale)
        {
            // Converts Wi from degrees to radians. The foot point lies MittAb from the origin, and
            // the edge line runs laenge to both sides of it. Example: Wi = 90 and MittAb = 200 put
            // the foot at (200, about 0), and t points along y, giving a vertical line at x = 200.
            double w = Wi / 180 * Math.PI;
            PunktD Fuss = new PunktD(Math.Sin(w) * MittAb, -Math.Cos(w) * MittAb);
            Vektor t = new Vektor(Math.Cos(w) * laenge, Math.Sin(w) * laenge);
            grRand.AddElem(new HLGrPa.Linie(HL_GeomPV.Vekt_Addit(Fuss.ToVektor(), HL_GeomPV.Vekt_Multip(t, -1)).ToPunktD(),
                                            HL_GeomPV.Vekt_Addit(Fuss.ToVektor(), t).ToPunktD()), false);
            // Wi up to 45 or above 315 counts as the lower edge. Boundaries go to the lower-angle
            // side, so 45 is U and 135 is R.
            Raendermasse.eRand rand = Raendermasse.eRand.U;
            if (Wi > 45 && Wi <= 135) rand = Raendermasse.eRand.R;
            if (Wi > 135 && Wi <= 225) rand = Raendermasse.eRand.O;
            if (Wi > 225 && Wi <= 315) rand = Raendermasse.eRand.L;
            RaeMass.ZeichneRandMass(rand, StAb, scale);
        }
        /// <summary>
        /// Masse der Stuetze: Breite (gr_xMass) ueber, Hoehe (gr_yMass) rechts von Abstandrec. Beim
        /// Wandende mit Loch am Ende zusaetzlich der Abstand der Lochoberkante zur Wandoberkante
        /// (gr_trHaLoMass), sichtbar erst bei der Eingabe von by.
        /// </summary>
        void ZeichneStuetzeMass(RectangleF Abstandrec, RectangleF scalerec)
        {
            // Creates the column width dimension above and height dimension beside it. The offsets
            // are divided by Af so each dimension lands 20 beyond the edge of Abstandrec. Example:
            // Bottom 400, h2 = 150 and Af = 2 give an offset of 125 + 20 = 145.
            grStuetzMass.Clear();
            float Af = (scalerec.Width + scalerec.Height) / 1000;
            HLGrPa.Bemassung.Defaultscale = Af;
            HLGrPa.DrawObj.DefaultPen = new Pen(Color.Black, 1);
            double b2 = aktPos.st_Width / 2;
            double h2 = aktPos.st_Height / 2;
            gr_xMass = new HLGrPa.Bemassung(new PunktD(-b2, h2), new PunktD(b2, h2), HLGrPa.Bemassung.tMassRicht.X, (Abstandrec.Bottom - h2) / Af + 20);
            gr_yMass = new HLGrPa.Bemassung(new PunktD(b2, -h2), new PunktD(b2, h2), HLGrPa.Bemassung.tMassRicht.Y, -((Abstandrec.Right - b2) / Af + 20));
            grStuetzMass.AddElem(gr_xMass, gr_yMass);
            // Reset on every call so an older opening dimension is not kept when the condition no
            // longer holds.
            gr_trHaLoMass = null;
            if (aktPos.St_form == Nachweis.tSt_Form.WandEnd && aktPos.Oeffn.Count > 0 && aktPos.Oeffn[0].Trhalo)
            {
                Nachweis.Oeffnung Loch = aktPos.Oeffn[0];
                SizeF gr = Loch.GetSize();
                double xL = Loch.X - gr.Width / 2;
                // Measures at the left edge of the first opening, from the column face at h2 to
                // the top of the opening, Y + height/2. It starts inactive.
                gr_trHaLoMass = new HLGrPa.Bemassung(new PunktD(xL, h2), new PunktD(xL, Loch.Y + gr.Height / 2), HLGrPa.Bemassung.tMassRicht.Y, 20);
                gr_trHaLoMass.Aktiv = false;
                grStuetzMass.AddElem(gr_trHaLoMass);
            }
            HLGrPa.DrawObj.DefaultUndo();
            GrDraufsGrafik.AddElem(grStuetzMass);
        }
        /// <summary>
        /// alle Zeichenobjekte mit Löschen
        /// </summary>
        private void AllesLoeschen()
        {
            // Clears the plan, result, section and print groups so the next full redraw starts
            // empty.
            GrDraufsGrafik.Clear();
            GrDraufsErgebn.Clear();
            GrDraufsVBN.Clear();
            GrSchnitt.Clear();
            GrErg.Clear();
            GrErgPrint.Clear();
            grSchnLeist.Clear();
            grSGTU_Dxf.Clear();
        }
        /// <summary>
        /// Neu alles zeichnen im Programm BOLE - incl. Zusammenstellungen und Neubelegung des Vektor
        /// </summary>
        public void ZeichneAllesBOLE()
        {
            // Plan groups are drawn first because their sizes define reg.DraufsichtGroesse. Axes,
            // edges and dimensions depend on that extent, and the section follows after the plan.
            AllesLoeschen();

            ZeichneSGT_U();
            ZeichneStuetze();
            ZeichneAchsen();
            ZeichneUo();
            ZeichneUa();
            ZeichneLeisten();

            // Adds a square around the column to the extent. Example: St_a = 40 and St_b = 30 give
            // -70 to 70 in both directions.
            float hma = (float)(aktPos.St_a + aktPos.St_b);

            ZeichneOeffnAlle();

            reg.DraufsichtGroesse = FendeTix.HL_GeomFo.GibUmfang(new RectangleF[]{
                                                                grUa.Groesse,
                                                                grUoffn.Groesse,
                                                                grOeffn.Groesse,
                                                                new RectangleF(-hma,-hma,2*hma,2*hma),
                                                                grSGTU.Groesse});

            GibAchsen(reg.DraufsichtGroesse);
            ZeichneRand(reg.DraufsichtGroesse.Width, reg.DraufsichtGroesse.Height);
            ZeichneStuetzeMass(FendeTix.HL_GeomFo.GibUmfang(new RectangleF[] { grStuet.Groesse, grLeist.Groesse, grUo.Groesse }), reg.DraufsichtGroesse);
            ZeichneMassSGT(grSGTU.Groesse, reg.DraufsichtGroesse);
            ZeichneUaBeschr(reg.DraufsichtGroesse);

            ZeichnenUoffn();
            ZeichnePlatte();
            // The bolt strip section is drawn only when Berechnet and mitBOLE are both true. Its
            // dimensions use reg.SchnittGroesse as it stands before it is recomputed below.
            if (Berechnet && regPos.mitBOLE)
            {
                ZeichneLeistenSchnitt();
                ZeichneLeistenSchnittMass(reg.SchnittGroesse);
            }
            

            // The extent comes only from grSchnPlatte plus a 2 × 2 square at the origin, and is
            // then enlarged by 3.0 before the section dimensions are scaled from it.
            reg.SchnittGroesse = FendeTix.HL_GeomFo.GibUmfang(new RectangleF[] {grSchnPlatte.Groesse,
                                                                                                 new RectangleF(0,0,2,2)});
            reg.SchnittGroesse = FendeTix.HL_GeomFo.RectangleVergroessen(reg.SchnittGroesse, 3.0);

            ZeichneSchnittMass(reg.SchnittGroesse);
            LoesungWahlZeigen(true);

            GrafPaDr.Invalidate();
            GrafPaSchn.Invalidate();

            

        }
        /// <summary>
        /// Konventionelle Berechnung: neu alles zeichnen im Programm BOLE - incl. Zusammenstellungen u. Neubelegung des Vektors
        /// </summary>
        public void ZeichneAllesKonv()
        {

            // Follows the same order as ZeichneAllesBOLE but uses grUKonv for the extent. It draws
            // no bolt strip section or section dimensions, places the column dimensions against
            // the whole plan extent, and leaves the solution selector untouched.
            AllesLoeschen();

            ZeichneSGT_U();
            ZeichneStuetze();
            ZeichneAchsen();
            ZeichnenU_Konv();

            float hma = (float)(aktPos.St_a + aktPos.St_b);

            ZeichneOeffnAlle();

            reg.DraufsichtGroesse = FendeTix.HL_GeomFo.GibUmfang(new RectangleF[]{
                                                                grUKonv.Groesse,
                                                                grUoffn.Groesse,
                                                                grOeffn.Groesse,
                                                                new RectangleF(-hma,-hma,2*hma,2*hma),
                                                                grSGTU.Groesse});

            GibAchsen(reg.DraufsichtGroesse);
            ZeichneRand(reg.DraufsichtGroesse.Width, reg.DraufsichtGroesse.Height);
            ZeichneStuetzeMass(reg.DraufsichtGroesse, reg.DraufsichtGroesse);
            ZeichneMassSGT(grSGTU.Groesse, reg.DraufsichtGroesse);
            ZeichneUaBeschr(reg.DraufsichtGroesse);
            ZeichnenUoffn();
            ZeichnePlatte();

            GrafPaDr.Invalidate();
            GrafPaSchn.Invalidate();
            
        }
        /// <summary>
        /// Zeichnet das GDI+-Objekt zur Zeichnung der Tabelle aller Öffnungen
        /// </summary>
        /// <param name="SpaltenB">double-Array mit den Spaltenbreiten</param>
        /// <param name="ZeilenH">double-Array mit den Zeilenhöhen</param>
        HLGrPa.DrawObj _ZeichneTabelle(double[] SpaltenB, double[] ZeilenH)
        {
            // Lays out one rectangle per cell, with columns advancing by SpaltenB and rows by
            // ZeilenH. Example: widths {100, 120} and heights {50, 50} give cells from (0,0) to
            // (100,50), (100,0) to (220,50), then (0,50) to (100,100), and so on.
            HLGrPa.DrawObj RetObjekt = new HLGrPa.DrawObj();
            HLGrPa.DrawObj temp_Obj = new HLGrPa.DrawObj();
            double X = 0;
            double Yakt = 0;

            for (int i = 0; i < ZeilenH.Length; i++)
            {
                X = 0;
                for (int j = 0; j < SpaltenB.Length; j++)
                {
                    temp_Obj.AddElem(new HLGrPa.Rechteck(new PunktD(X, Yakt), new PunktD(X + SpaltenB[j], Yakt + ZeilenH[i])));
                    RetObjekt.AddElem(temp_Obj);
                    X += SpaltenB[j];
                }

                Yakt += ZeilenH[i];
            }

            return RetObjekt;
        }
        /// <summary>
        /// Zeichnet die Tabelle aller Öffnungen
        /// </summary>
        public HLGrPa.DrawObj SchreibOeffnTabelle()
        {
            // Fills grOeffnTab with a grid of five columns and one header row plus one row per
            // opening, all 50 high, followed by the text rows.
            grOeffnTab.Clear();
            HLGrPa.TextObj reihe = new HLGrPa.TextObj();
            HLGrPa.DrawObj ObjekteFarbig = new HLGrPa.DrawObj();
            double[] SpaltenBreite = new double[] { 100, 120, 120, 120, 120 };
            double[] SpaltenMitte = new double[SpaltenBreite.Length];
            double[] ZeilenHoehe = new double[aktPos.Oeffn.Count + 1];
            string[] reiheobj = new string[SpaltenBreite.Length];
            byte[] halter = new byte[] { 2 };
            double aktbreite = 0d; //Breite der akt. Spalte

            for (int i = 0; i < SpaltenBreite.Length; i++)
            {
                // Column centres for widths {100, 120, 120, 120, 120} are 50, 160, 280, 400 and
                // 520.
                SpaltenMitte[i] = aktbreite + SpaltenBreite[i] / 2;
                aktbreite += SpaltenBreite[i];
            }
            for (int i = 0; i < ZeilenHoehe.Length; ++i)
            {
                ZeilenHoehe[i] = 50;
            }
            ObjekteFarbig.AddElem(_ZeichneTabelle(SpaltenBreite, ZeilenHoehe));

            reiheobj[0] = "Nr";
            reiheobj[1] = "X";
            reiheobj[2] = "Y";
            reiheobj[3] = "l1";
            reiheobj[4] = "l2";
            // The font size is read from the fresh TextObj before reihe is replaced by the
            // returned row.
            double Schrifth = reihe.font.Size;
            reihe = HLGrPa.TextObj.GibTextZeile(reiheobj, SpaltenMitte, halter);
            // Centres the header text in the first row, (50 + Schrifth) / 2 below the top.
            reihe.Verschieben(0, (ZeilenHoehe[0] + Schrifth) / 2);
            ObjekteFarbig.AddElem(reihe);

            for (int i = 0; i < aktPos.Oeffn.Count; i++)
            {
                reiheobj[0] = Convert.ToString(i + 1);
                reiheobj[1] = aktPos.Oeffn[i].V0.X.ToString();
                reiheobj[2] = aktPos.Oeffn[i].V0.Y.ToString();
                // Rectangular openings show width and height. All others are read as round,
                // showing Durchm and "0".
                if ((aktPos.Oeffn[i]) is Ixlavio.Bole.Nachweis.Oeffn_Reck)
                {
                    reiheobj[3] = (aktPos.Oeffn[i] as Ixlavio.Bole.Nachweis.Oeffn_Reck).Breite.ToString();
                    reiheobj[4] = (aktPos.Oeffn[i] as Ixlavio.Bole.Nachweis.Oeffn_Reck).Hoehe.ToString();
                }
                else
                {
                    reiheobj[3] = (aktPos.Oeffn[i] as Ixlavio.Bole.Nachweis.Oeffn_Rund).Durchm.ToString();
                    reiheobj[4] = "0";
                }

                reihe = HLGrPa.TextObj.GibTextZeile(reiheobj, SpaltenMitte, halter);
                // Row i lands at (i + 1.5) * 50 + Schrifth / 2. The first opening therefore sits
                // in the middle of the second row, at 75 plus half the font size.
                reihe.Verschieben(0, (i + 1.5) * ZeilenHoehe[0] + Schrifth / 2);
                ObjekteFarbig.AddElem(reihe);
            }
            grOeffnTab.AddElem(ObjekteFarbig);
            return grOeffnTab;
        }
        //Ergebnisse löschen
        /// <summary>
        /// Ergebnisgrafik und numerische Ergebnisse löschen
        /// </summary>
        public void ErgebnLosch()
        {
            // Does nothing while BeimAktualis is set. Otherwise it shows the calculate button
            // again, hides the verification button and solution selector, clears the result
            // groups, selects openings instead of strips, and repaints all three panels.
            if (!BeimAktualis)
            {
                b_Berech.Visible = true;
                b_VerbNachw.Visible = false;

                LoesungWahlZeigen(false);

                GrDraufsErgebn.Clear();
                GrDraufsVBN.Clear();
                GrErg.Clear();
                reg.SelOeffn = true;
                reg.SelLeist = false;

                GrafPaDr.Invalidate();
                GrafPaSchn.Invalidate();
                GrafPaErg.Invalidate();
            }
        }
        /// <summary>
        /// je nach Bedarf die groben Nachweis-Ergebnisse zeigen
        /// </summary>
        /// <param name="zeig">true zeigt</param>
        private void LoesungWahlZeigen(bool zeig)
        {
            // The selector is visible only when zeig is true and aktPos.An exists with
            // DAbst_istMasg set. A null An keeps it hidden.
            bool k = false;
            if (aktPos.An != null) k = aktPos.An.DAbst_istMasg;

            k &= zeig;

            if (k)
            {
                coB_Loesung.Visible = true;
                // The enum value is used directly as the item index, so the list must have an item
                // at every Loesung value, or ComboBox throws ArgumentOutOfRangeException.
                coB_Loesung.SelectedIndex = (int)aktPos.Loesung;
            }
            else
            {
                coB_Loesung.Visible = false;
            }
        }
        #endregion Zeichnen allgem.
    }
}
