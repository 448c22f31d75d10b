// Stand-in for the netDxf library (not served): DxfDocument as frm_main.DXF_Exp uses it. Save writes an
// ASCII DXF of version R12 (AC1009, code page 1252): VPORT *ACTIVE, layer "0" plus the added layers (a repeated name
// counts once), the blocks and the entities, each on its layer ("0" when none is set); false when the file can't be written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Tables;

namespace netDxf
{
    public class DxfDocument
    {
        public List<EntityObject> Entities { get; } = new List<EntityObject>();
        public List<Block> Blocks { get; } = new List<Block>();
        public List<Layer> Layers { get; } = new List<Layer>();
        public List<VPort> VPorts { get; } = new List<VPort> { new VPort("*ACTIVE") };

        public bool Save(string file)
        {
            StreamWriter w;
            try { w = new StreamWriter(file, false, System.Text.Encoding.GetEncoding(1252)); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return false; }   // the file can't be written
            using (w)
            {
                Paar(w, 0, "SECTION"); Paar(w, 2, "HEADER");
                // This header holds only the version and code page, and the file carries no entity
                // handles; netDxf's own Save writes AutoCAD 2000 or newer files by default, with a
                // full header and handles.
                Paar(w, 9, "$ACADVER"); Paar(w, 1, "AC1009"); Paar(w, 9, "$DWGCODEPAGE"); Paar(w, 3, "ANSI_1252");
                Paar(w, 0, "ENDSEC");

                Paar(w, 0, "SECTION"); Paar(w, 2, "TABLES");
                Paar(w, 0, "TABLE"); Paar(w, 2, "VPORT"); Paar(w, 70, VPorts.Count);
                foreach (VPort vp in VPorts)
                {
                    Paar(w, 0, "VPORT"); Paar(w, 2, vp.Name); Paar(w, 70, 0);
                    Paar(w, 10, 0.0); Paar(w, 20, 0.0); Paar(w, 11, 1.0); Paar(w, 21, 1.0);
                    Paar(w, 12, 0.0); Paar(w, 22, 0.0); Paar(w, 16, 0.0); Paar(w, 26, 0.0); Paar(w, 36, 1.0); Paar(w, 40, vp.ViewHeight); Paar(w, 41, 1.0);
                }
                Paar(w, 0, "ENDTAB");
                Paar(w, 0, "TABLE"); Paar(w, 2, "LTYPE"); Paar(w, 70, 1);
                Paar(w, 0, "LTYPE"); Paar(w, 2, "CONTINUOUS"); Paar(w, 70, 0); Paar(w, 3, "Solid line");
                Paar(w, 72, 65); Paar(w, 73, 0); Paar(w, 40, 0.0);
                Paar(w, 0, "ENDTAB");
                List<string> namen = new List<string> { "0" };
                foreach (Layer l in Layers)
                    if (!namen.Exists(n => string.Equals(n, l.Name, StringComparison.OrdinalIgnoreCase))) namen.Add(l.Name);
                Paar(w, 0, "TABLE"); Paar(w, 2, "LAYER"); Paar(w, 70, namen.Count);
                foreach (string n in namen)
                {
                    Paar(w, 0, "LAYER"); Paar(w, 2, n); Paar(w, 70, 0); Paar(w, 62, 7); Paar(w, 6, "CONTINUOUS");
                }
                Paar(w, 0, "ENDTAB");
                Paar(w, 0, "ENDSEC");

                Paar(w, 0, "SECTION"); Paar(w, 2, "BLOCKS");
                foreach (Block b in Blocks)
                {
                    Paar(w, 0, "BLOCK"); Paar(w, 8, "0"); Paar(w, 2, b.Name); Paar(w, 70, 0);
                    Paar(w, 10, 0.0); Paar(w, 20, 0.0); Paar(w, 30, 0.0); Paar(w, 3, b.Name);
                    foreach (EntityObject e in b.Entities) e.Schreiben(w);
                    Paar(w, 0, "ENDBLK"); Paar(w, 8, "0");
                }
                Paar(w, 0, "ENDSEC");

                Paar(w, 0, "SECTION"); Paar(w, 2, "ENTITIES");
                foreach (EntityObject e in Entities) e.Schreiben(w);
                Paar(w, 0, "ENDSEC");
                Paar(w, 0, "EOF");
            }
            return true;
        }

        /// <summary>Writes one group code and its value, numbers in invariant culture.</summary>
        internal static void Paar(TextWriter w, int code, object wert)
        {
            w.WriteLine(code.ToString(CultureInfo.InvariantCulture).PadLeft(3));
            w.WriteLine(Convert.ToString(wert, CultureInfo.InvariantCulture));
        }
    }
}
