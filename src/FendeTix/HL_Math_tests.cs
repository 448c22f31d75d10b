/*
 * NUnit checks that pin down the results of HL_Math's decimal rounding up, its tolerance-based
 * greater-than test and its angle difference, each case in its own block with a literal expected
 * value.
 */
using NUnit.Framework;
using FendeTix;


namespace FendeTix
{
    [TestFixture]
    public class HL_Math_tests
    {
        [Test()]
        public void Ceiling()
        {
            {
                {
                    double d = HL_Math.Ceiling(9.852, 2);
                    Assert.AreEqual(9.86, d);
                }
                {
                    double d = HL_Math.Ceiling(9.857, 2);
                    Assert.AreEqual(9.86, d);
                }
                {
                    // Rounding goes toward positive infinity, so a negative value moves closer to
                    // zero: -9.857 becomes -9.85, not -9.86.
                    double d = HL_Math.Ceiling(-9.857, 2);
                    Assert.AreEqual(-9.85, d);
                }
                {
                    double d = HL_Math.Ceiling(100, 0);
                    Assert.AreEqual(100, d);
                }
                {
                    // A negative digit count rounds up to tens, so 1257 becomes 1260.
                    double d = HL_Math.Ceiling(1257, -1);
                    Assert.AreEqual(1260, d);
                }
            }
        }

        [Test]
        public void AgrB()
        {
            {
                bool b = HL_Math.A_groesser_B(0.002, 0.002, 3);
                Assert.AreEqual(false, b);
            }
            {
                // At 3 decimals, 1.0001 and 0.9999 count as equal, so the result is false; at 4
                // decimals in the next case they differ and the result is true.
                bool b = HL_Math.A_groesser_B(1.0001, 0.9999, 3);
                Assert.AreEqual(false, b);
            }
            {
                bool b = HL_Math.A_groesser_B(1.0001, 0.9999, 4);
                Assert.AreEqual(true, b);
            }
            {
                bool b = HL_Math.A_groesser_B(1.5000001, 1.4999999, 3);
                Assert.AreEqual(false, b);
            }
            {
                bool b = HL_Math.A_groesser_B(1E-06, -1E-06, 3);
                Assert.AreEqual(false, b);
            }
            {
                bool b = HL_Math.A_groesser_B(1E-06, -1E-06, 6);
                Assert.AreEqual(true, b);
            }
            {
                bool b = HL_Math.A_groesser_B(1E-06, 0, 7);
                Assert.AreEqual(true, b);
            }
            {
                // With A = -1E-06, B = 0 and 6 decimals, A is smaller, so the result is false even
                // though the difference is visible at that precision.
                bool b = HL_Math.A_groesser_B(-1E-06, 0, 6);
                Assert.AreEqual(false, b);
            }
            {
                bool b = HL_Math.A_groesser_B(1E-06, 0, 8);
                Assert.AreEqual(true, b);
            }
            {
                bool b = HL_Math.A_groesser_B(0, -1E-07, 8);
                Assert.AreEqual(true, b);
            }
        }

        [Test]
        public void Winkel()
        {
            {
                double d = HL_Math.Winkel(0.00002, 0.00005);
                Assert.AreEqual(0.00003, d);
            }
            {
                // The result is the second angle minus the first, brought into [0, 2π): 0.00001 -
                // 0.00002 = -0.00001, plus 2π gives 6.283175307179587.
                double d = HL_Math.Winkel(0.00002, 0.00001);
                Assert.AreEqual(6.283175307179587, d);
            }
            {
                // Differences near 1E-15 are expected to come out as 0, not close to 2π, whichever
                // argument is larger and whatever their sign.
                double d = HL_Math.Winkel(0.00000000000002, 0.000000000000019);
                Assert.AreEqual(0, d, 1e-15);
            }
            {
                double d = HL_Math.Winkel(-0.00000000000002, -0.000000000000019);
                Assert.AreEqual(0, d, 1e-15);
            }
            {
                double d = HL_Math.Winkel(0.000000000000019, 0.00000000000002);
                Assert.AreEqual(0, d, 1e-15);
            }
        }


    }
}
