/*
 * Checks a concrete slab or foundation against shear around a support and sizes the stud rails for
 * it. BerNachw drives the run: it first checks a critical perimeter, then compares the load there
 * with the concrete and maximum resistances to set Ergebn. Unless the load exceeds the maximum, it
 * then searches for the rail length at which the outer perimeter no longer needs reinforcement.
 * The results are stored in properties such as AbstUkr, U_crit, As_erf_crit, ErffLs, U_out,
 * V_Ed_out and V_Rd_c_out, and in Pos.Bole. Most static calc_ helpers return a Formula that
 * carries a value, display text and unit.
 */
using System;
using System.Drawing.Drawing2D;
using Ixlavio.Bole.Bolzenleiste;

namespace Ixlavio.Bole.Nachweis {
	/// <summary>
	/// Foundation runs differ from slab runs in three places: the load is reduced by soil pressure
	/// inside the perimeter, resistance is raised near the support, and the critical distance is
	/// searched rather than fixed at 2d.
	/// </summary>
	public class Nachweis_DIN_EN: Nachw_Bole {

        /// <summary>
        /// The three FAKTOR_VRDMAX_* values are multipliers on V_Rd_c_crit chosen by FAKTOR_VRDMAX.
        /// FAKTOR_VRDMAX_FUND also serves as the exponent 3/2 in calc_vRdc_min, so changing it
        /// changes v_min as well.
        /// </summary>
        public const double ABST_CRIT = 2, FAKTOR_VRDMAX_DECKE = 1.96 , FAKTOR_VRDMAX_FUND=1.5, FAKTOR_VRDMAX_NORM=1.4;

        public double FAKTOR_MAX_BOLZ_ABST_C_FUND, FAKTOR_MAX_BOLZ_ABST_D_FUND;

        /// <summary>
        /// True selects the full perimeter (Laenge_netto, Flaeche_U) and false selects the Uo
        /// variant. The searches overwrite these flags, and the later resistance and soil-pressure
        /// steps read them.
        /// </summary>
        private bool kuerzesterRundschnCrit = true, kuerzesterRundschnOut = true;

        /// <summary>
        /// Instance field initializers run once per object, so each instance builds its own
        /// concrete and steel arrays.
        /// </summary>
        private readonly Beton [] betoneDIN_EN = GetBetoneDIN_EN();
        private readonly Stahl [] staehleDIN_EN = GetStaehleDIN_EN();

        /// <summary>
        /// Spacing factors for region C are 1.7 for slabs and 1.5 for foundations; for region D
        /// they are 3.5 and 2. The getters below multiply them by Pos.dm.
        /// </summary>
        public Nachweis_DIN_EN(Posit P) : base(P) {
			FAKTOR_MAX_BOLZ_ABST_C = 1.7;
			FAKTOR_MAX_BOLZ_ABST_C_FUND = FAKTOR_VRDMAX_FUND;
			FAKTOR_MAX_BOLZ_ABST_D = 3.5;
			FAKTOR_MAX_BOLZ_ABST_D_FUND = 2;
		}

        public override double MaxStUmfFaktor
        {
            get { return 12; }
        }
        public override double maxBolzAbstC {
			get {
				if ( Pos.IsFundament ) return FAKTOR_MAX_BOLZ_ABST_C_FUND * Pos.dm;
				else return FAKTOR_MAX_BOLZ_ABST_C * Pos.dm;
			}
		}
		public override double maxBolzAbstD {
			get {
				// The region D spacing never exceeds BolzAbstD_Einschr. For example, a foundation
				// with dm = 300 and a limit of 500 gives min(500, 600) = 500.
				if ( Pos.IsFundament ) return FendeTix.HL_Math.min(this.BolzAbstD_Einschr, FAKTOR_MAX_BOLZ_ABST_D_FUND * Pos.dm);
				else return FendeTix.HL_Math.min(this.BolzAbstD_Einschr, FAKTOR_MAX_BOLZ_ABST_D * Pos.dm);
			}
		}
		
		public override double Abst_Ucr { get { return ABST_CRIT*Pos.dm; } }
		public override double ro_max {
			get {
				// The result is a percentage capped at 2. For example, C30/37 with f_cd = 17 and
				// f_yd = 434.8 gives 0.5·17/434.8 = 0.0195, so 1.95 %.
				return FendeTix.HL_Math.min(0.5 * Pos.AktBeton.f_cd/ Pos.AktStahl.f_yd, 0.02)*100;
			}
		}
		/// <summary>
		/// Percent minimum ratio. For C30/37 and BSt 500S, 0.26·2.9/500·100 = 0.151 %, which
		/// exceeds 0.13 unless the base value is higher.
		/// </summary>
		public override double rox_min { get { return FendeTix.HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.rox_min); } }
		public override double roy_min { get { return FendeTix.HL_Math.max(0.26 * Pos.AktBeton.f_ctm / Pos.AktStahl.f_yk * 100, 0.13, base.roy_min); } }

