/*
 * Plane geometry on PunktD points and Vektor vectors: distances, interpolation, vector arithmetic,
 * counterclockwise angles, arc lengths, sector, segment and polygon areas, crossings of lines with
 * lines or circles, and tolerance hit tests for lines, circles, arcs and rectangles. Methods that
 * measure an angle between vectors go through Vekt_Winkel, which is built on the cross product
 * Vekt_Vekt_Prod and the dot product Vekt_Skal_Prod, so a zero-length vector there raises an
 * exception. The SP_VV and SP_VB overloads convert points to vectors and funnel into one core
 * method each. The arc and rectangle hit tests reuse the circle test and the corner-based
 * rectangle form. Every result is a new object, and no method changes its arguments.
 */
using System;

using System.Drawing;

namespace FendeTix; 

public static class HL_GeomPV
{
      public static double Pkt_Abst(double x1, double y1, double x2, double y2)
      {
            return Math.Sqrt(Math.Pow(x2 - x1, 2.0) + Math.Pow(y2 - y1, 2.0));
      }

      public static double Pkt_Abst(PunktD P1, PunktD P2)
      {
            return Math.Sqrt(Math.Pow(P2.X - P1.X, 2.0) + Math.Pow(P2.Y - P1.Y, 2.0));
      }

      /// <summary>
      /// The distance is computed in double through the coordinate overload and then narrowed to
      /// float.
      /// </summary>
      public static float Pkt_Abst(PointF Pnt1, PointF Pnt2)
      {
            return (float)HL_GeomPV.Pkt_Abst(Pnt1.X, Pnt1.Y, Pnt2.X, Pnt2.Y);
      }

      /// <summary>
      /// Linear interpolation: Fa 0 gives the start, 1 gives the end, and values outside 0..1
      /// extrapolate along the line. From (0,0) to (10,4) with Fa 0.25 the result is (2.5,1).
      /// </summary>
      public static PunktD ZwiPkt(PunktD Anf_Pkt, PunktD End_Pkt, double Fa)
      {
            double x = (End_Pkt.X - Anf_Pkt.X) * Fa + Anf_Pkt.X;
            double y = (End_Pkt.Y - Anf_Pkt.Y) * Fa + Anf_Pkt.Y;
            return new PunktD(x, y);
      }

      /// <summary>
      /// Sums componentwise into a fresh zero vector, so an empty call returns (0,0).
      /// </summary>
      public static Vektor Vekt_Addit(params Vektor[] Vektoren)
      {
            Vektor vektor = new Vektor();
            if (Vektoren.Length != 0)
            {
                  for (int i = 0; i < Vektoren.Length; i++)
                  {
                        vektor.X += Vektoren[i].X;
                        vektor.Y += Vektoren[i].Y;
                  }
            }

            return vektor;
      }

      public static Vektor Vekt_Substr(Vektor V1, Vektor V2)
      {
            Vektor vektor = new Vektor();
            vektor.X = V1.X - V2.X;
            vektor.Y = V1.Y - V2.Y;
            return vektor;
      }

      public static Vektor Vekt_Multip(Vektor V, double Faktor)
      {
            Vektor vektor = new Vektor();
            vektor.X = V.X * Faktor;
            vektor.Y = V.Y * Faktor;
            return vektor;
      }

      public static double Vekt_Skal_Prod(Vektor V1, Vektor V2)
      {
            return V1.X * V2.X + V1.Y * V2.Y;
      }

      /// <summary>
      /// Z component of the 2D cross product. It is positive when V2 points counterclockwise of V1
      /// and zero when they are parallel; (1,0) and (0,1) give 1.
      /// </summary>
      public static double Vekt_Vekt_Prod(Vektor V1, Vektor V2)
      {
            return V1.X * V2.Y - V1.Y * V2.X;
      }

