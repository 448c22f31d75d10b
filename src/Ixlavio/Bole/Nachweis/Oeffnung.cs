/*
 * Abstract base for openings positioned by a vector V0 relative to P. Subclasses recompute
 * Ve_An_l10000, Ve_En_l10000, minAbst and maxAbst in Aktual. Assigning V0 subscribes Aktual to the
 * vector's OnChange and recalculates at once, so subclass geometry follows position changes. The
 * coordinate properties convert between V0 and gaps measured from P's edges at ±st_Width/2 and
 * ±st_Height/2, using GetSize for the opening's extent. a and b forward to the subclass accessors.
 */
using System;

namespace Ixlavio.Bole.Nachweis
{
    public abstract class Oeffnung
    {
        public enum Richt { OR = 0, OL = 1, UL = 2, UR = 3 }

        public Posit P;
        public FendeTix.Vektor Ve_An_l10000;
        public FendeTix.Vektor Ve_En_l10000;
        public double minAbst;
        public double maxAbst;

        public bool Aktiv = true;
        public bool Trhalo = false;
        private FendeTix.Vektor _V0;
        public abstract void Aktual();
        public abstract System.Drawing.SizeF GetSize();

        #region Koordinatenangaben
        /// <summary>
        /// This is meaningful only after a subclass Aktual has assigned Ve_An_l10000.
        /// </summary>
        public double wi_An
        {
            get { return Ve_An_l10000.Winkel; }
        }

        public double wi_En
        {
            get { return Ve_En_l10000.Winkel; }
        }

        public FendeTix.Vektor V0
        {
            get { return _V0; }
            // X and Y build a new Vektor, so they pass through this setter and trigger Aktual as
            // well.
            set
            {
                _V0 = value;
                V0.OnChange += new FendeTix.Vektor.ChangeHandler(this.Aktual);
                Aktual();
            }
        }

        public double X
        {
            get { return _V0.X; }
            set { V0 = new FendeTix.Vektor(value, V0.Y); }
        }

        public double Y
        {
            get { return _V0.Y; }
            set { V0 = new FendeTix.Vektor(_V0.X, value); }
        }

        public double a
        {
            get { return Get_a(); }
            set { Set_a(value); }
        }

        public double b
        {
            get { return Get_b(); }
            set { Set_b(value); }
        }

        protected double w0;
        protected double _b1;

        /// <summary>
        /// von aussen betrachtet:abstand man untere oeffnungsseite zu unteren P-Seite
        /// </summary>
        public double skou_X
        {
            // This is the gap from P's edge at +st_Width/2 to the opening's near side. E.g.
            // st_Width 1000, width 100 and X 600 give skou_X 50, skom_X 100 and skoo_X 150 (to the
            // far side at 650).
            get 
            {
                return X - (P.st_Width + GetSize().Width) / 2;
            }
            // These setters change X on the current vector instead of replacing V0, so
            // recalculation depends on that vector's OnChange.
            set
            {
                V0.X = (P.st_Width + GetSize().Width) / 2 + value;
            }
        }
        /// <summary>
        /// von aussen betrachtet: oben links, abstand man untere oeffnungsseite zu u P-seite
        /// </summary>
        public double skou_Y
        {
            get 
            {
                return Y - (P.st_Height + GetSize().Height) / 2;
            }
            set
            {
                V0.Y = (P.st_Height + GetSize().Height) / 2 + value;
            }
        }

        /// <summary>
        /// von aussen betrachtet: oben links, abstand man mitte oeffnung zu u P-seite
        /// </summary>
        public double skom_X
        {
            get { return X - P.st_Width / 2; }
            set
            {
                V0.X = P.st_Width / 2 + value;
            }
        }

