/*
 * PunktD is a mutable 2D point with double coordinates, conversions to Vektor and
 * System.Drawing.PointF, mirroring across a line through two points, and snapping of nearly equal
 * points onto each other. HLMatrix adds, subtracts and multiplies rectangular double arrays and
 * returns an empty 0×0 array when the sizes do not fit. HLGrafMatrix builds GDI+ zoom matrices
 * about a fixed centre, inverts a copy of a matrix, and reads a uniform zoom factor back out of a
 * matrix. The Abgleichen methods change the coordinates of the point passed to them, so a caller's
 * object changes in place.
 */
using System;
using System.Drawing;
using FendeTix.Geom2;

namespace FendeTix
{
    public class PunktD
    {
        private double x;
        private double y;

        public PunktD() {
            this.X = 0; this.Y = 0;
        }
        public PunktD(double x, double y) {
            X = x;
            Y = y;
        }
        public double X { get => x; set => x = value; }
        public double Y { get => y; set => y = value; }

        /// <summary>
        /// gibt den Wiinkel der Position vom gegebenen Nullpunkt zurück
        /// </summary>
        public double Winkel {
            get {
                // The angle is taken from the origin; a point at (0,0) has no direction and
                // returns 0 instead of the angle of a zero vector.
                Vektor ves = new Vektor(this.x, this.y);
                if (ves.Laenge() != 0)
                    return ves.Winkel;
                else return 0;
            }
        }

        #region Konvertieren

        public Vektor ToVektor() {
            Vektor Ves = new Vektor();
            Ves.X = this.X; Ves.Y = this.Y;
            return Ves;
        }

        public PointF ToPointF() {
            return new PointF((float)x, (float)y);
        }
        public static PunktD GibPunktD(PointF PktF) {
            return new PunktD(PktF.X, PktF.Y);
        }
        #endregion Konvertieren

        /// <summary>
        /// liefert einen gespiegelten Punkt auf der Gerade
        /// </summary>
        public PunktD Mirror(PunktD GerPktA, PunktD GerPktB) {
            // The signed distance of this point from the line A→B sets both the length of the
            // perpendicular offset and which side it points to.
            double Abst_P_zu_Ger = HL_GeomPV.AbstPktVonGerade(GerPktA, GerPktB, this);
            Vektor Ves_GerRi = new Vektor(GerPktA, GerPktB);
            Vektor Ves_Ri = Ves_GerRi.Vekt_rechtw_R(Abst_P_zu_Ger);
            // Doubling the perpendicular offset carries the point from its own side of the line
            // across to the mirror position on the other side.
            Vektor VesMulR0 = HL_GeomPV.Vekt_Multip(Ves_Ri, 2);
            PunktD P_gesp = HL_GeomPV.Vekt_Addit(new Vektor[] { this.ToVektor(), VesMulR0 }).ToPunktD();
            return P_gesp;
        }

        /// <summary>
        ///  prüft ob beide Punkte infolge Rundungsungenauigkeit als gleich angesehen werden können
        /// </summary>
        public static bool IstFastGleich(PunktD punkt1, PunktD punkt2) {
            // Each coordinate must differ by less than 0.1 on its own; for example (0,0) and
            // (0.09,0.09) match, while (0,0) and (0.1,0) do not.
            if (Math.Abs(punkt1.X - punkt2.X) < 0.1 & Math.Abs(punkt1.Y - punkt2.Y) < 0.1)
            {
                return true;
            }
            else return false;

        }

        /// <summary>
        /// wenn beide Punkte laut der Methode mit der gleichen Koordinate abgleichen
        /// </summary>
        public static bool Abgleichen(PunktD hauptPunkt, PunktD punktZumAbgleich)
        {
            if (IstFastGleich(hauptPunkt, punktZumAbgleich))
            {
                // The second point takes the first point's coordinates, so every reference to
                // punktZumAbgleich sees the new position.
                punktZumAbgleich.X = hauptPunkt.X;
                punktZumAbgleich.Y = hauptPunkt.Y;
                return true;
            }
            else return false;
        }

        public bool AbgleichenMit(PunktD hauptPunkt)
        {
            // This point is the one moved onto hauptPunkt; hauptPunkt stays as it is.
            bool istAbgeglichen = Abgleichen(hauptPunkt, this);
            return istAbgeglichen;
        }
    }


    public static class HLMatrix {
        public static double[,] Addition(double[,] Matrix1, double[,] Matrix2) {
            double[,] MatErg = new double[0, 0];
            int Zeilen1 = Matrix1.GetLength(0);
            int Spalten1 = Matrix1.GetLength(1);
            int Zeilen2 = Matrix2?.GetLength(0) ?? 0;
            int Spalten2 = Matrix2?.GetLength(1) ?? 0;
            // If the sizes differ, or Matrix2 is null (read as 0×0), the empty 0×0 array comes
            // back instead of an exception.
            if (Zeilen1 == Zeilen2 & Spalten1 == Spalten2)
            {
                MatErg = new double[Zeilen1, Spalten1];
                for (int i_Z = 0; i_Z < Zeilen1; i_Z++)
                {
                    for (int i_S = 0; i_S < Spalten1; i_S++)
                    {
                        MatErg[i_Z, i_S] = Matrix1[i_Z, i_S] + Matrix2[i_Z, i_S];
                    }
                }
            }
            return MatErg;
        }