		/// <summary>
		/// Raises the rail length in steps of 10 from the current Pos.Bole.Ls until the outer load
		/// no longer exceeds the outer resistance. It throws NachweisFehler once the length passes
		/// maxLeiLaenge. The result never falls below min_Lei_Laenge_brutto.
		/// </summary>
		protected static double calc_ErfLsFund(Posit Pos, Formula v_Rdcout, ref bool kuerzesterRundschnOut ) {
			Pos.Bole.Min_Ls = 0;
			// Starting 10 below the current length makes the first pass test Pos.Bole.Ls itself.
			double Ls = Pos.Bole.Ls - 10;
			Formula vEd, vRdc;
			do {
				Ls += 10;
				if ( Ls > Pos.maxLeiLaenge ) throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
				double beta = calc_Beta_red(Pos.Beta, Ls, Pos ).Wert ;
				Formula vEdBodPress = calc_V_Ed_red_BodPress(Pos, Pos.V_Ed, Ls, beta, true);
				Formula vEdBodPressKurz = calc_V_Ed_red_BodPress(Pos, Pos.V_Ed, Ls, beta, false);
				U_kr Uo = new U_kr(Pos, Ls + Pos.Abst_Bolz_Ua);
				// The perimeter lengths are in mm, and the factor 1e-6 turns d·u from mm² into m²
				// for a v value in kN/m².
				Formula vRdcError = calc_VRd_c_out(v_Rdcout, Pos.dm, Uo.Laenge_netto * 1e-6);
				Formula vRdcError_kurz = calc_VRd_c_out(v_Rdcout, Pos.dm, Uo.Laenge_Uo_netto * 1e-6);

				// Keeps whichever perimeter variant has the larger excess of load over resistance,
				// so the loop ends only when the more critical variant passes; the ref flag
				// records which one was used.
				if ( vEdBodPress.Wert - vRdcError.Wert >= vEdBodPressKurz.Wert - vRdcError_kurz.Wert ) {
					vEd = vEdBodPress;
					vRdc = vRdcError;
					kuerzesterRundschnOut = true;
				} else {
					vEd = vEdBodPressKurz;
					vRdc = vRdcError_kurz;
					kuerzesterRundschnOut = false;
				}
			} while (vEd > vRdc);

			Ls = FendeTix.HL_Math.max(Ls, Pos.min_Lei_Laenge_brutto );
			return Ls;
		}

		/// <summary>
		/// Slab version of the length search: there is no soil-pressure deduction and only the full
		/// perimeter length is used. It also throws NachweisFehler above maxLeiLaenge and is
		/// floored at min_Lei_Laenge_brutto.
		/// </summary>
		protected static double calc_ErfLsDecke(Posit Pos, Formula vRdc_out) {
			Pos.Bole.Min_Ls = 0;
			double Ls = Pos.Bole.Ls - 10;
			double vEd, vRdc;
			do {
				Ls += 10;
				vEd = calc_Beta_red(Pos.Beta, Ls, Pos ) * Pos.V_Ed;
				if ( Ls > Pos.maxLeiLaenge ) throw new NachweisFehler(NachweisFehler.kod.LaengeLeist);
				U_kr Uo = new U_kr(Pos, Ls + Pos.Abst_Bolz_Ua);
				vRdc = vRdc_out * Pos.dm * Uo.Laenge_netto * 1e-6;
			} while (vEd > vRdc);

			Ls = FendeTix.HL_Math.max(Ls, Pos.min_Lei_Laenge_brutto);
			return Ls;
		}

		public static Formula calc_kappa(double dm) {
			Formula kappa = new Formula("κ");
			// For dm = 200 the value is min(2, 1+1) = 2; for dm = 400 it is 1 + 0.707 = 1.707.
			kappa.Wert = Math.Min(2, 1 + Math.Sqrt( 200 / dm ) );
			kappa.Formel = "min{1+(200/d)</top/1/2/>; 2}";
			return kappa;
		}

        public Formula kappa {
			get {
				return calc_kappa( Pos.dm);
			}
		}

        public double FAKTOR_VRDMAX
        {
            get
            {
                // This reads Ergebn, so V_Rd_max_crit depends on whatever Ergebn holds when it is
                // evaluated, including during BerNachw before Ergebn is assigned there.
                if (Ergebn == DNachweis.tErgebn.nichterf) return FAKTOR_VRDMAX_NORM;
                else if ( Pos.IsFundament ) return FAKTOR_VRDMAX_FUND;
                else return FAKTOR_VRDMAX_DECKE;   
            }
        }

		public Formula delt_V_Ed_BodPress_crit { get; protected set; }
		public Formula V_Ed_crit {
			get {

				if ( Pos.IsFundament ) {
					// Foundations subtract the soil pressure inside the critical perimeter at
					// AbstUkr, which is why AbstUkr and kuerzesterRundschnCrit must be set first.
					Formula vEd = calc_V_Ed_red_BodPress( Pos, Pos.V_Ed, this.AbstUkr, Pos.Beta, this.kuerzesterRundschnCrit );
					vEd.Name = "V</bot/Ed,crit/>";
					return vEd;
				} else {
					Formula vRdc = new Formula("V</bot/Ed,crit/>");
					vRdc.Wert = Pos.Beta * Pos.V_Ed;
					vRdc.Formel = "β·V</bot/Ed/>";
					vRdc.Einheit = "kN";
					return vRdc;
				}
			}
		}

		public Formula v_Rd_c_min {
			get {
				return calc_vRdc_min( Pos.dm, beton, kappa);
			}
		}

		public Formula v_Rd_c { get { return calc_v_Rd_c(Pos, CRdc, kappa, v_Rd_c_min ); } }

