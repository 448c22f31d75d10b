/*
 * Punching check variant that works in forces rather than stresses. Resistances are multiplied by
 * a section length / (alfa × 1000), and v_Ed and v_Ed_a are left undivided. It has its own
 * concrete and steel tables, a perimeter up averaged from sections at 0.1 and 1 dm, full ground
 * relief for foundations, and its own Beta reduction. BerNachw calls set_Up first because
 * setv_Rd_ct reads up and set_v_Ed reads u1d. setv_Rd_max creates the U_crit that calc_erf_ro
 * reads.
 */
using FendeTix;
using Ixlavio.Bole.Bolzenleiste;
using System;
using System.Linq;

namespace Ixlavio.Bole.Nachweis
{
    public class Nachweis_PN : Nachw_DIN_Bole_Zul
    {
        /// <summary>
        /// Each instance builds its tables once, when it is constructed.
        /// </summary>
        private readonly Beton[] betonePN = GetBetonePN();
        private readonly Stahl[] staehlePN = GetStaehlePN();
        public Nachweis_PN(Posit P) : base(P, true) {
            FAKTOR_MAX_BOLZ_ABST_C = 1.7;
        }


        public double alfa
        {
            get
            {
                // Equals 1 for Bole_O and 1.2 for every other type; the resistances are divided by
                // it.
                return Pos.BoleTyp == tBoleTypen.Bole_O ? 1 : 1.2;
            }
        }

        private double up;
        public double Up { get { return up; } }
        public U_kr u0;
        public U_kr u1d;
        public override void BerNachw()
        {
            ResetValues();
            set_Up();
            setv_Rd_ct();
            setv_Rd_max();
            set_v_Ed();
            setBoleTyp();
            // Passing v_Ed unscaled is correct here because calc_erf_ro inverts the v_Rd_max
            // formula directly.
            erf_ro = calc_erf_ro(v_Ed);

            if (v_Ed > v_Rd_max) Ergebn = tErgebn.zuhoch;
            else
            {
                if (v_Ed < _v_Rd_ct) Ergebn = tErgebn.nichterf;
                else Ergebn = tErgebn.Bew_erf;

                setni();
                setAs_erf();
                setls();
                _betta_red_a = betta_red(Pos.Bole.Ls);
                _kappa_a = setkappa_a(Pos.Bole.Ls);
                // Uses the outer section at the actual rail length.
                v_Rd_ct_a = setV_Rd_ct_a(Pos.Bole.Ls, U_out.Laenge_netto);
            }
        }
        /// <summary>
        /// Raises the base minimum ratios to at least 0.5.
        /// </summary>
        public override double rox_min { get { return HL_Math.max(base.rox_min, 0.5); } }
        public override double roy_min { get { return HL_Math.max(base.roy_min, 0.5); } }


        public override double Abst_Ucr { get { return 1.5 * Pos.dm; } }

        protected override void setls()
        {
            Uk.Clear();
            Pos.Bole.Min_Ls = 0;
            ErffLs = Pos.Bole.Ls - 10;
            U_kr uErff;
            do
            {
                ErffLs += 10;
                if (ErffLs > Pos.maxLeiLaenge) throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
                uErff = new U_kr(Pos, ErffLs + Pos.Abst_Bolz_Ua);
                // Compares a force with a resistance that setV_Rd_ct_a scales by the section
                // length.
                v_Ed_a = betta_red(ErffLs) * (Pos.V_Ed - delt_V_Ed_BodPress_crit);
            } while (v_Ed_a > setV_Rd_ct_a(ErffLs, uErff.Laenge_netto));

            double ls = HL_Math.max(ErffLs, Pos.min_Lei_Laenge_brutto);

            Pos.Bole.Min_Ls = ls;

            U_out = new U_kr(Pos, Pos.Bole.Ls + Pos.Abst_Bolz_Ua);
            v_Ed_a = betta_red(Pos.Bole.Ls) * (Pos.V_Ed - delt_V_Ed_BodPress_crit);
        }

