/*
 * Punching check for bolt rails. It computes the resistance v_Rd_ct, the limit v_Rd_max = 1.9 ×
 * v_Rd_ct and v_Ed at the section Abst_Ucr out, and chooses the XL rail type. Unless v_Ed is too
 * high, it then computes eta, the required area As_erf_crit and the required rail length. The
 * length search steps outward 10 at a time until the outer section's stress meets the reduced
 * resistance. BerNachw relies on its order: v_Rd_ct before v_Rd_max, and set_v_Ed before setAs_erf
 * and setls, which read the ground relief it sets.
 */
using FendeTix;
using System;
using System.Linq;
using Ixlavio.Bole.Bolzenleiste;

namespace Ixlavio.Bole.Nachweis
{
    public class Nachw_DIN_Bole_Zul : Nachw_Bole 
    {
        protected double _v_Rd_ct;
        protected double _v_Rd_cRed;
        protected double _kappa_a;
        protected double _betta_red_a;

        public Nachw_DIN_Bole_Zul(Posit P): base(P) {
            As_erf_crit = -1d;
            ErffLs = -1d;
            FAKTOR_MAX_BOLZ_ABST_C = 1.7;
            FAKTOR_MAX_BOLZ_ABST_D = 3.5;
        }
        /// <summary>
        /// Overload for subclasses; it sets the same factors and reset values as the public
        /// constructor.
        /// </summary>
        protected Nachw_DIN_Bole_Zul(Posit P, bool ohneBerech) : base(P) {
            FAKTOR_MAX_BOLZ_ABST_C = 1.7;
            FAKTOR_MAX_BOLZ_ABST_D = 3.5;
            As_erf_crit = -1d;
            ErffLs = -1d;
        }
        public override double Abst_Ucr { get { return 1.5 * Pos.dm; } }
        public double delt_V_Ed_BodPress_crit {
            get;
            protected set;
        }

        public double Acrit {
            get;
            protected set;
        }

        public virtual double kappa {
            get {
                double kappa = Math.Min(2, 1 + Math.Sqrt(200 / Pos.dm));
                return kappa;
            }
        }

        public double eta {
            get;
            protected set;
        }

        public virtual double v_Ed {
            get;
            protected set;
        }

        public virtual double v_Rd_ct {
            get {
                return _v_Rd_ct;
            }
        }

        public double v_Rd_cRed {
            get {
                return _v_Rd_cRed;
            }
        }

        public virtual double v_Rd_max {
            get;
            protected set;
        }

        protected virtual void set_v_Ed()
        {
            U_crit = new U_kr(Pos, Abst_Ucr);
            Acrit = U_crit.Flaeche_U;
            if (Pos.PlattenArt == tPlatte.BodenPl) { delt_V_Ed_BodPress_crit = 0.5 * Pos.BodenPress * Acrit; }
            else delt_V_Ed_BodPress_crit = 0;
            // Net shear after ground relief, times Beta, divided by the net length of U_crit and
            // scaled by 1000.
            v_Ed = (Pos.V_Ed - delt_V_Ed_BodPress_crit) * Pos.Beta / U_crit.Laenge_netto * 1000;
        }


        public double kappa_a {
            get {
                return _kappa_a;
            }
        }

        public double betta_red_a {
            get {
                return _betta_red_a;
            }
        }