		public Formula V_Rd_c_crit {
			get {
				if ( Pos.IsFundament ) {
					// For foundations the enhanced resistance at AbstUkr is used; for slabs it is
					// v_Rd_c·d·u over U_crit. Either way U_crit or AbstUkr must come from the crit
					// step.
					Formula vRdc = calc_VRdc_Erh_Fund( Pos, v_Rd_c, AbstUkr, this.kuerzesterRundschnCrit );
					vRdc.Name = "V</bot/Rd,c,crit/>";
					return vRdc;
				} else {
					Formula vRdc = calc_VRdc_Decke(v_Rd_c, Pos.dm, U_crit);
					vRdc.Name = "V</bot/Rd,c,crit/>";
					return vRdc;
				}
			}
		}

		public Formula V_Rd_max_crit {
			get {
				Formula vRdMax = new Formula("V</bot/Rd,max,crit/>");
				// For example, V_Rd_c_crit = 400 kN on a slab that needs reinforcement gives
				// 400·1.96 = 784 kN.
				vRdMax.Wert = V_Rd_c_crit * FAKTOR_VRDMAX;
				vRdMax.Formel = V_Rd_c_crit.Name + "·" + FAKTOR_VRDMAX.ToString();
				vRdMax.Einheit = "kN";
				return vRdMax;
			}
		}
		public Formula eta { get { return calc_eta(Pos); } }
		protected static Formula calc_eta(Posit pos) {
			Formula eta = new Formula("η");
			if ( pos.IsFundament ) {
				eta.Wert = 1;
				eta.Formel = "";
			} else {
				// For dm = 500 this gives 1 + 300/1000 = 1.3. From 800 upward it is fixed at 1.6,
				// which matches the formula at the boundary.
				if ( pos.dm <= 200 ) eta.Wert = 1.0;
				else if ( pos.dm > 200 && pos.dm < 800 ) eta.Wert = ( pos.dm - 200 )/1000 + 1.0;
				else eta.Wert = 1.6;
				eta.Formel = "1+(d-200)/1000 {min 1,0; max 1,6}";
			}
			return eta;
		}

		public Formula CRdc {
			get {
				if ( Pos.IsFundament ) {
					// For a non-EF plate, lambda is infinity, so the foundation branch yields
					// 0.18/γc.
					return calc_CRdc_Fund( lambda.Wert, beton);
				} else {
					return calc_CRdc_Decke(Pos, beton);
				}
			}
		}

		public static Formula calc_CRdc_Decke(Posit pos, Beton beton) {
			Formula cRdc = new Formula("C</bot/Rd,c/>");
			// With γc = 1.5 the base value is 0.12.
			cRdc.Wert = 0.18 / beton.gamma_c;
			cRdc.Formel = 0.18.ToString() + "/γ</bot/c/>";
			// For a round column whose perimeter exceeds 12d, the value is scaled by 12d/u0 and
			// held at no less than 0.10.
			if ( pos.St_form == tSt_Form.Rund && pos.StutzUmfang > 12 * pos.dm ) {
				cRdc.Wert = 12 * pos.dm / pos.StutzUmfang * cRdc.Wert;
				cRdc.Wert = Math.Max(cRdc.Wert, 0.10);
				cRdc.Formel = "12·d/u</bot/0/>·" + cRdc.Formel;
				cRdc.Formel = "max{" + cRdc.Formel + "; " + 0.1.ToString() + "}";
			}
			if ( pos.St_sit == tSt_Sit.In ) {
				//Innenstütze
				double Umin = FendeTix.HL_Math.min(pos.StutzUmfang, 12 * pos.dm);
				// For an interior column with u0 = 3d, the factor is 0.1·3 + 0.6 = 0.9, giving
				// 0.12·0.9 = 0.108, which stays above 0.1.
				if ( Umin / pos.dm < 4 ) {
					cRdc.Wert = cRdc * ( 0.1 * Umin / pos.dm + 0.6 );
					cRdc.Wert = FendeTix.HL_Math.max(cRdc.Wert, 0.1);
					cRdc.Formel += "·(0,1·u</bot/0/>/d+0,6)";
					cRdc.Formel = "max{" + cRdc.Formel + "; " + 0.1.ToString() + "}";
				}
			}
			return cRdc;
		}

		public static Formula calc_CRdc_Fund( double lambda, Beton beton) {
			Formula cRdc = new Formula("C</bot/Rd,c/>");
			// With γc = 1.5 this is 0.10 for lambda ≤ 2 and 0.12 otherwise.
			if ( lambda <= 2) {
				cRdc.Wert = 0.15 / beton.gamma_c;
				cRdc.Formel = 0.15.ToString() + "/γ</bot/c/>";
			} else {
				cRdc.Wert = 0.18 / beton.gamma_c;
				cRdc.Formel = 0.18.ToString() + "/γ</bot/c/>";
			}
			return cRdc;
		}

		public Formula CRdc_out {
			get {
				Formula cRdc = new Formula("C</bot/Rd,c,out/>");
				cRdc.Wert = 0.10;
				cRdc.Formel = "";
				return cRdc;
			}
		}

