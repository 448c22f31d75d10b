using System;
using FendeTix.Static;
using NUnit.Framework;
using FendeTix.Geom2;

namespace FendeTix
{
    [TestFixture]
    public class HL_GeomGS_Tests
    {
        /// <summary>
        /// These static points are shared by every test and PunktD is mutable, so a test that moves
        /// one changes the inputs of later tests.
        /// </summary>
        static PunktD P1 = new PunktD(1, 1), P2 = new PunktD(4, 4), P3 = new PunktD(2, 3), P4 = new PunktD(6, 7),
            P5 = new PunktD(4, 1), P6 = new PunktD(2, 5), P7 = new PunktD(9, 4), P8 = new PunktD(6, 10), P9 = new PunktD(4, 8.5);
        static Strecke S1 = new Strecke(P1, P2);
        static Gerade G1 = new Gerade(P1, P2);
        static Strecke S2 = new Strecke(P3, P4);
        static Gerade G2 = new Gerade(P3, P4);
        static Strecke S3 = new Strecke(P5, P6);
        static Gerade G3 = new Gerade(P5, P6);
        static Strecke S4 = new Strecke(P7, P8);
        static Gerade G4 = new Gerade(P7, P8);
        static Gerade G5 = new Gerade(P4, P8);
        static Gerade G5x = new Gerade(P8, P4);
        static Kreis K1 = new Kreis(new PunktD(4, 5), 1);
        static Kreis K2 = new Kreis(new PunktD(4, 8), 2);
        static Kreis K3 = new Kreis(P9, Math.Sqrt(4.25));
        /// <summary>
        /// Arcs run counterclockwise from start to end. B1 goes from the bottom over the right side
        /// to the top and contains both points on x = 6. B4 has the same ends swapped, passes the
        /// left side and contains neither.
        /// </summary>
        static Bogen B1 = new Bogen(P9, new PunktD(4, 8.5 - Math.Sqrt(4.25)), new PunktD(4, 8.5 + Math.Sqrt(4.25)));
        static Bogen B2 = new Bogen(P9, new PunktD(4, 8.5 - Math.Sqrt(4.25)), new PunktD(4 + Math.Sqrt(4.25), 8.5));
        static Bogen B3 = new Bogen(P9, new PunktD(4 + Math.Sqrt(4.25), 8.5), new PunktD(4, 8.5 + Math.Sqrt(4.25)));
        static Bogen B4 = new Bogen(P9, new PunktD(4, 8.5 + Math.Sqrt(4.25)), new PunktD(4, 8.5 - Math.Sqrt(4.25)));

