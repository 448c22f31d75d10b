// Stand-in for the netDxf library (not served): the entities frm_main.AddDXFElem and HLGrPa create,
// each able to write itself as an R12 DXF entity on its layer ("0" when none is set).
using System.Collections.Generic;
using System.IO;
using netDxf.Blocks;
using netDxf.Tables;
using static netDxf.DxfDocument;

namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        public Layer Layer { get; set; }

        internal abstract void Schreiben(TextWriter w);

        internal void Kopf(TextWriter w, string typ) { Paar(w, 0, typ); Paar(w, 8, Layer?.Name ?? "0"); }
        internal static void Punkt(TextWriter w, int code, double x, double y)
        {
            Paar(w, code, x); Paar(w, code + 10, y); Paar(w, code + 20, 0.0);
        }
        internal static double Grad360(double winkel) { winkel %= 360.0; return winkel < 0 ? winkel + 360.0 : winkel; }
    }

    public class Line : EntityObject
    {
        public Line() { }
        public Line(Vector2 startPoint, Vector2 endPoint)
        {
            StartPoint = new Vector3(startPoint.X, startPoint.Y, 0.0);
            EndPoint = new Vector3(endPoint.X, endPoint.Y, 0.0);
        }
        /// <summary>
        /// The end points can only be read in this stub, while netDxf's Line also lets them be set.
        /// </summary>
        public Vector3 StartPoint { get; }
        public Vector3 EndPoint { get; }

        internal override void Schreiben(TextWriter w)
        {
            Kopf(w, "LINE"); Punkt(w, 10, StartPoint.X, StartPoint.Y); Punkt(w, 11, EndPoint.X, EndPoint.Y);
        }
    }

    public class Arc : EntityObject
    {
        readonly Vector2 center; readonly double radius, startAngle, endAngle;
        /// <summary>Angles in degrees, counter-clockwise.</summary>
        public Arc(Vector2 center, double radius, double startAngle, double endAngle)
        {
            this.center = center; this.radius = radius; this.startAngle = startAngle; this.endAngle = endAngle;
        }

        internal override void Schreiben(TextWriter w)
        {
            Kopf(w, "ARC"); Punkt(w, 10, center.X, center.Y); Paar(w, 40, radius);
            Paar(w, 50, Grad360(startAngle)); Paar(w, 51, Grad360(endAngle));
        }
    }

    public class Circle : EntityObject
    {
        readonly Vector2 center; readonly double radius;
        public Circle(Vector2 center, double radius) { this.center = center; this.radius = radius; }

        internal override void Schreiben(TextWriter w)
        {
            Kopf(w, "CIRCLE"); Punkt(w, 10, center.X, center.Y); Paar(w, 40, radius);
        }
    }

    public class Polyline2D : EntityObject
    {
        readonly List<Vector2> vertexes; readonly bool isClosed;
        public Polyline2D(IEnumerable<Vector2> vertexes, bool isClosed)
        {
            this.vertexes = new List<Vector2>(vertexes); this.isClosed = isClosed;
        }

        internal override void Schreiben(TextWriter w)
        {
            // This stub writes an old-style POLYLINE with VERTEX and SEQEND records, whereas
            // netDxf writes its Polyline2D as an LWPOLYLINE.
            Kopf(w, "POLYLINE"); Paar(w, 66, 1); Punkt(w, 10, 0.0, 0.0); Paar(w, 70, isClosed ? 1 : 0);
            foreach (Vector2 v in vertexes)
            {
                Kopf(w, "VERTEX"); Punkt(w, 10, v.X, v.Y);
            }
            Kopf(w, "SEQEND");
        }
    }

    /// <summary>Text whose position is its upper-left corner; written as one R12 TEXT per line.</summary>
    public class MText : EntityObject
    {
        readonly string text; readonly Vector2 position; readonly double height;
        public MText(string text, Vector2 position, double height) { this.text = text; this.position = position; this.height = height; }

        /// <summary>
        /// This stub writes one TEXT entity per line, whereas netDxf writes an MText as a single
        /// MTEXT entity.
        /// </summary>
        internal override void Schreiben(TextWriter w)
        {
            string[] zeilen = (text ?? "").Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < zeilen.Length; i++)
            {
                double y = position.Y - i * height * 5.0 / 3.0;
                Kopf(w, "TEXT"); Punkt(w, 10, position.X, y); Paar(w, 40, height); Paar(w, 1, zeilen[i]);
                Paar(w, 72, 0); Punkt(w, 11, position.X, y); Paar(w, 73, 3);
            }
        }
    }

    public class Insert : EntityObject
    {
        readonly Block block; readonly Vector2 position;
        public Insert(Block block, Vector2 position) { this.block = block; this.position = position; }

        internal override void Schreiben(TextWriter w)
        {
            Kopf(w, "INSERT"); Paar(w, 2, block.Name); Punkt(w, 10, position.X, position.Y);
        }
    }
}
