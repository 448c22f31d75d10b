/*
 * Stateless numeric helpers: minimum and maximum over params arrays, a bubble sort of objects by a
 * parallel key array, wrap-around index arithmetic for closed point lists, angle differences and
 * normalisation into one turn, decimal rounding and a tolerance comparison. HL_GeomPV uses the
 * index helpers for polygon areas and the angle helpers for arcs and vectors, and DNachweis uses
 * Ceiling.
 */
using System;

namespace FendeTix; 

public static class HL_Math
{
      /// <summary>
      /// The first element seeds the result, so an empty array throws IndexOutOfRangeException. The
      /// int and float overloads, and all three max overloads, behave the same way.
      /// </summary>
      public static double min(params double[] liste)
      {
            double num = liste[0];
            if (liste.Length > 1)
            {
                  for (int i = 1; i < liste.Length; i++)
                  {
                        if (liste[i] < num)
                        {
                              num = liste[i];
                        }
                  }
            }

            return num;
      }

      public static int min(params int[] liste)
      {
            int num = liste[0];
            if (liste.Length > 1)
            {
                  for (int i = 1; i < liste.Length; i++)
                  {
                        if (liste[i] < num)
                        {
                              num = liste[i];
                        }
                  }
            }

            return num;
      }

      public static float min(params float[] liste)
      {
            float num = liste[0];
            if (liste.Length > 1)
            {
                  for (int i = 1; i < liste.Length; i++)
                  {
                        if (liste[i] < num)
                        {
                              num = liste[i];
                        }
                  }
            }

            return num;
      }

      public static double max(params double[] liste)
      {
            double num = liste[0];
            if (liste.Length > 1)
            {
                  for (int i = 1; i < liste.Length; i++)
                  {
                        if (liste[i] > num)
                        {
                              num = liste[i];
                        }
                  }
            }

            return num;
      }

      public static int max(params int[] liste)
      {
            int num = liste[0];
            if (liste.Length > 1)
            {
                  for (int i = 1; i < liste.Length; i++)
                  {
                        if (liste[i] > num)
                        {
                              num = liste[i];
                        }
                  }
            }

            return num;
      }

      public static float max(params float[] liste)
      {
            float num = liste[0];
            if (liste.Length > 1)
            {
                  for (int i = 1; i < liste.Length; i++)
                  {
                        if (liste[i] > num)
                        {
                              num = liste[i];
                        }
                  }
            }

            return num;
      }

      /// <summary>
      /// Stable bubble sort in ascending key order. Each pass walks from the end down to i and
      /// swaps neighbours only when the left key is strictly greater, moving the smallest remaining
      /// key to position i-1. Ob and sort_key are swapped together, so sort_key needs at least
      /// Ob.Length entries. Both arrays are rearranged in place, and the PunktD and object
      /// overloads work the same way.
      /// </summary>
      public static void sort(ref Vektor[] Ob, ref double[] sort_key)
      {
            for (int i = 1; i < Ob.Length; i++)
            {
                  for (int j = Ob.Length - 1; j >= i; j--)
                  {
                        if (sort_key[j - 1] > sort_key[j])
                        {
                              Vektor vektor = Ob[j - 1];
                              Ob[j - 1] = Ob[j];
                              Ob[j] = vektor;
                              double num = sort_key[j - 1];
                              sort_key[j - 1] = sort_key[j];
                              sort_key[j] = num;
                        }
                  }
            }
      }

      public static void sort(ref PunktD[] Ob, ref double[] sort_key)
      {
            for (int i = 1; i < Ob.Length; i++)
            {
                  for (int j = Ob.Length - 1; j >= i; j--)
                  {
                        if (sort_key[j - 1] > sort_key[j])
                        {
                              PunktD punktD = Ob[j - 1];
                              Ob[j - 1] = Ob[j];
                              Ob[j] = punktD;
                              double num = sort_key[j - 1];
                              sort_key[j - 1] = sort_key[j];
                              sort_key[j] = num;
                        }
                  }
            }
      }

      public static void sort(ref object[] Ob, ref double[] sort_key)
      {
            for (int i = 1; i < Ob.Length; i++)
            {
                  for (int j = Ob.Length - 1; j >= i; j--)
                  {
                        if (sort_key[j - 1] > sort_key[j])
                        {
                              object obj = Ob[j - 1];
                              Ob[j - 1] = Ob[j];
                              Ob[j] = obj;
                              double num = sort_key[j - 1];
                              sort_key[j - 1] = sort_key[j];
                              sort_key[j] = num;
                        }
                  }
            }
      }