        /// <summary>
        /// von aussen betrachtet: oben links, abstand man mitte oeffnung zu u P-seite
        /// </summary>
        public double skom_Y
        {
            get { return Y - P.st_Height / 2; }
            set
            {
                V0.Y = P.st_Height / 2 + value;
            }
        }
        /// <summary>
        /// von aussen betrachtet: oben links, abstand man obere  zu u P-seite
        /// </summary>
        public double skoo_X
        {
            get { return X - (P.st_Width - GetSize().Width) / 2; }
            set
            {
                V0.X = (P.st_Width - GetSize().Width) / 2 + value;
            }
        }

        /// <summary>
        /// von aussen betrachtet: oben links, abstand man obere oeffnung zu u P-seite
        /// </summary>
        public double skoo_Y
        {
            get { return Y - (P.st_Height - GetSize().Height) / 2; }
            set
            {
                V0.Y = (P.st_Height - GetSize().Height) / 2 + value;
            }
        }

        /// <summary>
        /// Abstand man untere Öffnungsseite zu unteren P-Seite
        /// </summary>
        public double smou_X
        {
            // This is the gap from zero to the opening's nearest side, and the setter keeps the
            // current sign of X. E.g. width 100 at X -300 reads 250, and setting 100 moves X to
            // -150.
            get { return System.Math.Abs(X) - GetSize().Width / 2f; }
            set
            {
                if (X >= 0)
                {
                    V0.X = GetSize().Width / 2f + value;
                }
                else
                {
                    V0.X = -GetSize().Width / 2f - value;
                }
            }
        }

        public double smou_Y
        {
            get { return System.Math.Abs(Y) - GetSize().Height / 2f; }
            set
            {
                if (Y >= 0)
                {
                    V0.Y = GetSize().Height / 2f + value;
                }
                else
                {
                    V0.Y = -GetSize().Height / 2f - value;
                }

            }
        }

        public double suou_X
        {
            // The su properties measure from the opposite edge at -st_Width/2. With the numbers
            // above, suou_X is 1050, suom_X is 1100 and suoo_X is 1150.
            get { return X + (P.st_Width - GetSize().Width) / 2; }
            set
            {
                V0.X = -(P.st_Width - GetSize().Width) / 2 + value;
            }
        }

        public double suou_Y
        {
            get { return Y + (P.st_Height - GetSize().Height) / 2; }
            set
            {
                V0.Y = -(P.st_Height - GetSize().Height) / 2 + value;
            }
        }

        public double suom_X
        {
            get { return X + P.st_Width / 2; }
            set
            {
                V0.X = -P.st_Width / 2 + value;
            }
        }

        public double suom_Y
        {
            get { return Y + P.st_Height / 2; }
            set
            {
                V0.Y = -P.st_Height / 2 + value;
            }
        }

        public double suoo_X
        {
            get { return X + (P.st_Width + GetSize().Width) / 2; }
            set
            {
                V0.X = -(P.st_Width + GetSize().Width) / 2 + value;
            }
        }

        public double suoo_Y
        {
            get { return Y + (P.st_Height + GetSize().Height) / 2; }
            set
            {
                V0.Y = -(P.st_Height + GetSize().Height) / 2 + value;
            }
        }

        public Richt richt
        {
            get
            {
                // Zero counts as positive, so (0,0) is OR and (0,-5) is UR.
                if (X >= 0 && Y >= 0) return Richt.OR;
                else if (X < 0 && Y >= 0) return Richt.OL;
                else if (X < 0 && Y < 0) return Richt.UL;
                else
                    return Richt.UR;
            }
        }

        #endregion
        /// <summary>
        /// Only subclasses set this: Oeffn_Reck keeps it at the height, and Oeffn_Rund stores
        /// Set_b's absolute value.
        /// </summary>
        public double b1 { get { return _b1; } }

        protected abstract double Get_a();
        protected abstract double Get_b();
        protected abstract void Set_a(double value);
        protected abstract void Set_b(double value);

        public Oeffnung(Posit P, FendeTix.Vektor V0)
        {
            this.P = P;
            // Assigning through the property subscribes Aktual and already runs the subclass
            // override during base construction.
            this.V0 = V0;

            V0.OnChange += new FendeTix.Vektor.ChangeHandler(this.Aktual);
        }

    }
}