        /// <summary>
        /// prüft Ergebnisse von Faktor
        /// </summary>
        [Test]
        public void Faktorstrecke()
        {
            // The factor is the position along the first segment where its line meets the second
            // line, 0 at its start and 1 at its end. (0,0)-(4,4) meets y = 2 at (2,2), giving 0.5;
            // along (0,2)-(6,2) that point lies at 2/6.
            PunktD P1 = new PunktD(0, 0), P2 = new PunktD(4, 4), P3 = new PunktD(0, 2), P4 = new PunktD(6, 2);
            {Strecke St1 = new Strecke(P1, P2);
            Strecke St2 = new Strecke(P3, P4);
            {double F1 = HL_GeomGS.FaktorStreckeS1(St1, St2); // Ergebnis 0.5
            double F2 = HL_GeomGS.FaktorStreckeS1(St2, St1); // Ergebnis 0.3333
            Assert.AreEqual(0.5, F1);
            Assert.AreEqual(0.3333333333333333, F2); }}
            {Strecke St1 = new Strecke(P1, P4);
            Strecke St2 = new Strecke(P3, P2);
            // The lines meet at (-12,-4), outside both segments, so both factors are negative.
            double F1 = HL_GeomGS.FaktorStreckeS1(St1, St2); // Ergebnis -2
            double F2 = HL_GeomGS.FaktorStreckeS1(St2, St1); // Ergebnis -3
            Assert.AreEqual(-2, F1);
            Assert.AreEqual(-3, F2);}
            {Strecke St1 = new Strecke(P1, P3);
            Strecke St2 = new Strecke(P4, P2);
            double F1 = HL_GeomGS.FaktorStreckeS1(St1, St2); // Ergebnis 4 
            double F2 = HL_GeomGS.FaktorStreckeS1(St2, St1); // Ergebnis 3
            Assert.AreEqual(4, F1);
            Assert.AreEqual(3, F2);}
            {Strecke St1 = new Strecke(P3, P1);
            Strecke St2 = new Strecke(P2, P4);
            double F1 = HL_GeomGS.FaktorStreckeS1(St1, St2);// Ergebnis -3 
            double F2 = HL_GeomGS.FaktorStreckeS1(St2, St1);// Ergebnis -2
            Assert.AreEqual(-3, F1);
            Assert.AreEqual(-2, F2);
        }}
        /// <summary>
        /// wenn die Strecken parallel sind, kommt Infinity (unendlich) heraus
        /// </summary>
        [Test]
        public void FaktStrwennParalel() {
            PunktD P1 = new PunktD(1, 1), P2 = new PunktD(4, 4), P3 = new PunktD(3, 2), P4 = new PunktD(7, 6);
            Strecke St1 = new Strecke(P1, P2);
            Strecke St2 = new Strecke(P3, P4);
            double F1 = HL_GeomGS.FaktorStreckeS1(St1, St2); // Ergebnis unendlich (Infinity) 
            double F2 = HL_GeomGS.FaktorStreckeS1(St2, St1); // Ergebnis unendlich
            Assert.IsTrue(double.IsInfinity(F1));
            Assert.IsTrue(double.IsInfinity(F2));
        }

        /// <summary>
        /// Prüft die Ergebnisse PktaufStrecke
        /// </summary>
        [Test]
        public void PktaufStrecke() {
            PunktD P1 = new PunktD(1, 1), P2 = new PunktD(4, 4);
            {
                Strecke St1 = new Strecke(P1, P2);
                PunktD P1s = HL_GeomGS.PktaufStrecke(St1, 0.5); // Ergebnis Mittelpunkt 2.5 / 2.5
                PunktD P2s = HL_GeomGS.PktaufStrecke(St1, -1.5);// Ergebnis außerhalb 4 Einheiten unter P1: -3.5 / -3.5
                Assert.AreEqual(2.5, P1s.X);
                Assert.AreEqual(2.5, P1s.Y);
                Assert.AreEqual(-3.5, P2s.X);
                Assert.AreEqual(-3.5, P2s.Y);
            }
            PunktD P3 = new PunktD(0, 2), P4 = new PunktD(6, 6);
            {
                Strecke St1 = new Strecke(P3, P4);
                PunktD P1s = HL_GeomGS.PktaufStrecke(St1, 5); // Ergebnis außerhalb 5Faches Länge 30/22
                PunktD P2s = HL_GeomGS.PktaufStrecke(St1, 0.1);// Ergebnis 10% : 0.6 / 2.4
                Assert.AreEqual(30, P1s.X);
                Assert.AreEqual(22, P1s.Y);
                // 0.1 times 6 is not exactly 0.6 in doubles, so X is rounded before the
                // comparison.
                Assert.AreEqual(0.6, Math.Round(P2s.X, 5));
                Assert.AreEqual(2.4, P2s.Y);
            }
        }