        public double v_Ed_a {
            get;
            protected set;
        }
        public double v_Rd_ct_a {
            get;
            protected set;
        }
        protected virtual void setv_Rd_ct()
        {
            _v_Rd_ct = 0.14 * kappa * Math.Pow(Pos.ro_l * Pos.AktBeton.f_ck, 1d / 3d) * Pos.dm;
        }
        protected virtual void setv_Rd_max()
        {
            v_Rd_max = 1.9 * _v_Rd_ct;
        }
        protected virtual void setni()
        {
            // Equals 1 up to dm 200, rises linearly by 0.1 per 100 to 1.6 from dm 800 on; for
            // example, dm 500 gives 1.3.
            if (Pos.dm <= 200) eta = 1;
            else if (Pos.dm > 200 && Pos.dm < 800) eta = (Pos.dm - 200) / 1000 + 1;
            else eta = 1.6;
        }
        protected virtual void setAs_erf()
        {
            // Static area: net shear × Beta × eta divided by the steel design stress; dynamic
            // area: V_Ed_dyn × Beta × eta / _maxSpan_bei_dyn_Last. The larger of these and the
            // per-row minimum × bolts in zone C is used.
            double brAserfStatisch = (Pos.V_Ed - delt_V_Ed_BodPress_crit) * Pos.Beta * eta
                / (Pos.Bolzstahl.f_yk / Pos.Bolzstahl.Gamma_s) * 1000;
            double brAserfDyn = (Pos.V_Ed_dyn)* Pos.Beta * eta
                / _maxSpan_bei_dyn_Last * 1000;
            As_erf_crit = HL_Math.max(brAserfDyn,brAserfStatisch, Pos.minAs_erffproReihe * Pos.Bole.AnzBolz_BereichC);
        }

        protected virtual double betta_red(double ls)
        {
            // Beta reduced with rail length as Beta / (1 + 0.1 ls/dm), not below 1.1.
            double brVGenau = HL_Math.max(1.1, Pos.Beta / (1 + 0.1 * ls / Pos.dm));
            double brVFaktor;
            switch (Pos.St_sit)
            {
                case tSt_Sit.In:
                    // An interior support flagged as a wall end or a corner jumps to that branch.
                    if (Pos.beta_wie_WandEnd) goto case tSt_Sit.Ra;
                    if (Pos.beta_wie_Eck) goto case tSt_Sit.Eck;
                    // Factor method: floor 1.05 inside, 1.0 at edges and corners, where corners
                    // use 0.2 instead of 0.15; for example, Beta 1.1 with ls = dm inside gives
                    // 1.17 × 1.1 / 1.15 ≈ 1.119.
                    brVFaktor = HL_Math.max(1.05, 1.17 * Pos.Beta / (1 + 0.15 * ls / Pos.dm));
                    switch (Pos.met_Beta)
                    {
                        case tMet_Beta.genau:
                            return brVGenau;
                        case tMet_Beta.faktoren:
                            return brVFaktor;
                        default:
                            // Any other method uses the factor only when BetRedCalc is set;
                            // otherwise it uses the unreduced Beta.
                            return Pos.BetRedCalc ? brVFaktor : Pos.Beta;
                    }
                case tSt_Sit.Ra:
                    brVFaktor = HL_Math.max(1.0, 1.17 * Pos.Beta / (1 + 0.15 * ls / Pos.dm));
                    switch (Pos.met_Beta)
                    {
                        case tMet_Beta.genau:
                            return brVGenau;
                        case tMet_Beta.faktoren:
                            return brVFaktor;
                        default:
                            return Pos.BetRedCalc ? brVFaktor : Pos.Beta;
                    }
                case tSt_Sit.Eck:
                    brVFaktor = HL_Math.max(1.0, 1.17 * Pos.Beta / (1 + 0.2 * ls / Pos.dm));
                    switch (Pos.met_Beta)
                    {
                        case tMet_Beta.genau:
                            return brVGenau;
                        case tMet_Beta.faktoren:
                            return brVFaktor;
                        default:
                            return Pos.BetRedCalc ? brVFaktor : Pos.Beta;
                    }
                default:
                    // Other support situations keep the unreduced Beta.
                    return Pos.Beta;
            }

        }