      /// <summary>
      /// Counter-clockwise angle from V_Anf to V_End in [0, 2π). Atan2 of cross and dot product
      /// stays exact near 0 and π, where Acos of the cosine loses about 1e-8. A zero-length vector throws.
      /// </summary>
      public static double Vekt_Winkel(Vektor V_Anf, Vektor V_End)
      {
            double num = 0.0;
            double num2 = V_Anf.Laenge();
            double num3 = V_End.Laenge();
            if (num2 != 0.0 && num3 != 0.0)
            {
                  // With the absolute cross product, Atan2 yields the unsigned angle in [0, π];
                  // the sign is applied below.
                  num = Math.Atan2(Math.Abs(HL_GeomPV.Vekt_Vekt_Prod(V_Anf, V_End)), HL_GeomPV.Vekt_Skal_Prod(V_Anf, V_End));
            }
            else
            {
                  Exception ex = new Exception("Länge des Vektors beträgt 0!");
                  throw ex;
            }

            double num5 = HL_GeomPV.Vekt_Vekt_Prod(V_Anf, V_End);
            // Only a cross product below -1e-9 counts as clockwise, so nearly parallel vectors
            // keep an angle near 0 or π instead of one just under 2π. A clockwise quarter turn
            // becomes 2π - π/2 = 3π/2.
            if (num5 < -1E-09)
            {
                  num = 0.0 - num + Math.PI * 2;
            }

            return num;
      }

      /// <summary>
      /// Angle of V2 measured counterclockwise from the positive x axis, in [0, 2π).
      /// </summary>
      public static double Vekt_Winkel_x0(Vektor V2)
      {
            Vektor v = new Vektor();
            v.X = 1.0;
            v.Y = 0.0;
            return HL_GeomPV.Vekt_Winkel(v, V2);
      }

      /// <summary>
      /// The radius is taken from the start point. WinkelAbs gives the smaller of the two angles
      /// between the directions, so this is the length of the shorter arc whatever the order of the
      /// points. Directions 0.1 and 6.2 give about 0.183 rad. A start or end point on the centre
      /// makes Vektor.Winkel throw.
      /// </summary>
      public static double Bogen_Laenge(PunktD Mtl_Pkt, PunktD Anf_Pkt, PunktD End_Pkt)
      {
            Vektor V_Anf = new Vektor(Mtl_Pkt, Anf_Pkt);
            Vektor vektor = new Vektor(Mtl_Pkt, End_Pkt);
            double num = V_Anf.Laenge();
            double num2 = HL_Math.WinkelAbs(V_Anf.Winkel, vektor.Winkel);
            return num2 * num;
      }

      /// <summary>
      /// Winkel is in radians and the radius is the distance from centre to start, so a half turn
      /// with radius 2 gives 2π.
      /// </summary>
      public static double Bogen_Laenge(PunktD Mtl_Pkt, PunktD Anf_Pkt, double Winkel)
      {
            double num = HL_GeomPV.Pkt_Abst(Mtl_Pkt, Anf_Pkt);
            return Winkel * num;
      }

      /// <summary>
      /// Sector area is angle · r² / 2, with the angle taken counterclockwise from start to end and
      /// r taken from the start point. Radius 2 with a quarter turn gives π. Swapping the points
      /// gives the other sector.
      /// </summary>
      public static double KreisAusschnittFlaeche(PunktD AnfPkt, PunktD EndPkt, PunktD MtlPkt)
      {
            Vektor vektor = new Vektor(MtlPkt, AnfPkt);
            Vektor v = new Vektor(MtlPkt, EndPkt);
            double num = vektor.Laenge();
            double num2 = HL_GeomPV.Vekt_Winkel(vektor, v);
            return num2 * num * num / 2.0;
      }

      /// <summary>
      /// Segment area is the sector minus the triangle centre-start-end, whose signed area is half
      /// the cross product. Past a half turn the cross product turns negative, so the triangle is
      /// added instead. Radius 1 with a quarter turn gives π/4 - 1/2 ≈ 0.285. A start point on the
      /// centre returns 0 before Vekt_Winkel could throw.
      /// </summary>
      public static double KreisAbschnittFläche(PunktD AnfPkt, PunktD EndPkt, PunktD MtlPkt)
      {
            Vektor vektor = new Vektor(MtlPkt, AnfPkt);
            Vektor v = new Vektor(MtlPkt, EndPkt);
            double num = vektor.Laenge();
            if (num <= 0.0)
            {
                  return 0.0;
            }

            double num2 = HL_GeomPV.Vekt_Winkel(vektor, v);
            double num3 = HL_GeomPV.Vekt_Vekt_Prod(vektor, v);
            return num2 * num * num / 2.0 - num3 / 2.0;
      }