		public Formula Beta_Red { get { return calc_Beta_red( Pos.Beta, this.ErffLs, Pos ); } }
		protected static Formula calc_Beta_red(double beta, double ls, Posit pos) {
			Formula Beta_Red = new Formula("β</bot/red/>");
			Beta_Red.Wert = beta;
			Beta_Red.Formel = "β";
			// The else binds to the inner if, so both the edge and corner reductions apply only
			// when BetRedCalc is set. Wall ends and wall corners keep beta unchanged.
			if ( pos.BetRedCalc ) if ( pos.St_sit == tSt_Sit.Ra && !( pos.St_form == tSt_Form.WandEnd ) ) {
				// For beta = 1.5, ls = 200 and d = 200: 1.5/(1.2 + 0.075) = 1.176, which is above
				// the floor of 1.1.
				Beta_Red.Wert = 1 / ( 1.2 + beta / 20 * ls / pos.dm ) * beta;
				Beta_Red.Wert = FendeTix.HL_Math.max(Beta_Red.Wert, 1.1);
				Beta_Red.Formel = "max{1/(" + 1.2.ToString() + "β/20·l</bot/s/>/d)·β; " + 1.1.ToString() + "}";
			} else if ( pos.St_sit == tSt_Sit.Eck && !( pos.St_form == tSt_Form.WandEck ) ) {
				Beta_Red.Wert = 1 / ( 1.2 + beta / 15 * ls / pos.dm ) * beta;
				Beta_Red.Wert = FendeTix.HL_Math.max(Beta_Red.Wert, 1.1);
				Beta_Red.Formel = "max{1/(" + 1.2.ToString() + "β/15·l</bot/s/>/d)·β; " + 1.1.ToString() + "}";
			}
			return Beta_Red;
		}

		public double AbstUkr { get; private set; }
		public double Acrit { get; protected set; }

		public Formula V_Ed_out { get; protected set; }

		public Formula v_Rd_c_out {
			get {
				Formula vRdc = calc_v_Rd_c(Pos, CRdc_out, kappa, v_Rd_c_min );
				vRdc.Name = "v</bot/Rd,c,out/>";
				return vRdc;
			}
		}
		public Formula V_Rd_c_out { get; protected set; }

		protected static Formula calc_VEd_outDecke(Formula bRed, double VEd) {
			Formula vEd = new Formula("V</bot/Ed,out/>");
			vEd.Wert = bRed * VEd;
			vEd.Formel = bRed.Name + "·V</bot/Ed/>";
			vEd.Einheit = "kN";
			return vEd;
		}

		/// <summary>
		/// Soil pressure inside the outer perimeter is subtracted before beta_red is applied.
		/// </summary>
		protected static Formula calc_VEd_outFund(Formula bRed, double VEd, Formula deltVEdBodPress) {
			Formula vEd = new Formula("V</bot/Ed,out/>");
			vEd.Wert = bRed * ( VEd - deltVEdBodPress.Wert );
			vEd.Formel = bRed.Name + "·(V</bot/Ed/>-" + deltVEdBodPress.Name + ")";
			vEd.Einheit = "kN";
			return vEd;
		}

		protected static Formula calc_v_Rd_c(Posit pos, Formula cRdc, Formula kappa, Formula vMin ) {
			Formula vRdc = new Formula("v</bot/Rd,c/>");
			// The factor 1000 puts the result in kN/m². The result is never below vMin.
			vRdc.Wert = cRdc * kappa * Math.Pow(pos.ro_l * pos.AktBeton.f_ck, (1.0 / 3)) * 1000;
			vRdc.Wert = Math.Max(vRdc.Wert, vMin.Wert );
			vRdc.Formel = cRdc.Name + "·κ·(ρ·f</bot/ck/>)</top/1/3/>";
			vRdc.Formel = "max{" + vRdc.Formel + "; " + vMin.Name + "}";
			vRdc.Einheit = "kN/m²";
			return vRdc;
		}

		protected static Formula calc_VRdc_Decke(Formula v_Rd_c, double d, U_kr U_crit) {
			Formula vRdc = new Formula("V</bot/Rd,c/>");
			vRdc.Einheit = "kN";
			vRdc.Wert = v_Rd_c * d * U_crit.Laenge_netto * 1e-6;
			vRdc.Formel = "v</bot/Rd,c/>·d·U</bot/crit/>";
			vRdc.Einheit = "kN";
			return vRdc;
		}

		protected static Formula calc_VRdc_Erh_Fund(Posit pos, Formula vRdc, double abstandVonStuetze, bool kuerzesterRundschnit ) {
			U_kr Ucrit = new U_kr( pos , abstandVonStuetze );
			// Resistance is raised near the support: at a = 0.5d the factor is 4, and from a = 2d
			// outward it is 1.
			double faktorVRdErh = Math.Max( 2 * pos.dm / abstandVonStuetze, 1.0);
			Formula VRdc_Erh = new Formula("V</bot/Rd,c/>");
			VRdc_Erh.Einheit = "kN";
			string abst = ( abstandVonStuetze/pos.dm ).ToString("F1") + "d";
			// The flag chooses the same perimeter variant that the load side used at this
			// distance.
			if ( kuerzesterRundschnit ) VRdc_Erh.Wert = vRdc * faktorVRdErh * pos.dm * Ucrit.Laenge_netto * 1e-6;
			else VRdc_Erh.Wert = vRdc * faktorVRdErh * pos.dm * Ucrit.Laenge_Uo_netto * 1e-6;
			VRdc_Erh.Formel = vRdc.Name + "·d·u</bot/"+abst+"/>·2·d/a</bot/"+ abst +"/>";
			return VRdc_Erh;
		}
		
		protected double calc_erf_ro(double erf_vrdct) {
			// Solves the product in calc_v_Rd_c for the reinforcement ratio, (v/(C·κ))³/f_ck,
			// without that method's factor 1000.
			return Math.Pow(erf_vrdct / ( CRdc * kappa ), 3 ) / Pos.AktBeton.f_ck;
		}

