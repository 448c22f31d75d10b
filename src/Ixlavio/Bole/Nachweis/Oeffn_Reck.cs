/*
 * Models a rectangular opening of width Breite and height Hoehe placed at offset V0 from the
 * origin, and keeps its boundary data current. Every set of Breite or Hoehe, and every Aktual
 * call, runs setRand_Winkels_u_Abst. That builds four corner vectors, derives per-corner values
 * and angles, and reorders the corners with HL_Math.sort. The first and last corners then become
 * Ve_An_l10000 and Ve_En_l10000, and minAbst and maxAbst take the shortest and longest corner
 * distance. The a and b setters feed the same path and keep _b1 equal to the height.
 */
using System;

namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// Wandöffnungen ohne im Nachweis berücksichtigten Bauteilmaßen
    /// </summary>
    public class Oeffn_Reck : Oeffnung
    {
        private double _Breite;
        public double Breite
        {
            get { return _Breite; }
            set
            {
                _Breite = value;
                Aktual();
            }
        }

        private double _Hoehe;
        public double Hoehe
        {
            get { return _Hoehe; }
            set
            {
                _Hoehe = value;
                Aktual();
            }
        }

        public FendeTix.Vektor Ve_An_Virt_l10000;//auf (Virtuell)
        public FendeTix.Vektor Ve_En_Virt_l10000;//auf (Virtuell)

        private double[] _vekprod = new double[4];
        /// <summary>
        /// Vektoren zu den 4 Eckpunkten der ecki Öffnung
        /// reihenfolge entspricht im=ümgekehrten Uhrzeigersinn
        /// </summary>
        public FendeTix.Vektor[] Eck_Vekt = new FendeTix.Vektor[4];

        /// <summary>
        /// Winkel zu den 4 Eckpunkten
        /// </summary>
        private double[] WinkvonV0 = new double[4];


        /// <summary>
        /// The fields are set directly rather than through Breite and Hoehe, so the recomputation
        /// runs once, after both dimensions are known.
        /// </summary>
        public Oeffn_Reck(Posit P, FendeTix.Vektor V0, double Breite, double Hoehe)
            : base(P, V0)
        {
            _Breite = Breite;
            _Hoehe = Hoehe;
            setRand_Winkels_u_Abst();
            _b1 = _Hoehe;
        }
        /// Aufgrund der Rechtseckigen öffungen ist es nicht möglich in diesem mit der normalen
        /// Klasse zu arbeiten
        private void setVektors()
        {
            double v0, v1, v2, v3;

            // RefAbst is the side of a square with the same area, and a side shorter than it is
            // widened by the difference. E.g. 400 by 100 gives RefAbst 200, so the width gets no
            // extra (max 0) and the height gets 100 extra.
            double RefAbst = System.Math.Sqrt(Breite * Hoehe);
            double max = FendeTix.HL_Math.max(new double[] { 0, RefAbst - Breite });
            // v1RA and v2RA are the parts of the span V0.X ± Breite/2 above and below zero, and
            // the extra length is split between the two sides in proportion to them.
            double v1RA = FendeTix.HL_Math.max(new double[] { V0.X + Breite / 2, 0 });
            double v2RA = FendeTix.HL_Math.min(new double[] { V0.X - Breite / 2, 0 });
            v0 = v1RA / (v1RA - v2RA) * max + Breite / 2;
            v1 = v2RA / (v1RA - v2RA) * max - Breite / 2;

            double max2 = FendeTix.HL_Math.max(new double[] { 0, RefAbst - Hoehe });
            // E.g. Hoehe 100 at V0.Y 300: the span 250..350 is all positive, so v1RA2 is 350 and
            // v2RA2 is 0, giving v2 = 150 and v3 = -50, with all the extra on the far side. At
            // V0.Y 0 the split is 100 and -100.
            double v1RA2 = FendeTix.HL_Math.max(new double[] { V0.Y + Hoehe / 2, 0 });
            double v2RA2 = FendeTix.HL_Math.min(new double[] { V0.Y - Hoehe / 2, 0 });
            v2 = v1RA2 / (v1RA2 - v2RA2) * max2 + Hoehe / 2;
            v3 = v2RA2 / (v1RA2 - v2RA2) * max2 - Hoehe / 2;
            // E.g. a 100 by 100 square at V0 (200,0) gives corners (250,50), (150,50), (150,-50),
            // (250,-50).
            Eck_Vekt[0] = new FendeTix.Vektor(V0.X + v0, V0.Y + v2);
            Eck_Vekt[1] = new FendeTix.Vektor(V0.X + v1, V0.Y + v2);
            Eck_Vekt[2] = new FendeTix.Vektor(V0.X + v1, V0.Y + v3);
            Eck_Vekt[3] = new FendeTix.Vektor(V0.X + v0, V0.Y + v3);
        }

        private void setVektProd()
        {
            double skalir = V0.Laenge();
            // Each entry is the Vekt_Vekt_Prod result for V0 and a corner, divided by both vector
            // lengths, so it depends on directions and not on distances.
            _vekprod[0] = FendeTix.HL_GeomPV.Vekt_Vekt_Prod(V0, Eck_Vekt[0]) / (skalir) / Eck_Vekt[0].Laenge();
            _vekprod[1] = FendeTix.HL_GeomPV.Vekt_Vekt_Prod(V0, Eck_Vekt[1]) / (skalir) / Eck_Vekt[1].Laenge();
            _vekprod[2] = FendeTix.HL_GeomPV.Vekt_Vekt_Prod(V0, Eck_Vekt[2]) / (skalir) / Eck_Vekt[2].Laenge();
            _vekprod[3] = FendeTix.HL_GeomPV.Vekt_Vekt_Prod(V0, Eck_Vekt[3]) / (skalir) / Eck_Vekt[3].Laenge();
        }

        private void SetWink()
        {
            // Angles are taken from V0's unit direction. An angle of π or more is shifted by -2π,
            // so 1.9π becomes -0.1π and corners just on either side of V0 get small angles of
            // opposite sign.
            FendeTix.Vektor x0 = V0.EinhVektor();
            double wink;
            for (int i = 0; i < 4; i++)
            {
                wink = FendeTix.HL_GeomPV.Vekt_Winkel(x0, Eck_Vekt[i]);
                if (wink < System.Math.PI)
                    WinkvonV0[i] = wink;
                else
                    WinkvonV0[i] = wink - System.Math.PI * 2;
            }
        }

        private void setRand_Winkels_u_Abst()
        {
            // Products and angles read Eck_Vekt, so setVektors must run first, and the sort must
            // follow SetWink because it takes WinkvonV0.
            setVektors();
            setVektProd();
            SetWink();

            FendeTix.HL_Math.sort(ref Eck_Vekt, ref WinkvonV0);

            // After the sort, the first and last corners give the start and end vectors, each
            // scaled to length 10000 by dividing by its own length.
            Ve_An_l10000 = FendeTix.HL_GeomPV.Vekt_Multip(Eck_Vekt[0], 1 / Eck_Vekt[0].Laenge() * 10000);
            Ve_En_l10000 = FendeTix.HL_GeomPV.Vekt_Multip(Eck_Vekt[3], 1 / Eck_Vekt[3].Laenge() * 10000);

            // E.g. corners (250,±50) and (150,±50) give minAbst 158.1 and maxAbst 255.0.
            minAbst = FendeTix.HL_Math.min(new double[] { Eck_Vekt[0].Laenge() , 
                Eck_Vekt[1].Laenge() , Eck_Vekt[2].Laenge() , Eck_Vekt[3].Laenge()});
            maxAbst = FendeTix.HL_Math.max(new double[] { Eck_Vekt[0].Laenge(), 
                Eck_Vekt[1].Laenge() , Eck_Vekt[2].Laenge() , Eck_Vekt[3].Laenge() });
        }
      

        public override void Aktual()
        {
            setRand_Winkels_u_Abst();
        }

        public override System.Drawing.SizeF GetSize()
        {
            return new System.Drawing.SizeF((float)_Breite, (float)_Hoehe);
        }

        protected override double Get_a()
        {
            return _Breite;
        }

        protected override double Get_b()
        {
            return _Hoehe;
        }

        protected override void Set_a(double value)
        {
            // Each assignment through Breite reruns the corner computation, so a width under 10
            // recomputes twice: once for the input and once for the raised value 10.
            if (value < 0)//Verhindern von wilden aenderungen der Vorzeichen wenn nicht vorgesehen
                Breite = -value;
            else
                Breite = value;
            if (Breite <10) Breite = 10;
        }

        protected override void Set_b(double value)
        {
            // Unlike Set_a there is no lower limit on the height.
            if (value < 0)//Verhindern von wilden aenderungen der Vorzeichen wenn nicht vorgesehen
                Hoehe = -value;
            else
                Hoehe = value;
            _b1 = Hoehe;
        }
    }
}
