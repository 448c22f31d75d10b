/*
 * Checks that an update check compares a served version list with the local one and reports which
 * files are newer on the server and which are obsolete. The test writes both lists as DataSet XML
 * and serves the remote one from a one-shot local HttpListener on a free port. It then calls
 * CHECK_FOR_UPDATES and waits for the GECHECKT event to deliver the result.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using NUnit.Framework;
using PrivoFen;
using SB_FileLibraries;

namespace Bole.Tests
{
    [TestFixture]
    public class UpdaterTests
    {
        /// <summary>
        /// A GUID in the name keeps each run's temp tree separate; the teardown deletes it
        /// recursively once all tests have finished.
        /// </summary>
        static readonly string wurzel = Path.Combine(Path.GetTempPath(), "bole_upd_" + Guid.NewGuid().ToString("N"));
        [OneTimeTearDown] public void Aufraeumen() { Directory.Delete(wurzel, true); }

        /// <summary>
        /// Builds the file table from the given entries plus a one-row Settings table. WriteSchema
        /// embeds the schema inline in the XML.
        /// </summary>
        static void VersInfoSchreiben(string datei, params DateiInfo[] dis)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(DateiInfo.GibTableFiles(dis));
            DataTable st = ds.Tables.Add("Settings");
            st.Columns.Add("DownloadURL"); st.Columns.Add("UpdaterFileName"); st.Columns.Add("StartFile");
            st.Rows.Add("http://127.0.0.1/", "PrivoFen.exe", "");
            ds.WriteXml(datei, XmlWriteMode.WriteSchema);
        }

        [Test]
        public void CheckForUpdates_ReportsNewerAndObsoleteFiles()
        {
            DateTime alt = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            string served = Directory.CreateDirectory(Path.Combine(wurzel, "served")).FullName, app = Directory.CreateDirectory(Path.Combine(wurzel, "app")).FullName;
            // Liesmich.txt is three days newer on the server and Gleich.txt is unchanged. Weg.txt
            // is only in the local list, and Eigen.txt is on disk but in neither list.
            VersInfoSchreiben(Path.Combine(served, "VersionNet.sbinfo"), new DateiInfo("Liesmich.txt", 1, alt.AddDays(3), null), new DateiInfo("Gleich.txt", 1, alt, null));
            VersInfoSchreiben(Path.Combine(app, "Version.sbinfo"), new DateiInfo("Liesmich.txt", 1, alt, null), new DateiInfo("Gleich.txt", 1, alt, null), new DateiInfo("Weg.txt", 1, alt, null));
            foreach (string f in new[] { "Liesmich.txt", "Gleich.txt", "Weg.txt", "Eigen.txt" })
            {
                File.WriteAllText(Path.Combine(app, f), f);
                // Setting the disk times to the listed time keeps every local file matching its
                // local entry.
                File.SetLastWriteTimeUtc(Path.Combine(app, f), alt);
            }

            // Binding to port 0 makes the OS pick a free port. The listener is stopped right away
            // so HttpListener can claim that port.
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)frei.LocalEndpoint).Port + "/";
            frei.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            // Answers exactly one request, mapping the URL path to a file under served.
            Task.Run(() =>
            {
                HttpListenerContext c = server.GetContext();
                byte[] b = File.ReadAllBytes(Path.Combine(served, c.Request.Url.AbsolutePath.TrimStart('/')));
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            });

            UpdateCheck.ChecUpdEventArgs ergebnis = null;
            ManualResetEvent fertig = new ManualResetEvent(false);
            // The handler stores the event args and signals, so WaitOne can time out after 20
            // seconds instead of hanging.
            UpdateCheck.ChecUpdEventHandler h = e => { ergebnis = e; fertig.Set(); };
            UpdateCheck.GECHECKT += h;
            try
            {
                UpdateCheck.CHECK_FOR_UPDATES(url + "VersionNet.sbinfo", Path.Combine(wurzel, "net.sbinfo"), app);
                Assert.IsTrue(fertig.WaitOne(20000), "GECHECKT not raised");
            }
            finally { UpdateCheck.GECHECKT -= h; server.Stop(); }

            // newer on the server; the file the last update installed and the server no longer has
            CollectionAssert.AreEqual(new[] { "Liesmich.txt" }, DateiInfo.GibFileNamen(ergebnis.UpdateList));
            CollectionAssert.AreEqual(new[] { "Weg.txt" }, DateiInfo.GibFileNamen(ergebnis.LoeschList));
            Assert.AreEqual("PrivoFen.exe", ergebnis.settInfo.UpdaterFileName);
        }
    }
}
