/*
 * Models a round opening of diameter Durchm centered at V0 and derives the two tangent vectors
 * from the origin to its circle. Setting Durchm or calling Aktual reruns setWinkels_und_minAbst.
 * That fills V, stores both tangent directions scaled to length 10000 as start and end vectors,
 * and sets minAbst and maxAbst to the nearest and farthest circle distances from the origin.
 */
using System;

namespace Ixlavio.Bole.Nachweis
{
    public class Oeffn_Rund : Oeffnung
    {
        //reihenfolge entspricht im=ümgekehrten Uhrzeigersinn
        FendeTix.Vektor[] V = new FendeTix.Vektor[2];
        private double _Durchm;
        public double Durchm
        {
            get { return _Durchm; }
            set
            {
                _Durchm = value;
                Aktual();
            }
        }

        public Oeffn_Rund(Posit P, FendeTix.Vektor V0, double Durchm)
            : base(P, V0)
        {
            _Durchm = Durchm;
            setWinkels_und_minAbst();
            _b1=0;
        }

        private void setVektoren()
        {
            double c = 0;//v3_v2 oder v1_v0 egal da v1 und v0 sowie v2 und v3 gleich sind

            // d is the tangent length and c = r/d the tangent of the half angle. V0 is turned by
            // that angle each way and scaled, giving the tangent points. E.g. V0 (50,0) with
            // Durchm 60 gives d 40, c 0.75, V[0] (32,-24) and V[1] (32,24). With the origin inside
            // the circle, Math.Sqrt gets a negative argument and returns NaN.
            double d = System.Math.Sqrt(System.Math.Pow(V0.Laenge(), 2) - System.Math.Pow(Durchm / 2, 2));
            c = (Durchm / 2) / d;
            V[0] = new FendeTix.Vektor((V0.X + c * V0.Y) / (1 + System.Math.Pow(c, 2)), (V0.Y - c * V0.X) / (1 + System.Math.Pow(c, 2)));
            V[1] = new FendeTix.Vektor((V0.X - c * V0.Y) / (1 + System.Math.Pow(c, 2)), (V0.Y + c * V0.X) / (1 + System.Math.Pow(c, 2)));
        }

        private void setWinkels_und_minAbst()
        {
            double[] Ri = new double[2];
            setVektoren();

            Ri[0] = FendeTix.HL_GeomPV.Vekt_Winkel_x0(V[0]);
            Ri[1] = FendeTix.HL_GeomPV.Vekt_Winkel_x0(V[1]);



            Ve_An_l10000 = FendeTix.HL_GeomPV.Vekt_Multip(V[0], 1 / V[0].Laenge() * 10000);
            Ve_En_l10000 = FendeTix.HL_GeomPV.Vekt_Multip(V[1], 1 / V[1].Laenge() * 10000);

            // For the example above, minAbst is 20 and maxAbst is 80.
            minAbst = V0.Laenge() - Durchm / 2;
            maxAbst = V0.Laenge() + Durchm / 2;
        }

        public override void Aktual()
        {
            setWinkels_und_minAbst();
        }

        public override System.Drawing.SizeF GetSize()
        {
            return new System.Drawing.SizeF((float)_Durchm, (float)_Durchm);
        }

        protected override double Get_a()
        {
            return _Durchm;
        }

        protected override double Get_b()
        {
            // b always reads 0; the value stored by Set_b is visible only through b1.
            return 0;
        }

        protected override void Set_a(double value)
        {
            if (value < 0)//Verhindern von wilden aenderungen der Vorzeichen wenn nicht vorgesehen
                Durchm = -value;
            else
                Durchm = value;
            // Each assignment through Durchm recomputes, and a diameter under 10 is raised to 10.
            if (Durchm < 10) Durchm = 10;
        }

        protected override void Set_b(double value)
        {
            if (value < 0)//Verhindern von wilden aenderungen der Vorzeichen wenn nicht vorgesehen
                _b1 = -value;
            else
                _b1 = value;
        }
    }
}