      /// <summary>
      /// Signed polygon area by the trapezoid form of the shoelace sum, closing from the last point
      /// back to the first through next_ind. Counterclockwise order (y upward) gives a positive
      /// area and clockwise a negative one: (0,0),(1,0),(1,1),(0,1) gives 1. Fewer than three
      /// points give 0.
      /// </summary>
      public static double FigurFlaeche(params PunktD[] Pkte)
      {
            double num = 0.0;
            for (int i = 0; i < Pkte.Length; i++)
            {
                  int num2 = HL_Math.next_ind(i, Pkte.Length);
                  num += (Pkte[i].X - Pkte[num2].X) * (Pkte[num2].Y + Pkte[i].Y) / 2.0;
            }

            return num;
      }

      /// <summary>
      /// Crossing of the lines V1 + t·V3 and V2 + s·V4, where V1 and V2 are start points and V3 and
      /// V4 are directions. The denominator is the cross product of the directions, so parallel
      /// lines return null. Unless auchVerl is set, t and s must both lie in 0..1, so the crossing
      /// must fall within both segments; otherwise the result is null. Example: start (0,0) with
      /// direction (2,0) and start (1,-1) with direction (0,2) give t = s = 0.5 and the point
      /// (1,0).
      /// </summary>
      public static PunktD SP_VV(Vektor V1, Vektor V3, Vektor V2, Vektor V4, bool auchVerl)
      {
            Vektor vektor = new Vektor();
            PunktD punktD = new PunktD();
            if (-V3.Y * V4.X + V3.X * V4.Y != 0.0)
            {
                  double num3 = -(-V1.Y * V4.X + V2.Y * V4.X + V4.Y * V1.X - V4.Y * V2.X) / (-V3.Y * V4.X + V3.X * V4.Y);
                  double num4 = -(-V2.Y * V3.X + V1.Y * V3.X + V3.Y * V2.X - V3.Y * V1.X) / (-V4.Y * V3.X + V4.X * V3.Y);
                  // With auchVerl the range test is bypassed and any crossing of the infinite
                  // lines is returned.
                  if ((num3 >= 0.0 && num3 <= 1.0 && num4 >= 0.0 && num4 <= 1.0) | auchVerl)
                  {
                        Vektor[] vektoren = new Vektor[]
                        {
                              V1,
                              HL_GeomPV.Vekt_Multip(V3, num3)
                        };
                        vektor = HL_GeomPV.Vekt_Addit(vektoren);
                        punktD.X = vektor.X;
                        punktD.Y = vektor.Y;
                  }
                  else
                  {
                        punktD = null;
                  }
            }
            else
            {
                  punktD = null;
            }

            return punktD;
      }

      public static PunktD SP_VV(Vektor P1, Vektor V1, Vektor P2, Vektor V2)
      {
            return HL_GeomPV.SP_VV(P1, V1, P2, V2, false);
      }

      public static PunktD SP_VV(PunktD P1, Vektor V1, PunktD P2, Vektor V2)
      {
            return HL_GeomPV.SP_VV(P1.ToVektor(), V1, P2.ToVektor(), V2);
      }

      /// <summary>
      /// V1 is treated as a segment starting at the origin, and the second segment runs from P2_A
      /// to P2_E.
      /// </summary>
      public static PunktD SP_VV(Vektor V1, PunktD P2_A, PunktD P2_E, bool auchVerl)
      {
            Vektor p = new Vektor(0.0, 0.0);
            Vektor p2 = P2_A.ToVektor();
            Vektor vektor = new Vektor(P2_A, P2_E);
            return HL_GeomPV.SP_VV(p, V1, p2, vektor, auchVerl);
      }

