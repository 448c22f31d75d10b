/*
 * Runs a punching-shear check for a column position on either a slab or a foundation, using norm
 * coefficients from a ParameterNormen object held in a static field. Every constructor overwrites
 * that field, so all instances read the parameters of the one built last. BerNachw drives the
 * check in two steps. A critical-section step fixes the control section distance (scanned for
 * foundations, fixed for slabs) and the bolt strip type. The result is then graded by comparing
 * the design shear with the maximum, concrete and u0 resistances, and unless the shear is too high
 * an outer-section step finds the needed strip length. Resistances are Formula objects carrying a
 * value and display text, mostly rebuilt from the current Posit on each read, and
 * GibGrenzeBewehrungsgrad reruns the whole check on a cloned position to bisect for a limiting
 * reinforcement ratio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FendeTix;
using Ixlavio.Bole;

namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// Several properties and both check steps branch on Pos.IsFundament, so one instance serves
    /// both slabs and foundations.
    /// </summary>
    public class Nachweis_EC2_UNIVERSAL : Nachw_Bole
    {
        /// <summary>
        /// Shared by all instances and read directly by the static calc_ methods, so each
        /// constructor call changes the parameters every existing instance uses.
        /// </summary>
        public static ParameterNormen pn;
        /// <summary>
        /// The static field must be assigned before getBetEC2Univ runs, because that method reads
        /// the static pn for alfacc rather than its argument; in the other order it would use the
        /// previous instance's parameters, or throw when none was set yet.
        /// </summary>
        public Nachweis_EC2_UNIVERSAL(Posit P, ParameterNormen pn) : base(P)
        {
            Nachweis_EC2_UNIVERSAL.pn = pn;
            // These factors are multiplied by Pos.dm in maxBolzAbstC and maxBolzAbstD; for
            // example, a slab with dm 250 gets a region C spacing limit of 1.7·250 = 425.
            FAKTOR_MAX_BOLZ_ABST_C = 1.7;
            FAKTOR_MAX_BOLZ_ABST_C_FUND = 1.5;
            FAKTOR_MAX_BOLZ_ABST_D = 3.5;
            FAKTOR_MAX_BOLZ_ABST_D_FUND = 2;
            // Abst_Ucr is ABST_CRIT·d, so with dm 250 the slab control section lies at 500.
            ABST_CRIT = 2.0;
            // FAKTOR_VRDMAX returns the foundation or the slab value, and V_Rd_max_crit multiplies
            // the concrete resistance by it.
            FAKTOR_VRDMAX_DECKE = 1.96;
            FAKTOR_VRDMAX_FUND = 1.5;
            FAKTOR_VRDMAX_NORM = 1.4;
            betonsEC2 = getBetEC2Univ(pn);
            stahlsEC2 = getStahleEC2Univ(pn);
        }
        /// <summary>
        /// Reads the shared static parameters, so it reports the norm of the most recently
        /// constructed instance.
        /// </summary>
        public string NormName
        {
            get { return pn.Name; }
        }
        public double ABST_CRIT { get; protected set; }
        public double FAKTOR_VRDMAX_DECKE { get; protected set; }
        public double FAKTOR_VRDMAX_FUND { get; protected set; }
        public double FAKTOR_VRDMAX_NORM { get; protected set; }

        public double FAKTOR_MAX_BOLZ_ABST_C_FUND;
        public double FAKTOR_MAX_BOLZ_ABST_D_FUND;
        /// <summary>
        /// A foundation of the same depth uses the smaller factor, e.g. dm 250 gives 375 instead of
        /// 425.
        /// </summary>
        public override double maxBolzAbstC
        {
            get
            {
                if (Pos.IsFundament)
                    return FAKTOR_MAX_BOLZ_ABST_C_FUND * Pos.dm;
                else
                    return FAKTOR_MAX_BOLZ_ABST_C * Pos.dm;
            }
        }
        /// <summary>
        /// Always capped by BolzAbstD_Einschr; a slab with dm 250 gives min(BolzAbstD_Einschr,
        /// 875).
        /// </summary>
        public override double maxBolzAbstD
        {
            get
            {
                if (Pos.IsFundament)
                    return HL_Math.min(BolzAbstD_Einschr, FAKTOR_MAX_BOLZ_ABST_D_FUND * Pos.dm);
                else
                    return HL_Math.min(BolzAbstD_Einschr, FAKTOR_MAX_BOLZ_ABST_D * Pos.dm);
            }
        }
        /// <summary>
        /// Value is in percent and never above 2, because the ratio All_maxRo_r·f_cd/f_yd is capped
        /// at 0.02 before scaling by 100.
        /// </summary>
        public override double ro_max
        {
            get
            {
                return HL_Math.min(pn.All_maxRo_r * Pos.AktBeton.f_cd / Pos.AktStahl.f_yd, 0.02) * 100;
            }
        }
        /// <summary>
        /// Percent value, the largest of 0.26·f_ctm/f_yk·100, 0.13 and the base minimum; with f_ctm
        /// 2.6 and f_yk 500 the first term is 0.135.
        /// </summary>
        public override double rox_min
        {
            get
            {
                return HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.rox_min);
            }
        }
        /// <summary>
        /// Same rule as rox_min, so both directions share one lower bound.
        /// </summary>
        public override double roy_min
        {
            get
            {
                return HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.roy_min);
            }
        }
        public override double Abst_Ucr
        {
            get { return ABST_CRIT * Pos.dm; }
        }
        /// <summary>
        /// calc_CRdc_Decke caps u0 at this multiple of d.
        /// </summary>
        public override double MaxStUmfFaktor
        {
            get { return pn.All_max_u0; }
        }

        #region static Methoden
        /// <summary>
        /// Raises the strip length in steps of 10 until the reduced foundation shear no longer
        /// exceeds the outer resistance. At each length it evaluates both section variants and
        /// keeps the one with the larger excess of action over resistance, returning that choice
        /// through kuerzesterRundschnOut. It throws NachweisFehler once the length passes
        /// Pos.maxLeiLaenge.
        /// </summary>
        protected static double calc_ErfLsFund(Posit Pos, Formula v_Rdcout, ref bool kuerzesterRundschnOut)
        {
            // Min_Ls is cleared before Ls is read as the start of the search.
            Pos.Bole.Min_Ls = 0;
            // Starting 10 below Ls makes the first pass test Ls itself.
            double ls = Pos.Bole.Ls - 10;
            Formula V_Ed_Red_1, V_Rd_c_out_1;
            do
            {
                ls += 10;
                if (ls > Pos.maxLeiLaenge)
                    throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
                double beta_red = calc_Beta_red(Pos.Beta, ls, Pos).Wert;
                // Soil pressure relief counts either up to the last bolt or out to the outer
                // section, depending on the norm flag, while the outer section itself is always at
                // ls + Abst_Bolz_Ua.
                double V_Ed_Red_1_Dist = pn.Fund_BodPress_nurBisZumLetztenBolz ? ls : ls + Pos.Abst_Bolz_Ua;
                Formula V_Ed_Red_1_ku = calc_V_Ed_red_BodPress(Pos, Pos.V_Ed, V_Ed_Red_1_Dist, beta_red, true);
                Formula V_Ed_Red_1_l = calc_V_Ed_red_BodPress(Pos, Pos.V_Ed, V_Ed_Red_1_Dist, beta_red, false);
                U_kr Uout_1 = new U_kr(Pos, ls + Pos.Abst_Bolz_Ua);
                // d and the section length are in mm, so 1e-6 turns d·u into m²; multiplied by a
                // stress in kN/m², this gives kN.
                Formula V_Rd_c_out_1_ku = calc_VRd_c_out(v_Rdcout, Pos.dm, Uout_1.Laenge_netto * 0.000001);
                Formula V_Rd_c_out_1_l = calc_VRd_c_out(v_Rdcout, Pos.dm, Uout_1.Laenge_Uo_netto * 0.000001);
                // A tie goes to the shorter-section variant because the comparison is >=.
                if (V_Ed_Red_1_ku.Wert - V_Rd_c_out_1_ku.Wert >= V_Ed_Red_1_l.Wert - V_Rd_c_out_1_l.Wert)
                {
                    V_Ed_Red_1 = V_Ed_Red_1_ku;
                    V_Rd_c_out_1 = V_Rd_c_out_1_ku;
                    kuerzesterRundschnOut = true;
                }
                else
                {
                    V_Ed_Red_1 = V_Ed_Red_1_l;
                    V_Rd_c_out_1 = V_Rd_c_out_1_l;
                    kuerzesterRundschnOut = false;
                }
            } while (V_Ed_Red_1 > V_Rd_c_out_1);

            // The result is never below the gross minimum strip length, even when the check passes
            // at a shorter length.
            ls = HL_Math.max(ls, Pos.min_Lei_Laenge_brutto);

            return ls;
        }
        /// <summary>
        /// The same stepwise search for slabs, with no soil relief, only the net section length,
        /// and V_Ed scaled by the reduced β for each trial length.
        /// </summary>
        protected static double calc_ErfLsDecke(Posit Pos, Formula vRdc_out)
        {
            Pos.Bole.Min_Ls = 0;
            double ls = Pos.Bole.Ls - 10;
            double V_Ed_Red;
            double V_Rd_c_out;
            do
            {
                ls += 10;
                // β_red depends on ls, so it is recomputed at every step.
                V_Ed_Red = calc_Beta_red(Pos.Beta, ls, Pos) * Pos.V_Ed;
                if (ls > Pos.maxLeiLaenge)
                    throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
                U_kr Uout = new U_kr(Pos, ls + Pos.Abst_Bolz_Ua);
                V_Rd_c_out = vRdc_out * Pos.dm * Uout.Laenge_netto * 0.000001;
            } while (V_Ed_Red > V_Rd_c_out);

            ls = HL_Math.max(ls, Pos.min_Lei_Laenge_brutto);

            return ls;
        }
        /// <summary>
        /// Example: dm 200 gives 1+√1 = 2, dm 800 gives 1+√0.25 = 1.5, and any dm below 200 is held
        /// at 2; dm must be positive.
        /// </summary>
        public static Formula calc_kappa(double dm)
        {
            Formula formula = new Formula("κ");
            formula.Wert = Math.Min(2, 1 + Math.Sqrt(200 / dm));
            formula.Formel = "min{1+(200/d)</top/1/2/>; 2}";
            return formula;
        }
        public Formula kappa
        {
            get { return Nachweis_EC2_UNIVERSAL.calc_kappa(Pos.dm); }
        }
        public double FAKTOR_VRDMAX
        {
            get
            {
                if (Pos.IsFundament)
                    return FAKTOR_VRDMAX_FUND;
                else
                    return FAKTOR_VRDMAX_DECKE;
            }
        }
        public Formula delt_V_Ed_BodPress_crit { get; protected set; }

        /// <summary>
        /// For foundations, V_Ed is reduced by soil pressure inside the critical section found in
        /// BerNachweisFund_Crit, so AbstUkr and kuerzesterRundschnCrit must be set before this is
        /// read; for slabs it is simply β·V_Ed.
        /// </summary>
        public Formula V_Ed_Beta
        {
            get
            {
                if (Pos.IsFundament)
                {
                    Formula V_Ed_Beta = calc_V_Ed_red_BodPress(Pos, Pos.V_Ed, AbstUkr.Wert, Pos.Beta, kuerzesterRundschnCrit);
                    return V_Ed_Beta;
                }
                else
                {
                    Formula V_Ed_Beta = new Formula("V</bot/Ed,ß/>");
                    V_Ed_Beta.Wert = Pos.Beta * Pos.V_Ed;
                    V_Ed_Beta.Formel = "ß·V</bot/Ed/>";
                    V_Ed_Beta.Einheit = "kN";

                    return V_Ed_Beta;
                }
            }
        }
        public Formula v_min
        {
            get { return Nachweis_EC2_UNIVERSAL.calc_v_min(Pos.dm, beton, kappa); }
        }
        public Formula nu
        {
            get { return Nachweis_EC2_UNIVERSAL.calc_nu(Pos); }
        }
        public Formula v_Rd_c_max_u0
        {
            get
            {
                return Nachweis_EC2_UNIVERSAL.calc_v_Rd_c_max_u0(Pos, nu);
            }
        }
        public Formula V_Rd_c_max_u0
        {
            get
            {
                return Nachweis_EC2_UNIVERSAL.calc_V_Rd_c_max_u0(Pos, v_Rd_c_max_u0, U_0);
            }
        }



        /// <summary>
        /// Rebuilt on each read from Pos, so changes to ro_l or the concrete take effect at once.
        /// </summary>
        public Formula v_Rd_c
        {
            get { return Nachweis_EC2_UNIVERSAL.calc_v_Rd_c(Pos, CRdc, kappa, v_min, v_Rd_c_max_u0); }
        }
        /// <summary>
        /// Same as v_Rd_c but built with the C_Rd,c variant meant for the maximum resistance.
        /// </summary>
        protected Formula v_Rd_c_ForVRdMax
        {
            get { return Nachweis_EC2_UNIVERSAL.calc_v_Rd_c(Pos, CRdc_ForVRdMax, kappa, v_min, v_Rd_c_max_u0); }
        }
        /// <summary>
        /// For foundations, uses the section at AbstUkr and the variant picked by the critical
        /// search, so BerNachweisFund_Crit must have run; for slabs, uses U_crit. When forMax is
        /// set, the name carries the C_Rd,c value so the two results can be told apart in output.
        /// </summary>
        protected Formula Get_V_Rd_c_crit(bool forMax)
        {
            Formula vrdc = forMax ? v_Rd_c_ForVRdMax : v_Rd_c;
            Formula sol;
            if (Pos.IsFundament)
            {
                sol = Nachweis_EC2_UNIVERSAL.calc_VRdc_Erh_Fund(Pos, vrdc, AbstUkr.Wert, kuerzesterRundschnCrit);
            }
            else
            {
                sol = Nachweis_EC2_UNIVERSAL.calc_VRdc_Decke(vrdc, Pos.dm, U_crit);
            }
            sol.Name = forMax ? "V</bot/Rd,c,crit,(CRdc=" + CRdc_ForVRdMax.Wert.ToString("F2") + ")/>" : "V</bot/Rd,c,crit/>";
            return sol;
        }

        public Formula V_Rd_c_crit
        {
            get { return Get_V_Rd_c_crit(false); }
        }
        /// <summary>
        /// Example: a foundation whose max-variant V_Rd,c,crit is 800 kN gets 800·1.5 = 1200 kN.
        /// </summary>
        public Formula V_Rd_max_crit
        {
            get
            {
                Formula vrdmax = new Formula("V</bot/Rd,max,crit/>");
                Formula vrdc = Get_V_Rd_c_crit(true);
                vrdmax.Wert = vrdc * FAKTOR_VRDMAX;
                vrdmax.Formel = vrdc.Name + "·" + FAKTOR_VRDMAX.ToString();
                vrdmax.Einheit = "kN";
                return vrdmax;
            }
        }
        public Formula eta
        {
            get { return Nachweis_EC2_UNIVERSAL.calc_eta(Pos); }
        }
        /// <summary>
        /// Foundations always get 1, while for slabs the value rises linearly from 1 at d 200.
        /// Example: dm 500 gives 1.3; dm 800 or more takes the last branch and gives 1.6.
        /// </summary>
        protected static Formula calc_eta(Posit pos)
        {
            Formula eta = new Formula("η");
            if (pos.IsFundament)
            {
                eta.Wert = 1;
                eta.Formel = "";
            }
            else
            {

                if (pos.dm <= 200)
                    eta.Wert = 1;
                else if (pos.dm > 200 && pos.dm < 800)
                    eta.Wert = (pos.dm - 200) / 1000 + 1;
                else
                    eta.Wert = 1.6;
                eta.Formel = "1+(d-200)/1000 {min 1,0; max 1,6}";
            }
            return eta;
        }

        /// <summary>
        /// Foundation values depend on λ; slab values depend on column shape and position.
        /// </summary>
        public Formula CRdc
        {
            get
            {
                if (Pos.IsFundament)
                {
                    return calc_CRdc_Fund(lambda.Wert, beton, false);
                }
                else
                {
                    return calc_CRdc_Decke(Pos, beton, false);
                }
            }
        }
        protected Formula CRdc_ForVRdMax
        {
            get
            {
                if (Pos.IsFundament)
                {
                    return calc_CRdc_Fund(lambda.Wert, beton, true);
                }
                else
                {
                    return calc_CRdc_Decke(Pos, beton, true);
                }
            }
        }
        /// <summary>
        /// Starts from the norm's base value over γ_c and may apply two reductions: one for round
        /// columns whose perimeter exceeds All_max_u0·d, and one for interior columns with u0/d
        /// below 4. forVrdmax selects the base value for the maximum resistance and always enables
        /// the interior reduction.
        /// </summary>
        public static Formula calc_CRdc_Decke(Posit pos, Beton beton, bool forVrdmax)
        {
            Formula crdc = new Formula("C</bot/Rd,c/>");
            double bezCRdc = forVrdmax ? pn.Decke_CRdc_FuerMax : pn.Decke_CRdc;
            crdc.Wert = bezCRdc / beton.gamma_c;
            crdc.Formel = bezCRdc.ToString() + "/γ</bot/c/>";
            // Either scales by All_max_u0·d/u0 with a floor of All_CRdcmin, or replaces the value
            // with All_CRdcmin, depending on which norm flag is set; with neither flag the value
            // is unchanged.
            if (pos.St_form == tSt_Form.Rund && pos.StutzUmfang > pn.All_max_u0 * pos.dm)
            {
                if (pn.All_Abmind_CRdc_u0_gr_12d)
                {
                    crdc.Wert = pn.All_max_u0 * pos.dm / pos.StutzUmfang * crdc.Wert;
                    crdc.Wert = Math.Max(crdc.Wert, pn.All_CRdcmin);
                    crdc.Formel = pn.All_max_u0.ToString() + "·d/u</bot/0/>·" + crdc.Formel;
                    crdc.Formel = "max{" + crdc.Formel + "; " + pn.All_CRdcmin.ToString() + "}";
                }
                else if (pn.AllCRdc_01_beiu0_gr_12d)
                {
                    crdc.Wert = pn.All_CRdcmin;
                    crdc.Formel = pn.All_CRdcmin.ToString();
                }
            }

            if (pos.St_sit == tSt_Sit.In)
            {
                // Example: u0 = 3·d gives a factor of 0.1·3+0.6 = 0.9; from u0/d = 4 upward the
                // branch is skipped.
                double u0 = HL_Math.min(pos.StutzUmfang, pn.All_max_u0 * pos.dm);
                // The single | evaluates both operands; for bools the result is a plain logical
                // or.
                if (pn.Decke_Abmind_CRdc_u0_kl_4d_Innenst | forVrdmax)
                {
                    if (u0 / pos.dm < 4)
                    {
                        // Multiplies whatever value the round-column step left, then floors the
                        // result at All_CRdcmin.
                        crdc.Wert = crdc * (0.1 * u0 / pos.dm + 0.6);
                        crdc.Wert = HL_Math.max(crdc.Wert, pn.All_CRdcmin);
                        crdc.Formel = crdc.Formel + "·(" + pn.All_CRdcmin.ToString() + "0,1·u</bot/0/>/d+0,6)";
                        crdc.Formel = "max{" + crdc.Formel + "; " + pn.All_CRdcmin.ToString() + "}";
                    }
                }
            }
            return crdc;
        }
        /// <summary>
        /// λ ≤ 2 selects one norm value and larger λ the other; forVrdmax picks the
        /// maximum-resistance variant of each. CRdc calls this only for foundations.
        /// </summary>
        public static Formula calc_CRdc_Fund(double lambda, Beton beton, bool forVrdmax)
        {
            Formula crdc = new Formula("C</bot/Rd,c/>");
            double bezCRdc;
            if (lambda <= 2)
            {
                bezCRdc = forVrdmax ? pn.Fund_CRdc_FuerMax_Lamb_kl_2 : pn.Fund_CRdc_Lamb_kl_2;
                crdc.Wert = bezCRdc / beton.gamma_c;
                crdc.Formel = bezCRdc.ToString() + "/γ</bot/c/>";
            }
            else
            {
                bezCRdc = forVrdmax ? pn.Fund_CRdc_FuerMax_Lamb_gr_2 : pn.Fund_CRdc_Lamb_gr_2;
                crdc.Wert = bezCRdc / beton.gamma_c;
                crdc.Formel = bezCRdc.ToString() + "/γ</bot/c/>";
            }
            return crdc;
        }
        /// <summary>
        /// Base value over γ_c, without the perimeter reductions that calc_CRdc_Decke applies.
        /// </summary>
        public Formula CRdc_out
        {
            get
            {
                double bezCRdc;
                if (Pos.IsFundament)
                {
                    bezCRdc = lambda.Wert <= 2 ? pn.Fund_CRdc_a_Lamb_kl_2 : pn.Fund_CRdc_a_Lamb_gr_2;
                }
                else
                {
                    bezCRdc = pn.Decke_CRdc_a;
                }
                Formula crdc_out = new Formula("C</bot/Rd,c,out/>");
                crdc_out.Wert = bezCRdc / beton.gamma_c;
                crdc_out.Formel = bezCRdc.ToString() + "/γ</bot/c/>";
                return crdc_out;
            }
        }

        public Formula Beta_Red
        {
            get { return Nachweis_EC2_UNIVERSAL.calc_Beta_red(Pos.Beta, ErffLs, Pos); }
        }
        /// <summary>
        /// When Pos.BetRedCalc is set, reduces β for edge, corner and wall-end or wall-corner
        /// positions, dividing ls by 20, 15 or 40 respectively, with a floor of 1.1. Otherwise β is
        /// returned unchanged. Example at an edge: β 1.4, ls 500 and dm 250 give 1.4/(1.2+0.07·2) ≈
        /// 1.045, which is raised to 1.1.
        /// </summary>
        protected static Formula calc_Beta_red(double beta, double ls, Posit pos)
        {
            Formula Beta_red = new Formula("ß</bot/red/>");
            Beta_red.Wert = beta;
            Beta_red.Formel = "ß";
            // The unbraced if owns the whole else-if chain, so every reduction runs only when
            // BetRedCalc is true.
            if (pos.BetRedCalc)
                if (pos.St_sit == tSt_Sit.Ra && pos.St_form != tSt_Form.WandEnd)
                {
                    Beta_red.Wert = 1 / (1.2 + beta / 20 * ls / pos.dm) * beta;
                    Beta_red.Wert = HL_Math.max(Beta_red.Wert, 1.1);
                    Beta_red.Formel = "max{1/(" + 1.2.ToString() + "+" + "ß/20·l</bot/s/>/d)·ß; " + 1.1.ToString() + "}";
                }
                else if (pos.St_sit == tSt_Sit.Eck && pos.St_form != tSt_Form.WandEck)
                {
                    Beta_red.Wert = 1 / (1.2 + beta / 15 * ls / pos.dm) * beta;
                    Beta_red.Wert = HL_Math.max(Beta_red.Wert, 1.1);
                    Beta_red.Formel = "max{1/(" + 1.2.ToString() + "+" + "ß/15·l</bot/s/>/d)·ß; " + 1.1.ToString() + "}";
                }
                else if (pos.St_form == tSt_Form.WandEnd || pos.St_form == tSt_Form.WandEck)
                {
                    Beta_red.Wert = 1 / (1.2 + beta / 40 * ls / pos.dm) * beta;
                    Beta_red.Wert = HL_Math.max(Beta_red.Wert, 1.1);
                    Beta_red.Formel = "max{1/(" + 1.2.ToString() + "+" + "ß/40·l</bot/s/>/d)·ß; " + 1.1.ToString() + "}";
                }

            return Beta_red;
        }
        /// <summary>
        /// Set only by the two critical-section steps and read by V_Ed_Beta and Get_V_Rd_c_crit.
        /// </summary>
        public Formula AbstUkr { get; private set; }
        public double Acrit { get; protected set; }

        public Formula V_Ed_out { get; protected set; }
        /// <summary>
        /// Uses CRdc_out with the same κ and v_min as the critical value.
        /// </summary>
        public Formula v_Rd_c_out
        {
            get
            {
                Formula sol = Nachweis_EC2_UNIVERSAL.calc_v_Rd_c(Pos, CRdc_out, kappa, v_min, v_Rd_c_max_u0);
                sol.Name = "v</bot/Rd,c,out/>";
                return sol;
            }
        }
        public Formula V_Rd_c_out { get; protected set; }

        /// <summary>
        /// Slab outer action is β_red·V_Ed, with no soil relief.
        /// </summary>
        protected static Formula calc_VEd_outDecke(Formula bRed, double VEd)
        {
            Formula ved_out_DKe = new Formula("V</bot/Ed,out/>");
            ved_out_DKe.Wert = bRed * VEd;
            ved_out_DKe.Formel = bRed.Name + "·V</bot/Ed/>";
            ved_out_DKe.Einheit = "kN";

            return ved_out_DKe;
        }
        /// <summary>
        /// Foundation outer action subtracts the soil relief before β_red is applied.
        /// </summary>
        protected static Formula calc_VEd_outFund(Formula bRed, double VEd, Formula deltVEdBodPress)
        {
            Formula ved_out_DLe = new Formula("V</bot/Ed,out/>");
            ved_out_DLe.Wert = bRed * (VEd - deltVEdBodPress.Wert);
            ved_out_DLe.Formel = bRed.Name + "·(V</bot/Ed/>-" + deltVEdBodPress.Name + ")";
            ved_out_DLe.Einheit = "kN";
            return ved_out_DLe;
        }
        /// <summary>
        /// Example: f_ck 30 gives All_Gleich_v·0.88.
        /// </summary>
        protected static Formula calc_nu(Posit pos)
        {
            Formula nu = new Formula("ν");
            nu.Wert = pn.All_Gleich_v * (1 - pos.AktBeton.f_ck / 250);
            nu.Formel = pn.All_Gleich_v.ToString() + "·(1-f</bot/ck/>/250)";
            return nu;
        }



        /// <summary>
        /// Builds a new section object at distance argument 0.2 on every read.
        /// </summary>
        public U_kr U_0
        {
            get { return new U_kr(Pos, 0.2); }
        }
        /// <summary>
        /// Uses the net section length including openings; 1e-6 turns d·u from mm² into m², so
        /// kN/m² times m² yields kN.
        /// </summary>
        protected static Formula calc_V_Rd_c_max_u0(Posit pos, Formula v_Rd_c_max_u0, U_kr u0)
        {
            Formula V_Rd_c_max_u0 = new Formula("V</bot/Rd,c,max,u0/>");
            V_Rd_c_max_u0.Wert = v_Rd_c_max_u0 * pos.dm * u0.Laenge_netto_mitOffn * 0.000001;
            V_Rd_c_max_u0.Formel = v_Rd_c_max_u0.Name + "·d·u</bot/0/>";
            V_Rd_c_max_u0.Einheit = "kN";
            return V_Rd_c_max_u0;
        }

        /// <summary>
        /// f_cd in N/mm² times 1000 gives kN/m², the unit of the other stresses.
        /// </summary>
        protected static Formula calc_v_Rd_c_max_u0(Posit pos, Formula v)
        {
            Formula v_Rd_c_max_u0 = new Formula("v</bot/Rd,c,max,u0/>");
            v_Rd_c_max_u0.Wert = pn.All_Gleich_VRdmax * v * pos.AktBeton.f_cd * 1000;
            v_Rd_c_max_u0.Formel = pn.All_Gleich_VRdmax.ToString() + "·" + v.Name + "·f</bot/cd/>";
            v_Rd_c_max_u0.Einheit = "kN/m²";
            return v_Rd_c_max_u0;
        }
        /// <summary>
        /// The 1000 turns the N/mm² result into kN/m², and the value is never below v_min.
        /// </summary>
        protected static Formula calc_v_Rd_c(Posit pos, Formula cRdc, Formula kappa, Formula vMin, Formula vMax)
        {
            Formula v_Rd_c = new Formula("v</bot/Rd,c/>");
            v_Rd_c.Wert = cRdc * kappa * Math.Pow(pos.ro_l * pos.AktBeton.f_ck, 1.0 / 3) * 1000;
            v_Rd_c.Wert = Math.Max(v_Rd_c.Wert, vMin.Wert);
            v_Rd_c.Formel = cRdc.Name + "·κ·(ρ·f</bot/ck/>)</top/1/3/>";
            v_Rd_c.Formel = "max{" + v_Rd_c.Formel + "; " + vMin.Name + "}";
            v_Rd_c.Einheit = "kN/m²";
            return v_Rd_c;
        }
        /// <summary>
        /// Picks the coefficient by depth: dm ≤ 600 uses 0.0525, dm &gt; 800 uses 0.0375, and
        /// depths in between interpolate linearly, so dm 700 gives the mean of the two values.
        /// </summary>
        protected static Formula calc_v_min(double dm, Beton beton, Formula kappa)
        {
            Formula v_min = new Formula("v</bot/min/>");
            v_min.Einheit = "kN/m²";
            double vminalt = 0.0525 / beton.gamma_c * Math.Pow(kappa.Wert, 1.5) * Math.Pow(beton.f_ck, 0.5) * 1000;
            double vminneu = 0.0375 / beton.gamma_c * Math.Pow(kappa.Wert, 1.5) * Math.Pow(beton.f_ck, 0.5) * 1000;
            if (dm <= 600)
            {
                v_min.Wert = vminalt;
                v_min.Formel = "(0,0525/γ</bot/c/>)·κ</top/3/2/>·fck</top/1/2/>";
            }
            else if (dm > 800)
            {
                v_min.Wert = vminneu;
                v_min.Formel = "(0,0375/γ</bot/c/>)·κ</top/3/2/>·fck</top/1/2/>";
            }
            else //linear-Interpolation
            {
                v_min.Wert = vminalt + (vminneu - vminalt) * (dm - 600) / 200;
                v_min.Formel = "[0,0525-0,0150·(dm-600)/(200)]/γ</bot/c/>·k</top/3/2/>·fck</top/1/2/>";
            }
            return v_min;
        }

        /// <summary>
        /// Stress times d times the net critical section length; 1e-6 converts mm² to m², giving
        /// kN.
        /// </summary>
        protected static Formula calc_VRdc_Decke(Formula v_Rd_c, double d, U_kr U_crit)
        {
            Formula v_Rd_c_crit = new Formula("V</bot/Rd,c/>");
            v_Rd_c_crit.Einheit = "kN";
            v_Rd_c_crit.Wert = v_Rd_c * d * U_crit.Laenge_netto * 0.000001;
            v_Rd_c_crit.Formel = "v</bot/Rd,c/>·d·U</bot/crit/>";
            v_Rd_c_crit.Einheit = "kN";
            return v_Rd_c_crit;
        }

        /// <summary>
        /// Foundation resistance at the given distance, scaled by max(2d/a, 1): a = 0.5d gives a
        /// factor of 4, and any a ≥ 2d gives 1. The flag selects the net length of the shorter
        /// section or its Uo variant. The distance must be positive because it divides the factor.
        /// </summary>
        protected static Formula calc_VRdc_Erh_Fund(Posit pos, Formula vRdc, double abstandVonStuetze, bool kuerzesterRundschnit)
        {
            U_kr u_crit = new U_kr(pos, abstandVonStuetze);
            double FaktorU_bzgl_krUmfang = Math.Max(2.0 * pos.dm / abstandVonStuetze, 1.0);

            Formula vRDc_ErhRund = new Formula("V</bot/Rd,c/>");
            vRDc_ErhRund.Einheit = "kN";

            string abstString = (abstandVonStuetze / pos.dm).ToString("F1") + "d";

            if (kuerzesterRundschnit)
                vRDc_ErhRund.Wert = vRdc * FaktorU_bzgl_krUmfang * pos.dm * u_crit.Laenge_netto * 0.000001;
            else
                vRDc_ErhRund.Wert = vRdc * FaktorU_bzgl_krUmfang * pos.dm * u_crit.Laenge_Uo_netto * 0.000001;

            vRDc_ErhRund.Formel = vRdc.Name + "·d·" + "u</bot/" + abstString + "/>" + "·2·d/a</bot/" + abstString + "/>";

            return vRDc_ErhRund;
        }

        /// <summary>
        /// Solves erf = CRdc·κ·(ρ·f_ck)^(1/3) for ρ by cubing the quotient and dividing by f_ck.
        /// </summary>
        protected double calc_erf_ro(double erf_vrdct)
        {
            return Math.Pow(erf_vrdct / (CRdc * kappa), 3) / Pos.AktBeton.f_ck;
        }
        /// <summary>
        /// Takes the largest of three bolt areas: V_Ed_Beta·η over f_yd, the dynamic shear over
        /// _maxSpan_bei_dyn_Last, and the per-row minimum times the number of bolts in region C.
        /// The 1000 turns kN over N/mm² into mm².
        /// </summary>
        protected double calc_As_erf_crit()
        {
            double erf_As1 = V_Ed_Beta * eta / (Pos.Bolzstahl.f_yk / Pos.Bolzstahl.Gamma_s) * (double)1000;
            double erf_As2 = Pos.V_Ed_dyn * Pos.Beta * eta / _maxSpan_bei_dyn_Last * (double)1000;
            double erf_AsProQuadrCrit = Math.Max(erf_As2, Math.Max(erf_As1, Pos.minAs_erffproReihe * Pos.Bole.AnzBolz_BereichC));
            return erf_AsProQuadrCrit;
        }
        public Formula lambda { get { return calc_lambda(); } }
        /// <summary>
        /// Only tPlatte.EF gets a finite λ: the smaller foundation overhang beyond the column,
        /// divided by 2d. Example: a 3000×3000 foundation with a 400 column and dm 500 gives
        /// 2600/2/500 = 2.6. Other plate types get +∞, which every λ ≤ 2 test treats as the larger
        /// case.
        /// </summary>
        public Formula calc_lambda()
        {
            Formula lam = new Formula("λ");
            if (Pos.PlattenArt == tPlatte.EF)
            {
                lam.Wert = Math.Min(Pos.Fund_X - Pos.St_a, Pos.Fund_Y - Pos.St_b) / 2 / Pos.dm;
                lam.Formel = "min{fundx-a; fundy-b}/2/d";
            }
            else
            {
                lam.Wert = double.PositiveInfinity;
                lam.Formel = "";
                lam.Zeigen = false;
            }
            return lam;
        }
        /// <summary>
        /// Applies the same slab reductions as calc_CRdc_Decke, with the base 0.18, the cap 12·d
        /// and the floor 0.1 written as constants.
        /// </summary>
        public double calc_CRdc_Decke_alt()
        {

            double crdc_Decke = 0.18 / beton.gamma_c;
            if (Pos.St_form == tSt_Form.Rund && Pos.StutzUmfang > 12 * Pos.dm)
            {
                crdc_Decke = 12 * Pos.dm / Pos.StutzUmfang * crdc_Decke;
                crdc_Decke = Math.Max(crdc_Decke, 0.1);
            }
            if (Pos.St_sit == tSt_Sit.In)
            {
                double u0 = HL_Math.min(Pos.StutzUmfang, (12 * Pos.dm));
                if (u0 / Pos.dm < 4)
                {
                    crdc_Decke *= (0.1 * u0 / Pos.dm + 0.6);
                    crdc_Decke = HL_Math.max(crdc_Decke, (0.1));
                }
            }
            return crdc_Decke;
        }
        /// <summary>
        /// Constant-value form of calc_CRdc_Fund, without the forVrdmax choice.
        /// </summary>
        public static double calc_CRdc_Fund_alt(double lambda, Beton beton)
        {
            double crdcFund;
            if (lambda <= 2)
            {
                crdcFund = 0.15 / beton.gamma_c;
            }
            else
            {
                crdcFund = 0.18 / beton.gamma_c;
            }
            return crdcFund;
        }


        public Formula delt_V_Ed_BodPress_D { get; protected set; }
        public Formula V_Ed_D { get; protected set; }
        public Formula As_erf_D { get; protected set; }
        /// <summary>
        /// Number of strips times bolts in region C times bolt area times f_yd, divided by η; the
        /// 1000 turns N into kN.
        /// </summary>
        public Formula V_Rd_sy_crit
        {
            get
            {
                Formula v_rd_sy_crit = new Formula("V</bot/Rd,sy,crit/>");
                v_rd_sy_crit.Formel = "m</bot/c/>·n</bot/c/>·A</bot/s,i/>·f</bot/yd/>/η";
                v_rd_sy_crit.Wert = Pos.LeistenLang.Count * Pos.Bole.AnzBolz_BereichC * Pos.Bole.AsBolz * Pos.Bolzstahl.f_yd / eta.Wert / 1000;
                v_rd_sy_crit.Einheit = "kN";
                return v_rd_sy_crit;
            }
        }
        /// <summary>
        /// Same as V_Rd_sy_crit, but for one bolt per strip.
        /// </summary>
        public Formula V_Rd_sy_D
        {
            get
            {
                Formula v_rd_sy_D = new Formula("V</bot/Rd,sy,D/>");
                v_rd_sy_D.Formel = "m</bot/c/>·A</bot/s,i/>·f</bot/yd/>/η";
                v_rd_sy_D.Wert = Pos.LeistenLang.Count * Pos.Bole.AsBolz * Pos.Bolzstahl.f_yd / eta.Wert / 1000;
                v_rd_sy_D.Einheit = "kN";
                return v_rd_sy_D;
            }
        }
        /// <summary>
        /// The critical step must run first, because it sets AbstUkr, U_crit and the strip type
        /// that V_Ed_Beta and the resistances read. A shear above V_Rd_max_crit ends as zuhoch and
        /// skips the outer step; otherwise the result is Bew_erf or nichterf, and the outer step
        /// then sets the strip length.
        /// </summary>
        public override void BerNachw()
        {
            ResetValues();

            if (Pos.IsFundament)
            {
                BerNachweisFund_Crit();
            }
            else
            {
                BerNachweisDecke_Crit();
            }

            if (V_Ed_Beta > V_Rd_max_crit)
                Ergebn = DNachweis.tErgebn.zuhoch;
            else
            {
                // && binds tighter than ||, so the u0 comparison applies only when
                // All_Gleich_VRdmax is positive.
                if (V_Ed_Beta > V_Rd_c_crit || pn.All_Gleich_VRdmax > 0 && V_Ed_Beta > V_Rd_c_max_u0)
                {
                    Ergebn = DNachweis.tErgebn.Bew_erf;
                }
                else
                {
                    Ergebn = DNachweis.tErgebn.nichterf;
                }
                if (Pos.IsFundament)
                {
                    BerNachweisFund_Aussen();
                }
                else
                {
                    BerNachweisDecke_Aussen();
                }
            }

        }
        /// <summary>
        /// Bisects on a clone, which gets its own check object from ParameterFabrik, for the
        /// smallest ratio, equal in both directions, whose result is no higher than erg in
        /// tErgebn's declared order. Returns the lower bound if it already passes and +∞ if even
        /// ro_max fails. Otherwise it stops once the bracket is at most 0.005 wide and returns the
        /// upper bound rounded up to 0.01; bounds of 0.5 and 2.0, for example, test 1.25 first.
        /// </summary>
        public static double GibGrenzeBewehrungsgrad(Posit pos, DNachweis.tErgebn erg)
        {
            Posit posLokal = (Posit)pos.Clone();
            posLokal.DN = ParameterFabrik.GetNachweis(posLokal);
            double lowerBorder = Math.Sqrt(posLokal.rox_min * posLokal.roy_min);
            posLokal.ro_x = lowerBorder;
            posLokal.ro_y = lowerBorder;
            // An exception at either bound is swallowed and the search goes on; inside the loop it
            // counts as a failing ratio and raises the lower bound.
            try
            {
                posLokal.DN.BerNachw();
                if (posLokal.DN.Ergebn <= erg) return lowerBorder;
            }
            catch (Exception) { }

            double upperBorder = posLokal.ro_max;
            posLokal.ro_x = upperBorder;
            posLokal.ro_y = upperBorder;
            try
            {
                posLokal.DN.BerNachw();
                if (posLokal.DN.Ergebn > erg) return double.PositiveInfinity;
            }
            catch (Exception) { }
            while (upperBorder > lowerBorder + 0.005)
            {
                double testRo = (lowerBorder + upperBorder) / 2;
                posLokal.ro_x = testRo;
                posLokal.ro_y = testRo;
                try
                {
                    posLokal.DN.BerNachw();
                    if (posLokal.DN.Ergebn <= erg)
                    {
                        upperBorder = testRo;
                    }
                    else
                    {
                        lowerBorder = testRo;
                    }
                }
                catch (Exception) { lowerBorder = testRo; }
            }
            return Math.Ceiling(upperBorder * 100) / 100;
        }

        /// <summary>
        /// λ decides whether only the 1.0d section or the 0.1d to 2.0d scan is used. The section,
        /// its area, the soil relief and the strip type are fixed before the bolt area is computed,
        /// since calc_As_erf_crit reads V_Ed_Beta, which needs AbstUkr.
        /// </summary>
        private void BerNachweisFund_Crit()
        {
            bool nurBei1d;
            if (lambda.Wert <= 2)
                nurBei1d = pn.Fund_Pausch_10d_Lamb_kl_2;
            else
            {
                nurBei1d = pn.Fund_Pausch_10d_Lamb_gr_2;
            }
            AbstUkr = Nachweis_EC2_UNIVERSAL.suche_U_crit_Abstand_Fundament(Pos, Pos.V_Ed, v_Rd_c, ref kuerzesterRundschnCrit, nurBei1d);
            U_crit = new U_kr(Pos, AbstUkr.Wert);
            Acrit = U_crit.Flaeche_U;

            delt_V_Ed_BodPress_crit = Nachweis_EC2_UNIVERSAL.gib_delt_V_Ed_BodPress(Pos, AbstUkr.Wert, kuerzesterRundschnCrit);

            setBoleTyp();

            As_erf_crit = calc_As_erf_crit();
        }

        /// <summary>
        /// Requires the critical step first. ErffLs is stored in Min_Ls, and the sections and soil
        /// relief below use Pos.Bole.Ls as read back after that assignment.
        /// </summary>
        private void BerNachweisFund_Aussen()
        {
            ErffLs = Nachweis_EC2_UNIVERSAL.calc_ErfLsFund(Pos, v_Rd_c_out, ref kuerzesterRundschnOut);
            Pos.Bole.Min_Ls = ErffLs;

            double V_Ed_Red_Dist;
            if (pn.Fund_BodPress_nurBisZumLetztenBolz)
                V_Ed_Red_Dist = Pos.Bole.Ls;
            else
                V_Ed_Red_Dist = Pos.Bole.Ls + Pos.Abst_Bolz_Ua;
            Formula delt_V_Ed_BodPress_Out = Nachweis_EC2_UNIVERSAL.gib_delt_V_Ed_BodPress(Pos, V_Ed_Red_Dist, kuerzesterRundschnOut);

            U_delta = new U_kr(Pos, V_Ed_Red_Dist);

            double U_out_dist = Pos.Bole.Ls + Pos.Abst_Bolz_Ua;
            U_out = new U_kr(Pos, U_out_dist);

            V_Ed_out = Nachweis_EC2_UNIVERSAL.calc_VEd_outFund(Beta_Red, Pos.V_Ed, delt_V_Ed_BodPress_Out);
            V_Rd_c_out = Nachweis_EC2_UNIVERSAL.calc_VRd_c_out(v_Rd_c_out, Pos.dm, (kuerzesterRundschnOut ? U_out.Laenge_netto : U_out.Laenge_Uo_netto) * 0.000001);

            // Region D is checked at the first bolt after region C, whose distance sits at index
            // AnzBolz_BereichC of the zero-based chain.
            if (Pos.Bole.AnzBolz_BereichD > 0)
            {
                double abstandBolzen_D = Pos.Bole.AbstKette[Pos.Bole.AnzBolz_BereichC];

                delt_V_Ed_BodPress_D = Nachweis_EC2_UNIVERSAL.gib_delt_V_Ed_BodPress(Pos, abstandBolzen_D, true);
                double beta_Red_D = calc_Beta_red(Pos.Beta, abstandBolzen_D, Pos).Wert;
                Formula V_Ed_Red_D_ku = Nachweis_EC2_UNIVERSAL.calc_V_Ed_red_BodPress(Pos, Pos.V_Ed, abstandBolzen_D, beta_Red_D, true, AbstInfo.m);
                Formula V_Ed_Red_D_l = Nachweis_EC2_UNIVERSAL.calc_V_Ed_red_BodPress(Pos, Pos.V_Ed, abstandBolzen_D, beta_Red_D, false, AbstInfo.m);

                V_Ed_D = new Formula("V</bot/Ed,D/>");
                V_Ed_D.Einheit = "kN";
                // Takes the larger of the two section variants, and region D carries a third of
                // it.
                if (V_Ed_Red_D_ku.Wert >= V_Ed_Red_D_l.Wert)
                {
                    V_Ed_D.Formel = V_Ed_Red_D_ku.Formel + "/3";
                    V_Ed_D.Wert = V_Ed_Red_D_ku.Wert / 3;
                }
                else
                {
                    V_Ed_D.Formel = V_Ed_Red_D_l.Formel + "/3";
                    V_Ed_D.Wert = V_Ed_Red_D_l.Wert / 3;
                }
                As_erf_D = calc_As_erf_D(Pos, V_Ed_D, eta);
                // If region C's area per bolt is below the region D need, the region C total is
                // raised to As_erf_D per bolt.
                if (As_erf_crit / Pos.Bole.AnzBolz_BereichC < As_erf_D.Wert)
                {
                    As_erf_crit = As_erf_D * Pos.Bole.AnzBolz_BereichC;
                }
            }
        }
        /// <summary>
        /// The slab control section sits at the fixed distance Abst_Ucr. U_crit must exist before
        /// setBoleTyp, which reads V_Rd_max_crit.
        /// </summary>
        private void BerNachweisDecke_Crit()
        {
            AbstUkr = new Formula("a</bot/crit/>");
            AbstUkr.Wert = Abst_Ucr;
            U_crit = new U_kr(Pos, AbstUkr.Wert);

            As_erf_crit = calc_As_erf_crit();
            setBoleTyp();
        }
        /// <summary>
        /// ErffLs is then overwritten with the length the strip reports after Min_Ls is set, so
        /// Beta_Red and the outer section use that length.
        /// </summary>
        private void BerNachweisDecke_Aussen()
        {
            ErffLs = Nachweis_EC2_UNIVERSAL.calc_ErfLsDecke(Pos, v_Rd_c_out);
            Pos.Bole.Min_Ls = ErffLs;
            ErffLs = Pos.Bole.Ls;

            double distVonStütze = Pos.Bole.Ls + Pos.Abst_Bolz_Ua;
            U_out = new U_kr(Pos, distVonStütze);
            V_Ed_out = Nachweis_EC2_UNIVERSAL.calc_VEd_outDecke(Beta_Red, Pos.V_Ed);
            V_Rd_c_out = Nachweis_EC2_UNIVERSAL.calc_VRd_c_out(v_Rd_c_out, Pos.dm, U_out.Laenge_netto * 1e-6);
        }
        /// <summary>
        /// Expects u already multiplied by 1e-6, so that d in mm times it gives m².
        /// </summary>
        protected static Formula calc_VRd_c_out(Formula vRDcout, double d, double UoutLaenge)
        {

            Formula V_Rd_c_out = new Formula("V</bot/Rd,c,out/>");
            V_Rd_c_out.Wert = vRDcout.Wert * d * UoutLaenge;
            V_Rd_c_out.Formel = vRDcout.Name + "·d·u</bot/out/>";
            V_Rd_c_out.Einheit = "kN";
            return V_Rd_c_out;
        }
        /// <summary>
        /// Bolt area in mm² for region D, from V_Ed_D·η over f_yk/γ_s.
        /// </summary>
        private static Formula calc_As_erf_D(Posit pos, Formula V_Ed_D, Formula eta)
        {
            Formula erf_AS_D = new Formula("A</bot/s,erf,D/>");
            erf_AS_D.Wert = V_Ed_D * eta / (pos.Bolzstahl.f_yk / pos.Bolzstahl.Gamma_s) * 1000;
            erf_AS_D.Formel = V_Ed_D.Name + "·" + eta.Name + "/(f</bot/yk/>/γ</bot/s/>)";
            erf_AS_D.Einheit = "mm²";
            return erf_AS_D;
        }
        /// <summary>
        /// The same max(2d/a, 1) factor as in calc_VRdc_Erh_Fund, but 1 for slabs.
        /// </summary>
        protected static double gib_Fund_VRdcErh_Faktor(Posit pos, double abstandVonStuetze)
        {
            double u_r_mult = 1.0;
            if (pos.IsFundament)
            {
                u_r_mult = Math.Max(2.0 * pos.dm / abstandVonStuetze, 1.0);
            }
            return u_r_mult;
        }
        /// <summary>
        /// For foundations, soil pressure times the area inside the section at the given distance,
        /// with the flag picking Flaeche_U or Flaeche_Uo to match the section variant. abstInfo
        /// only changes the formula text: with dm 250, a distance of 400 shows as 1.6d, 400mm or
        /// 0.40m in the current culture's number format.
        /// </summary>
        protected static Formula gib_delt_V_Ed_BodPress(Posit pos, double abstandVonStuetze, bool kuerzesterRundschn, AbstInfo abstInfo)
        {
            Formula delt_V_Ed_BodPress = new Formula("ΔV</bot/Ed/>");
            delt_V_Ed_BodPress.Einheit = "kN";
            if (pos.IsFundament)
            {
                U_kr u = new U_kr(pos, abstandVonStuetze);
                if (kuerzesterRundschn)
                    delt_V_Ed_BodPress.Wert = pos.BodenPress * u.Flaeche_U;
                else
                    delt_V_Ed_BodPress.Wert = pos.BodenPress * u.Flaeche_Uo;
                string AbstString;
                switch (abstInfo)
                {
                    case AbstInfo.dm:
                        AbstString = (abstandVonStuetze / pos.dm).ToString("F1") + "d";
                        break;
                    case AbstInfo.mm:
                        AbstString = (abstandVonStuetze).ToString("F0") + "mm";
                        break;
                    case AbstInfo.m:
                        AbstString = (abstandVonStuetze / 1000).ToString("F2") + "m";
                        break;
                    default:
                        AbstString = ""; break;
                }
                delt_V_Ed_BodPress.Formel = "q</bot/B/>·A</bot/" + AbstString + "/>";
                delt_V_Ed_BodPress.Einheit = "kN";
            }
            return delt_V_Ed_BodPress;
        }
        protected static Formula gib_delt_V_Ed_BodPress(Posit pos, double abstandVonStuetze, bool kuerzesterRundschn)
        {
            return gib_delt_V_Ed_BodPress(pos, abstandVonStuetze, kuerzesterRundschn, AbstInfo.dm);
        }
        /// <summary>
        /// Subtracts the soil relief at that distance from V_Ed, then multiplies by β.
        /// </summary>
        protected static Formula calc_V_Ed_red_BodPress(Posit pos, double VEd, double abstandVonStuetze, double beta, bool kuerzesterRundschn, AbstInfo abstInfo)
        {
            Formula ved_bs = new Formula("V</bot/Ed,red/>");
            ved_bs.Einheit = "kN";
            Formula delt_V_Ed_BodPress = gib_delt_V_Ed_BodPress(pos, abstandVonStuetze, kuerzesterRundschn, abstInfo);
            ved_bs.Wert = (VEd - delt_V_Ed_BodPress.Wert) * beta;
            ved_bs.Formel = "(V</bot/Ed/>-" + delt_V_Ed_BodPress.Formel + ")·ß";

            return ved_bs;
        }
        protected static Formula calc_V_Ed_red_BodPress(Posit pos, double VEd, double abstandVonStuetze, double beta, bool kuerzesterRundschn)
        {
            return calc_V_Ed_red_BodPress(pos, VEd, abstandVonStuetze, beta, kuerzesterRundschn, AbstInfo.dm);
        }

        /// <summary>
        /// Scans distances i·d/10 for i from 1 to 20 (only i = 10 when nurBei_1d) and keeps the
        /// distance and section variant with the smallest margin V_Rd − V_Ed, reported through
        /// kuerzesterAbstand. The shorter variant is tested first, and the other replaces it only
        /// when its margin is strictly smaller.
        /// </summary>
        protected static Formula suche_U_crit_Abstand_Fundament(Posit pos, double VEd, Formula vRdc, ref bool kuerzesterAbstand, bool nurBei_1d)
        {
            Formula a_crit = new Formula("a</bot/crit/>");
            double V_Ed_1_ku = 0;
            double V_Ed_1_l = 0;
            double V_Rd_c_1_ku = 0;
            double V_Rd_c_1_l = 0;
            double distance = 0;
            // The infinite start ensures the first finite margin is taken.
            double dmax = double.PositiveInfinity;
            a_crit.Wert = pos.dm;
            int a = 1;
            int e = 20;
            if (nurBei_1d)
            {
                a = 10;
                e = 10;
            }
            else
                a_crit.Einheit = "Iterativ";

            for (int i = a; i <= e; i++)
            {
                distance = pos.dm * i / 10;
                V_Ed_1_ku = calc_V_Ed_red_BodPress(pos, VEd, distance, pos.Beta, true).Wert;
                V_Ed_1_l = calc_V_Ed_red_BodPress(pos, VEd, distance, pos.Beta, false).Wert;
                V_Rd_c_1_ku = calc_VRdc_Erh_Fund(pos, vRdc, distance, true).Wert;
                V_Rd_c_1_l = calc_VRdc_Erh_Fund(pos, vRdc, distance, false).Wert;
                if (V_Rd_c_1_ku - V_Ed_1_ku < dmax)
                {
                    a_crit.Wert = distance;
                    dmax = V_Rd_c_1_ku - V_Ed_1_ku;
                    kuerzesterAbstand = true;
                }
                if (V_Rd_c_1_l - V_Ed_1_l < dmax)
                {
                    a_crit.Wert = distance;
                    dmax = V_Rd_c_1_l - V_Ed_1_l;
                    kuerzesterAbstand = false;
                }
            }
            return a_crit;
        }
        /// <summary>
        /// Clears both XL flags, then chooses the grid. Foundations choose by λ, with XL_Leiste
        /// forcing D; slabs switch to XL when the shear, depth and column-size test holds or
        /// XL_Leiste is set, and otherwise use grid A. In the XL case RasterTyp keeps its previous
        /// value.
        /// </summary>
        protected void setBoleTyp()
        {
            Pos.Bole.XL = false;
            Pos.BoleKurz.XL = false;
            if (Pos.IsFundament)
            {
                if (lambda.Wert <= 2)
                    Pos.Bole.RasterTyp = Ixlavio.Bole.Bolzenleiste.RasterTypen.C;
                else
                    Pos.Bole.RasterTyp = Ixlavio.Bole.Bolzenleiste.RasterTypen.B;
                if (Pos.XL_Leiste)
                    Pos.Bole.RasterTyp = Ixlavio.Bole.Bolzenleiste.RasterTypen.D;
            }
            else//Decke
            {
                // Example: dm 550 with a 400×400 column and V_Ed_Beta above 85 % of V_Rd_max_crit
                // selects XL.
                if ((V_Ed_Beta.Wert > 0.85 * V_Rd_max_crit && Pos.dm > 500 && (HL_Math.max(Pos.St_a, Pos.St_b) < 500 || Pos.StutzFlache < 1964)) || Pos.XL_Leiste)
                {
                    Pos.Bole.XL = true;
                    Pos.BoleKurz.XL = true;
                }
                else
                {
                    Pos.Bole.RasterTyp = Ixlavio.Bole.Bolzenleiste.RasterTypen.A;
                }
            }
        }


        #endregion static Methoden
        /// <summary>
        /// Builds a concrete table with fixed strength values, taking alfacc from the static pn.
        /// For one norm name, C28/35 and C32/40 are inserted before the first class with a higher
        /// f_ck, which keeps the list ordered by f_ck; First would throw if no such class existed.
        /// </summary>
        private static Beton[] getBetEC2Univ(ParameterNormen paNorm)
        {
            List<Beton> beton = new List<Beton> {
                new Beton { Klasse="C20/25", f_ck=20, alfacc=pn.All_Acc, f_ck_cube=25, f_cm=28, f_ctm=2.2, f_ct_k_005=1.5, gamma_c=1.5, gamma_c_unbew=1.5 },
                new Beton { Klasse="C25/30", f_ck=25, alfacc=pn.All_Acc, f_ck_cube=30, f_cm=33, f_ctm=2.6, f_ct_k_005=1.8, gamma_c=1.5, gamma_c_unbew=1.5 },
                new Beton { Klasse="C30/37", f_ck=30, alfacc=pn.All_Acc, f_ck_cube=37, f_cm=38, f_ctm=2.9, f_ct_k_005=2, gamma_c=1.5, gamma_c_unbew=1.5 },
                new Beton { Klasse="C35/45", f_ck=35, alfacc=pn.All_Acc, f_ck_cube=45, f_cm=43, f_ctm=3.2, f_ct_k_005=2.2, gamma_c=1.5, gamma_c_unbew=1.5 },
                new Beton { Klasse="C40/50", f_ck=40, alfacc=pn.All_Acc, f_ck_cube=50, f_cm=48, f_ctm=3.5, f_ct_k_005=2.5, gamma_c=1.5, gamma_c_unbew=1.5 },
                new Beton { Klasse="C45/55", f_ck=45, alfacc=pn.All_Acc, f_ck_cube=55, f_cm=53, f_ctm=3.8, f_ct_k_005=2.7, gamma_c=1.5, gamma_c_unbew=1.5 },
                new Beton { Klasse="C50/60", f_ck=50, alfacc=pn.All_Acc, f_ck_cube=60, f_cm=58, f_ctm=4.1, f_ct_k_005=2.9, gamma_c=1.5, gamma_c_unbew=1.5 } };
            if (paNorm.Name == "BS EC2:2014 + NA:2014 + ETA")
            {
                beton.Insert(beton.IndexOf(beton.First(b => b.f_ck > 28)),
                    new Beton { Klasse = "C28/35", f_ck = 28, alfacc = pn.All_Acc, f_ck_cube = 35, f_cm = 36, f_ctm = 2.8, f_ct_k_005 = 1.9, gamma_c = 1.5, gamma_c_unbew = 1.5 });
                beton.Insert(beton.IndexOf(beton.First(b => b.f_ck > 32)),
                    new Beton { Klasse = "C32/40", f_ck = 32, alfacc = pn.All_Acc, f_ck_cube = 40, f_cm = 40, f_ctm = 3, f_ct_k_005 = 2.1, gamma_c = 1.5, gamma_c_unbew = 1.5 });
            }
            return beton.ToArray();
        }
        /// <summary>
        /// Built once in the constructor; Betone returns this same array on every read.
        /// </summary>
        private readonly Beton[] betonsEC2;
        public override Beton[] Betone
        {
            get { return this.betonsEC2; }
        }
        /// <summary>
        /// Always includes the norm's first steel class; a second is added only when
        /// All_Stahlklasse2 is not an empty string, and both use γ_s 1.15.
        /// </summary>
        private static Stahl[] getStahleEC2Univ(ParameterNormen paNorm)
        {
            List<Stahl> stahl = new List<Stahl>();
            stahl.Add(new Stahl { Klasse = paNorm.All_Stahlklasse, f_yk = paNorm.All_fyk_Bew, Gamma_s = 1.15 });
            if (paNorm.All_Stahlklasse2 != "")
                stahl.Add(new Stahl { Klasse = paNorm.All_Stahlklasse2, f_yk = paNorm.All_fyk_Bew2, Gamma_s = 1.15 });
            return stahl.ToArray();
        }
        private readonly Stahl[] stahlsEC2;
        public override Stahl[] Stahle
        {
            get { return this.stahlsEC2; }
        }

        /// <summary>
        /// Filled by GetBeta through its out argument, so BetaParam holds the latest β parameters
        /// unless it is set directly.
        /// </summary>
        private BetaEC2Rechner.BetParam betaParam;
        public override BetaEC2Rechner.BetParam BetaParam
        {
            get { return betaParam; }
            set { betaParam = value; }
        }
        /// <summary>
        /// Record which section variant the critical and outer searches chose, with true meaning
        /// the shorter one; the foundation searches write them through ref.
        /// </summary>
        private bool kuerzesterRundschnCrit = true, kuerzesterRundschnOut = true;
        public override double GetBeta(tMet_Beta metBeta)
        {
            return BetaEC2Rechner.Beta_DIN_EN(Pos, pn, out betaParam, metBeta);
        }

        /// <summary>
        /// Selects how gib_delt_V_Ed_BodPress prints a distance; keine prints nothing.
        /// </summary>
        protected enum AbstInfo { keine, dm, mm, m };
    }
}