        public static double[,] Subtraction(double[,] Matrix1, double[,] Matrix2) {
            double[,] MatErg = new double[0, 0];
            int Zeilen1 = Matrix1.GetLength(0);
            int Spalten1 = Matrix1.GetLength(1);
            int Zeilen2 = Matrix2?.GetLength(0) ?? 0;
            int Spalten2 = Matrix2?.GetLength(1) ?? 0;
            if (Zeilen1 == Zeilen2 & Spalten1 == Spalten2)
            {
                MatErg = new double[Zeilen1, Spalten1];
                for (int i_Z = 0; i_Z < Zeilen1; i_Z++)
                {
                    for (int i_S = 0; i_S < Spalten1; i_S++)
                    {
                        MatErg[i_Z, i_S] = Matrix1[i_Z, i_S] - Matrix2[i_Z, i_S];
                    }
                }
            }
            return MatErg;
        }

        public static double[,] Multiplication(double[,] Matrix1, double[,] Matrix2) {
            double[,] MatErg = new double[0, 0];
            int Zeilen1 = Matrix1.GetLength(0);
            int Spalten1 = Matrix1.GetLength(1);
            int Zeilen2 = Matrix2?.GetLength(0) ?? 0;
            int Spalten2 = Matrix2?.GetLength(1) ?? 0;
            // Only the inner sizes must match: a 2×3 times a 3×4 gives a 2×4, and each cell is the
            // dot product of a row of Matrix1 with a column of Matrix2.
            if (Spalten1 == Zeilen2)
            {
                MatErg = new double[Zeilen1, Spalten2];
                for (int i_Z = 0; i_Z < Zeilen1; i_Z++)
                {
                    for (int i_S = 0; i_S < Spalten2; i_S++)
                    {
                        MatErg[i_Z, i_S] = 0;
                        for (int i3 = 0; i3 < Spalten1; i3++)
                        {
                            MatErg[i_Z, i_S] += Matrix1[i_Z, i3] * Matrix2[i3, i_S];
                        }
                    }
                }
            }
            return MatErg;
        }
    }

    public static class HLGrafMatrix {
        /// <summary>
        /// gibt eine Matrix zur Vergrößerung zurück
        /// </summary>
        public static System.Drawing.Drawing2D.Matrix ZoomMatrix(double scaleX, double scaleY, PunktD MtlPkt, System.Drawing.Drawing2D.MatrixOrder TransOrder) {
            System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
            myMatrix.Scale((float)scaleX, (float)scaleY);
            // With Append the translation runs after scaling, and the centre stays fixed: scale 2
            // about (10,5) gives translate (-10,-5), so (10,5) → (20,10) → (10,5).
            float translateX = (float)(-MtlPkt.X * (scaleX - 1));
            float translateY = (float)(-MtlPkt.Y * (scaleY - 1));
            myMatrix.Translate(translateX, translateY, TransOrder);
            return myMatrix;
        }

        public static System.Drawing.Drawing2D.Matrix ZoomMatrix(double scaleX, double scaleY, PunktD MtlPkt) {
            // Append is the order that keeps MtlPkt fixed under the translation formula in the
            // main overload.
            System.Drawing.Drawing2D.MatrixOrder TransOrder = System.Drawing.Drawing2D.MatrixOrder.Append;
            return HLGrafMatrix.ZoomMatrix(scaleX, scaleY, MtlPkt, TransOrder);
        }
        public static System.Drawing.Drawing2D.Matrix ZoomMatrix(double scale, PunktD MtlPkt, System.Drawing.Drawing2D.MatrixOrder TransOrder) {
            return HLGrafMatrix.ZoomMatrix(scale, scale, MtlPkt, TransOrder);
        }

        public static System.Drawing.Drawing2D.Matrix ZoomMatrix(double scale, PunktD MtlPkt) {
            return HLGrafMatrix.ZoomMatrix(scale, scale, MtlPkt);
        }

        public static System.Drawing.Drawing2D.Matrix ZoomMatrix(double scale, Point MtlPnt, System.Drawing.Drawing2D.MatrixOrder TransOrder) {
            PunktD MtlPkt = new PunktD(MtlPnt.X, MtlPnt.Y);
            return HLGrafMatrix.ZoomMatrix(scale, MtlPkt, TransOrder);
        }

        public static System.Drawing.Drawing2D.Matrix ZoomMatrix(double scale, Point MtlPnt) {
            PunktD MtlPkt = new PunktD(MtlPnt.X, MtlPnt.Y);
            return HLGrafMatrix.ZoomMatrix(scale, MtlPkt);
        }

        public static System.Drawing.Drawing2D.Matrix getInvert(System.Drawing.Drawing2D.Matrix OrigMatrix) {
            // The clone keeps the caller's matrix unchanged; a matrix that cannot be inverted
            // comes back as an unchanged copy.
            System.Drawing.Drawing2D.Matrix myMatrix = OrigMatrix.Clone();
            if (myMatrix.IsInvertible)
                myMatrix.Invert();

            return myMatrix;
        }

        /// <summary>
        /// gibt den ZoomFaktor für einfachen Zoom zurück
        /// </summary>
        public static double getZoomFaktor(System.Drawing.Drawing2D.Matrix M) {
            double ZoomFaktor = 0;
            for (int i = 0; i < 4; i++)
            {
                // The first four elements are the 2×2 linear part; for scale s and any rotation
                // their squares add up to 2s², so the root of half the sum gives s back.
                ZoomFaktor += Math.Pow(M.Elements[i], 2);
            }
            return Math.Sqrt(ZoomFaktor / 2);
        }
    }
}