		protected static Formula calc_vRdc_min(double dm, Beton beton, Formula kappa) {
			Formula v_Rd_c_min = new Formula("v</bot/min/>");
			v_Rd_c_min.Einheit = "kN/m²";
			double vmin1 = 0.0525 / beton.gamma_c * Math.Pow( kappa.Wert, FAKTOR_VRDMAX_FUND ) * Math.Pow(beton.f_ck, 1.0 / 2.0)*1000;
			double vmin2 = 0.0375 / beton.gamma_c * Math.Pow( kappa.Wert, FAKTOR_VRDMAX_FUND ) * Math.Pow(beton.f_ck, 1.0 / 2.0)*1000;
			// Up to 600 mm the 0.0525 coefficient applies, and above 800 mm the 0.0375 coefficient
			// applies. In between the value is interpolated linearly; for dm = 700 it lies halfway
			// between vmin1 and vmin2.
			if ( dm <= 600 ) {
				v_Rd_c_min.Wert = vmin1;
				v_Rd_c_min.Formel = "(0,0525/γ</bot/c/>)·κ</top/3/2/>·fck</top/1/2/>";
			} else if ( dm > 800 ) {
				v_Rd_c_min.Wert = vmin2;
				v_Rd_c_min.Formel = "(0,0375/γ</bot/c/>)·κ</top/3/2/>·fck</top/1/2/>";
			} else {
				v_Rd_c_min.Wert = vmin1 + ( vmin2 - vmin1 ) * ( dm - 600 ) / 200;
				v_Rd_c_min.Formel = "[0,0525-0,0150·(dm-600)/(200)]/γ</bot/c/>·k</top/3/2/>·fck</top/1/2/>";
			}
			return v_Rd_c_min;
		}
		protected double calc_As_erf_crit() {
			// kN·1000/(N/mm²) gives mm². For example, 500 kN·1.0/(500/1.15)·1000 = 1150 mm².
			double as1 = V_Ed_crit * eta / ( Pos.Bolzstahl.f_yk / Pos.Bolzstahl.Gamma_s ) * 1000;
			double as2 = Pos.V_Ed_dyn * Pos.Beta * eta / _maxSpan_bei_dyn_Last * 1000;
			// The required area is the largest of the static demand, the dynamic demand, and the
			// per-row minimum times the number of bolts in region C.
			double as3 = FendeTix.HL_Math.max(as2, as1, Pos.minAs_erffproReihe * Pos.Bole.AnzBolz_BereichC);
			return as3;
		}

		public Formula lambda { get { return calc_lambda(); } }
		public Formula calc_lambda() {
			Formula lambda = new Formula("λ");
			if ( Pos.PlattenArt == tPlatte.EF ) {
				// For Fund_X = 2000, a = 400, Fund_Y = 2000, b = 400 and dm = 400: 1600/2/400 = 2.
				// Other plate kinds get infinity and a hidden formula.
				lambda.Wert = Math.Min(Pos.Fund_X - Pos.St_a, Pos.Fund_Y - Pos.St_b) / 2 / Pos.dm;
				lambda.Formel = "min{fundx-a; fundy-b}/2/d";
			} else {
				lambda.Wert = double.PositiveInfinity;
				lambda.Formel = "";
				lambda.Zeigen = false;
			}
			return lambda;
		}

		/// <summary>
		/// Returns the same value as calc_CRdc_Decke as a bare double, using this instance's Pos
		/// and beton and building no formula text.
		/// </summary>
		public double calc_CRdc_Decke_alt()
		{
			double C_Rd_c = 0.18 / beton.gamma_c;
			if ( Pos.St_form == tSt_Form.Rund && Pos.StutzUmfang > 12 * Pos.dm ) {
				C_Rd_c = 12 * Pos.dm / Pos.StutzUmfang * C_Rd_c;
				C_Rd_c = Math.Max(C_Rd_c, 0.10);
			}
			if ( Pos.St_sit == tSt_Sit.In ) {
				//Innenstütze
				double Umin = FendeTix.HL_Math.min(Pos.StutzUmfang, 12 * Pos.dm);
				if ( Umin / Pos.dm < 4 ) {
					C_Rd_c *= 0.1 * Umin / Pos.dm + 0.6;
					C_Rd_c = FendeTix.HL_Math.max(C_Rd_c, 0.1);
				}
			}
			return C_Rd_c;
		}

		public static double calc_CRdc_Fund_alt(double lambda, Beton beton) {
			double C_Rd_c;
			if ( lambda <= 2) {
				C_Rd_c = 0.15 / beton.gamma_c;
			} else {
				C_Rd_c = 0.18 / beton.gamma_c;
			}
			return C_Rd_c;
		}

		public Formula delt_V_Ed_BodPress_D { get; protected set; }
		public Formula V_Ed_D { get; protected set; }
		public Formula As_erf_D { get; protected set; }

		/// <summary>
		/// The order matters: the crit step sets AbstUkr, U_crit, the rail type and As_erf_crit,
		/// which the result check and the outer step then read. When the load exceeds
		/// V_Rd_max_crit, the outer step is skipped.
		/// </summary>
		public override void BerNachw() {
			ResetValues();

			if ( Pos.IsFundament ) {
				BerNachweisFund_Crit();
			} else {
				BerNachweisDecke_Crit();
			}
			if ( this.V_Ed_crit > this.V_Rd_max_crit ) Ergebn = DNachweis.tErgebn.zuhoch;
			else {
				if ( this.V_Ed_crit < this.V_Rd_c_crit ) Ergebn = DNachweis.tErgebn.nichterf;
				else this.Ergebn = DNachweis.tErgebn.Bew_erf;
				if ( Pos.IsFundament ) {
					BerNachweisFund_Aussen();
				} else {
					BerNachweisDecke_Aussen();
				}
			}

		}

