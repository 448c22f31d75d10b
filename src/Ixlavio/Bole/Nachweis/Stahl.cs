/*
 * Holds one steel class and derives its design yield strength. The parameterless constructor
 * defaults to "BSt 500" with f_yk 500 and Gamma_s 1.15.
 */
namespace Ixlavio.Bole.Nachweis; 

public class Stahl
{
      public string Klasse;
      public double f_yk;
      public double Gamma_s;

      public Stahl(string klasse, double fyk, double gamma_s)
      {
            Klasse = klasse;
            f_yk = fyk;
            Gamma_s = gamma_s;
      }

      public Stahl() : this("BSt 500", 500, 1.15)
      {

      }

      /// <summary>
      /// Computed on each read as f_yk / Gamma_s, so 500 / 1.15 ≈ 434.78.
      /// </summary>
      public double f_yd
      {
            get
            {
                  return f_yk / Gamma_s;
            }
      }
}