        protected override  void setv_Rd_max()
        {
            U_crit = new U_kr(Pos, Abst_Ucr);
            // Force resistance: 0.266 κ (ρ f_ck)^(1/3) × dm × length of U_crit / (alfa × 1000).
            v_Rd_max = 0.266 * kappa * Math.Pow(Pos.ro_l * Pos.AktBeton.f_ck, 1d / 3d)
                * Pos.dm * U_crit.Laenge_netto / (alfa * 1000);
        }




        protected override double calc_erf_ro(double erf_Vrd)
        {
            // Inverts the v_Rd_max formula, giving the ratio at which v_Rd_max equals erf_Vrd.
            return Math.Pow(erf_Vrd * alfa * 1000
                / (0.266 * kappa * Pos.dm * U_crit.Laenge_netto),3) / Pos.AktBeton.f_ck;
        }


        public override double GetBeta(tMet_Beta metBeta)
        {
            return BetaPNRechner.BetaPN(Pos,metBeta);
        }


        protected override double betta_red(double ls)
        {
            double brVGenau;
            double brVFaktor;
            switch (Pos.St_sit)
            {
                case tSt_Sit.In:
                    if (Pos.beta_wie_WandEnd) goto case tSt_Sit.Ra;
                    if (Pos.beta_wie_Eck) goto case tSt_Sit.Eck;
                    // Inside, both the genau and faktoren methods return a fixed 1.05; only the
                    // default method, with BetRedCalc set, uses the formula.
                    brVGenau = Math.Max(1.05, 1.17 * Pos.Beta / (1 + 0.15 * ls / Pos.dm));
                    switch (Pos.met_Beta)
                    {
                        case tMet_Beta.genau:
                            brVFaktor = 1.05;
                            break;
                        case tMet_Beta.faktoren:
                            brVFaktor = 1.05;
                            break;
                        default:
                            return Pos.BetRedCalc ? brVGenau : Pos.Beta;
                    }
                    return brVFaktor;
                case tSt_Sit.Ra:
                    // At edges and corners, both methods use the formula, with floor 1.0.
                    brVGenau = Math.Max( 1.0 , 1.17 * Pos.Beta / (1 + 0.15 * ls / Pos.dm));
                    switch (Pos.met_Beta)
                    {
                        case tMet_Beta.genau:
                            return brVGenau;
                        case tMet_Beta.faktoren:
                            return brVGenau;
                        default:
                            return Pos.BetRedCalc ? brVGenau : Pos.Beta;
                    }
                case tSt_Sit.Eck:
                    brVGenau = Math.Max(  1.0, 1.17 * Pos.Beta / (1 + 0.2 * ls / Pos.dm));
                    switch (Pos.met_Beta)
                    {
                        case tMet_Beta.genau:
                            return brVGenau;
                        case tMet_Beta.faktoren:
                            return brVGenau;
                        default:
                            return Pos.BetRedCalc ? brVGenau : Pos.Beta;
                    }
                default:
                    return Pos.Beta;
            }
        }



        protected double setV_Rd_ct_a(double ls, double ukrlaenge)
        {
            // Resistance as a force: 0.14 κ (ρ f_ck)^(1/3) × dm × section length / (alfa × 1000),
            // then reduced by kappa_a.
            double v_Rd_Ct_0 = 0.14 * kappa * Math.Pow(Pos.ro_l * Pos.AktBeton.f_ck, 1 / 3d) * Pos.dm
                * ukrlaenge / (alfa * 1000);
            return v_Rd_Ct_0 * setkappa_a(ls);
        }


        protected void set_Up()
        {
            u0 = new U_kr(Pos, 0.1);
            u1d = new U_kr(Pos, 1 * Pos.dm);
            // Averages the two net lengths after subtracting 0.5; for example, 1600 and 3000 give
            // 2299.75.
            up = (u0.Laenge_netto - 0.5 + u1d.Laenge_netto) / 2;
        }


        protected override void set_v_Ed()
        {
            Acrit = u1d.Flaeche_U;
            // Foundations deduct the full ground pressure over the area inside u1d, not half of
            // it.
            if (Pos.IsFundament) { delt_V_Ed_BodPress_crit = Pos.BodenPress * Acrit; }
            else delt_V_Ed_BodPress_crit = 0;
            // A force, not divided by a section length.
            v_Ed = (Pos.V_Ed - delt_V_Ed_BodPress_crit) * Pos.Beta;
        }