		private void BerNachweisFund_Crit() {
			bool nurBei_1d = false;
			// Passing false for nurBei_1d scans distances from 0.1d to 2.0d instead of testing
			// only 1.0d.
			this.AbstUkr = suche_U_crit_Abstand_Fundament(Pos, Pos.V_Ed, v_Rd_c, ref kuerzesterRundschnCrit, nurBei_1d);
			U_crit = new U_kr(Pos, AbstUkr);
			Acrit = U_crit.Flaeche_U;
			delt_V_Ed_BodPress_crit = gib_delt_V_Ed_BodPress(Pos, AbstUkr, kuerzesterRundschnCrit );
			setBoleTyp();
			As_erf_crit = calc_As_erf_crit();
		}

		private void BerNachweisFund_Aussen() {
			// Min_Ls receives the length found, and the following code uses Pos.Bole.Ls and
			// AnzBolz_BereichC.
			ErffLs = calc_ErfLsFund( Pos, v_Rd_c_out, ref kuerzesterRundschnOut);
			Pos.Bole.Min_Ls = ErffLs;
			
			if(Pos.Bole.AnzBolz_BereichD > 0 ) {//Wenn es Bereich D gibt => Erf. As pruefen
				// Indexing by the count of region C bolts reads the chain distance that follows
				// the region C entries, which is taken as where region D starts.
				double AbstBolzABereichC = Pos.Bole.AbstKette[Pos.Bole.AnzBolz_BereichC];
                this.delt_V_Ed_BodPress_D = gib_delt_V_Ed_BodPress(Pos, AbstBolzABereichC, true);
				double beta = calc_Beta_red(Pos.Beta, AbstBolzABereichC, Pos).Wert;
                // Region D is checked with a third of V_Ed, and the larger of the two perimeter
                // variants is kept.
                Formula vEdBodPress = calc_V_Ed_red_BodPress(Pos, Pos.V_Ed/3, AbstBolzABereichC, beta, true);
				Formula vEdBodPressKurz = calc_V_Ed_red_BodPress(Pos, Pos.V_Ed/3, AbstBolzABereichC, beta, false);
				if ( vEdBodPress.Wert >= vEdBodPressKurz.Wert ) { 
					this.V_Ed_D = vEdBodPress;
				}else {
					this.V_Ed_D = vEdBodPressKurz;
				}
				As_erf_D = calc_As_erf_D(Pos, V_Ed_D, eta); 
				// The per-bolt demand in region D can raise the region C total. For example, 600
				// mm² over 3 bolts is 200 per bolt; if As_erf_D is 250, the total becomes 750.
				if ( As_erf_crit / Pos.Bole.AnzBolz_BereichC < As_erf_D.Wert ) {
					As_erf_crit = As_erf_D * Pos.Bole.AnzBolz_BereichC;
				}
			}



			// The outer perimeter lies Abst_Bolz_Ua beyond the rail end, using the length now held
			// in Pos.Bole.Ls.
			double AbstUa = Pos.Bole.Ls + Pos.Abst_Bolz_Ua;
			this.U_out = new U_kr(Pos, AbstUa);
			Formula deltVEdBodPress = gib_delt_V_Ed_BodPress(Pos, AbstUa, this.kuerzesterRundschnOut );
            this.V_Ed_out = calc_VEd_outFund(Beta_Red, Pos.V_Ed, deltVEdBodPress);
            V_Rd_c_out = calc_VRd_c_out( v_Rd_c_out, Pos.dm, ( this.kuerzesterRundschnOut ? U_out.Laenge_netto : U_out.Laenge_Uo_netto ) * 1e-6);
		}

		private void BerNachweisDecke_Crit() {
			// Slabs use the fixed distance 2d. setBoleTyp runs after As_erf_crit and itself reads
			// V_Ed_crit and V_Rd_max_crit.
			this.AbstUkr = Abst_Ucr;
			U_crit = new U_kr(Pos, AbstUkr);
            this.As_erf_crit = calc_As_erf_crit();
			setBoleTyp();
		}

		private void BerNachweisDecke_Aussen() {
			ErffLs = calc_ErfLsDecke( Pos, v_Rd_c_out );
			Pos.Bole.Min_Ls = ErffLs;
			// After Min_Ls is stored, ErffLs reports the rail's own Ls rather than the searched
			// value.
			ErffLs = Pos.Bole.Ls;

			double AbstUa = Pos.Bole.Ls + Pos.Abst_Bolz_Ua;
			U_out = new U_kr(Pos, AbstUa);
			V_Ed_out = calc_VEd_outDecke(Beta_Red, Pos.V_Ed );
			V_Rd_c_out = calc_VRd_c_out( v_Rd_c_out, Pos.dm, U_out.Laenge_netto * 1e-6);

		}

		protected static Formula calc_VRd_c_out(Formula vRDcout, double d, double UoutLaenge) {
			Formula vRdc = new Formula("V</bot/Rd,c,out/>");
			// UoutLaenge arrives already multiplied by 1e-6. For example, v = 600 kN/m², d = 200
			// and u = 3000 mm give 600·0.6 = 360 kN.
			vRdc.Wert = vRDcout.Wert * d * UoutLaenge;
			vRdc.Formel = vRDcout.Name + "·d·u</bot/out/>";
			vRdc.Einheit = "kN";
			return vRdc;
		}