      /// <summary>
      /// Intersects the line through Vektor_Anfangspunkt with direction V with the circle around
      /// Bogen_Mittelpunkt through Bogen_Anfang. num2 is the signed distance of the centre from the
      /// line; if it exceeds the radius, null is returned. Otherwise the centre moved by num2 along
      /// the right-hand normal is the foot of the perpendicular. The returned point lies sqrt(r² -
      /// d²) further along V, which is the crossing that comes second in the direction of V.
      /// Example: a line along the x axis from the origin, centre (5,1) and radius 2 give d = 1,
      /// foot (5,0) and result (5+√3, 0).
      /// </summary>
      public static PunktD SP_VB(Vektor Vektor_Anfangspunkt, Vektor V, Vektor Bogen_Mittelpunkt, Vektor Bogen_Anfang)
      {
            Vektor v = new Vektor();
            Vektor v2 = new Vektor();
            Vektor v4 = new Vektor();
            double num = HL_GeomPV.Pkt_Abst(Bogen_Mittelpunkt.ToPunktD(), Bogen_Anfang.ToPunktD());
            Vektor V2 = HL_GeomPV.Vekt_Substr(Bogen_Mittelpunkt, Vektor_Anfangspunkt);
            double num2 = HL_GeomPV.Vekt_Vekt_Prod(V, V2) / V.Laenge();
            if (Math.Abs(num2) <= num)
            {
                  v = V.Vekt_rechtw_R(num2);
                  v2 = HL_GeomPV.Vekt_Multip(V, 1.0 / V.Laenge());
                  v2 = HL_GeomPV.Vekt_Multip(v2, Math.Sqrt(Math.Pow(num, 2.0) - Math.Pow(num2, 2.0)));
                  v4 = HL_GeomPV.Vekt_Addit(new Vektor[]
                  {
                        Bogen_Mittelpunkt,
                        v,
                        v2
                  });
                  return v4.ToPunktD();
            }

            return null;
      }

      public static PunktD SP_VB(PunktD Ve_AnfPkt, Vektor V, PunktD Bogen_MittelPkt, PunktD BogenAnf)
      {
            return HL_GeomPV.SP_VB(Ve_AnfPkt.ToVektor(), V, Bogen_MittelPkt.ToVektor(), BogenAnf.ToVektor());
      }

      /// <summary>
      /// Same as SP_VB with the line starting at the origin.
      /// </summary>
      public static PunktD SP_VB_0(Vektor V, Vektor Bogen_Mittelpunkt, Vektor Bogen_Anfang)
      {
            return HL_GeomPV.SP_VB(new Vektor(), V, Bogen_Mittelpunkt, Bogen_Anfang);
      }

      public static PunktD SP_VB_0(Vektor V, PunktD Bogen_Mittelpunkt, PunktD Bogen_Anfang)
      {
            return HL_GeomPV.SP_VB_0(V, Bogen_Mittelpunkt.ToVektor(), Bogen_Anfang.ToVektor());
      }

      /// <summary>
      /// Builds a vector of length Laenge at angle Winkel0 from the x axis. The angle is first
      /// brought into [0, 2π), X is its cosine, and Y is derived from X with the sign taken from
      /// the half plane. 3π/2 gives cos ≈ 0 and, being past π, Y = -1. A negative Laenge points the
      /// opposite way.
      /// </summary>
      public static Vektor Vekt_aus_Winkel(double Winkel0, double Laenge)
      {
            Vektor vektor = new Vektor();
            double value = HL_Math.WinkIn2PiBer(Winkel0);
            vektor.X = Math.Cos(value);
            if (value <= Math.PI)
            {
                  vektor.Y = Math.Sqrt(1.0 - Math.Pow(vektor.X, 2.0));
            }
            else
            {
                  vektor.Y = -Math.Sqrt(1.0 - Math.Pow(vektor.X, 2.0));
            }

            vektor = HL_GeomPV.Vekt_Multip(vektor, Laenge);
            return vektor;
      }

