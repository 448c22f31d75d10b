/*
 * Abstract base for a check on one Posit. Subclasses implement the calculation and the two
 * arrangement setters. The base supplies the result state, the concrete and steel class tables,
 * the beta factor, and the ratios ro_max, rox_min and roy_min derived from the position's data.
 * Each instance builds its own tables in field initialisers, so changing an entry in one check
 * does not touch another. Most values are read from Pos on every access, so they follow changes
 * made to the position.
 */
using System.Collections.Generic;
using FendeTix;




namespace Ixlavio.Bole.Nachweis; 

public abstract class DNachweis
{
      public Posit Pos;

      /// <summary>
      /// A new check starts with Bew_erf and cause vEd.
      /// </summary>
      public DNachweis.tErgebn Ergebn = DNachweis.tErgebn.Bew_erf;

      public DNachweis.tUrsacheZuHoch Ursache = DNachweis.tUrsacheZuHoch.vEd;

      protected List<U_kr> Uk = new List<U_kr>();

      /// <summary>
      /// Exposed through the virtual Betone and Stahle, which a subclass can override to supply
      /// other tables.
      /// </summary>
      private Beton[] betoneDIN = DNachweis.GetBetoneDIN();

      private Stahl[] staehleDIN = DNachweis.GetStaehleDIN();

      public abstract void BerNachw();

      public abstract void setNeueAnordnung();

      public abstract void setVorhandAnordnung();

      public DNachweis(Posit Pos)
      {
            this.Pos = Pos;
      }

      public virtual Beton[] Betone
      {
            get
            {
                  return this.betoneDIN;
            }
      }

      public virtual Stahl[] Stahle
      {
            get
            {
                  return this.staehleDIN;
            }
      }

      public enum tErgebn
      {
            nichterf,
            Bew_erf,
            zuhoch
      }

      public enum tUrsacheZuHoch
      {
            vEd,
            romax
      }

      public virtual double Abst_Ucr
      {
            get
            {
                  return 1.5 * this.Pos.dm;
            }
      }

      public virtual double MaxStUmfFaktor
      {
            get
            {
                  return 11.2;
            }
      }

      /// <summary>
      /// The base class has no parameters here: the getter returns null and the setter discards the
      /// value.
      /// </summary>
      public virtual BetaEC2Rechner.BetParam BetaParam
      {
            get
            {
                  return null;
            }
            set
            {
            }
      }

      public double Beta
      {
            get
            {
                  return this.GetBeta(this.Pos.met_Beta);
            }
      }

      /// <summary>
      /// The base uses BetaDINRechner.BetaDIN. Beta calls this method with Pos.met_Beta, so an
      /// override changes both.
      /// </summary>
      public virtual double GetBeta(tMet_Beta metBeta)
      {
            return BetaDINRechner.BetaDIN(this.Pos, metBeta);
      }

      public double DUa_X { get; set; }

      public double DUa_Y { get; set; }

      public double DUa_X_L { get; set; }

      public double DUa_Y_O { get; set; }

      public double DUa_X_R { get; set; }

      public double DUa_Y_U { get; set; }

      /// <summary>
      /// Read from Pos on each access, so it tracks the position's current selection.
      /// </summary>
      protected Beton beton
      {
            get
            {
                  return this.Pos.AktBeton;
            }
      }

      protected Stahl bolzStahl
      {
            get
            {
                  return this.Pos.Bolzstahl;
            }
      }

      public double erf_ro { get; protected set; }

      /// <summary>
      /// erf_ro rounded up to two decimals with HL_Math.Ceiling, so 0.8312 shows as 0.84. This
      /// rounding never lowers a required value.
      /// </summary>
      public double erf_roRound
      {
            get
            {
                  return HL_Math.Ceiling(this.erf_ro, 2);
            }
      }

      public double erf_ro_ohne_SB { get; protected set; }

      public double erf_ro_ohne_SB_Round
      {
            get
            {
                  return HL_Math.Ceiling(this.erf_ro_ohne_SB, 2);
            }
      }

