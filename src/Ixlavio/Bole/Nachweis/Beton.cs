/*
 * Holds the strength values of one concrete class as public fields and derives the design
 * compressive strength from them on each read.
 */
namespace Ixlavio.Bole.Nachweis; 

public class Beton
{
    public string Klasse;

      public double f_ck;
      public double f_ck_cube;
      public double f_cm;
      public double f_ctm;
      public double f_ct_k_005;
      public double gamma_c;
      public double gamma_c_unbew;
      public double alfacc;

      /// <summary>
      /// Computed as alfacc · f_ck / gamma_c. For C30/37 from the DIN table this is 0.85 · 30 / 1.5
      /// = 17.
      /// </summary>
      public double f_cd
      {
            get
            {
                  return alfacc * f_ck / gamma_c;
            }
      }
}
