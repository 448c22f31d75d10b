// Stand-in for the outside storage service that frm_main.blob uploads to (not to be had): each upload
// is kept as a file in the local folder Ordner instead, named <time>_<ereignis>_<version>.xml, holding
// the DataSet as XML with its schema after a comment line with event and version.
using System;
using System.Data;
using System.IO;
using System.Xml;

namespace Ixlavio.Global.BlobSASClient
{
    public static class BlobSasClient
    {
        public static string Ordner = Path.Combine(Path.GetTempPath(), "BOLE_blob");

        public static void Hochladen(DataSet daten, string ereignis, string version)
        {
            Directory.CreateDirectory(Ordner);
            string name = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + ereignis + "_" + version + ".xml";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            using (XmlWriter w = XmlWriter.Create(Path.Combine(Ordner, name), new XmlWriterSettings { Indent = true }))
            {
                w.WriteComment(" ereignis=" + ereignis + " version=" + version + " ");
                daten.WriteXml(w, XmlWriteMode.WriteSchema);
            }
        }
    }
}
