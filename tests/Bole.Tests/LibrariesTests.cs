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
        /// Every temp folder lives under one root, which is removed once at the end.
        /// </summary>
        static readonly string wurzel = Path.Combine(Path.GetTempPath(), "bole_test_" + Guid.NewGuid().ToString("N"));
        static string TempDir() { return Directory.CreateDirectory(Path.Combine(wurzel, Guid.NewGuid().ToString("N"))).FullName; }
        [OneTimeTearDown] public void Aufraeumen() { Directory.Delete(wurzel, true); }

        [Test]
        public void EntpackeFiles_GivesExtractedPaths()
        {
            string quelle = TempDir(), ziel = TempDir();
            Directory.CreateDirectory(Path.Combine(quelle, "sub"));
            File.WriteAllText(Path.Combine(quelle, "sub", "x.txt"), "inhalt");
            string zip = Path.Combine(TempDir(), "x.txt.zip");
            // Recursive with no filter, so the entry keeps its "sub/" folder.
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(zip, quelle, true, null);

            string[] dateien = Zip_Lib.EntpackeFiles(zip, ziel);
            // The returned paths point into ziel, with the subfolder kept.
            CollectionAssert.AreEqual(new[] { Path.Combine(ziel, "sub", "x.txt") }, dateien);
            Assert.AreEqual("inhalt", File.ReadAllText(dateien[0]));
        }
    }
}