      /// <summary>
      /// The smaller of 0.306 · f_ck / f_yk and 0.02, in percent, with the steel taken from
      /// Pos.Stahle[Pos.AktStaNr] rather than from bolzStahl. C30/37 with f_yk 500 gives 0.01836,
      /// i.e. 1.836. From C35/45 on, the 0.02 cap applies and gives 2.0.
      /// </summary>
      public virtual double ro_max
      {
            get
            {
                  return HL_Math.min(new double[]
                  {
                        0.306 * this.beton.f_ck / this.Pos.Stahle[this.Pos.AktStaNr].f_yk,
                        0.02
                  }) * 100.0;
            }
      }

      /// <summary>
      /// rox_min and roy_min both call Get_Ni_XY_For_Romin and use its x and y factor respectively.
      /// </summary>
      public virtual double rox_min
      {
            get
            {
                  double val;
                  double val2;
                  DNachweis.Get_Ni_XY_For_Romin(out val, out val2, this.Pos.St_sit, this.Pos.Rand, this.Pos.St_form);
                  return DNachweis.Get_Ro_Min(this.Pos, val);
            }
      }

      public virtual double roy_min
      {
            get
            {
                  double val;
                  double val2;
                  DNachweis.Get_Ni_XY_For_Romin(out val, out val2, this.Pos.St_sit, this.Pos.Rand, this.Pos.St_form);
                  return DNachweis.Get_Ro_Min(this.Pos, val2);
            }
      }

      /// <summary>
      /// Chooses the factors by St_sit. For Ra, x is 0.125 and y is 0.25 when rand.L or rand.R is
      /// set, and the values are swapped otherwise. For Eck, both are 0.125 with WandEck and 0.5
      /// otherwise. Every other situation falls through to 0.125 each.
      /// </summary>
      private static void Get_Ni_XY_For_Romin(out double ni_x, out double ni_y, tSt_Sit _st_sit, Posit.tRand rand, tSt_Form form)
      {
            switch (_st_sit)
            {
                  case tSt_Sit.Ra:
                        if (rand.L || rand.R)
                        {
                              ni_x = 0.125;
                              ni_y = 0.25;
                        }
                        else
                        {
                              ni_x = 0.25;
                              ni_y = 0.125;
                        }

                        return;
                  case tSt_Sit.Eck:
                        if (form == tSt_Form.WandEck)
                        {
                              ni_x = 0.125;
                              ni_y = 0.125;
                        }
                        else
                        {
                              ni_x = 0.5;
                              ni_y = 0.5;
                        }

                        return;
            }

            ni_x = 0.125;
            ni_y = 0.125;
      }

      /// <summary>
      /// V_Ed · ni is divided by 0.9 · dm · f_yk / Gamma_s of the current steel, then by dm/1000,
      /// and scaled by 100. Example: V_Ed 1000, ni 0.125, dm 200, f_yk 500 and Gamma_s 1.15 give
      /// 125 / 78260.9 ≈ 0.0015972, then / 0.2 ≈ 0.0079862, times 100 ≈ 0.799.
      /// </summary>
      private static double Get_Ro_Min(Posit pos, double ni)
      {
            double num = pos.V_Ed * ni;
            double num2 = num / (0.9 * pos.dm * pos.AktStahl.f_yk / pos.AktStahl.Gamma_s);
            double result = num2 / (pos.dm / 1000.0 * 1.0) * 100.0;
            return result;
      }

      /// <summary>
      /// Seven classes from C20/25 to C50/60 in ascending strength, each with alfacc 0.85, gamma_c
      /// 1.5 and gamma_c_unbew 1.8. Each call creates a new array and new objects.
      /// </summary>
      protected static Beton[] GetBetoneDIN()
      {
            Beton[] array = new Beton[7];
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
            array[0] = beton;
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
            array[1] = beton;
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
            array[2] = beton;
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
            array[3] = beton;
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
            array[4] = beton;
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
            array[5] = beton;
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
            array[6] = beton;
            return array;
      }

      protected static Stahl[] GetStaehleDIN()
      {
            return new Stahl[]
            {
                  new Stahl
                  {
                        // The object initialiser runs after the parameterless constructor, so
                        // Klasse ends up as "BSt 500S" instead of the constructor's "BSt 500".
                        Klasse = "BSt 500S",
                        f_yk = 500.0,
                        Gamma_s = 1.15
                  }
            };
      }
}