      /// <summary>
      /// Mathematical modulo with a result in 0..count-1 for positive count, also for a negative
      /// index, where the % operator would keep the sign. Index -1 with count 5 gives floor(-0.2) =
      /// -1, and -1 + 5 = 4.
      /// </summary>
      public static int curr_ind(int index, int count)
      {
            int num = (int)Math.Floor(index / (double)count);
            return index - num * count;
      }

      /// <summary>
      /// Next index in a closed list, where the last index wraps to 0: index 4 of 5 gives
      /// curr_ind(5,5) = 0. Out-of-range indices are wrapped by curr_ind.
      /// </summary>
      public static int next_ind(int index, int count)
      {
            if (index < count - 1 && index >= 0)
            {
                  return index + 1;
            }

            return curr_ind(index + 1, count);
      }

      /// <summary>
      /// Previous index with wrap-around: index 0 of 5 gives curr_ind(-1,5) = 4. The fast path also
      /// accepts index == count and returns count-1.
      /// </summary>
      public static int vorh_ind(int index, int count)
      {
            if (index > 0 && index <= count)
            {
                  return index - 1;
            }

            return curr_ind(index - 1, count);
      }

      /// <summary>
      /// Counterclockwise turn from AnfWi to EndWi. A negative difference gets one full turn added,
      /// so 5.0 to 1.0 gives -4 + 2π ≈ 2.283. Differences just below zero, down to -1e-6, stay as
      /// they are instead of becoming nearly 2π. Inputs are assumed to be within one turn, and no
      /// further normalisation is done.
      /// </summary>
      public static double Winkel(double AnfWi, double EndWi)
      {
            double num = EndWi - AnfWi;
            if (num < -1E-06)
            {
                  num += Math.PI * 2.0;
            }

            return num;
      }

      /// <summary>
      /// Smaller of the two angles between two directions, at most π for inputs within one turn.
      /// 0.1 and 6.2 give min(6.1, 2π - 6.1) ≈ 0.183.
      /// </summary>
      public static double WinkelAbs(double Wi1, double Wi2)
      {
            double num = Math.Abs(Wi2 - Wi1);
            num = Math.Min(num, Math.PI * 2.0 - num);
            return num;
      }

      /// <summary>
      /// In C#, % keeps the sign of the dividend, so a negative remainder is shifted up one turn.
      /// -π/2 becomes 3π/2, and 7 becomes 7 - 2π ≈ 0.717.
      /// </summary>
      public static double WinkIn2PiBer(double Winkel)
      {
            double num = Winkel % (Math.PI * 2.0);
            if (num < 0.0)
            {
                  num += Math.PI * 2.0;
            }

            return num;
      }

      /// <summary>
      /// Rounds up at the given decimal place by scaling with 10^decimals: Ceiling(1.231, 2) =
      /// ceil(123.1) · 0.01 = 1.24. Scaling back is binary floating point, so the result can carry
      /// tiny trailing digits; Floor and Round work the same way.
      /// </summary>
      public static double Ceiling(double a, int decimals)
      {
            return Math.Ceiling(a * Math.Pow(10.0, decimals)) * Math.Pow(10.0, 0 - decimals);
      }

      public static double Floor(double a, int decimals)
      {
            return Math.Floor(a * Math.Pow(10.0, decimals)) * Math.Pow(10.0, 0 - decimals);
      }

      /// <summary>
      /// True only when A exceeds B by more than 10^-Genauigkeit. With Genauigkeit 3 and B = 1.0, A
      /// = 1.0015 passes and A = 1.0005 does not.
      /// </summary>
      public static bool A_groesser_B(double A, double B, int Genauigkeit)
      {
            return (A - B > Math.Pow(10.0, -Genauigkeit)) ? true : false;
      }

      /// <summary>
      /// Math.Round without a MidpointRounding argument rounds halves to even, so Round(0.125, 2)
      /// scales to 12.5 and gives 0.12.
      /// </summary>
      public static double Round(double d, int decimals)
      {
            return Math.Round(d * Math.Pow(10.0, decimals)) * Math.Pow(10.0, 0 - decimals);
      }

      public const double PI = Math.PI;

      public const int Rnd12 = 12;
}