		private static Formula calc_As_erf_D(Posit pos, Formula V_Ed_D, Formula eta) {
			Formula erf_As = new Formula("A</bot/s,erf,D/>");
			erf_As.Wert = V_Ed_D*eta / ( pos.Bolzstahl.f_yk / pos.Bolzstahl.Gamma_s ) * 1000;
			erf_As.Formel = V_Ed_D.Name+"·"+eta.Name+"/(f</bot/yk/>/γ</bot/s/>)";
			erf_As.Einheit = "mm²";
			return erf_As;
		}

		protected static double gib_Fund_VRdcErh_Faktor(Posit pos, double abstandVonStuetze) {
			double faktorVRdErh = 1.0;
			if ( pos.IsFundament ) {
				// Slabs always get 1; foundations get max(2d/a, 1), the same factor used in
				// calc_VRdc_Erh_Fund.
				faktorVRdErh = Math.Max(2 * pos.dm / abstandVonStuetze, 1.0);
			}
			return faktorVRdErh;
		}

		protected static Formula gib_delt_V_Ed_BodPress(Posit pos, double abstandVonStuetze, bool kuerzesterRundschn ) {
			Formula delt_V_Ed_BodPress = new Formula("ΔV</bot/Ed/>");
			delt_V_Ed_BodPress.Einheit = "kN";
			if ( pos.IsFundament ) {
				U_kr Ucrit = new U_kr( pos , abstandVonStuetze );
				// Soil pressure times the area enclosed by the chosen perimeter variant gives the
				// load relieved inside it. For a non-foundation, only the name and unit are set.
				if ( kuerzesterRundschn ) delt_V_Ed_BodPress.Wert = pos.BodenPress * Ucrit.Flaeche_U;
				else delt_V_Ed_BodPress.Wert = pos.BodenPress * Ucrit.Flaeche_Uo;
				string abst = ( abstandVonStuetze/pos.dm ).ToString("F1") + "d";
				delt_V_Ed_BodPress.Formel = "q</bot/B/>·A</bot/"+ abst +"/>";
				delt_V_Ed_BodPress.Einheit = "kN";
			}
			return delt_V_Ed_BodPress;
		}

		protected static Formula calc_V_Ed_red_BodPress(Posit pos, double VEd, double abstandVonStuetze, double beta, bool kuerzesterRundschn) {
			Formula V_Ed_red_BodPress = new Formula("V</bot/Ed,red/>");
			V_Ed_red_BodPress.Einheit = "kN";
			Formula delt_V_Ed = gib_delt_V_Ed_BodPress(pos, abstandVonStuetze, kuerzesterRundschn);
			V_Ed_red_BodPress.Wert = ( VEd - delt_V_Ed.Wert ) * beta;
			V_Ed_red_BodPress.Formel = "(V</bot/Ed/>-"+ delt_V_Ed.Formel + ")·β";

			return V_Ed_red_BodPress;
		}

		/// <summary>
		/// Returns the scanned distance where resistance minus load is smallest over both perimeter
		/// variants, and sets the ref flag to the variant that produced it. Because the comparison
		/// is strict, an earlier distance wins ties, and at equal margins the full variant wins
		/// over the Uo variant. If no margin is finite, the result stays at dm.
		/// </summary>
		protected static double suche_U_crit_Abstand_Fundament(Posit pos, double VEd, Formula vRdc, ref bool kuerzesterAbstand, bool nurBei_1d ) {
			double Vedbp, Vedbp_kurz, vrdErh, vrdErh_kurz, DeltaVrdc = double.PositiveInfinity;
			double abstand = pos.dm;
			double abst;
			int start =1, ende =20;
			if(nurBei_1d) {
				start = 10;
				ende = 10;
			}
			for ( int schrittweite = start; schrittweite <= ende; schrittweite++ ) {
				// The integer step over 10 gives distances in tenths of d, for example step 5 with
				// dm = 400 gives 200.
				abst = pos.dm * schrittweite / 10;
					Vedbp = calc_V_Ed_red_BodPress( pos, VEd, abst, pos.Beta, true ).Wert;
					Vedbp_kurz = calc_V_Ed_red_BodPress( pos, VEd, abst, pos.Beta, false ).Wert;
					vrdErh = calc_VRdc_Erh_Fund( pos, vRdc, abst, true).Wert;
					vrdErh_kurz = calc_VRdc_Erh_Fund( pos, vRdc, abst, false).Wert;
					if ( vrdErh - Vedbp < DeltaVrdc ) {
						abstand = abst;
						DeltaVrdc = vrdErh - Vedbp;
						kuerzesterAbstand = true;
					}
					if ( vrdErh_kurz - Vedbp_kurz < DeltaVrdc ) {
						abstand = abst;
						DeltaVrdc = vrdErh_kurz - Vedbp_kurz;
						kuerzesterAbstand = false;
					}
				}
			return abstand;
		}