        [Test]
        public void SchnittPktstrecke()
        {
            {   // Geraden schneiden nicht
                // S1 and G2 both have slope 1 and are parallel. The same holds for S2 and G1
                // below.
                PunktD P = HL_GeomGS.SchnittPkt(S1, G2);// Ergebnis kein Schnittpunkt
                Assert.AreEqual(null, P);
            }
            {   // Streckenschnitt wird verneint
                PunktD P = HL_GeomGS.SchnittPkt(S2, G1);// Ergebnis kein Schnittpunkt
                Assert.AreEqual(null, P);
            }
            {   // Geraden Schnitt 3/3
                PunktD P1 = HL_GeomGS.SchnittPkt(S1, G3);// Ergebnis 3/3
                Assert.AreEqual(3, P1.X);
                Assert.AreEqual(3, P1.Y);
                PunktD P2 = HL_GeomGS.SchnittPkt(S3, G1);// Ergebnis 3/3
                Assert.AreEqual(P1.X, P2.X);
                Assert.AreEqual(P1.Y, P2.Y);
            }
            {   // Strecke geschnitten kein Schnittpunkt
                // The lines meet at (7,8), but x = 7 lies beyond S2's end at x = 6, so the result
                // is null. S4 spans x 6 to 9 and does contain that point.
                PunktD P = HL_GeomGS.SchnittPkt(S2, G4); // Ergebniss kein Schnittpunkt
                Assert.AreEqual(null, P);
            }
            {   // Strecken Schnitt 7/8
                PunktD P = HL_GeomGS.SchnittPkt(S4, G2); // Ergebnis 7/8
                Assert.AreEqual(7, P.X);
                Assert.AreEqual(8, P.Y);
            }
        }

        [Test]
        public void SchnittPktKreis()
        {
            {   // Aussenliegender Schnittprüfung
                PunktD[] P = HL_GeomGS.SchnittPkte(K1, G2);//lÖsung: 3.2929/4.2929 &  4.7071/5.7071
                Assert.AreEqual(2, P.Length);
                Assert.AreEqual(4 - Math.Sqrt(2)/2, P[0].X,0.000001);
                Assert.AreEqual(5 - Math.Sqrt(2) / 2, P[0].Y,0.000001);
                Assert.AreEqual(4 + Math.Sqrt(2) / 2, P[1].X, 0.000001);
                Assert.AreEqual(5 + Math.Sqrt(2) / 2, P[1].Y, 0.000001);
            }
            {   // Ausserliegender  kein Schnitt
                // G3, y = -2x + 9, lies 4/√5 ≈ 1.79 from K1's centre, which is more than the
                // radius 1.
                PunktD[] P = HL_GeomGS.SchnittPkte(K1, G3); //lÖsung kein Schnitt
                Assert.AreEqual(0, P.Length);
            }
            {   // Schnitt bei 6/8 am Kreis,
                // The line x = 6 lies exactly the radius 2 from K2's centre, so the tangent point
                // appears once.
                PunktD[] P = HL_GeomGS.SchnittPkte(K2, G5);//lÖsung: 6/8 einfach
                Assert.AreEqual(1, P.Length);
                Assert.AreNotEqual(2, P.Length);
                Assert.AreEqual(6, P[0].X);
                Assert.AreEqual(8, P[0].Y);
            }
            {   // Schnitt bei 6/8 & 6/9
                // At x = 6 the offset from K3's centre is 2, and 4.25 - 4 = 0.25 leaves ±0.5 in y,
                // hence 8 and 9.
                PunktD[] P = HL_GeomGS.SchnittPkte(K3, G5); //lÖsung : 6/8 &  6/9
                Assert.AreEqual(2, P.Length);
                Assert.AreEqual(6, P[0].X);
                Assert.AreEqual(6, P[1].X);
                Assert.AreEqual(8, P[0].Y);
                Assert.AreEqual(9, P[1].Y);
            }
        }