      /// <summary>
      /// Signed distance of Pkt from the line through GerPktA and GerPktB. The cross product with
      /// the unit direction is positive when Pkt lies counterclockwise (left, with y upward) of
      /// A→B. A(0,0), B(2,0), P(1,3) give 3, and P(1,-3) gives -3. If A and B coincide, the
      /// unsigned distance to A is returned.
      /// </summary>
      public static double AbstPktVonGerade(PunktD GerPktA, PunktD GerPktB, PunktD Pkt)
      {
            Vektor vektor = new Vektor(GerPktA, GerPktB);
            Vektor vektor2 = new Vektor(GerPktA, Pkt);
            double num = vektor.Laenge();
            if (num > 0.0)
            {
                  Vektor V = HL_GeomPV.Vekt_Multip(vektor, 1.0 / num);
                  return HL_GeomPV.Vekt_Vekt_Prod(V, vektor2);
            }

            return vektor2.Laenge();
      }

      /// <summary>
      /// Distance to the segment A–B, keeping the side sign of AbstPktVonGerade. num3 is Pkt's
      /// projection onto A→B: beyond B the distance to B is used, before A the distance to A, and
      /// otherwise the perpendicular distance. A(0,0), B(2,0), P(5,4): the projection 5 exceeds 2,
      /// so the result is |BP| = 5.
      /// </summary>
      public static double AbstPktVonStrecke(PunktD StrPktA, PunktD StrPktB, PunktD Pkt)
      {
            double num = 0.0;
            Vektor vektor = new Vektor(StrPktA, StrPktB);
            Vektor vektor2 = new Vektor(StrPktA, Pkt);
            Vektor vektor3 = new Vektor(StrPktB, Pkt);
            double num2 = HL_GeomPV.AbstPktVonGerade(StrPktA, StrPktB, Pkt);
            num = num2;
            double num3 = HL_GeomPV.Vekt_Skal_Prod(vektor.EinhVektor(), vektor2);
            if (num3 > vektor.Laenge())
            {
                  if (num2 >= 0.0)
                  {
                        num = vektor3.Laenge();
                  }
                  else
                  {
                        num = -vektor3.Laenge();
                  }
            }

            if (num3 < 0.0)
            {
                  if (num2 >= 0.0)
                  {
                        num = vektor2.Laenge();
                  }
                  else
                  {
                        num = -vektor2.Laenge();
                  }
            }

            return num;
      }

      /// <summary>
      /// The perpendicular distance, taken as the cross product with the unit direction, must be
      /// within toleranz. With AufGerade the infinite line counts. Otherwise the projection must
      /// also fall between A and B, with no tolerance past the ends.
      /// </summary>
      public static bool LiegtAufLin(PunktD LiPktA, PunktD LiPktB, double x, double y, double toleranz, bool AufGerade)
      {
            Vektor vektor = new Vektor(LiPktA, LiPktB);
            Vektor v = HL_GeomPV.Vekt_Multip(vektor, 1.0 / vektor.Laenge());
            Vektor vektor2 = new Vektor(LiPktA, new PunktD(x, y));
            double num = HL_GeomPV.Vekt_Vekt_Prod(v, vektor2);
            double num2 = HL_GeomPV.Vekt_Skal_Prod(v, vektor2);
            if (Math.Abs(num) <= toleranz)
            {
                  if (AufGerade)
                  {
                        return true;
                  }

                  if (num2 >= 0.0 && num2 <= vektor.Laenge())
                  {
                        return true;
                  }

                  return false;
            }

            return false;
      }

      public static bool LiegtAufLin(PunktD LiPktA, PunktD LiPktB, double x, double y, double toleranz)
      {
            return HL_GeomPV.LiegtAufLin(LiPktA, LiPktB, x, y, toleranz, false);
      }

      /// <summary>
      /// num2 is Radius minus the point's distance from the centre, and points farther out than
      /// Radius + toleranz fail. With Innen any point inside that grown circle hits. Otherwise the
      /// point must lie in the ring where |num2| is strictly below toleranz. Radius 10, toleranz
      /// 0.5: distance 10.3 hits either way, while distance 5 hits only with Innen.
      /// </summary>
      public static bool LiegtAufKreis(PunktD MtlPkt, double Radius, double x, double y, double toleranz, bool Innen)
      {
            double num = Math.Sqrt(Math.Pow(x - MtlPkt.X, 2.0) + Math.Pow(y - MtlPkt.Y, 2.0));
            double num2 = Radius - num;
            if (num2 >= -toleranz)
            {
                  if (Innen)
                  {
                        return true;
                  }

                  if (Math.Abs(num2) >= toleranz)
                  {
                        return false;
                  }

                  return true;
            }

            return false;
      }