        protected virtual double setkappa_a(double ls)
        {
            // Reaches its floor of 0.714 at ls = 4 dm, since 1/1.4 ≈ 0.714.
            double ka = 1 / (1 + 0.1 * ls / Pos.dm);
            if (ka >= 0.714) return ka;
            else return 0.714;
        }
        protected virtual double setv_Rd_ct_a(double ls)
        {
            // The same formula as v_Rd_ct, but reading the concrete through Betone[AktBetNr], and
            // then reduced by kappa_a.
            double v_Rd_Ct_0 = 0.14 * kappa * Math.Pow(Pos.ro_l * Pos.Betone[Pos.AktBetNr].f_ck, 1d / 3d) * Pos.dm;
            return v_Rd_Ct_0 * setkappa_a(ls);
        }

        protected virtual void setls()
        {
            Uk.Clear();
            Pos.Bole.Min_Ls = 0;
            // Starts 10 below the current Ls so that the first pass tests Ls itself; it steps by
            // 10 and throws once the length passes maxLeiLaenge.
            ErffLs = Pos.Bole.Ls - 10;
            U_kr uErff;
            do
            {
                ErffLs += 10;
                if (ErffLs > Pos.maxLeiLaenge)
                    throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
                uErff = new U_kr(Pos, ErffLs + Pos.Abst_Bolz_Ua);
                v_Ed_a = (betta_red(ErffLs) * (Pos.V_Ed - delt_V_Ed_BodPress_crit)) / uErff.Laenge_netto * 1000;
            } while (v_Ed_a > setv_Rd_ct_a(ErffLs));

            // The first passing length, raised to the minimum gross length, becomes Min_Ls;
            // Pos.Bole.Ls is not changed here.
            double ls = Math.Max(ErffLs, Pos.min_Lei_Laenge_brutto);

            Pos.Bole.Min_Ls = ls;

            // Recomputes U_out and v_Ed_a for the actual Ls, overwriting the value from the search
            // loop.
            U_out = new U_kr(Pos, Pos.Bole.Ls + Pos.Abst_Bolz_Ua);
            v_Ed_a = (betta_red(Pos.Bole.Ls) * (Pos.V_Ed - delt_V_Ed_BodPress_crit) / U_out.Laenge_netto * 1000);
        }


        protected virtual void setBoleTyp()
        {
            Pos.Bole.XL = false;
            // Because && binds tighter than ||, XL applies either when v_Ed > 0.85 v_Rd_max, dm >
            // 500 and the column is small, or whenever XL_Leiste is set. Small means a larger side
            // under 500 or an area under a 500 circle.
            if ((v_Ed > 0.85 * v_Rd_max)
                && Pos.dm > 500
                && (HL_Math.max(Pos.St_a, Pos.St_b) < 500 || Pos.StutzFlache < Math.PI / 4 * 500 * 500)
                || Pos.XL_Leiste)
            {
                Pos.Bole.XL = true;
                Pos.BoleKurz.XL = true;
            }
        }

        protected virtual double calc_erf_ro(double erf_vrd)
        {
            // Inverts v_Rd_ct to get ro = (v / (0.14 κ dm))³ / f_ck.
            return Math.Pow(erf_vrd / (0.14 * kappa * Pos.dm), 3) / Pos.AktBeton.f_ck;
        }

        public override void BerNachw()
        {
            ResetValues();
            setv_Rd_ct();
            setv_Rd_max();
            set_v_Ed();
            setBoleTyp();
            // Passing v_Ed × v_Rd_ct / v_Rd_max gives the ratio at which v_Rd_max would reach
            // v_Ed.
            erf_ro = calc_erf_ro(v_Ed * _v_Rd_ct / v_Rd_max);
            if (v_Ed > v_Rd_max) Ergebn = tErgebn.zuhoch;
            else
            {
                // Even when reinforcement is not needed, area and length are still computed.
                if (v_Ed < _v_Rd_ct) Ergebn = tErgebn.nichterf;
                else Ergebn = tErgebn.Bew_erf;
                setni();
                setAs_erf();
                setls();
                _betta_red_a = betta_red(Pos.Bole.Ls);
                _kappa_a = setkappa_a(Pos.Bole.Ls);
                v_Rd_ct_a = setv_Rd_ct_a(Pos.Bole.Ls);
            }
        }
    }
}
