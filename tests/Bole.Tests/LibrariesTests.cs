/*
 * Checks three library pieces. A zip archive built with SharpZipLib is unpacked, and the returned
 * paths and file content are checked. A drawing control's wheel zoom, middle-button pan and
 * dimension text are driven by invoking its protected mouse handlers through reflection. A
 * point-on-rectangle-edge test is checked inside, on and beyond the edges. Each test takes fresh
 * folders under one per-run root, which the one-time teardown deletes recursively.
 */
using System;
using System.IO;
using NUnit.Framework;
using SB_FileLibraries;

namespace Bole.Tests
{
    [TestFixture]
    public class LibrariesTests
    {
        /// <summary>
        /// Includes non-public instance members so the control's protected OnMouseWheel,
        /// OnMouseDown and OnMouseMove can be invoked.
        /// </summary>
        const System.Reflection.BindingFlags alle = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
        static readonly string wurzel = Path.Combine(Path.GetTempPath(), "bole_test_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Each call creates and returns a new uniquely named subfolder of the root.
        /// </summary>
        static string TempDir() { return Directory.CreateDirectory(Path.Combine(wurzel, Guid.NewGuid().ToString("N"))).FullName; }
        [OneTimeTearDown] public void Aufraeumen() { Directory.Delete(wurzel, true); }

        [Test]
        public void EntpackeFiles_GivesExtractedPaths()
        {
            string quelle = TempDir(), ziel = TempDir();
            Directory.CreateDirectory(Path.Combine(quelle, "sub"));
            File.WriteAllText(Path.Combine(quelle, "sub", "x.txt"), "inhalt");
            // The archive goes in a third folder so it is not inside the folder being zipped.
            string zip = Path.Combine(TempDir(), "x.txt.zip");
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(zip, quelle, true, null);

            string[] dateien = Zip_Lib.EntpackeFiles(zip, ziel);
            // The extracted path keeps the archive's "sub" folder below the target folder.
            CollectionAssert.AreEqual(new[] { Path.Combine(ziel, "sub", "x.txt") }, dateien);
            Assert.AreEqual("inhalt", File.ReadAllText(dateien[0]));
        }

        [Test]
        public void Zeichenflaeche_Zoom_Sichtbereich_und_Bemassung()
        {
            var pa = new HLControlsLib.HLGrPa { Size = new System.Drawing.Size(400, 200), Y_nach_Ob = false };
            pa.set_grenzen(200, 100, 0, 0, 0);
            // Y downwards: the visible range still runs from min to max
            Assert.Less(pa.sizePa.minY, pa.sizePa.maxY);
            // the wheel and the middle-button drag change the mapping at once, not at the next resize
            var vorher = pa.Trans_PktDToPntF(new FendeTix.PunktD(200, 100));
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseWheel", alle).Invoke(pa, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, 0, 0, 120) });
            // One wheel notch (delta 120) scales the point's screen X by 1.05, e.g. 100 becomes
            // 105.
            Assert.AreEqual(vorher.X * 1.05f, pa.Trans_PktDToPntF(new FendeTix.PunktD(200, 100)).X, 0.01);
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", alle).Invoke(pa, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Middle, 1, 10, 10, 0) });
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseMove", alle).Invoke(pa, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Middle, 0, 30, 10, 0) });
            // Pressing the middle button at x = 10 and moving to x = 30 shifts the same point by
            // 20 pixels.
            Assert.AreEqual(vorher.X * 1.05f + 20, pa.Trans_PktDToPntF(new FendeTix.PunktD(200, 100)).X, 0.01);
            // a dimension turned from X to Y measures the Y distance
            var mass = new HLControlsLib.HLGrPa.Bemassung(new FendeTix.PunktD(0, 0), new FendeTix.PunktD(300, 40), HLControlsLib.HLGrPa.Bemassung.tMassRicht.X);
            mass.richt = HLControlsLib.HLGrPa.Bemassung.tMassRicht.Y;
            // The Y distance from (0,0) to (300,40) is 40.
            Assert.AreEqual(40, mass.Mass);
            Assert.AreEqual("40", mass.Text);
        }

        [Test]
        public void Punkt_auf_dem_Rechteckrand()
        {
            // rectangle (0,0) to (100,50), tolerance 1
            Assert.IsTrue(FendeTix.HL_GeomPV.LiegtAufRechteck(0, 0, 100, 50, 50, 50, 1, false));    // middle of the top edge
            Assert.IsTrue(FendeTix.HL_GeomPV.LiegtAufRechteck(0, 0, 100, 50, 0, 25, 1, false));     // middle of the left edge
            Assert.IsFalse(FendeTix.HL_GeomPV.LiegtAufRechteck(0, 0, 100, 50, 50, 25, 1, false));   // inside
            // y = 60 lies 10 above the edge y = 50, beyond the tolerance of 1.
            Assert.IsFalse(FendeTix.HL_GeomPV.LiegtAufRechteck(0, 0, 100, 50, 50, 60, 1, false));   // beyond the top edge
            // The same inner point as above counts once the last flag is true.
            Assert.IsTrue(FendeTix.HL_GeomPV.LiegtAufRechteck(0, 0, 100, 50, 50, 25, 1, true));
        }
    }
}