      public static bool LiegtAufKreis(PunktD MtlPkt, double Radius, double x, double y, double toleranz)
      {
            return HL_GeomPV.LiegtAufKreis(MtlPkt, Radius, x, y, toleranz, false);
      }

      /// <summary>
      /// The radius comes from the start point, and the arc runs counterclockwise from AnfPkt to
      /// EndPkt. A point hits when it passes the circle test and its counterclockwise angle from
      /// the start does not exceed the arc's angle; with Innen this tests the sector. With start at
      /// angle 0 and end at π/2, a point at π/4 passes and one at 3π/4 fails. A point on the centre
      /// makes Vekt_Winkel throw.
      /// </summary>
      public static bool LiegtAufBogen(PunktD MtlPkt, PunktD AnfPkt, PunktD EndPkt, double x, double y, double toleranz, bool Innen)
      {
            double num = HL_GeomPV.Pkt_Abst(MtlPkt, AnfPkt);
            Vektor v = new Vektor(MtlPkt, AnfPkt);
            Vektor v2 = new Vektor(MtlPkt, EndPkt);
            Vektor v3 = new Vektor(MtlPkt, new PunktD(x, y));
            double num2 = HL_GeomPV.Vekt_Winkel(v, v2);
            double num3 = HL_GeomPV.Vekt_Winkel(v, v3);
            if (HL_GeomPV.LiegtAufKreis(MtlPkt, num, x, y, toleranz, Innen) && num3 <= num2)
            {
                  return true;
            }

            return false;
      }

      public static bool LiegtAufBogen(PunktD MtlPkt, PunktD AnfPkt, PunktD EndPkt, double x, double y, double toleranz)
      {
            return HL_GeomPV.LiegtAufBogen(MtlPkt, AnfPkt, EndPkt, x, y, toleranz, false);
      }

      /// <summary>
      /// Anf_X and Anf_Y are the corner with the smallest coordinates, so Breite and Hoehe are
      /// expected to be non-negative. With Innen the point must lie inside the rectangle grown by
      /// toleranz on every side, with flag covering x and flag2 covering y.
      /// </summary>
      public static bool LiegtAufRechteck(double Anf_X, double Anf_Y, double Breite, double Hoehe, double x, double y, double toleranz, bool Innen)
      {
            bool flag = false;
            bool flag2 = false;
            if (Innen)
            {
                  flag = (x >= Anf_X - toleranz && x <= Anf_X + Breite + toleranz);
                  flag2 = (y >= Anf_Y - toleranz && y <= Anf_Y + Hoehe + toleranz);
            }
            else
            {
                  // On the border: inside the grown rectangle and within toleranz of one of its edges.
                  flag = (x >= Anf_X - toleranz && x <= Anf_X + Breite + toleranz) && (y >= Anf_Y - toleranz && y <= Anf_Y + Hoehe + toleranz);
                  flag2 = x <= Anf_X + toleranz || x >= Anf_X + Breite - toleranz || y <= Anf_Y + toleranz || y >= Anf_Y + Hoehe - toleranz;
            }

            if (flag && flag2)
            {
                  return true;
            }

            return false;
      }

      /// <summary>
      /// MtlPkt is the centre, so the corner is found by going back half the width and half the
      /// height.
      /// </summary>
      public static bool LiegtAufRechteck(PunktD MtlPkt, double Breite, double Hoehe, double x, double y, double toleranz, bool Innen)
      {
            double anf_X = MtlPkt.X - Breite / 2.0;
            double anf_Y = MtlPkt.Y - Hoehe / 2.0;
            return HL_GeomPV.LiegtAufRechteck(anf_X, anf_Y, Breite, Hoehe, x, y, toleranz, Innen);
      }
}