        [Test]
        public void SchnittPktBogen()
        {
            {   // Ausserliegender  kein Schnitt
                PunktD[] P = HL_GeomGS.SchnittPkte(B1, G3); //lÖsung kein Schnitt
                Assert.AreEqual(0, P.Length);
            } 
            PunktD[] P_B1G5 = HL_GeomGS.SchnittPkte(B1, G5); //lÖsung : 6/8 &  6/9
            {   // Schnitt bei 6/8 & 6/9
                Assert.AreEqual(2, P_B1G5.Length);
                Assert.AreEqual(6, P_B1G5[0].X, 0.000001);           // zieht die Grenze der Genauigekeit nach unten
                Assert.AreEqual(8, P_B1G5[0].Y, 0.000001);
                Assert.AreEqual(6, P_B1G5[1].X, 0.000001);           // zieht die Grenze der Genauigekeit nach unten
                Assert.AreEqual(9, P_B1G5[1].Y, 0.000001);
            }
            {   // Gerade in Gegenrichtung, gleiche Schnittpunkte
                PunktD[] P = HL_GeomGS.SchnittPkte(B1, G5x); //lÖsung : 6/8 &  6/9
                Assert.AreEqual(2, P.Length);
                Assert.AreEqual(6, P[0].X, 0.000001);           // zieht die Grenze der Genauigekeit nach unten
                Assert.AreEqual(8, P[0].Y, 0.000001);
                Assert.AreEqual(6, P[1].X, 0.000001);           // zieht die Grenze der Genauigekeit nach unten
                Assert.AreEqual(9, P[1].Y, 0.000001);
            }
            {   // hier tritt ein Schnittpunkt des Bogens auf
                PunktD[] P = HL_GeomGS.SchnittPkte(B2, G5); //lÖsung: hier oben 1 Schnittpunkte am Bogen bei6/8
                Assert.AreEqual(1, P.Length);
                Assert.AreNotEqual(2, P.Length);
                // This compares exactly with the B1 results, so the arc check must keep the line's
                // points unchanged.
                Assert.AreEqual(P_B1G5[0].X, P[0].X);
                Assert.AreEqual(P_B1G5[0].Y, P[0].Y);
            }
            {   // hier unten tritt ein Schnittpunkt des Bogens bei  6/9
                PunktD[] P = HL_GeomGS.SchnittPkte(B3, G5); //lÖsung: hier unten 1 Schnittpunkte am Bogen bei 6/9
                Assert.AreEqual(1, P.Length);
                Assert.AreEqual(P_B1G5[1].X, P[0].X);
                Assert.AreEqual(P_B1G5[1].Y, P[0].Y);
            }
            {   // hier ist kein Schnittpunkt des Bogens vorhanden
                PunktD[] P = HL_GeomGS.SchnittPkte(B4, G5); //lÖsung kein Schnittpunkt am Bogens vorhanden 
                Assert.AreEqual(0, P.Length);
            }
        }

        [Test]
        public void PktAbst()
        {
            {
                // AbstPktGerade is negative on the left of the line's direction: P3 lies above y =
                // x running from P1 to P2.
                double Abst_P3_G1 = HL_GeomGS.AbstPktGerade(P3, G1); // Ergebnis -0.707106781187
                Assert.AreEqual(-Math.Sqrt(2)/2, Abst_P3_G1, 0.00000000001);
                double Abst_P4 = HL_GeomGS.AbstPktGerade(P4, G5); // Ergebnis - P4 auf Gerade - Abstand 0
                Assert.AreEqual(0, Abst_P4);
                double Abst_P1_G2 = HL_GeomGS.AbstPktGerade(P1, G2);// Ergebnis +0.7071
                Assert.AreEqual(Math.Sqrt(2) / 2, Abst_P1_G2, 0.000000000001);
            }
       }

        [Test]
        public void AbstandGerade()
        {
            { // Ergebnis 2
                // AbstPktVonGerade uses the opposite sign: P9 lies left of the upward line x = 6
                // and gets +2. With both line points equal it returns the plain distance √(2² +
                // 1.5²) = 2.5.
                double Abs = HL_GeomPV.AbstPktVonGerade(P4, P8, P9);
                Assert.AreEqual(2, Abs); // Gerade durch P4 und P8 und Punkt P9
            }
            {// Ergebnis -2
                double Abs = HL_GeomPV.AbstPktVonGerade(P8, P4, P9);
                Assert.AreEqual(-2, Abs); // Gerade durch P8 und P4 und Punkt P9 
            }
                {// Ergebnis 2.5
                    double Abs = HL_GeomPV.AbstPktVonGerade(P8, P8, P9);
                    Assert.AreEqual(2.5, Abs);  // Gerade durch P8 und P8 und Punkt P9 
                }
        }
        