        protected override void setv_Rd_ct()
        {
            // For example, B30 with up 2300 and dm 300 gives 1.8 / 1.5 × 2300 × 300 / 1000 = 828.
            _v_Rd_ct = Pos.AktBeton.f_ct_k_005 / Pos.AktBeton.gamma_c * up * Pos.dm / 1000;
        }



        protected static Beton[] GetBetonePN()
        {
            Beton[] daten;
            
            // Seven concrete classes, each with gamma_c 1.5 and 1.8 for unreinforced concrete.
            daten = new Beton[7];

            Beton a1 = new Beton();
            a1.Klasse = "B25";
            a1.f_ck = 20;
            a1.alfacc = 0.85;
            a1.f_ct_k_005 = 1.5;
            a1.f_ctm = 2.2;
            a1.gamma_c = 1.5;
            a1.gamma_c_unbew = 1.8;
            daten[0] = (a1);

            a1 = new Beton();
            a1.Klasse = "B30";
            a1.f_ck = 25;
            a1.alfacc = 0.85;
            a1.f_ct_k_005 = 1.8;
            a1.f_ctm = 2.6;
            a1.gamma_c = 1.5;
            a1.gamma_c_unbew = 1.8;
            daten[1] = (a1);

            a1 = new Beton();
            a1.Klasse = "B37";
            a1.f_ck = 30;
            a1.alfacc = 0.85;
            a1.f_ct_k_005 = 2.0;
            a1.f_ctm = 2.9;
            a1.gamma_c = 1.5;
            a1.gamma_c_unbew = 1.8;
            daten[2] = (a1);

            a1 = new Beton();
            a1.Klasse = "B45";
            a1.f_ck = 35;
            a1.alfacc = 0.85;
            a1.f_ct_k_005 = 2.2;
            a1.f_ctm = 3.2;
            a1.gamma_c = 1.5;
            a1.gamma_c_unbew = 1.8;
            daten[3] = (a1);

            a1 = new Beton();
            a1.Klasse = "B50";
            a1.f_ck = 40;
            a1.alfacc = 0.85;
            a1.f_ct_k_005 = 2.5;
            a1.f_ctm = 3.5;
            a1.gamma_c = 1.5;
            a1.gamma_c_unbew = 1.8;
            daten[4] = (a1);

            a1 = new Beton();
            a1.Klasse = "B55";
            a1.f_ck = 45;
            a1.alfacc = 0.85;
            a1.f_ct_k_005 = 2.7;
            a1.f_ctm = 3.8;
            a1.gamma_c = 1.5;
            a1.gamma_c_unbew = 1.8;
            daten[5] = (a1);

            a1 = new Beton();
            a1.Klasse = "B60";
            a1.f_ck = 50;
            a1.alfacc = 0.85;
            a1.f_ct_k_005 = 2.9;
            a1.f_ctm = 4.1;
            a1.gamma_c = 1.5;
            a1.gamma_c_unbew = 1.8;
            daten[6] = (a1);

            return daten;
        }

        public override Beton[] Betone
        {
            get
            {
                return betonePN;
            }
        }


        protected static Stahl[] GetStaehlePN()
        {
            Stahl a1 = new Stahl();
            // Three steel classes, each with Gamma_s 1.15.
            Stahl[] daten = new Stahl[3];
            a1.Klasse = "AII";
            a1.f_yk = 355;
            a1.Gamma_s = 1.15;
            daten[0]=(a1);

            a1 = new Stahl();
            a1.Klasse = "AIII";
            a1.f_yk = 400;
            a1.Gamma_s = 1.15;
            daten[1] = (a1);

            a1 = new Stahl();
            a1.Klasse = "AIII N";
            a1.f_yk = 500;
            a1.Gamma_s = 1.15;
            daten[2] = (a1);
            return daten;
        }

        public override Stahl[] Stahle
        {
            get
            {
                return staehlePN;
            }
        }
    }
}