		protected void setBoleTyp() {
			Pos.Bole.XL = false;
			if ( Pos.IsFundament ) {
				// The foundation raster is C for lambda ≤ 2 and B otherwise, and the XL option
				// overrides both with D.
				if ( lambda.Wert <= 2 ) Pos.Bole.RasterTyp = RasterTypen.C;
				else Pos.Bole.RasterTyp = RasterTypen.B;
				if ( Pos.XL_Leiste ) Pos.Bole.RasterTyp = RasterTypen.D;
			}
			else {
				// A slab gets XL rails on both rail sets when the load exceeds 85 % of the
				// maximum, dm exceeds 500, and the column is small; the XL option always forces
				// this. In the XL branch RasterTyp is left unchanged.
				if ( ( V_Ed_crit.Wert > 0.85 * V_Rd_max_crit && Pos.dm > 500 && ( FendeTix.HL_Math.max(Pos.St_a, Pos.St_b) < 500 || Pos.StutzFlache < 1964 ) ) || Pos.XL_Leiste ) {
					Pos.Bole.XL = true;
					Pos.BoleKurz.XL = true;
				} else {
					Pos.Bole.RasterTyp = RasterTypen.A;
				}
			}
		}


		#region "DIN EN"
       
        /// <summary>
        /// Seven concrete classes from C20/25 to C50/60, all with γc = 1.5 and alfacc = 0.85.
        /// Betone returns them in ascending strength order.
        /// </summary>
        private static Beton [] GetBetoneDIN_EN(){
            Beton [] betoneDIN_EN;
			betoneDIN_EN = new Beton [ 7 ];
			Beton beton = new Beton();
			beton.Klasse = "C20/25";
			beton.f_ck = 20.0;
			beton.alfacc = 0.85;
			beton.f_ck_cube = 25.0;
			beton.f_cm = 28.0;
			beton.f_ctm = 2.2;
			beton.f_ct_k_005 = 1.5;
			beton.gamma_c = 1.5;
			beton.gamma_c_unbew = 1.8;
			betoneDIN_EN [ 0 ] = beton;
			beton = new Beton();
			beton.Klasse = "C25/30";
			beton.f_ck = 25.0;
			beton.alfacc = 0.85;
			beton.f_ck_cube = 30.0;
			beton.f_cm = 33.0;
			beton.f_ctm = 2.6;
			beton.f_ct_k_005 = 1.8;
			beton.gamma_c = 1.5;
			beton.gamma_c_unbew = 1.8;
			betoneDIN_EN [ 1 ] = beton;
			beton = new Beton();
			beton.Klasse = "C30/37";
			beton.f_ck = 30.0;
			beton.alfacc = 0.85;
			beton.f_ck_cube = 37.0;
			beton.f_cm = 38.0;
			beton.f_ctm = 2.9;
			beton.f_ct_k_005 = 2.0;
			beton.gamma_c = 1.5;
			beton.gamma_c_unbew = 1.8;
			betoneDIN_EN [ 2 ] = beton;
			beton = new Beton();
			beton.Klasse = "C35/45";
			beton.f_ck = 35.0;
			beton.alfacc = 0.85;
			beton.f_ck_cube = 45.0;
			beton.f_cm = 43.0;
			beton.f_ctm = 3.2;
			beton.f_ct_k_005 = 2.2;
			beton.gamma_c = 1.5;
			beton.gamma_c_unbew = 1.8;
			betoneDIN_EN [ 3 ] = beton;
			beton = new Beton();
			beton.Klasse = "C40/50";
			beton.f_ck = 40.0;
			beton.alfacc = 0.85;
			beton.f_ck_cube = 50.0;
			beton.f_cm = 48.0;
			beton.f_ctm = 3.5;
			beton.f_ct_k_005 = 2.5;
			beton.gamma_c = 1.5;
			beton.gamma_c_unbew = 1.8;
			betoneDIN_EN [ 4 ] = beton;
			beton = new Beton();
			beton.Klasse = "C45/55";
			beton.f_ck = 45.0;
			beton.alfacc = 0.85;
			beton.f_ck_cube = 55.0;
			beton.f_cm = 53.0;
			beton.f_ctm = 3.8;
			beton.f_ct_k_005 = 2.7;
			beton.gamma_c = 1.5;
			beton.gamma_c_unbew = 1.8;
			betoneDIN_EN [ 5 ] = beton;
			beton = new Beton();
			beton.Klasse = "C50/60";
			beton.f_ck = 50.0;
			beton.alfacc = 0.85;
			beton.f_ck_cube = 60.0;
			beton.f_cm = 58.0;
			beton.f_ctm = 4.1;
			beton.f_ct_k_005 = 2.9;
			beton.gamma_c = 1.5;
			beton.gamma_c_unbew = 1.8;
			betoneDIN_EN [ 6 ] = beton;
            return betoneDIN_EN;
        }

		public override Beton [] Betone { get { return betoneDIN_EN; } }



        /// <summary>
        /// A single steel grade with f_yk = 500 and γs = 1.15. Stahle returns it.
        /// </summary>
        private static Stahl [] GetStaehleDIN_EN() {
            Stahl [] staehleDIN_EN;
            staehleDIN_EN = new Stahl [ 1 ];
            Stahl stahl = new Stahl();
            stahl.Klasse = "BSt 500S";
            stahl.f_yk = 500.0;
            stahl.Gamma_s = 1.15;
            staehleDIN_EN [ 0 ] = stahl;
            return staehleDIN_EN;
		}
        public override Stahl [] Stahle { get { return staehleDIN_EN; } }

		#endregion
	}
    public class oberklass
	{
        /// <summary>
        /// Returns twice the input; for example, funct(3) is 6.
        /// </summary>
        static public double funct(double x) { return 2*x; }
		
	}
    
    /// <summary>
    /// This NUnit fixture inherits the static funct from oberklass, and its one test method has an
    /// empty body.
    /// </summary>
    [NUnit.Framework.TestFixture]
    public class untclass : oberklass
	{
        [NUnit.Framework.Test]
        public void dupa() { }
    }
}