        [Test]
        public void StatMoment()
        {
            { // Ergebnis 3
                // The length 3√2 times the mean end distance √2/2 gives 3.
                double sM = HL_Momente.StatMom(S1, G2);
                Assert.AreEqual(3, sM, 0.00000001);
            }
            { // Ergebnis -4*6/3
                double sM = HL_Momente.StatMom(S2, G1);
                Assert.AreEqual(-4, sM, 1);
            }
            { // Ergebnis -4*8/4*3*2/3*8/4
                // The ends of S2 lie -4 and 0 from x = 6, so 4√2 · (-4 + 0)/2 = -8√2.
                double sM = HL_Momente.StatMom(S2, G5);
                Assert.AreEqual(-4 * Math.Sqrt(2) * 2, sM);
            }
            { // Ergebnis -4*PI()
                            // x- Achse , P9 liegt auf ihr, Bogen rechts herum
                PunktD pM = new PunktD(P9.X + 2, P9.Y);
                PunktD pE = new PunktD(P9.X - 2, P9.Y);
                Bogen BogenR = new Bogen(P9, pM, pE);
                // Either half circle has its centroid straight above or below the centre, 2 left
                // of x = 6, and a length of 2π, so both give -4π.
                double sM = HL_Momente.StatMom(BogenR, G5);
                Assert.AreEqual(-4 * Math.PI, sM, 0.000000000001);
            }
            { // Ergebnis -4*PI();
                            // x- Achse , P9 liegt auf ihr, Bogen links herum
                PunktD pM = new PunktD(P9.X + 2, P9.Y);
                PunktD pE = new PunktD(P9.X - 2, P9.Y);
                Bogen BogenR = new Bogen(P9, pE, pM);
                double sM = HL_Momente.StatMom(BogenR, G5);
                Assert.AreEqual(-4 * Math.PI, sM, 1e-14);
            }
            { // Ergebnis PI()/2
                // y- Achse , P2 liegt am Nordpol, Bogen links herum
                PunktD pM = new PunktD(P2.X + 1 / 2.0, P2.Y - 1 / 2.0);
                PunktD pE = new PunktD(P2.X - 1 / 2.0, P2.Y + 1 / 2.0);
                Bogen BogenR = new Bogen(P2, pM, pE);
                {
                    double sM = HL_Momente.StatMom(BogenR, G2); // Gerade durch P3 und P4
                    // The centroid lies on the 45° bisector, which is parallel to G2, so it keeps
                    // the centre's distance √2/2. Times the length π/√2 this gives π/2. G1 passes
                    // through the centre and the bisector, so its moment is 0.
                    Assert.AreEqual(Math.PI / 2, sM, 1e-7);
                }
                {
                    double sM = HL_Momente.StatMom(BogenR, G1); // Gerade durch P1 und P2
                    Assert.AreEqual(0, sM, 1e-13);
                }
            }
            { // Ergebnis -4-2*PI()
                            // y- Achse , P9 liegt auf ihr, Bogen rechts herum
                PunktD pM = new PunktD(P9.X, P9.Y + 2);
                PunktD pE = new PunktD(P9.X - 2, P9.Y);
                Bogen BogenR = new Bogen(P9, pM, pE);
                // The quarter arc has length π and a centroid 4/π left of the centre, which is 2 +
                // 4/π from x = 6, giving -(4 + 2π).
                double sM = HL_Momente.StatMom(BogenR, G5);
                Assert.AreEqual(-4 - 2 * Math.PI, sM);
            }
        }

        /// <summary>
        /// prüft den Wert von Pi()
        /// </summary>
        [Test]
        public void TestPi() {
            double Pi = 3.141592653589793;
            Assert.AreEqual(Math.PI - Pi, 0);
        }
    }
}
