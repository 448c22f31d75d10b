/*
 * Runs a punching shear check for a slab supported on a column and sizes the stud rails, in two
 * variants that share a base class. Each variant's BerNachw works in a fixed order. It computes
 * the resistances and the design shear per unit length at the column face and at a critical
 * perimeter two effective depths out. It then classifies the result, and unless the face shear is
 * too high, it computes the required stud area per row and finds a rail length by stepping outward
 * in 10-unit steps. All inputs and several outputs go through the shared Pos object.
 * setNeueAnordnung and setVorhandAnordnung read the stud area, so they belong after BerNachw.
 */
using FendeTix;
using System;
using System.Linq;


namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// The check variant whose maximum resistance depends only on concrete strength and effective
    /// depth, and which never selects XL rails.
    /// </summary>
    public class Nachweis_EC2 : Nachw_Bole
    {
        /// <summary>
        /// Column-face perimeter used for the v_Ed_0 check, set from GetStUmfangVrdmax in BerNachw.
        /// </summary>
        private double _u0;
        /// <summary>
        /// Load removed by soil pressure on footings; each set_v_Ed call overwrites it, so after
        /// BerNachw it holds the critical-perimeter value that setls uses.
        /// </summary>
        protected double _delt_V_Ed_BodPress;

        protected double _kappa;
        protected double _v_Ed_kr;
        protected double _v_Ed_0;
        protected double _v_Rd_c;
        protected double _v_Rd_max;

        /// <summary>
        /// Stays -1 until setAs_erf runs, and it does not run when the result is zuhoch.
        /// </summary>
        protected double _As_erf = -1;
        private double _erffLs = -1;

        /// <summary>
        /// Overrides the base class's maximum stud spacing factors with 1.7 and 3.5.
        /// </summary>
        public Nachweis_EC2(Posit P, double minAs_erff)
            : base(P)
        {
            this.FAKTOR_MAX_BOLZ_ABST_C = 1.7;
            this.FAKTOR_MAX_BOLZ_ABST_D = 3.5;
        }

        /// <summary>
        /// Uses the position's own minimum stud area per row.
        /// </summary>
        public Nachweis_EC2(Posit P)
            : this(P, P.minAs_erffproReihe)
        {
        }

        public override double ro_max
        {
            get
            {
                // The smaller of 0.4·f_cd/(alfacc·f_yd) and 0.02, expressed in percent; e.g. f_cd
                // = 20, alfacc = 1, f_yd = 435 gives 0.0184, so 1.84.
                return HL_Math.min(0.4 * Pos.AktBeton.f_cd / (Pos.AktBeton.alfacc * Pos.AktStahl.f_yd), 0.02) * 100;
            }
        }

        public override double rox_min
        {
            get
            {
                // Largest of 0.26·f_ctm/f_yk in percent, 0.13 and the base minimum; e.g. f_ctm =
                // 2.9 and f_yk = 500 give 0.151, which beats 0.13.
                return HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.rox_min);
            }
        }

        public override double roy_min
        {
            get
            {
                return HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.roy_min);
            }
        }

        public override double Abst_Ucr
        {
            get
            {
                // Distance of the critical perimeter from the column, two effective depths.
                return 2 * Pos.dm;
            }
        }
        /// <summary>
        /// The getters below only expose values that BerNachw fills in.
        /// </summary>
        public double u0
        {
            get
            {
                return this._u0;
            }
        }
        public double delt_V_Ed_BodPress
        {
            get
            {
                return this._delt_V_Ed_BodPress;
            }
        }
        public double kappa
        {
            get
            {
                return this._kappa;
            }
        }
        public double v_Ed_kr
        {
            get
            {
                return this._v_Ed_kr;
            }
        }

        public double v_Ed_0
        {
            get
            {
                return this._v_Ed_0;
            }
        }
        public double v_Rd_c
        {
            get
            {
                return this._v_Rd_c;
            }
        }
        public double v_Rd_max
        {
            get
            {
                return this._v_Rd_max;
            }
        }
        public double As_erf
        {
            get
            {
                return this._As_erf;
            }
        }
        public double erffLs
        {
            get
            {
                return this._erffLs;
            }
        }
        /// <summary>
        /// Subtracts soil pressure times the enclosed area for footings, scales by Beta, divides by
        /// the perimeter and multiplies by 1000; e.g. V_Ed = 500, Beta = 1.1 and Umfang = 2000 give
        /// 275.
        /// </summary>
        protected double set_v_Ed(double Umfang, double Flache)
        {
            if (Pos.IsFundament)
            { _delt_V_Ed_BodPress = Pos.BodenPress * Flache; }
            else
                _delt_V_Ed_BodPress = 0;

            return (Pos.V_Ed - _delt_V_Ed_BodPress) * Pos.Beta / Umfang * 1000;
        }
        protected void setkappa()
        {
            // Needs Pos.dm > 0; dm = 200 gives exactly 2, and dm = 400 gives 1.707.
            _kappa = Math.Min(2, 1 + Math.Sqrt(200 / Pos.dm));
        }
        private void setv_Rd_c()
        {
            // The result includes the factor dm, so it is a resistance per unit perimeter length,
            // comparable with set_v_Ed's output. It reads _kappa, so setkappa must run first.
            _v_Rd_c = 0.18 / Pos.AktBeton.gamma_c *
                _kappa * Math.Pow(Pos.ro_l * Pos.AktBeton.f_ck, 1.0 / 3) * Pos.dm;

        }
        private void setv_Rd_max()
        {
            double fck = Pos.AktBeton.f_ck;
            double gamaC = Pos.AktBeton.gamma_c;
            // E.g. fck = 30 and gamma_c = 1.5 give 0.3·0.88·0.85·20 = 4.49·dm.
            _v_Rd_max = 0.3 * (1 - fck / 250) * 0.85 * (fck / gamaC) * Pos.dm;
        }
        /// <summary>
        /// Takes the perimeter at the first stud spacing and its shear without soil deduction. It
        /// removes 75 % of v_Rd_c and turns the rest into steel area over the lever length of the
        /// first spacing plus half the second, with the capped design yield strength. A negative A1
        /// from low load falls back to minAs_erffproReihe. Example yield cap: dm = 200 gives
        /// min(300, 500/1.15 = 434.8) = 300.
        /// </summary>
        private void setAs_erf()
        {
            U_kr U_p = new U_kr(Pos, Pos.Bole.MassKette[0]);
            double datl = U_p.Laenge_netto;
            double fyd = HL_Math.min(250 + 0.25 * Pos.dm, Pos.AktStahl.f_yk / Pos.AktStahl.Gamma_s);
            double v_Ed = Pos.Beta * Pos.V_Ed / datl * 1000;
            double Zges = Pos.Bole.MassKette[0] + Pos.Bole.MassKette[1] / 2;
            double A1 = (v_Ed - 0.75 * _v_Rd_c) / (Pos.dm * 1.5 * fyd) * Zges * datl;
            double A2 = 0;

            _As_erf = HL_Math.max(A2, A1, Pos.minAs_erffproReihe);
        }
        /// <summary>
        /// Starts one step below the current rail length, so the first pass tests Ls itself; e.g.
        /// Ls = 300 tests 300, 310, 320 and so on until the shear at that outer perimeter no longer
        /// exceeds v_Rd_c. Min_Ls is zeroed first, so it stays 0 if the length limit throws.
        /// </summary>
        private void setls()
        {
            #region setls
            Uk.Clear();
            Pos.Bole.Min_Ls = 0;
            _erffLs = Pos.Bole.Ls - 10.0;

            double v_Ed;
            U_kr U;
            do
            {
                _erffLs = _erffLs + 10.0;
                if (_erffLs > Pos.maxLeiLaenge)
                    throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
                U = new U_kr(Pos, (_erffLs + Pos.Abst_Bolz_Ua));
                v_Ed = Pos.Beta * (Pos.V_Ed - _delt_V_Ed_BodPress) / U.Laenge_netto * 1000;
            } while (v_Ed > _v_Rd_c);

            // The found length is raised to at least the gross minimum rail length.
            double lx1 = HL_Math.max(_erffLs, Pos.min_Lei_Laenge_brutto);

            Pos.Bole.Min_Ls = lx1;
            // The outer perimeter is built from the current Ls, not from the length just found.
            U_out = new U_kr(Pos, (Pos.Bole.Ls + Pos.Abst_Bolz_Ua));
            #endregion
        }

        private void setBoleNc()
        {
            Pos.Bole.XL = false;
        }
        /// <summary>
        /// Column perimeter for the v_Rd_max check, capped by multiples of dm: 12·dm inside, 3 or
        /// 6·dm at edges and 3·dm at corners. For example StutzUmfang = 1600 and dm = 200 stay
        /// 1600. Combinations of situation and form not listed leave U at 0.
        /// </summary>
        private double GetStUmfangVrdmax()
        {
            double U = 0;
            switch (Pos.St_sit)
            {
                case tSt_Sit.In:
                    U = HL_Math.min(Pos.StutzUmfang, 12 * Pos.dm);
                    break;

                // Edge columns: which side lengths count depends on whether the left or right edge
                // flag is set.
                case tSt_Sit.Ra:
                    if (Pos.Rand.L || Pos.Rand.R)
                    {
                        switch (Pos.St_form)
                        {
                            case tSt_Form.Rechteck:
                                U = HL_Math.min(Pos.St_b + 2 * Pos.St_a, Pos.St_b + 3 * Pos.dm, 6 * Pos.dm);
                                break;
                            case tSt_Form.Oval:
                                U = HL_Math.min(Pos.St_b * Math.PI / 2 + 2 * Pos.St_a - Pos.St_b, 6 * Pos.dm);
                                break;
                        }
                    }
                    else
                    {
                        switch (Pos.St_form)
                        {
                            case tSt_Form.Rechteck:
                                U = HL_Math.min(Pos.St_a + 2 * Pos.St_b, Pos.St_a + 3 * Pos.dm, 6 * Pos.dm);
                                break;
                            case tSt_Form.Oval:
                                U = HL_Math.min(Pos.St_b * Math.PI / 2 + Pos.St_a, 6 * Pos.dm);
                                break;
                        }
                    }

                    // A round edge column overrides whatever the shape switch produced.
                    if (Pos.St_form == tSt_Form.Rund)
                    {
                        U = HL_Math.min(Pos.St_a * Math.PI / 2 + Pos.St_a, 6 * Pos.dm);
                    }
                    break;

                case tSt_Sit.Eck:
                    switch (Pos.St_form)
                    {

                        case tSt_Form.Rechteck:
                            U = HL_Math.min(Pos.St_a + Pos.St_b, 3 * Pos.dm);
                            break;
                        case tSt_Form.Oval:
                            U = HL_Math.min(Pos.St_b * Math.PI / 4 + Pos.St_a, 3 * Pos.dm);
                            break;
                        case tSt_Form.Rund:
                            U = HL_Math.min(Pos.St_a * Math.PI / 4 + Pos.St_a, 3 * Pos.dm);
                            break;
                    }
                    break;
            }
            // Wall ends and wall corners override the result whatever the situation is.
            if (Pos.St_form == tSt_Form.WandEnd)
            {
                U = HL_Math.min(Pos.St_a + 3 * Pos.dm, 6 * Pos.dm);
            }
            if (Pos.St_form == tSt_Form.WandEck)
            {
                U = 3 * Pos.dm;
            }
            return U;
        }


        /// <summary>
        /// Sizes the studs for a new layout: with n long rails, one stud diameter is
        /// sqrt(4·As/(n·π)). E.g. As = 800 and n = 8 give 11.28, so the first listed diameter ≥
        /// 11.28 is chosen. The rail count is read back after SetLeisten, since the layout may
        /// change the requested count. If no listed diameter is large enough, Durchm keeps its
        /// previous value.
        /// </summary>
        public override void setNeueAnordnung()
        {
            Pos.An = new Anordnung(this);
            int bolMax = Pos.maxBolzDurchm;

            Pos.An.SetLeisten(Pos.minAnzLeist);
            int leiMin = Pos.An.Leisten_Lang_Menge;
            double db = Math.Sqrt(_As_erf / (double)leiMin / Math.PI * 4);

            if (db >= bolMax)
            {

                //calculez nr leiste cu diametrul maxim
                double aMaxprLei = Math.PI * Math.Pow((double)bolMax, 2) / 4;
                // E.g. As = 3000 and bolMax = 25 give 490.9 per stud and ceil(6.11) = 7 rails.
                int nrLMax = (int)Math.Ceiling(_As_erf / aMaxprLei);

                Pos.An.SetLeisten(nrLMax);
                leiMin = Pos.An.Leisten_Lang_Menge;
                db = Math.Sqrt(_As_erf / (double)leiMin / Math.PI * 4);
            }
            db = HL_Math.max(Pos.minBolzDurchm, db);
            for (int i = 0; i < Pos.B_ds.Count; i++)
            {
                if (Pos.B_ds[i] >= db)
                {
                    Pos.Bole.Durchm = Pos.B_ds[i];
                    if (Pos.LeistenKurz.Count > 0)
                        Pos.BoleKurz.Durchm = Pos.Bole.Durchm;
                    return;
                }
            }

        }
        /// <summary>
        /// Keeps the existing long-rail count and only picks the first listed diameter at least as
        /// large as the computed one. An empty rail list divides by zero, giving infinity, and
        /// nothing is chosen.
        /// </summary>
        public override void setVorhandAnordnung()
        {
            int leiMin = Pos.LeistenLang.Count;
            double db = Math.Sqrt(_As_erf / (double)leiMin / Math.PI * 4);

            for (int i = 0; i < Pos.B_ds.Count; i++)
            {
                if (Pos.B_ds[i] >= db)
                {
                    Pos.Bole.Durchm = Pos.B_ds[i];
                    if (Pos.LeistenKurz.Count > 0)
                        Pos.BoleKurz.Durchm = Pos.Bole.Durchm;
                    return;
                }
            }
        }
        /// <summary>
        /// The order matters: kappa feeds v_Rd_c, and v_Ed_kr is computed after v_Ed_0 so the soil
        /// deduction left for setls is the critical-perimeter one. The stud area and length are
        /// computed even when studs are not required.
        /// </summary>
        public override void BerNachw()
        {
            ResetValues();
            setkappa();
            setv_Rd_c();
            setv_Rd_max();
            setBoleNc();

            _u0 = GetStUmfangVrdmax();
            _v_Ed_0 = set_v_Ed(_u0, 0);

            U_crit = new U_kr(Pos, (Abst_Ucr));
            _v_Ed_kr = set_v_Ed(U_crit.Laenge_netto, U_crit.Flaeche_U);

            if (_v_Ed_0 > _v_Rd_max)
                Ergebn = tErgebn.zuhoch;
            else
            {
                if (_v_Ed_kr < _v_Rd_c)
                    Ergebn = tErgebn.nichterf;
                else Ergebn = tErgebn.Bew_erf;
                setAs_erf();
                setls();
            }
        }
    }

    /// <summary>
    /// The variant with a coefficient reduced for small columns, a maximum resistance that is a
    /// multiple of v_Rd_ct, half the soil deduction, XL rails, and a Beta and kappa that shrink
    /// with rail length.
    /// </summary>
    public class Nachweis_EC2_AT : Nachw_DIN_Bole_Zul
    {
        private double _u0;
        protected double _v_Ed_0;
        private double _faktorVrdmax = 0;
        protected double cRdc;

        public Nachweis_EC2_AT(Posit P)
            : base(P, true)
        {
            this.FAKTOR_MAX_BOLZ_ABST_C = 1.7;

        }

        /// <summary>
        /// Like the first variant's length search, but the shear uses betta_red at the trial length
        /// and the resistance is v_Rd_ct·kappa_a at the same length, so both sides change each
        /// step. v_Ed_a ends up holding the value for the actual Ls.
        /// </summary>
        protected override void setls()
        {
            Uk.Clear();
            Pos.Bole.Min_Ls = 0;
            ErffLs = Pos.Bole.Ls - 10.0;

            U_kr U;
            double Vrdc;
            do
            {
                ErffLs = ErffLs + 10.0;
                if (ErffLs > Pos.maxLeiLaenge)
                    throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
                U = new U_kr(Pos, (ErffLs + Pos.Abst_Bolz_Ua));
                v_Ed_a = betta_red(ErffLs) * (Pos.V_Ed - delt_V_Ed_BodPress_crit) / U.Laenge_netto * 1000;
                Vrdc = setv_Rd_ct_a(ErffLs);
            } while (v_Ed_a > Vrdc);

            double lx1 = HL_Math.max(ErffLs, Pos.min_Lei_Laenge_brutto);

            Pos.Bole.Min_Ls = lx1;
            U_out = new U_kr(Pos, (Pos.Bole.Ls + Pos.Abst_Bolz_Ua));
            v_Ed_a = betta_red(Pos.Bole.Ls) * (Pos.V_Ed - delt_V_Ed_BodPress_crit) / U_out.Laenge_netto * 1000;

        }
        /// <summary>
        /// The limits and critical distance below repeat the first variant's rules.
        /// </summary>
        public override double ro_max
        {
            get
            {
                return HL_Math.min(0.4 * Pos.AktBeton.f_cd / (Pos.AktBeton.alfacc * Pos.AktStahl.f_yd), 0.02) * 100;
            }
        }
        public override double rox_min
        {
            get
            {
                return HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.rox_min);
            }
        }
        public override double roy_min
        {
            get
            {
                return HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.roy_min);
            }
        }
        public override double Abst_Ucr
        {
            get
            {
                return 2 * Pos.dm;
            }
        }
        public double u0
        {
            get
            {
                return this._u0;
            }
        }
        public double faktorVrdmax
        {
            get
            {
                return this._faktorVrdmax;
            }

        }
        public double v_Ed_0
        {
            get
            {
                return this._v_Ed_0;
            }
        }
        public double CRdc
        {
            get
            {
                return this.cRdc;
            }
        }
        /// <summary>
        /// setv_Rd_max must run before set_v_Ed0, because it sets _u0, and setBoleTyp needs both
        /// _v_Ed_0 and v_Rd_max. The final three assignments store the length-dependent factors at
        /// the chosen rail length.
        /// </summary>
        public override void BerNachw()
        {

            ResetValues();
            setv_Rd_ct();
            setv_Rd_max();

            set_v_Ed();
            set_v_Ed0();
            setBoleTyp();

            this.erf_ro = calc_erf_ro(v_Ed * _v_Rd_ct / v_Rd_max);

            if (_v_Ed_0 > v_Rd_max)
                Ergebn = tErgebn.zuhoch;
            else
            {
                if (v_Ed < _v_Rd_ct)
                    Ergebn = tErgebn.nichterf;
                else Ergebn = tErgebn.Bew_erf;
                setni();
                setAs_erf();
                setls();

                _betta_red_a = betta_red(Pos.Bole.Ls);
                _kappa_a = setkappa_a(Pos.Bole.Ls);
                v_Rd_ct_a = setv_Rd_ct_a(Pos.Bole.Ls);

            }
        }
        /// <summary>
        /// For short columns the coefficient is scaled by 0.1·u1/dm + 0.6; e.g. u1/dm = 3 gives
        /// 0.9, and at 4 it reaches 1.0, so the two branches meet.
        /// </summary>
        protected override void setv_Rd_ct()
        {
            this.cRdc = 0.18 / beton.gamma_c;
            double u1 = HL_Math.min(Pos.StutzUmfang, 11.2 * Pos.dm);
            if (u1 / Pos.dm < 4)
            {
                this.cRdc = 0.18 / beton.gamma_c * (0.1 * u1 / Pos.dm + 0.6);
            }


            _v_Rd_ct = cRdc * kappa *
                     Math.Pow(Pos.ro_l * Pos.AktBeton.f_ck, 1.0 / 3) * Pos.dm;
        }
        /// <summary>
        /// v_Rd_max is a factor (13.5 inside, 11 at edges and wall ends, 6 at corners and wall
        /// corners) times sqrt(dm/u0) times v_Rd_ct; e.g. dm = 250 and u0 = 1000 inside give
        /// 6.75·v_Rd_ct.
        /// </summary>
        protected override void setv_Rd_max()
        {
            _u0 = GetStUmfangfuerVrdmax();
            switch (Pos.St_sit)
            {
                case tSt_Sit.In:
                    _faktorVrdmax = 13.5;
                    break;
                case tSt_Sit.Ra:
                    _faktorVrdmax = 11;
                    break;
                case tSt_Sit.Eck:
                    _faktorVrdmax = 6;
                    break;

            }
            if (Pos.St_form == tSt_Form.WandEnd)
                _faktorVrdmax = 11;
            if (Pos.St_form == tSt_Form.WandEck)
                _faktorVrdmax = 6;

            v_Rd_max = (_faktorVrdmax * Math.Sqrt(Pos.dm / _u0) * _v_Rd_ct);
        }
        /// <summary>
        /// Same case structure as the first variant's face perimeter, with the caps 11.2, 2.8 and
        /// 5.6·dm instead of 12, 3 and 6.
        /// </summary>
        private double GetStUmfangfuerVrdmax()
        {
            double U = 0;
            switch (Pos.St_sit)
            {
                case tSt_Sit.In:
                    U = HL_Math.min(Pos.StutzUmfang, 11.2 * Pos.dm);
                    break;

                case tSt_Sit.Ra:
                    if (Pos.Rand.L || Pos.Rand.R)
                    {
                        switch (Pos.St_form)
                        {
                            case tSt_Form.Rechteck:
                                U = HL_Math.min(Pos.St_b + 2 * Pos.St_a, Pos.St_b + 2.8 * Pos.dm, 5.6 * Pos.dm);
                                break;
                            case tSt_Form.Oval:
                                U = HL_Math.min(Pos.St_b * Math.PI / 2 + 2 * Pos.St_a - Pos.St_b, 5.6 * Pos.dm);
                                break;
                        }
                    }
                    else
                    {
                        switch (Pos.St_form)
                        {
                            case tSt_Form.Rechteck:
                                U = HL_Math.min(Pos.St_a + 2 * Pos.St_b, Pos.St_a + 2.8 * Pos.dm, 5.6 * Pos.dm);
                                break;
                            case tSt_Form.Oval:
                                U = HL_Math.min(Pos.St_b * Math.PI / 2 + Pos.St_a, 5.6 * Pos.dm);
                                break;
                        }
                    }

                    if (Pos.St_form == tSt_Form.Rund)
                    {
                        U = HL_Math.min(Pos.St_a * Math.PI / 2 + Pos.St_a, 5.6 * Pos.dm);
                    }
                    break;

                case tSt_Sit.Eck:

                    switch (Pos.St_form)
                    {

                        case tSt_Form.Rechteck:
                            U = HL_Math.min(Pos.St_a + Pos.St_b, 2.8 * Pos.dm);
                            break;
                        case tSt_Form.Oval:
                            U = HL_Math.min(Pos.St_b * Math.PI / 4 + Pos.St_a, 2.8 * Pos.dm);
                            break;
                        case tSt_Form.Rund:
                            U = HL_Math.min(Pos.St_a * Math.PI / 4 + Pos.St_a, 2.8 * Pos.dm);
                            break;
                    }
                    break;
            }
            if (Pos.St_form == tSt_Form.WandEnd)
            {
                U = HL_Math.min(Pos.St_a + 2.8 * Pos.dm, 5.6 * Pos.dm);
            }
            if (Pos.St_form == tSt_Form.WandEck)
            {
                U = 2.8 * Pos.dm;
            }
            return U;
        }
        /// <summary>
        /// Only half of the soil pressure over the critical area is subtracted here.
        /// </summary>
        protected override void set_v_Ed()
        {
            U_crit = new U_kr(Pos, Abst_Ucr);
            this.Acrit = U_crit.Flaeche_U;
            if (Pos.IsFundament)
            {
                this.delt_V_Ed_BodPress_crit = Pos.BodenPress * Acrit * 0.5;
            }
            else this.delt_V_Ed_BodPress_crit = 0;

            v_Ed = (Pos.V_Ed - delt_V_Ed_BodPress_crit) * Pos.Beta / U_crit.Laenge_netto * 1000;
        }
        /// <summary>
        /// No soil deduction at the column face; reads _u0 from setv_Rd_max.
        /// </summary>
        protected virtual void set_v_Ed0()
        {
            _v_Ed_0 = Pos.Beta * Pos.V_Ed / _u0 * 1000;
        }
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, XL_Leiste alone forces XL rails. Otherwise all
        /// of these must hold: high face shear, dm &gt; 500, and a column smaller than 500 on its
        /// larger side or smaller in area than a 500-diameter circle. BoleKurz.XL is only ever set,
        /// never cleared here.
        /// </summary>
        protected override void setBoleTyp()
        {
            Pos.Bole.XL = false;
            if (_v_Ed_0 > 0.85 * v_Rd_max && Pos.dm > 500 &&
                (HL_Math.max(Pos.St_a, Pos.St_b) < 500 || Pos.StutzFlache < Math.PI / 4 * 500 * 500) || Pos.XL_Leiste)
            {
                Pos.Bole.XL = true;
                Pos.BoleKurz.XL = true;
            }
        }

        /// <summary>
        /// E.g. Beta = 1.15, ls = 400 and dm = 200 away from corners give 1.3455/1.3 = 1.035, which
        /// is raised to the floor of 1.05.
        /// </summary>
        protected override double betta_red(double ls)
        {
            double b;
            if (Pos.St_sit != tSt_Sit.Eck)
            {
                b = HL_Math.max(1.05, 1.17 * Pos.Beta / (1 + 0.15 * ls / Pos.dm));
            }
            else
            {
                b = HL_Math.max(1.0, 1.17 * Pos.Beta / (1 + 0.2 * ls / Pos.dm));
            }
            // The reduced factor b is returned when BetRedCalc is set; otherwise callers get the
            // plain load-increase factor Pos.Beta.
            double normB = Pos.BetRedCalc ? b : Pos.Beta;
            return normB;
        }
        /// <summary>
        /// The factor falls linearly and reaches the floor of 0.71 at ls = 3.5·dm; e.g. ls = 350
        /// and dm = 200 give 1 - 0.145 = 0.855. A manual setting returns 1.
        /// </summary>
        protected virtual double setkappa_a(double ls)
        {
            if (Pos.Kappa_a_man)
                return 1;
            double b = 1 - 0.29 * ls / (3.5 * Pos.dm);
            if (b >= 0.71)
                return b;
            else return 0.71;
        }

        /// <summary>
        /// Depends on _v_Rd_ct from setv_Rd_ct, so it is only meaningful after that has run.
        /// </summary>
        protected override double setv_Rd_ct_a(double ls)
        {
            double _kappa_a = setkappa_a(ls);
            return _v_Rd_ct * _kappa_a;
        }
    }
}
