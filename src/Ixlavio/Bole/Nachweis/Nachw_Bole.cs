/*
 * Abstract base for punching checks that size bolt rails. A subclass calculation fills As_erf_crit
 * (required steel area) and ErffLs (required rail length). This class turns As_erf_crit into a
 * rail count and a bolt diameter taken from Pos.B_ds. It also derives maximum bolt spacings from
 * the effective depth Pos.dm. Both arrangement methods read As_erf_crit, so the subclass
 * calculation must run before them.
 */
using FendeTix;
using System;
using System.Linq;
using Ixlavio.Bole.Bolzenleiste;
using Ixlavio.Bole.Nachweis;

namespace Ixlavio.Bole.Nachweis
{
    public abstract class Nachw_Bole : DNachweis
    {
        /// <summary>
        /// Divisor that Nachw_DIN_Bole_Zul.setAs_erf uses for the area needed under dynamic load.
        /// </summary>
        protected  double _maxSpan_bei_dyn_Last = 70;
        protected Nachw_Bole(Posit P) : base(P) {
            // These are the base spacing factors; subclass constructors run after this one and
            // overwrite them, for example with 1.7 and 3.5.
            FAKTOR_MAX_BOLZ_ABST_C = 1.5;
            FAKTOR_MAX_BOLZ_ABST_D = 2.0;

        }
        protected void ResetValues()
        {
            // Puts both results back to -1 before a new calculation.
            As_erf_crit = -1d;
            ErffLs = -1d;
        }
        public double maxSpan_bei_dyn_Last { get { return _maxSpan_bei_dyn_Last; } }

        public double FAKTOR_MAX_BOLZ_ABST_C { get; protected set; }
        public virtual  double maxBolzAbstC { get { return FAKTOR_MAX_BOLZ_ABST_C * Pos.dm; } }
        
        public double FAKTOR_MAX_BOLZ_ABST_D { get; protected set; }
        /// <summary>
        /// Takes the smaller of the external limit and factor × dm; for example, a limit of 350
        /// with dm 200 and factor 2.0 gives min(350, 400) = 350.
        /// </summary>
        public virtual  double maxBolzAbstD { get { return Math.Min(BolzAbstD_Einschr, FAKTOR_MAX_BOLZ_ABST_D * Pos.dm); } }
       
        private double bolzAbstD_Einschr;

        public double BolzAbstD_Einschr {
            protected  get { return bolzAbstD_Einschr; }
            set { bolzAbstD_Einschr = value; }
        }

        public double ErffLs { get; protected set; }

        public double As_erf_crit { get; protected set; }

        public U_kr U_crit;
        public U_kr U_delta;
        public U_kr U_out;


        public override void setNeueAnordnung()
        {
            #region bolzen
            Pos.An = new Anordnung(this);
            int AnzLeist;
            int maxDurchm = Pos.maxBolzDurchm;
            Pos.An.SetLeisten(Pos.minAnzLeist);//muss hier gesetzt sein, dass Anzahl Leisten Lang bekannt ist
            AnzLeist = Pos.An.Leisten_Lang_Menge;
            // Gives the area per bolt as As / (rails × bolts in zone C) and the diameter as
            // sqrt(4A/π); for example, As 2000 with 4 rails and 2 bolts gives A = 250 and d ≈
            // 17.8.
            double durchm = Math.Sqrt(As_erf_crit / AnzLeist / Pos.Bole.AnzBolz_BereichC / Math.PI * 4);

            
            if (durchm >= maxDurchm)
            {

                // The diameter is too large, so the bolt count is worked out with the largest
                // allowed bolt; for example, 25 gives 490.9 per bolt, and As 4000 with 2 bolts per
                // rail gives 4.07, truncated and raised to 5 rails.
                double DurchmBolzAnz = ((Math.PI * Math.Pow(maxDurchm, 2)) / 4);
                int BolzAnz = (int)(As_erf_crit / DurchmBolzAnz / Pos.Bole.AnzBolz_BereichC) + 1;
                Pos.An.SetLeisten(BolzAnz);
                // Reads the rail count back because SetLeisten decides how many long rails the
                // arrangement actually gets.
                AnzLeist = Pos.An.Leisten_Lang_Menge;
                durchm = Math.Sqrt(As_erf_crit / AnzLeist / Pos.Bole.AnzBolz_BereichC / Math.PI * 4);
            }
            // Never goes below the minimum bolt diameter.
            durchm = Math.Max(Pos.minBolzDurchm, durchm);

            // Takes the first listed diameter that is at least durchm; if no entry qualifies,
            // Durchm keeps its previous value.
            for (int i = 0; i < Pos.B_ds.Count; i++)
            {
                if (Pos.B_ds[i] >= durchm)
                {
                    Pos.Bole.Durchm = Pos.B_ds[i];
                    if (Pos.LeistenKurz.Count > 0) Pos.BoleKurz.Durchm = Pos.Bole.Durchm;
                    break;
                }
            }
            #endregion
        }

        public override void setVorhandAnordnung()
        {

            #region bolzen
            // Uses the existing long rails as they are; unlike setNeueAnordnung, the rail count is
            // never raised here.
            int AnzLeist = Pos.LeistenLang.Count;
            double durchm = Math.Sqrt(As_erf_crit / AnzLeist / Pos.Bole.AnzBolz_BereichC / Math.PI * 4);
            for (int i = 0; i < Pos.B_ds.Count; i++)
            {
                if (Pos.B_ds[i] >= durchm)
                {
                    Pos.Bole.Durchm = Pos.B_ds[i];
                    if (Pos.LeistenKurz.Count > 0) Pos.BoleKurz.Durchm = Pos.Bole.Durchm;
                    break;
                }
            }
            #endregion
        }
    }
}
