// Stand-in for the netDxf library (not served): the vector types, MathHelper.FindIntersection and the
// Bezier curves that HLControlsLib.HLGrPa uses, written from its calls.
using System;
using System.Collections.Generic;

namespace netDxf
{
    public struct Vector2 : IEquatable<Vector2>
    {
        /// <summary>
        /// X and Y can only be read in this stub, while netDxf's Vector2 and Vector3 also let them
        /// be set.
        /// </summary>
        public Vector2(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }

        public static Vector2 operator -(Vector2 u, Vector2 v) { return new Vector2(u.X - v.X, u.Y - v.Y); }
        public static bool IsNaN(Vector2 u) { return double.IsNaN(u.X) || double.IsNaN(u.Y); }

        public bool Equals(Vector2 other) { return X.Equals(other.X) && Y.Equals(other.Y); }
        public override bool Equals(object obj) { return obj is Vector2 v && Equals(v); }
        public override int GetHashCode() { return X.GetHashCode() ^ (Y.GetHashCode() * 397); }
    }

    public struct Vector3
    {
        public Vector3(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public static class MathHelper
    {
        /// <summary>Intersection of the infinite lines point0 + t·dir0 and point1 + s·dir1; NaN when they are parallel.</summary>
        public static Vector2 FindIntersection(Vector2 point0, Vector2 dir0, Vector2 point1, Vector2 dir1)
        {
            double kreuz = dir0.X * dir1.Y - dir0.Y * dir1.X;
            if (Math.Abs(kreuz) < 1e-12)
                return new Vector2(double.NaN, double.NaN);
            Vector2 d = point1 - point0;
            double t = (d.X * dir1.Y - d.Y * dir1.X) / kreuz;
            return new Vector2(point0.X + t * dir0.X, point0.Y + t * dir0.Y);
        }
    }

    public abstract class BezierCurve
    {
        protected readonly Vector3[] kontrollPunkte;
        protected BezierCurve(IEnumerable<Vector3> controlPoints) { kontrollPunkte = new List<Vector3>(controlPoints).ToArray(); }
        public Vector3 StartPoint { get { return kontrollPunkte[0]; } }
        public Vector3 EndPoint { get { return kontrollPunkte[kontrollPunkte.Length - 1]; } }

        /// <summary>precision points of the curve, evenly spaced in t from 0 to 1 (de Casteljau).</summary>
        public List<Vector3> PolygonalVertexes(int precision)
        {
            List<Vector3> punkte = new List<Vector3>();
            for (int i = 0; i < precision; i++)
            {
                double t = precision > 1 ? (double)i / (precision - 1) : 0.0;
                Vector3[] p = (Vector3[])kontrollPunkte.Clone();
                for (int n = p.Length - 1; n > 0; n--)
                    for (int k = 0; k < n; k++)
                        p[k] = new Vector3(p[k].X + t * (p[k + 1].X - p[k].X), p[k].Y + t * (p[k + 1].Y - p[k].Y), p[k].Z + t * (p[k + 1].Z - p[k].Z));
                punkte.Add(p[0]);
            }
            return punkte;
        }
    }

    public class BezierCurveQuadratic : BezierCurve
    {
        public BezierCurveQuadratic(IEnumerable<Vector3> controlPoints) : base(controlPoints) { }
    }

    public class BezierCurveCubic : BezierCurve
    {
        public BezierCurveCubic(Vector3 startPoint, Vector3 firstControlPoint, Vector3 secondControlPoint, Vector3 endPoint)
            : base(new[] { startPoint, firstControlPoint, secondControlPoint, endPoint }) { }
    }
}
