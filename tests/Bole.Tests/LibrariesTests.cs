using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Tables;
using SB_FileLibraries;

namespace Bole.Tests
{
    [TestFixture]
    public class LibrariesTests
    {
        static readonly string wurzel = Path.Combine(Path.GetTempPath(), "bole_test_" + Guid.NewGuid().ToString("N"));
        static string TempDir() { return Directory.CreateDirectory(Path.Combine(wurzel, Guid.NewGuid().ToString("N"))).FullName; }
        [OneTimeTearDown] public void Aufraeumen() { Directory.Delete(wurzel, true); }

        [Test]
        public void DxfSave_WritesEachEntityKind()
        {
            DxfDocument doc = new DxfDocument();
            doc.Layers.Add(new Layer("Draufsicht"));
            doc.Layers.Add(new Layer("Draufsicht"));
            Block blo = new Block("IXLAVIO_001");
            blo.Entities.Add(new Line(new Vector2(0, 0), new Vector2(10, 5)));
            blo.Entities.Add(new Polyline2D(new List<Vector2> { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1) }, true));
            doc.Blocks.Add(blo);
            doc.Entities.Add(new Insert(blo, new Vector2(100, 200)));
            doc.Entities.Add(new Arc(new Vector2(1, 2), 3, 270, 450));
            doc.Entities.Add(new Circle(new Vector2(4, 5), 6));
            doc.Entities.Add(new MText("Leiste", new Vector2(7, 8), 12));
            doc.VPorts.ElementAt(0).ViewHeight = 500;
            string file = Path.Combine(TempDir(), "t.dxf");
            Assert.IsTrue(doc.Save(file));

            string[] z = File.ReadAllLines(file).Select(s => s.Trim()).ToArray();
            List<string> typen = new List<string>();
            for (int i = 0; i < z.Length; i += 2)
                if (z[i] == "0") typen.Add(z[i + 1]);
            Assert.AreEqual("SECTION,ENDSEC,SECTION,TABLE,VPORT,ENDTAB,TABLE,LTYPE,ENDTAB,TABLE,LAYER,LAYER,ENDTAB,ENDSEC,"
                + "SECTION,BLOCK,LINE,POLYLINE,VERTEX,VERTEX,VERTEX,SEQEND,ENDBLK,ENDSEC,"
                + "SECTION,INSERT,ARC,CIRCLE,TEXT,ENDSEC,EOF", string.Join(",", typen));
            string text = string.Join("\n", z);
            StringAssert.Contains("40\n500\n", text);                  // view height
            StringAssert.Contains("2\nDraufsicht\n", text);
            StringAssert.Contains("40\n3\n50\n270\n51\n90\n", text);   // end angle 450 → 90
            StringAssert.Contains("2\nIXLAVIO_001\n10\n100\n20\n200\n", text);
            StringAssert.Contains("1\nLeiste\n", text);
        }

        [Test]
        public void GibNeuereUndLoeschFiles()
        {
            DateTime t = new DateTime(2020, 1, 1);
            List<DateiInfo> net = new List<DateiInfo> { new DateiInfo("a.dll", 1, t, "2.0.0.0"), new DateiInfo("B.dll", 1, t, "1.0.0.0"), new DateiInfo("neu\\c.txt", 1, t, null) };
            List<DateiInfo> alt = new List<DateiInfo> { new DateiInfo("a.dll", 1, t, "1.0.0.0"), new DateiInfo("b.dll", 1, t, "1.0.0.0"), new DateiInfo("alt.dll", 1, t, null), new DateiInfo("weg.dll", 1, t, null) };
            List<DateiInfo> lok = new List<DateiInfo> { new DateiInfo("a.dll", 1, t, "1.0.0.0"), new DateiInfo("b.dll", 1, t.AddDays(5), "1.0.0.0"), new DateiInfo("alt.dll", 1, t, null), new DateiInfo("eigen.txt", 1, t, null) };

            // newer version or missing locally; the same version is not loaded again
            CollectionAssert.AreEqual(new[] { "a.dll", "neu\\c.txt" }, DateiInfo.GibFileNamen(SM_Libr.GibNeuereFiles(net, lok)));
            // only what the last update installed, is still there and is no longer in the net version
            CollectionAssert.AreEqual(new[] { "alt.dll" }, DateiInfo.GibFileNamen(SM_Libr.GibLoeschFiles(net, alt, lok)));
            CollectionAssert.IsEmpty(SM_Libr.GibLoeschFiles(net, null, lok));
            Assert.AreEqual(3, SM_Libr.GibNeuereFiles(net, null).Count);
        }

        [Test]
        public void EntpackeFiles_GivesExtractedPaths()
        {
            string quelle = TempDir(), ziel = TempDir();
            Directory.CreateDirectory(Path.Combine(quelle, "sub"));
            File.WriteAllText(Path.Combine(quelle, "sub", "x.txt"), "inhalt");
            string zip = Path.Combine(TempDir(), "x.txt.zip");
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(zip, quelle, true, null);

            string[] dateien = Zip_Lib.EntpackeFiles(zip, ziel);
            CollectionAssert.AreEqual(new[] { Path.Combine(ziel, "sub", "x.txt") }, dateien);
            Assert.AreEqual("inhalt", File.ReadAllText(dateien[0]));
        }
    }
}
