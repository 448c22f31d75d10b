/*
 * Punching check that computes the shear resistances v_Rd_ct and v_Rd_max = 1.5 × v_Rd_ct and the
 * design shear at a section 1.5 dm out. When reinforcement is needed, it walks outward in rounds
 * of sections and records the values of each round in nine parallel lists. Index 0 of every list
 * describes only the critical section. Each later index holds one row, with its inner section at
 * lw and its outer section at lw + 1.5 dm. The arrangement overrides are empty, so this check
 * selects no bolts.
 */
using FendeTix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixlavio.Bole.Nachweis
{
    public class Nachw_DIN_1045_1_Konv : DNachweis
    {

        public Nachw_DIN_1045_1_Konv(Posit P) : base(P) { }

        /// <summary>
        /// Load relieved by ground pressure inside the critical area; it is only non-zero for
        /// ground slabs.
        /// </summary>
        protected  double _delt_V_Ed_BodPress;

        public double delt_V_Ed_BodPress { get { return _delt_V_Ed_BodPress; } }
        protected double _Acrit;


        public double Acrit { get { return _Acrit; } }
        protected double _kappa;


        public double kappa { get { return _kappa; } }
        protected double _v_Rd_ct;


        public double v_Rd_ct { get { return _v_Rd_ct; } }
        protected double _v_Rd_max;


        public double v_Rd_max { get { return _v_Rd_max; } }
        private double _kappa_s;
        public double kappa_s { get { return _kappa_s; } }

        public double Abst_Ua { get { return 1.5 * Pos.dm; } }
        private double minAs;

        /// <summary>
        /// All nine lists are index-aligned: entry i of each one belongs to the same round.
        /// </summary>
        private List<double> _lw_List;
        private List<double> _sw_List;
        private List<U_kr> _Uo_List;
        private List<U_kr> _Ua_List;
        private List<double> _v_Edo_List;
        private List<double> _v_Eda_List;
        private List<double> _kappa_a_List;
        private List<double> _v_Rd_ct_a_List;
        private List<double> _As_Erff_List;

        public List<double> lw_List
        {
            get
            {
                return _lw_List;
            }
        }
        public List<double> sw_List
        {
            get
            {
                return _sw_List;
            }
        }
        public List<U_kr> Uo_List
        {
            get
            {
                return _Uo_List;
            }
        }
        public List<U_kr> Ua_List
        {
            get
            {
                return _Ua_List;
            }
        }
        public List<double> v_Edo_List
        {
            get
            {
                return _v_Edo_List;
            }
        }
        public List<double> v_Eda_List
        {
            get
            {
                return _v_Eda_List;
            }
        }
        public List<double> kappa_a_List
        {
            get
            {
                return _kappa_a_List;
            }
        }
        public List<double> v_Rd_ct_a_List
        {
            get
            {
                return _v_Rd_ct_a_List;
            }
        }
        public List<double> As_Erff_List
        {
            get
            {
                return _As_Erff_List;
            }
        }




        private void set_kappa()
        {
            // Gives 1 + sqrt(200/dm), capped at 2; for example, dm 200 gives 2 and dm 400 gives
            // 1.707.
            _kappa = Math.Min(2, 1 + Math.Sqrt(200 / Pos.dm));
        }

        private void set_v_Rd_ct()
        {
            // Stress-based resistance per unit length scaled by dm; a compressive Sigma_cd lowers
            // it through the 0.12 term.
            _v_Rd_ct = (0.14 * _kappa * Math.Pow(Pos.ro_l * Pos.AktBeton.f_ck, 1.0 / 3) - 0.12 * Pos.Sigma_cd) * Pos.dm;
        }

        private void set_v_Rd_max()
        {
            _v_Rd_max = 1.5 * _v_Rd_ct;
        }

        private void set_kappa_s()
        {
            // Linear from 0.7 at dm ≤ 400 to 1.0 at dm ≥ 800; for example, dm 600 gives 0.85.
            double k = 0.7 +0.3 *( Pos.dm - 400 ) / 400;
            if (k < 0.7) k = 0.7;
            if (k > 1) k = 1;
            _kappa_s = k;
        }

        private double _v_Ed(double ukr_laenge)
        {
            // Net shear after ground relief, times Beta, divided by the section length and scaled
            // by 1000.
            return (Pos.V_Ed - _delt_V_Ed_BodPress) * Pos.Beta / ukr_laenge * 1000;
        }

        private double kappa_a(double lw)
        {
            // Falls with distance and reaches its floor of 0.71 at lw = 3.5 dm, where 1 − 0.29 =
            // 0.71.
            double k_a = 1-0.29*(lw/(3.5*Pos.dm));
            if ( k_a >=0.71 ) return k_a;
            else return 0.71;    
        }



        private double Asw_Lot_Erff(double v_Ed, double ukr_laenge, double sw)
        {
            // The excess over v_Rd_ct, times the section length × row width, divided by the
            // effective steel stress × kappa_s × dm; it is never less than minAs.
            double as_erf = (v_Ed - _v_Rd_ct) * (ukr_laenge * sw) / (_kappa_s * bolzStahl.f_yk / bolzStahl.Gamma_s * Pos.dm);
            return Math.Max(  as_erf,minAs);
        }

        private double get_erf_ro(double erf_vrd)
        {
            // Inverts the v_Rd_ct formula to find the ratio ro at which v_Rd_ct would equal
            // erf_vrd.
            return Math.Pow((erf_vrd / Pos.dm + 0.12 * Pos.Sigma_cd) / (0.14 * _kappa), 3) / Pos.AktBeton.f_ck;
        }

        private double getMinBew()
        {
            // Minimum: 0.6 × 0.16 × f_ctm / f_yk × dm × 1000.
            double bStnFaktor = 0.16 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk;
            double bStnPosition = 0.6 * bStnFaktor * Pos.dm * 1000;
            return bStnPosition;
        }
        

        private void ListenErstellen()
        {
            _lw_List = new List<double>();
            _sw_List = new List<double>();
            _v_Edo_List = new List<double>();
            _v_Eda_List = new List<double>();
            _kappa_a_List = new List<double>();
            _v_Rd_ct_a_List = new List<double>();
            _As_Erff_List = new List<double>();
            _Uo_List = new List<U_kr>();
            _Ua_List = new List<U_kr>();
        }

        public override void BerNachw()
        {
            // Builds fresh lists on every call so that repeated runs do not add to earlier
            // results.
            ListenErstellen();

            set_kappa();
            set_v_Rd_ct();
            set_v_Rd_max();
            set_kappa_s();
            minAs = getMinBew();
            int i = 0;
            double lw = 0;
            // The critical section lies 1.5 dm out from the support (lw = 0).
            U_kr ukr_o = new U_kr(Pos, lw + Abst_Ua);
            double lukr = ukr_o.Laenge_netto;
            _Acrit = ukr_o.Flaeche_U;
            if (Pos.PlattenArt == tPlatte.BodenPl) { _delt_V_Ed_BodPress = 0.5 * Pos.BodenPress * _Acrit; }
            else _delt_V_Ed_BodPress = 0;
            double v_Ed = _v_Ed(lukr);

            
            
            U_kr ukr_a=null;
            double lukr_a, v_Ed_a=0, As_Erf=0;
            double kappa_am = 0;
            double v_Rd_ct_am = 0;

            // Entry 0 has no inner section (null), sw 0 and zero values; only the critical section
            // and its v_Ed are real.
            _sw_List.Add(0);
            _lw_List.Add(lw);
            _Uo_List.Add(ukr_a);
            _Ua_List.Add(ukr_o);
            _v_Edo_List.Add(v_Ed_a);
            _v_Eda_List.Add(v_Ed);
            _kappa_a_List.Add(kappa_am);
            _v_Rd_ct_a_List.Add(v_Rd_ct_am);
            _As_Erff_List.Add(As_Erf);
            // Passing v_Ed / 1.5 gives the ratio at which v_Rd_max = 1.5 × v_Rd_ct would reach
            // v_Ed; the second call gives the ratio at which v_Rd_ct alone would reach it.
            erf_ro = get_erf_ro(v_Ed * _v_Rd_ct / _v_Rd_max);
            erf_ro_ohne_SB = get_erf_ro(v_Ed);

            // Because v_Rd_max = 1.5 × v_Rd_ct, one of these three cases applies when v_Rd_ct is
            // positive.
            if (v_Ed > v_Rd_max) Ergebn = tErgebn.zuhoch;
            if (v_Ed <= v_Rd_ct) Ergebn = tErgebn.nichterf;
            if (v_Ed <= v_Rd_max && v_Ed > v_Rd_ct)
            {
                Ergebn = tErgebn.Bew_erf;

                #region Bewehrungsberechnung Rundschnitte
                // The first row sits at 0.5 dm and each later row steps 0.75 dm further out.
                lw = 0.5 * Pos.dm;
                do
                {
                    i++;
                    ukr_a = new U_kr(Pos, lw);
                    lukr_a = ukr_a.Laenge_netto;
                    v_Ed_a = _v_Ed(lukr_a);
                    double sw_actual;
                    // The first row is given a width of dm and later rows 0.75 dm, which matches
                    // the step between them.
                    if (i == 1) sw_actual = Pos.dm; else  sw_actual = 0.75 * Pos.dm;
                    As_Erf = Asw_Lot_Erff(v_Ed_a, lukr_a, sw_actual);
                    ukr_o = new U_kr(Pos, lw + Abst_Ua);
                    lukr = ukr_o.Laenge_netto;
                    v_Ed = _v_Ed(lukr);
                    kappa_am = kappa_a(lw);
                    v_Rd_ct_am = kappa_am * _v_Rd_ct;

                    _sw_List.Add(sw_actual);
                    _lw_List.Add(lw);
                    _Uo_List.Add(ukr_a);
                    _Ua_List.Add(ukr_o);
                    _v_Edo_List.Add(v_Ed_a);
                    _v_Eda_List.Add(v_Ed);
                    _kappa_a_List.Add(kappa_am);
                    _v_Rd_ct_a_List.Add(v_Rd_ct_am);
                    _As_Erff_List.Add(As_Erf);
                    // The loop runs at least twice and goes on while the outer section's v_Ed
                    // exceeds the reduced resistance kappa_a × v_Rd_ct.
                    lw = lw + Pos.dm * 0.75;
                } while (v_Ed > v_Rd_ct_am || i < 2);
                #endregion
            }
        }

        public override void setNeueAnordnung()
        {
        }

        public override void setVorhandAnordnung()
        {
        }
    }
}
