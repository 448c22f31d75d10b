/*
 * Maps a drawing coordinate range onto a WinForms panel, zooms the view with the mouse wheel and
 * pans it with the middle button, and provides a tree of drawable objects plus helpers that cut
 * segments against polygons. setTransMatrixs rebuilds PktPntMatrix from the range, the centring
 * and Y-direction flags, the accumulated wheel scale and the pan offset. The range setters,
 * resize, wheel and pan handlers all lead into setTransMatrixs. DrawObj nodes hold a GraphicsPath
 * built from DrawElem shapes, child nodes and a local T_matrix that Paint pushes onto the Graphics
 * transform and pops again; TextObj and Bemassung derive from it. Many static defaults (pen,
 * brush, font, alignment, dimension layout) are copied into objects at construction, so changing
 * them later affects only new objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using netDxf.Entities;
using System.Drawing.Design;
using System.Windows.Forms;
using netDxf;
using FendeTix;

namespace HLControlsLib
{
    public class HLGrPa : Panel
    {
        #region Steuerung

        public Point MPnt = new Point(0, 0);
        /// <summary>
        /// Drawing-to-pixel mapping built by setTransMatrixs in this order: the wheel scale in
        /// drawing units, then the range offset, then the fit scale (with y mirrored when Y_nach_Ob
        /// is set), then the pixel pan. Its inverse, PntPktMatrix, carries pixels back to drawing
        /// coordinates.
        /// </summary>
        public Matrix PktPntMatrix = new Matrix();

        /// <summary>
        /// Last mouse position seen during a middle-button drag. Each MouseMove pans by the
        /// distance from it and then stores the new position, so the pan builds up in small steps.
        /// </summary>
        private Point MouseDownLocation;
        /// <summary>
        /// True from a middle-button MouseDown until the matching middle-button MouseUp.
        /// </summary>
        bool MouseMidDown = false;

        /// <summary>
        /// Corners of the drawing range that setTransMatrixs fits into the client area. Each max
        /// must exceed its min, because the spans divide the client size.
        /// </summary>
        private float _k_min_x = -1000;
        private float _k_min_y = -500;
        private float _k_max_x = 1000;
        private float _k_max_y =  500;
        /// <summary>
        /// Default true: drawing y grows upward, so setTransMatrixs mirrors the y scale and anchors
        /// the top of the client area at _k_max_y.
        /// </summary>
        private bool _Y_nach_Ob = true;
        /// <summary>
        /// Default true: after fitting, the spare room on the looser axis is split evenly on both
        /// sides. Otherwise all of it falls at the right or at the bottom.
        /// </summary>
        private bool _mittig = true;
        private int _tol = 10;
        /// <summary>
        /// Visible drawing window, recomputed at the end of each setTransMatrixs run, with wheel
        /// zoom and pan included.
        /// </summary>
        private SizePa _sizePa;

        private bool _zoOnMoWhel = true;
        private bool _veOnMoMove = true;
        /// <summary>
        /// Accumulated wheel zoom: a pure scale that acts on raw drawing coordinates, before the
        /// range offset.
        /// </summary>
        private Matrix _scaleMatr = new Matrix();
        /// <summary>
        /// Accumulated pan and zoom-centring shift: a pure translation in pixels, applied last.
        /// </summary>
        private Matrix _VerschMatr = new Matrix();
        /// <summary>
        /// Drawing units per pixel from the range fit alone; wheel zoom is not part of it.
        /// </summary>
        private float _ZoomFakt;

        private System.ComponentModel.IContainer components = null;

        public delegate void WertAendernHandler();
        /// <summary>
        /// Raised by the k_ range setters. setEvents subscribes setTransMatrixs to it, so every
        /// range change rebuilds the mapping. It has no subscriber before setEvents runs in the
        /// constructor.
        /// </summary>
        public event WertAendernHandler BerAendern;

        public void HLPanel_On_Paint(object sender, PaintEventArgs e)
        {
        
        }

        private void HLGrPa_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The fit scale depends on ClientSize, so every resize rebuilds the mapping. The wheel
        /// zoom and pan are kept and applied again.
        /// </summary>
        private void HLPanel_Resize(object sender, EventArgs e)
        {
            setTransMatrixs();
        }
        #endregion
        
        #region Events
        private void setEvents()
        {
            this.Paint += new PaintEventHandler(HLPanel_On_Paint);
            this.MouseClick += new MouseEventHandler(HLGrPa_MouseClick);
            this.MouseMove += new MouseEventHandler(HLGrPa_MouseMove);
            this.MouseDown += new MouseEventHandler(HLGrPa_MouseDown);
            // This subscription is what makes the k_ setters, which only raise BerAendern, rebuild
            // the mapping.
            BerAendern += new WertAendernHandler(setTransMatrixs);
            this.Resize += new EventHandler(HLPanel_Resize);
        }
        #endregion

        public HLGrPa()
        {
            InitializeComponent();
            // Builds the first mapping from the default range, x -1000..1000 by y -500..500,
            // before any handler is wired.
            setTransMatrixs();
            setEvents();
            // UserPaint, AllPaintingInWmPaint and DoubleBuffer make the control paint in one
            // buffered pass, so repeated repaints while zooming and panning do not flicker.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            this.MouseEnter += new EventHandler(HLGrPa_MouseEnter);
            this.MouseWheel += new MouseEventHandler(HLGrPa_MouseWheel);
            this.MouseDown += new MouseEventHandler(HLGrPa_MouseDown);
            this.MouseMove += new MouseEventHandler(HLGrPa_MouseMove);
            this.MouseUp += new MouseEventHandler(HLGrPa_MouseUp);
        }

        private void HLGrPa_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zooms about the cursor, so the drawing point under the mouse stays on the same pixel.
        /// Only the scale and pan matrices change here; setTransMatrixs folds them into
        /// PktPntMatrix.
        /// </summary>
        private void HLGrPa_MouseWheel(object sender, MouseEventArgs e)
        {
            float zfakt = 1;
            if (_zoOnMoWhel)
            {
                // Any positive Delta zooms in by 5 percent per event. Zero or a negative Delta
                // zooms out by the reciprocal, so one step in and one step out return to the
                // previous scale.
                if (e.Delta > 0)
                {
                    zfakt = 1.05f;
                }
                else
                {
                    zfakt = 1 / 1.05f;
                }
                Point pnt = e.Location;
                Matrix zoMat = HLGrafMatrix.ZoomMatrix((double)zfakt, e.Location);
                // _scaleMatr and _VerschMatr reach PktPntMatrix only in setTransMatrixs, which
                // runs once both are changed.
                _scaleMatr.Scale(zfakt, zfakt);
                // OffsetX/OffsetY is the pixel of the drawing origin, and _scaleMatr multiplies
                // pixel distances from it by zfakt, so a point d pixels away moves by d·(zfakt−1).
                // The pan cancels that movement for the cursor point. Example: cursor x 400,
                // origin at pixel 300, zfakt 1.05. The point moves from 100 to 105 pixels right of
                // the origin, and verx = −5 brings it back to 400.
                float verx = -(pnt.X - PktPntMatrix.OffsetX) * (zfakt - 1);
                float very = -(pnt.Y - PktPntMatrix.OffsetY) * (zfakt - 1);
                _VerschMatr.Translate(verx, very);
                setTransMatrixs();
                this.Invalidate();
            }

        }

        

        private void HLGrPa_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus is taken on every button press, because WinForms sends MouseWheel to the
            // focused control; without it, wheel zoom would not reach the panel.
            this.Focus();
            if (e.Button == MouseButtons.Middle)
            {
                MouseMidDown = true;
                MouseDownLocation = e.Location;
                // The move cursor appears only when panning is enabled. MouseMove checks the same
                // flag, so a middle drag does nothing while VerOnMouseMove is false.
                if (_veOnMoMove)
                this.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            }
            
        }

        private void HLGrPa_MouseMove(object sender, MouseEventArgs e)
        {
            PunktD pm;
            if (MouseMidDown && _veOnMoMove)
            {
                pm = Trans_PntToPktD(e.Location);
                // Adds only the pixel distance since the last event, then makes the current
                // position the new reference. Example: press at (100,100), then moves to (103,98)
                // and (110,98) pan by (3,−2) and then (7,0).
                _VerschMatr.Translate((e.X - MouseDownLocation.X), (e.Y - MouseDownLocation.Y));
                MouseDownLocation.X = e.X;
                MouseDownLocation.Y = e.Y;
                setTransMatrixs();
                this.Invalidate();
            }
        }

        private void HLGrPa_MouseUp(object sender, MouseEventArgs e)
        {
            
            // The drag ends only when the middle button is released, but the cursor is reset when
            // any button is released.
            if (e.Button == MouseButtons.Middle)
                MouseMidDown = false;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            
        }

        #region Methoden
        /// <summary>
        /// Rebuilds PktPntMatrix, which maps drawing coordinates to pixels, from the k_ range,
        /// Mittig and Y_nach_Ob, then adds the wheel zoom and the pan. PktPntMatrix is reset here,
        /// so anything written to it from outside lasts only until the next resize, range change,
        /// wheel step or pan.
        /// </summary>
        private void setTransMatrixs()
        {
            // A control with zero width or height keeps its previous mapping. Fitting into it
            // would give a zero scale, and PntPktMatrix could not invert that.
            if (this.Size.Width != 0 && this.Size.Height != 0)
            {
                float zoomfkt;

                PktPntMatrix.Reset();

                float k_diff_x = _k_max_x - _k_min_x;
                float k_diff_y = _k_max_y - _k_min_y;

                // Pixels per drawing unit along each axis; the smaller value wins so the whole
                // range fits. Example: client 800×600, range 2000×1000: zfx 0.4, zfy 0.6, zoomfkt
                // 0.4.
                float zfx = (float)this.ClientSize.Width / k_diff_x;
                float zfy = (float)this.ClientSize.Height / k_diff_y;

                if (zfx <= zfy)
                    zoomfkt = zfx;
                else
                    zoomfkt = zfy;

                float offx;
                float offy;

                // offx shifts the range so that _k_min_x lands on pixel 0; with Mittig, half the
                // spare width in drawing units is added. In the example the x span fills all 800
                // pixels, so offx is 1000 either way.
                if (_mittig)
                    offx = -_k_min_x + (float)(((this.ClientSize.Width / zoomfkt) - k_diff_x) / 2);
                else
                    offx = -_k_min_x;

                // With y up, the mirrored scale puts _k_max_y at the top edge, and Mittig moves it
                // down by half the spare height. Example: 600/0.4 = 1500 units of height, 500
                // spare, offy = −500 − 250 = −750. Then y 500 maps to (500−750)·(−0.4) = pixel 100
                // and y −500 to pixel 400, leaving 100 pixels above and below.
                if (_Y_nach_Ob)
                {
                    if (_mittig)
                        offy = -_k_max_y - (float)(((this.ClientSize.Height / zoomfkt) - k_diff_y) / 2);
                    else
                        offy = -_k_max_y;
                    PktPntMatrix.Scale(zoomfkt, -zoomfkt);
                }
                else
                {
                    // With y down, the same centring term is added, so _k_min_y sits at the top
                    // edge or half the spare height below it.
                    if (_mittig)
                        offy = -_k_min_y + (float)(((this.ClientSize.Height / zoomfkt) - k_diff_y) / 2);
                    else
                        offy = -_k_min_y;
                    PktPntMatrix.Scale(zoomfkt, zoomfkt);
                }

                // GDI+ Matrix calls prepend by default, so the offset acts before the fit scale.
                // _scaleMatr is then prepended to act on raw drawing coordinates, and _VerschMatr
                // is appended to act on final pixels. The wheel-centring arithmetic in
                // HLGrPa_MouseWheel depends on exactly this order.
                PktPntMatrix.Translate(offx, offy);
                PktPntMatrix.Multiply(_scaleMatr, MatrixOrder.Prepend);
                PktPntMatrix.Multiply(_VerschMatr, MatrixOrder.Append);

                // Only the range fit goes into ZoomFakt; wheel zoom is left out.
                _ZoomFakt = 1 / zoomfkt;
                // The two client corners, mapped back through PntPktMatrix, give the visible
                // drawing window with wheel zoom and pan included.
                PointF[] corners = { new PointF(0, 0), new PointF(this.ClientSize.Width, this.ClientSize.Height) };
                PntPktMatrix.TransformPoints(corners);

                _sizePa.minX = corners[0].X;
                // With y up, the bottom-right corner carries the smaller y, so min y and max y
                // come from opposite corners.
                _sizePa.minY = _Y_nach_Ob ? corners[1].Y : corners[0].Y;
                _sizePa.maxX = corners[1].X;
                _sizePa.maxY = _Y_nach_Ob ? corners[0].Y : corners[1].Y;
            }

        }


        /// <summary>
        /// Builds a CustomLineCap from an open stroke path: two lines meet at the origin, each
        /// reaching gr units along negative y and 0.33·gr to one side. Line caps scale with the pen
        /// width, so groesse sizes the arrowhead relative to the pen.
        /// </summary>
        public static CustomLineCap Pfeil(double groesse)
        {
            float gr = (float)groesse;
            byte[] types = new byte[3] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line };
            PointF[] points = new PointF[3] {
                                    new PointF(-0.33f * gr, -1.0f * gr), 
                                    new PointF(0.0f, 0.0f), 
                                    new PointF(0.33f * gr, -1.0f * gr) 
                                    };
            GraphicsPath hPath = new GraphicsPath(points, types);
            return new CustomLineCap(null, hPath);
        }

        /// <summary>
        /// Sets the range to the given extents, widened on every side by MariginProzent percent of
        /// each span, and rebuilds the mapping once. Example: x 0..100 with 10 percent gives xmar
        /// 10 and a range of −10..110.
        /// </summary>
        public void set_grenzen(double max_x, double max_y, double min_x, double min_y, double MariginProzent)
        {
            float xmar = (float)((max_x - min_x) * MariginProzent / 100);
            float ymar = (float)((max_y - min_y) * MariginProzent / 100);

            _k_max_x = (float)max_x + xmar;
            _k_max_y = (float)max_y + ymar;
            _k_min_x = (float)min_x - xmar;
            _k_min_y = (float)min_y - ymar;
            setTransMatrixs();
        }

        public void set_grenzen(RectangleF groesse, double MariginProzent)
        {
            // RectangleF.Right and Bottom are X+Width and Y+Height, the larger coordinates, so
            // they become the maxima.
            set_grenzen((double)groesse.Right,(double)groesse.Bottom,(double)groesse.Left,(double)groesse.Top, MariginProzent);
        }

        /// <summary>
        /// Maps (x, y) to (x, 2·YKoord − y), a mirror about the horizontal line y = YKoord.
        /// Example: with YKoord 10, y 3 goes to 17 and y 10 stays fixed.
        /// </summary>
        public static Matrix RotatMatrix(double YKoord)
        {
            return new Matrix(1f, 0f, 0f, -1f, 0f, (float)(2 * YKoord));
        }

        #endregion
        #region properties
        /// <summary>
        /// Pixel-to-drawing mapping used by Trans_PntToPktD and setTransMatrixs. It is rebuilt from
        /// PktPntMatrix through HLGrafMatrix.getInvert on every read, so it follows the current
        /// mapping.
        /// </summary>
        public Matrix PntPktMatrix

        {
            get
            {
                return HLGrafMatrix.getInvert(PktPntMatrix);
            }
            
        }

        /// <summary>
        /// Each k_ setter raises BerAendern, which rebuilds the mapping. Setting four corners this
        /// way rebuilds four times, while set_grenzen sets all of them with one rebuild.
        /// </summary>
        public float k_Min_x
        {
            get
            {
                return _k_min_x;
            }
            set
            {
                _k_min_x = value;
                BerAendern();
            }

        }

        public float k_Min_y
        {
            get
            {
                return _k_min_y;
            }
            set
            {
                _k_min_y = value;
                BerAendern();
            }

        }

        public float k_Max_x
        {
            get
            {
                return _k_max_x;
            }
            set
            {
                _k_max_x = value;
                BerAendern();
            }

        }

        public float k_Max_y
        {
            get
            {
                return _k_max_y;
            }
            set
            {
                _k_max_y = value;
                BerAendern();
            }

        }

        /// <summary>
        /// Unlike the range setters, this setter does not rebuild the mapping. The new direction
        /// takes effect at the next resize, range change, wheel step or pan.
        /// </summary>
        public bool Y_nach_Ob
        {
            get
            {
                return _Y_nach_Ob;
            }
            set
            {
                _Y_nach_Ob = value;
            }

        }

        /// <summary>
        /// Also takes effect only at the next rebuild of the mapping.
        /// </summary>
        public bool Mittig
        {
            get
            {
                return _mittig;
            }
            set
            {
                _mittig = value;
            }

        }

        /// <summary>
        /// SizePa is a struct, so this returns a copy; writing to its properties does not change
        /// the panel.
        /// </summary>
        public SizePa sizePa
        {
            get
            {
                return _sizePa;
            }
        }

        public int tol
        {
            get
            {
                return _tol;
            }
            set
            {
                _tol = value;
            }

        }

        /// <summary>
        /// Drawing units per pixel from the range fit, e.g. 2.5 when the fit scale is 0.4 pixels
        /// per unit.
        /// </summary>
        public float ZoomFakt
        {
            get
            {
                return _ZoomFakt;
            }
        }

        public bool ZoomOnMouseWheel
        {
            get
            {
                return _zoOnMoWhel;
            }
            set
            {
                _zoOnMoWhel = value;
            }

        }

        public bool VerOnMouseMove
        {
            get
            {
                return _veOnMoMove;
            }
            set
            {
                _veOnMoMove = value;
            }

        }
        #endregion

        /// <summary>
        /// Drops the wheel zoom and pan by replacing both matrices. PktPntMatrix changes only when
        /// setTransMatrixs next runs, so showing the reset view also needs a rebuild, for example
        /// through set_grenzen, and a repaint.
        /// </summary>
        public void ZoomVerschUndo()
        {
            _scaleMatr = new Matrix();
            _VerschMatr = new Matrix();
        }

        #region PrivateMethodes □
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Dash patterns for Pen.DashPattern: alternating dash and gap lengths, which GDI+ measures
        /// in multiples of the pen width.
        /// </summary>
        public static float[] DashDotStyle_Kurz = { 12, 3, 1, 3 };
        public static float[] DashDotDotStyle_Kurz = { 12, 3, 1, 2, 1, 3 };
        public static float[] DashDotStyle_Lang = { 20, 5, 1, 5 };
        public static float[] DashStyle_Kurz = { 8, 3 };

        public static PointF Conv_PktDToPktF(PunktD Pkt)

        {
            // Converting double to float keeps about seven significant digits, so large drawing
            // coordinates lose fine detail.
            PointF PktF = new PointF((float)Pkt.X, (float)Pkt.Y);
            return PktF;
        }

        /// <summary>
        /// params accepts single points or an array; an empty call returns an empty array.
        /// </summary>
        public static PointF[] Conv_PktDToPktF( params PunktD[] PktsD)
        {
            int anz = PktsD.Length;
            PointF[] PktsF = new PointF[anz];
            for (int i = 0; i < anz; i++)
            {
                PktsF[i] = new PointF((float)PktsD[i].X, (float)PktsD[i].Y);
            }
            return PktsF;
        }

        public static PunktD Conv_PktFToPktD(PointF PktF)
        {
            PunktD Pkt = new PunktD((double)PktF.X, (double)PktF.Y);
            return Pkt;
        }

        public static PunktD[] Conv_PktFToPktD(params PointF[] PktsF)
        {
            int anz = PktsF.Length;
            PunktD[] PktsD = new PunktD[anz];

            for (int i = 0; i < anz; i++)
            {
                PktsD[i] = new PunktD((double)PktsF[i].X, (double)PktsF[i].Y);
            }

            return PktsD;
        }

        /// <summary>
        /// Converts a pixel position to drawing coordinates through PntPktMatrix, which includes
        /// the range fit, wheel zoom and pan.
        /// </summary>
        public PunktD Trans_PntToPktD(Point point)
        {
            PointF[] PktsF = new PointF[1];
            PktsF[0] = new PointF((float)point.X, (float)point.Y);
            PntPktMatrix.TransformPoints(PktsF);
            PunktD PktD = Conv_PktFToPktD(PktsF[0]);
            return PktD;
        }

        /// <summary>
        /// All points pass through one TransformPoints call with a single evaluation of
        /// PntPktMatrix.
        /// </summary>
        public PunktD[] Trans_PntToPktD(params Point[] points)
        {
            int anz = points.Length;
            PointF[] PktsF = new PointF[anz];
            PunktD[] PktsD;
            for (int i = 0; i < anz; i++)
            {
                PktsF[i] = new PointF((float)points[i].X, (float)points[i].Y);
            }
            PntPktMatrix.TransformPoints(PktsF);
            PktsD = new PunktD[anz];
            PktsD = Conv_PktFToPktD(PktsF);
            return PktsD;
        }

        /// <summary>
        /// Wraps the point in a one-element array and reuses the array overload.
        /// </summary>
        public PointF Trans_PktDToPntF(PunktD Pkt)
        {
            PunktD[] hpkts = new PunktD[1];
            hpkts[0] = Pkt;
            PointF[] ret = Trans_PktDToPntF(hpkts);
            return ret[0];
        }

        /// <summary>
        /// Conv_PktDToPktF creates a new array, so TransformPoints overwrites only that copy and
        /// the caller's points stay in drawing coordinates.
        /// </summary>
        public PointF[] Trans_PktDToPntF( params PunktD[] Pkts)
        {
            int anz = Pkts.Length;
            PointF[] PktsF = Conv_PktDToPktF(Pkts);
            PktPntMatrix.TransformPoints(PktsF);
            return PktsF;
        }

        /// <summary>
        /// Depth-first search for the first node whose own GPath holds points. It tests the node
        /// itself, then each child in order, searching a child's whole subtree before the next
        /// child. Returns null for a null argument or when no node in the tree has points.
        /// </summary>
        public static HLGrPa.DrawObj GetFirstWithGraphPoints(HLGrPa.DrawObj drawObj)
        {
            if (drawObj == null)
                return null;
            if (drawObj.GPath.PointCount > 0)
                return drawObj;
            foreach (HLGrPa.DrawObj subObj in drawObj.DO)
            {
                if (subObj.GPath.PointCount > 0)
                    return subObj;
                HLGrPa.DrawObj res = HLGrPa.GetFirstWithGraphPoints(subObj);
                if (res == null)
                    continue;
                return res;
            }
            return (HLGrPa.DrawObj)null;
        }

        /// <summary>
        /// Returns the parts of segment p3–p4 that lie outside poly's own GPath, treating the
        /// flattened path as a polygon; child nodes are not considered. The list is empty when both
        /// ends are inside or when the segment crosses no edge.
        /// </summary>
        public static List<Line> GetSchnittLinienMitOeffnung(HLGrPa.DrawObj poly, netDxf.Vector2 p3, netDxf.Vector2 p4)
        {
            double tolerance = 0.001;
            List<netDxf.Vector2> polyPoints = HLGrPa.ConvertGraphicsPathToListVector2(poly.GPath);
            // IsVisible tests in the path's own coordinates. poly's T_matrix is not applied, so p3
            // and p4 must be in those coordinates too.
            bool isVis1 = poly.GPath.IsVisible(new PointF((float)p3.X, (float)p3.Y));
            bool isVis2 = poly.GPath.IsVisible(new PointF((float)p4.X, (float)p4.Y));
            if (isVis1 && isVis2)
                return new List<Line>();
            // Distinct removes repeated points, such as one crossing found on two edges that share
            // a vertex.
            List<netDxf.Vector2> schnittMenge = HLGrPa.GetSchnittMenge(polyPoints, p3, p4, tolerance).Distinct<netDxf.Vector2>().ToList<netDxf.Vector2>();
            if (schnittMenge.Count <= 0)
                return new List<Line>();
            List<Line> liste = new List<Line>();
            // Both ends outside gives two pieces: p3 to the crossing nearest p3, and the crossing
            // nearest p4 to p4, leaving the stretch inside the polygon open. The First filter
            // takes the first crossing whose distance is within 0.001 of the minimum, i.e. the
            // nearest one.
            if (!isVis1 && !isVis2)
            {
                liste.Add(new Line(p3, schnittMenge.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p3) - ((IEnumerable<netDxf.Vector2>)schnittMenge).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p3))) < tolerance))));
                liste.Add(new Line(schnittMenge.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p4) - ((IEnumerable<netDxf.Vector2>)schnittMenge).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p4))) < tolerance)), p4));
            }
            // p3 inside gives one piece, from the crossing nearest p3 out to p4.
            if (isVis1 && !isVis2)
                liste.Add(new Line(schnittMenge.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p3) - ((IEnumerable<netDxf.Vector2>)schnittMenge).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p3))) < tolerance)), p4));
            // p4 inside gives one piece, from p3 to the crossing nearest p4.
            if (isVis2 && !isVis1)
                liste.Add(new Line(p3, schnittMenge.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p4) - ((IEnumerable<netDxf.Vector2>)schnittMenge).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p4))) < tolerance))));
            return liste;
        }

        /// <summary>
        /// Returns the part of p3–p4 inside poly's own GPath: the whole segment when both ends are
        /// inside, and a default Line when no edge is crossed.
        /// </summary>
        public static Line GetSchnittLinie(HLGrPa.DrawObj poly, netDxf.Vector2 p3, netDxf.Vector2 p4)
        {
            double tolerance = 0.001;
            bool isVis1 = poly.GPath.IsVisible(new PointF((float)p3.X, (float)p3.Y));
            bool isVis2 = poly.GPath.IsVisible(new PointF((float)p4.X, (float)p4.Y));
            if (isVis1 && isVis2)
                return new Line(p3, p4);
            List<netDxf.Vector2> polyPoints = HLGrPa.ConvertGraphicsPathToListVector2(poly.GPath);
            List<netDxf.Vector2> schnittMenge1 = HLGrPa.GetSchnittMenge(polyPoints, p3, p4, tolerance);
            List<netDxf.Vector2> outList = schnittMenge1.Distinct<netDxf.Vector2>().ToList<netDxf.Vector2>();
            if (outList.Count <= 0)
                return new Line();
            netDxf.Vector2 vector2 = new netDxf.Vector2();
            netDxf.Vector2 vector3 = new netDxf.Vector2();
            // Both ends outside gives the chord between the crossing nearest p4 and the crossing
            // nearest p3.
            if (!isVis1 && !isVis2)
                return new Line(outList.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p4) - ((IEnumerable<netDxf.Vector2>)outList).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p4))) < tolerance)), outList.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p3) - ((IEnumerable<netDxf.Vector2>)outList).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p3))) < tolerance)));
            // p3 inside gives the piece from the crossing nearest p4 back to p3; the case with p4
            // inside mirrors this.
            if (isVis1 && !isVis2)
            {
                vector2 = outList.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p4) - ((IEnumerable<netDxf.Vector2>)outList).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p4))) < tolerance));
                vector3 = p3;
            }
            if (isVis2 && !isVis1)
            {
                vector2 = outList.First<netDxf.Vector2>((Func<netDxf.Vector2, bool>)(pkt => HLGrPa.AbstandZu(pkt, p3) - ((IEnumerable<netDxf.Vector2>)outList).Min<netDxf.Vector2>((Func<netDxf.Vector2, double>)(p => HLGrPa.AbstandZu(p, p3))) < tolerance));
                vector3 = p4;
            }
            return new Line(vector2, vector3);
        }

        /// <summary>
        /// Collects the crossings of segment p3–p4 with every polygon edge, including the closing
        /// edge from the last point back to the first. p3 or p4 is also added when it lies on an
        /// edge. polyPoints must not be empty, because the modulo by Count would throw
        /// DivideByZeroException.
        /// </summary>
        private static List<netDxf.Vector2> GetSchnittMenge(
          List<netDxf.Vector2> polyPoints,
          netDxf.Vector2 p3,
          netDxf.Vector2 p4,
          double tolerance)
        {
            List<netDxf.Vector2> schnittList = new List<netDxf.Vector2>();
            int index1 = 0;
            do
            {
                // index2 wraps to 0 after the last point, and the loop stops once index1 is back
                // at 0, so each of the Count edges is visited once. Example: 4 points give edges
                // 0–1, 1–2, 2–3 and 3–0.
                int index2 = (index1 + 1) % polyPoints.Count;
                netDxf.Vector2 start = new netDxf.Vector2(polyPoints[index1].X, polyPoints[index1].Y);
                netDxf.Vector2 p2 = new netDxf.Vector2(polyPoints[index2].X, polyPoints[index2].Y);
                // An edge is examined further only when MathHelper.FindIntersection, applied to
                // the infinite lines through the edge and the segment, returns a non-NaN point.
                if (!netDxf.Vector2.IsNaN(netDxf.MathHelper.FindIntersection(start, p2 - start, p3, p4 - p3)))
                {
                    netDxf.Vector2 p1 = start;
                    netDxf.Vector2 p2_1 = p2;
                    // An endpoint counts as on the edge when the cross product is below the
                    // tolerance and the point lies inside the edge's bounding box.
                    if (Math.Abs(HLGrPa.GetKollinearFaktor(p1, p2_1, p3)) < tolerance && HLGrPa.AufLinie(p3, p1, p2_1))
                        schnittList.Add(new netDxf.Vector2(p3.X, p3.Y));
                    if (Math.Abs(HLGrPa.GetKollinearFaktor(p1, p2_1, p4)) < tolerance && HLGrPa.AufLinie(p4, p1, p2_1))
                        schnittList.Add(new netDxf.Vector2(p4.X, p4.Y));
                    // This is the same determinant that SchnittPunktZwischen divides by; requiring
                    // it to exceed the tolerance keeps that call from throwing. The crossing of
                    // the infinite lines is kept only when it lies on both segments.
                    if (Math.Abs((p4.Y - p3.Y) * (p2_1.X - p1.X) - (p2_1.Y - p1.Y) * (p4.X - p3.X)) > tolerance)
                    {
                        netDxf.Vector2 intersect = HLGrPa.SchnittPunktZwischen(p1, p2_1, p3, p4);
                        if (HLGrPa.AufLinie(intersect, p3, p4) && HLGrPa.AufLinie(intersect, p1, p2_1))
                            schnittList.Add(intersect);
                    }
                }
                index1 = index2;
            }
            while (index1 != 0);
            return schnittList;
        }

        /// <summary>
        /// Crossing of the infinite lines through p1–p2 and p3–p4 by the determinant formula; it
        /// throws when the determinant's magnitude is below 0.001. The tolerance is absolute: two
        /// segments 0.01 long always count as parallel. Example: (0,0)–(2,2) and (0,2)–(2,0) give
        /// determinant −8 and numerators −8 and −8, so the result is (1,1).
        /// </summary>
        public static netDxf.Vector2 SchnittPunktZwischen(
          netDxf.Vector2 p1,
          netDxf.Vector2 p2,
          netDxf.Vector2 p3,
          netDxf.Vector2 p4)
        {
            double tol = 0.001;
            if (Math.Abs((p4.Y - p3.Y) * (p2.X - p1.X) - (p2.Y - p1.Y) * (p4.X - p3.X)) < tol)
                throw new Exception("Linien kollinear");
            // The double quotient goes through decimal and back. The cast throws OverflowException
            // for values outside decimal's range, including NaN and infinity.
            decimal x = (decimal)(((p4.X - p3.X) * (p2.X * p1.Y - p1.X * p2.Y) - (p2.X - p1.X) * (p4.X * p3.Y - p3.X * p4.Y)) / ((p4.Y - p3.Y) * (p2.X - p1.X) - (p2.Y - p1.Y) * (p4.X - p3.X)));
            decimal y = (decimal)(((p1.Y - p2.Y) * (p4.X * p3.Y - p3.X * p4.Y) - (p3.Y - p4.Y) * (p2.X * p1.Y - p1.X * p2.Y)) / ((p4.Y - p3.Y) * (p2.X - p1.X) - (p2.Y - p1.Y) * (p4.X - p3.X)));
            return new netDxf.Vector2((double)x, (double)y);
        }

        /// <summary>
        /// Flattens a GraphicsPath into a point list. Ordinary points are copied as they are; each
        /// run of Bezier points is replaced by sampled vertices, inserted after the point that
        /// starts the curve.
        /// </summary>
        public static List<netDxf.Vector2> ConvertGraphicsPathToListVector2(
          GraphicsPath gp)
        {
            List<netDxf.Vector2> list1 = new List<netDxf.Vector2>();
            List<List<netDxf.Vector3>> list2 = new List<List<netDxf.Vector3>>();
            int index1 = 0;
            bool flag = true;
            List<int> otherIndex = new List<int>();
            for (int index2 = 0; index2 < gp.PathPoints.Length; ++index2)
            {
                // PathTypes 3 marks a Bezier point, and 131 is the same with the close-subpath
                // flag (128) set. Every other type is kept as a plain vertex.
                if (gp.PathTypes[index2] != 3 && gp.PathTypes[index2] != 131)
                {
                    list1.Add(new netDxf.Vector2((double)gp.PathPoints[index2].X, (double)gp.PathPoints[index2].Y));
                    // The first plain point after a Bezier run moves index1 on to the slot for the
                    // next run.
                    if (!flag)
                    {
                        ++index1;
                        flag = true;
                    }
                }
                else
                {
                    // Starting a new run: the point before it, already in list1, is the curve's
                    // start point, so it heads the run. otherIndex records the list position just
                    // after that point as the insertion point; IndexOf finds the first entry with
                    // equal coordinates.
                    if (flag)
                    {
                        list2.Add(new List<netDxf.Vector3>());
                        if (index2 > 0)
                        {
                            list2[index1].Add(new netDxf.Vector3((double)gp.PathPoints[index2 - 1].X, (double)gp.PathPoints[index2 - 1].Y, 0.0));
                            otherIndex.Add(list1.IndexOf(new netDxf.Vector2((double)gp.PathPoints[index2 - 1].X, (double)gp.PathPoints[index2 - 1].Y)) + 1);
                        }
                        else
                            otherIndex.Add(0);
                    }
                    list2[index1].Add(new netDxf.Vector3((double)gp.PathPoints[index2].X, (double)gp.PathPoints[index2].Y, 0.0));
                    flag = false;
                }
            }
            if (list2.Count != otherIndex.Count)
                throw new Exception("unexpected Bezier Curve index");
            // Runs are expanded from last to first, so inserting one run's points does not shift
            // the insertion indices recorded for the runs before it.
            for (int index2 = list2.Count - 1; index2 >= 0; --index2)
            {
                List<netDxf.Vector3> vector3List = list2[index2];
                // A start point plus two Bezier points is treated as a quadratic curve and sampled
                // with 7 as the PolygonalVertexes argument.
                if (vector3List.Count == 3)
                {
                    BezierCurveQuadratic bezierCurveQuadratic = new BezierCurveQuadratic((IEnumerable<netDxf.Vector3>)vector3List);
                    List<netDxf.Vector3> vector3List1 = bezierCurveQuadratic.PolygonalVertexes(7);
                    list1.InsertRange(otherIndex[index2], vector3List1.Select<netDxf.Vector3, netDxf.Vector2>((Func<netDxf.Vector3, netDxf.Vector2>)(v => new netDxf.Vector2(v.X, v.Y))));
                }
                else if (vector3List.Count > 3 && vector3List.Count % 3 == 1)
                {
                    // Runs of 4, 7, 10 … points form a chain of cubic curves. Each cubic takes 4
                    // points starting every 3, so neighbouring cubics share an endpoint. Example:
                    // 7 points give the cubics 0–3 and 3–6.
                    List<List<netDxf.Vector3>> list3 = new List<List<netDxf.Vector3>>();
                    for (int index3 = 0; index3 < vector3List.Count - 1; index3 += 3)
                        list3.Add(new List<netDxf.Vector3>((IEnumerable<netDxf.Vector3>)vector3List.GetRange(index3, 4)));
                    foreach (List<netDxf.Vector3> vector3List1 in list3)
                    {
                        BezierCurveCubic bezierCurveCubic = new BezierCurveCubic(vector3List1[0], vector3List1[1], vector3List1[2], vector3List1[3]);
                        // The sample count grows with the chord length: chord/20, rounded, but at
                        // least 11. Example: a 300-unit chord gives 15 samples, a 100-unit chord
                        // gives 11.
                        List<netDxf.Vector3> vector3List2 = bezierCurveCubic.PolygonalVertexes((int)Math.Max(Math.Round(HLGrPa.AbstandZu(new netDxf.Vector2(bezierCurveCubic.StartPoint.X, bezierCurveCubic.StartPoint.Y), new netDxf.Vector2(bezierCurveCubic.EndPoint.X, bezierCurveCubic.EndPoint.Y)) / 20.0), 11.0));
                        list1.InsertRange(otherIndex[index2], vector3List2.Select<netDxf.Vector3, netDxf.Vector2>((Func<netDxf.Vector3, netDxf.Vector2>)(v => new netDxf.Vector2(v.X, v.Y))));
                        // Moves the insertion point forward so the next cubic's vertices follow
                        // this one's.
                        otherIndex[index2] += vector3List2.Count;
                    }
                }
                else
                    list1.InsertRange(otherIndex[index2], vector3List.Select<netDxf.Vector3, netDxf.Vector2>((Func<netDxf.Vector3, netDxf.Vector2>)(p => new netDxf.Vector2(p.X, p.Y))));
            }
            return list1;
        }

        /// <summary>
        /// True when testPunkt lies on segment linienPunkt1–linienPunkt2. The cross product must be
        /// within 0.001, and the point must lie inside the segment's bounding box widened by 0.001
        /// on each side.
        /// </summary>
        public static bool AufLinie(
          netDxf.Vector2 testPunkt,
          netDxf.Vector2 linienPunkt1,
          netDxf.Vector2 linienPunkt2)
        {
            double num1 = 0.001;
            if (Math.Abs(HLGrPa.GetKollinearFaktor(testPunkt, linienPunkt1, linienPunkt2)) > num1)
                return false;
            double num2 = Math.Max(linienPunkt1.X, linienPunkt2.X);
            double num3 = Math.Min(linienPunkt1.X, linienPunkt2.X);
            double num4 = Math.Max(linienPunkt1.Y, linienPunkt2.Y);
            double num5 = Math.Min(linienPunkt1.Y, linienPunkt2.Y);
            double x = testPunkt.X;
            double y = testPunkt.Y;
            return x - num2 < num1 && num3 - x < num1 && y - num4 < num1 && num5 - y < num1;
        }

        public static double AbstandZu(netDxf.Vector2 p1, netDxf.Vector2 p2)
        {
            return Math.Sqrt(Math.Pow(p1.X - p2.X, 2.0) + Math.Pow(p1.Y - p2.Y, 2.0));
        }

        /// <summary>
        /// Cross product of p1→p2 and p2→p3. It is zero when the three points are collinear;
        /// otherwise it is twice the triangle's area, with the sign giving the turn direction.
        /// Example: (0,0), (1,0), (2,1) gives −1.
        /// </summary>
        private static double GetKollinearFaktor(
          netDxf.Vector2 p1,
          netDxf.Vector2 p2,
          netDxf.Vector2 p3)
        {
            return (p2.Y - p1.Y) * (p3.X - p2.X) - (p2.X - p1.X) * (p3.Y - p2.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Elemente
        /// <summary>
        /// Visible window in drawing coordinates, filled by setTransMatrixs.
        /// </summary>
        [Serializable]
        public struct SizePa
        {
            private double _minX;
            private double _maxX;
            private double _minY;
            private double _maxY;

            public double minX
            {
                get { return _minX; }
                set { _minX = value; }
            }

            public double maxX
            {
                get { return _maxX; }
                set { _maxX = value; }
            }

            public double minY
            {
                get { return _minY; }
                set { _minY = value; }
            }

            public double maxY
            {
                get { return _maxY; }
                set { _maxY = value; }
            }
        }

        /// <summary>
        /// Base for a single shape. Each constructor writes the shape into GP in drawing
        /// coordinates, and DrawObj.AddElem copies that path into its own GPath.
        /// </summary>
        public abstract class DrawElem
        {
            public GraphicsPath GP = new GraphicsPath();

            protected DrawElem()
            {
            }

        }

        /// <summary>
        /// Shared state for round shapes: centre, radius, and the square BogenObjRec that GDI+
        /// ellipse and arc calls take as bounds.
        /// </summary>
        public abstract class BogenElem : DrawElem
        {
            public PunktD MtlPkt;
            public PointF MtlPktF;
            public float Radius;
            public RectangleF BogenObjRec;
            protected float recWidth;
            protected float recHeigh;
            protected float rec_x;
            protected float rec_y;

            protected BogenElem()
            {
            }

            protected BogenElem(PunktD MtlPkt, double Radius)
            {
                KonstrBogElem(MtlPkt, Radius);
            }

            private void KonstrBogElem(PunktD MtlPkt, double Radius)
            {
                this.MtlPkt = MtlPkt;
                this.Radius = (float)Radius;
                MtlPktF = Conv_PktDToPktF(MtlPkt);
                setrec();
            }

            /// <summary>
            /// The bounding square is centred on MtlPktF with side 2·Radius, so MtlPktF and Radius
            /// must be set first. Example: centre (5,5) and radius 2 give a square at (3,3) of size
            /// 4×4.
            /// </summary>
            protected void setrec()
            {
                rec_x = MtlPktF.X - Radius;
                rec_y = MtlPktF.Y - Radius;
                recWidth = 2 * Radius;
                recHeigh = 2 * Radius;
                BogenObjRec = new RectangleF(rec_x, rec_y, recWidth, recHeigh);
            }
        }

        /// <summary>
        /// Straight segment; the double endpoints are kept alongside the float copies used to build
        /// the path.
        /// </summary>
        public class Linie : DrawElem
        {
            public PunktD AnfPkt;
            public PunktD EndPkt;
            public PointF AnfPktF;
            public PointF EndPktF;

            public Linie(PunktD AnfPkt, PunktD EndPkt)
            {
                this.AnfPkt = AnfPkt;
                this.EndPkt = EndPkt;

                PktConvert();
                GP.AddLine(AnfPktF, EndPktF);
            }

            private void PktConvert()
            {
                AnfPktF = Conv_PktDToPktF(AnfPkt);
                EndPktF = Conv_PktDToPktF(EndPkt);
            }

        }

        public class Spline : DrawElem
        {
            public PunktD[] Pkts;
            public PointF[] PktFs;

            /// <summary>
            /// kruemmung becomes the tension for GraphicsPath.AddCurve: 0 draws straight segments
            /// between the points, and larger values bend the curve more.
            /// </summary>
            public Spline(PunktD[] Pkts, double kruemmung)
            {
                KonstrSpline(Pkts, (float)kruemmung);
            }

            private void PktConvert()
            {
                int anz = Pkts.Length;
                PktFs = new PointF[anz];
                for (int i = 0; i < anz; i++)
                {
                    PktFs[i] = Conv_PktDToPktF(Pkts[i]);
                }
            }

            private void KonstrSpline(PunktD[] Pkts, float krue)
            {
                this.Pkts = Pkts;
                PktConvert();
                GP.AddCurve(PktFs, krue);
            }

        }

        /// <summary>
        /// Full circle drawn as an ellipse in the bounding square. The constructor sets the
        /// BogenElem fields itself rather than through the protected base constructor.
        /// </summary>
        public class Kreis : BogenElem
        {
            public Color FullColor;
            public bool Full = false;

            public Kreis(PunktD MtlPkt, double Radius)
            {

                this.MtlPkt = MtlPkt;
                this.Radius = (float)Radius;
                MtlPktF = Conv_PktDToPktF(MtlPkt);
                setrec();
                GP.AddEllipse(BogenObjRec);
            }
        }

        public class Bogen : BogenElem
        {
            public PunktD AnfPkt;
            public PunktD EndPkt;
            public PointF AnfPktF;
            public PointF EndPktF;
            public float StartWi;
            public float SweepWi;

            /// <summary>
            /// Arc about MtlPkt, running from AnfPkt's direction toward EndPkt's. The radius comes
            /// from AnfPkt alone, so EndPkt fixes only the end angle.
            /// </summary>
            public Bogen(PunktD MtlPkt, PunktD AnfPkt, PunktD EndPkt)
            {
                this.MtlPkt = MtlPkt;
                this.AnfPkt = AnfPkt;
                this.EndPkt = EndPkt;
                PktConvert();
                Radius = (float)HL_GeomPV.Pkt_Abst(MtlPkt, AnfPkt);
                setrec();
                setWinkel();
                GP.AddArc(BogenObjRec, StartWi, SweepWi);
            }

            private void PktConvert()
            {
                MtlPktF = Conv_PktDToPktF(MtlPkt);
                AnfPktF = Conv_PktDToPktF(AnfPkt);
                EndPktF = Conv_PktDToPktF(EndPkt);
            }

            private void setWinkel()
            {
                Vektor StartVek = new Vektor(MtlPkt, AnfPkt);
                Vektor EndVek = new Vektor(MtlPkt, EndPkt);
                // The angles come from HL_GeomPV in radians and are converted to degrees, which
                // GraphicsPath.AddArc expects.
                StartWi = (float)(HL_GeomPV.Vekt_Winkel_x0(StartVek) * 180 / Math.PI);
                SweepWi = (float)(HL_GeomPV.Vekt_Winkel(StartVek, EndVek) * 180 / Math.PI);
            }
        }

        /// <summary>
        /// Axis-aligned rectangle, given as a centre and widths, two corners, a centre line with a
        /// width, or an existing RectangleF, optionally enlarged.
        /// </summary>
        public class Rechteck : DrawElem
        {
            private PunktD MtlPkt;
            private double B_x;
            private double B_y;
            private float x, y;
            private float width, heigh;
            private PointF AnfPkt;
            private SizeF Size;
            private RectangleF _rect;

            private void Konstr(PunktD MtlPkt, double Brei_x, double Brei_y)
            {
                this.MtlPkt = MtlPkt;
                B_x = Brei_x;
                B_y = Brei_y;
                Convert();
                GP.AddRectangle(_rect);
            }

            public Rechteck(PunktD MtlPkt, double Brei_x, double Brei_y)
            {
                Konstr(MtlPkt, Brei_x, Brei_y);
            }

            /// <summary>
            /// Public and callable after construction; each call adds another rectangle to GP
            /// instead of replacing it. The corner takes the smaller coordinate of each pair and
            /// the size the absolute differences, so the two points may be opposite corners in any
            /// order. Example: (5,1) and (2,4) give corner (2,1) and size 3×3.
            /// </summary>
            public void Konstr(PunktD AnfPkt, PunktD EndPkt)
            {
                this.AnfPkt = new PointF((float)HL_Math.min(new double[] { AnfPkt.X, EndPkt.X }), (float)HL_Math.min(new double[] { AnfPkt.Y, EndPkt.Y }));
                width = (float)(Math.Abs(EndPkt.X - AnfPkt.X));
                heigh = (float)(Math.Abs(EndPkt.Y - AnfPkt.Y));
                Size = new SizeF(width, heigh);
                _rect = new RectangleF(this.AnfPkt, Size);
                GP.AddRectangle(_rect);
            }

            public Rechteck(PunktD AnfPkt, PunktD EndPkt)
            {
                Konstr(AnfPkt, EndPkt);
            }

            /// <summary>
            /// Band of width Breite along the dominant direction from MtlPkt1 to MtlPkt2, always
            /// axis-aligned. When mostly vertical, x spans MtlPkt1.X ± Breite/2 and y runs from
            /// MtlPkt1.Y to MtlPkt2.Y; the horizontal case is the same with the axes swapped, and
            /// equal deltas count as horizontal. Example: (0,0), (1,10), width 4 give x −2..2 and y
            /// 0..10.
            /// </summary>
            public void Konstr(PunktD MtlPkt1, PunktD MtlPkt2, double Breite)
            {
                float k = (float)(Breite / 2);
                double deltaX = MtlPkt2.X - MtlPkt1.X;
                double deltaY = MtlPkt2.Y - MtlPkt1.Y;
                if (Math.Abs(deltaX) < Math.Abs(deltaY))
                {
                    PunktD Pkt1 = new PunktD(MtlPkt1.X - k, MtlPkt1.Y);
                    PunktD Pkt2 = new PunktD(MtlPkt1.X + k, MtlPkt2.Y);
                    Konstr(Pkt1, Pkt2);
                }
                else
                {
                    PunktD Pkt1 = new PunktD(MtlPkt1.X, MtlPkt1.Y - k);
                    PunktD Pkt2 = new PunktD(MtlPkt2.X, MtlPkt1.Y + k);
                    Konstr(Pkt1, Pkt2);
                }
            }

            public Rechteck(PunktD MtlPkt1, PunktD MtlPkt2, double Breite)
            {
                Konstr(MtlPkt1, MtlPkt2, Breite);
            }

            public Rechteck(RectangleF Rectangle)
            {
                
                _rect = Rectangle;
                GP.AddRectangle(_rect);
            }

            /// <summary>
            /// Grows the rectangle about its centre by VergrFaktor; factors below 1 shrink it.
            /// Example: 10×4 at (0,0) with factor 1.5 grows by 5 and 2, giving (−2.5,−1) with size
            /// 15×6.
            /// </summary>
            public Rechteck(RectangleF Rectangle, float VergrFaktor)
            {
                float deltaX = Rectangle.Width * (VergrFaktor - 1);
                float deltaY = Rectangle.Height * (VergrFaktor - 1);
                _rect = new RectangleF(Rectangle.Left - deltaX / 2, Rectangle.Top - deltaY / 2, Rectangle.Width + deltaX, Rectangle.Height + deltaY);
                GP.AddRectangle(_rect);
            }

            /// <summary>
            /// Setting rect resets GP, so it replaces every rectangle the path held.
            /// </summary>
            public RectangleF rect
            {
                get { return _rect; }
                set
                {
                    _rect = value;
                    GP.Reset();
                    GP.AddRectangle(_rect);
                }
            }

            /// <summary>
            /// Turns centre and widths into corner and size. Example: centre (10,10) with widths
            /// 4×2 gives corner (8,9) and size 4×2.
            /// </summary>
            private void Convert()
            {
                x = (float)(MtlPkt.X - B_x / 2);
                y = (float)(MtlPkt.Y - B_y / 2);
                width = (float)B_x;
                heigh = (float)B_y;
                AnfPkt = new PointF(x, y);
                Size = new SizeF(width, heigh);
                _rect = new RectangleF(AnfPkt, Size);
            }
        }

        /// <summary>
        /// Node of a drawing tree. It holds its own GPath filled from DrawElem shapes, child nodes
        /// in DO, a local transform T_matrix, pens for standard, selected and inactive display, and
        /// a selection state that spreads to its children.
        /// </summary>
        public class DrawObj : ICloneable
        {
            /// <summary>
            /// New objects take these static instances by reference, so objects created under the
            /// same defaults share one Brush and one Pen until they get their own. DefaultColor
            /// replaces the statics with new instances and leaves earlier objects unchanged.
            /// </summary>
            private static Brush _DefFillBrush = new SolidBrush(Color.Black);
            private static Pen _DefPen = new Pen(Color.Black, 1 / 1000f);
            private static bool _DefFill = false;
            public delegate void EvHandl(DrawObj Sender, int SelInd);
            public event EvHandl OnIndChang;
            public event EvHandl OnSelect;
            public event EvHandl OnDeSelect;
            /// <summary>
            /// Set by the DrawObj(DrawObj) constructor; Selected uses it to deselect siblings.
            /// </summary>
            public DrawObj ParrentDO;
            public List<DrawObj> DO = new List<DrawObj>();
            public List<DrawElem> DE = new List<DrawElem>();
            public GraphicsPath GPath = new GraphicsPath();
            private Brush _FillBrush;
            protected Pen _pen;
            private DrawObj einschr = null;
            private bool _selected = false;
            private int _SelIndex = -1;
            private PenType _pen_type = PenType.stand_pen;
            private Pen _Sel_Pen = new Pen(Color.Blue);
            private Pen _Stand_Pen = new Pen(Color.Black);
            private Pen _InAkt_Pen = new Pen(Color.Gray);
            private bool _Aktiv = true;
            private bool _Fill = false;
            public enum PenType
            {
                stand_pen,
                sel_pen,
                inaktiv_pen
            }


            /// <summary>
            /// Local transform that Paint and GibGroesse apply on top of the parent's. Verschieben,
            /// Zoomen and Y_Mirror change it in place.
            /// </summary>
            protected Matrix T_matrix = new Matrix();

            public DrawObj()
            {
                _FillBrush = _DefFillBrush;
                _pen = _DefPen;
                _Fill = _DefFill;
            }

            public DrawObj(bool Aktiv)
                : this()
            {
                _Aktiv = Aktiv;
            }

            public DrawObj(DrawObj ParrentDO)
                : this()
            {
                this.ParrentDO = ParrentDO;
            }

            /// <summary>
            /// Shapes with an empty path are ignored. With connect true, the shape's first figure
            /// is joined to the current last figure of GPath; with false it stays a separate
            /// figure, as Bemassung uses for its lines.
            /// </summary>
            public void AddElem(DrawElem DElem, bool connect)
            {
                if (DElem.GP.PathData.Points.Length > 0)
                {
                    GPath.AddPath(DElem.GP, connect);
                    DE.Add(DElem);
                }
            }

            public void AddElem(DrawElem DElem)
            {
                AddElem(DElem, true);
            }

            public void AddElem(params DrawElem[] DElems)
            {
                foreach (DrawElem element in DElems)
                {
                    AddElem(element);
                }
            }

            /// <summary>
            /// Adds a child node without setting its ParrentDO, so sibling deselection in Selected
            /// does not reach children added this way.
            /// </summary>
            public void AddElem(DrawObj DObj)
            {
                DO.Add(DObj);
            }

            public void AddElem(params DrawObj[] DObjs)
            {
                foreach (DrawObj element in DObjs)
                {
                    AddElem(element);
                }
            }

            /// <summary>
            /// Selecting clears Selected on every child of the parent, then switches this node to
            /// the selection pen and selects all its children recursively. Deselecting restores the
            /// standard pen and deselects the children. Setting the current value again does
            /// nothing.
            /// </summary>
            public bool Selected
            {
                get
                {
                    return _selected;
                }
                set
                {
                    if (value && !_selected)
                    {
                        if (ParrentDO != null)
                        {
                            // This node is one of the siblings, but it is still unselected at this
                            // point, so the loop leaves it unchanged.
                            for (int i = 0; i < ParrentDO.DO.Count; i++)
                                ParrentDO.DO[i].Selected = false;
                        }
                        _Select();
                    }
                    if (!value && _selected)
                        _DeSelect();

                    _selected = value;
                }
            }

            /// <summary>
            /// Returns the index of the first selected child, or −1; _SelIndex is refreshed only on
            /// the −1 path.
            /// </summary>
            public int SelIndex
            {
                get
                {
                    for (int i = 0; i < DO.Count; i++)
                    {
                        if (DO[i].Selected)
                            return i;
                    }
                    _SelIndex = -1;
                    return _SelIndex;
                }
                // Compares with the stored _SelIndex rather than a fresh scan. It then clears all
                // children, selects the child at value when that index is in range, and raises
                // OnIndChang. An out-of-range value such as −1 just deselects every child and is
                // still reported.
                set
                {
                    if (value != _SelIndex)
                    {
                        _SelIndex = value;

                        for (int i = 0; i < DO.Count; i++)
                        {
                            DO[i].Selected = false;
                        }
                        if (_SelIndex >= 0 && _SelIndex < DO.Count)
                        {
                            DO[_SelIndex].Selected = true;
                        }

                        if (OnIndChang != null)
                        {
                            OnIndChang(this, _SelIndex);
                        }
                    }
                }
            }

            public PenType pen_type
            {
                get
                {
                    return _pen_type;
                }
                set
                {
                    // The object's own pen is kept as its standard pen while another one is shown.
                    if (_pen_type == PenType.stand_pen) _Stand_Pen = _pen;
                    _pen_type = value;
                    // GetPen picks Sel_Pen, InAkt_Pen or Stand_Pen, so returning to stand_pen
                    // restores the pen saved on the way out.
                    _pen = GetPen(_pen_type);
                }
            }

            public Pen Sel_Pen
            {
                get
                {
                    return _Sel_Pen;
                }
                set
                {
                    _Sel_Pen = value;
                }
            }

            public Pen Stand_Pen
            {
                get
                {
                    return _Stand_Pen;
                }
                set
                {
                    _Stand_Pen = value;
                }
            }

            public Pen InAkt_Pen
            {
                get
                {
                    return _InAkt_Pen;
                }
                set
                {
                    _InAkt_Pen = value;
                }
            }
            private void _Select()
            {
                pen_type = PenType.sel_pen;
                for (int i = 0; i < DO.Count; i++)
                {
                    DO[i].Selected = true;
                }
            }

            private Pen GetPen(PenType pentype)
            {
                switch (pentype)
                {
                    case PenType.sel_pen:
                        return Sel_Pen;
                    case PenType.inaktiv_pen:
                        return InAkt_Pen;
                    default:
                        return Stand_Pen;
                }
            }

            private void _DeSelect()
            {
                pen_type = PenType.stand_pen;
                for (int i = 0; i < DO.Count; i++)
                {
                    DO[i].Selected = false;
                }
            }

            /// <summary>
            /// Hit test in this node's path coordinates. With innen it tests the filled interior;
            /// otherwise it tests the outline drawn with a pen of width Tol, which accepts points
            /// within about Tol/2 of it. Children are tested too, and no T_matrix is applied,
            /// neither this node's nor the children's.
            /// </summary>
            public bool Hit(PunktD Pkt, double Tol, bool innen)
            {
                bool hit = false;
                Pen hitPen = new Pen(Color.Black, (float)Tol);
                if (innen)
                {
                    if (GPath.IsVisible(Pkt.ToPointF()))
                        hit = true;
                }
                else
                {
                    if (GPath.IsOutlineVisible(Pkt.ToPointF(), hitPen))
                        hit = true;
                }

                // A hit on any child makes the node a hit; the search stops at the first one.
                if (DO.Count > 0)
                {
                    for (int i = 0; i < DO.Count; i++)
                    {
                        if (DO[i].Hit(Pkt, Tol, innen))
                        {
                            hit = true;
                            break;
                        }
                    }
                }
                return hit;
            }

            #region Properties

            public bool Aktiv
            {
                get
                {
                    return _Aktiv;
                }
                set
                {
                    _Aktiv = value;
                }
            }

            public static Brush DefaultFillBrush
            {
                get
                {
                    return _DefFillBrush;
                }
                set
                {
                    _DefFillBrush = value;
                }
            }

            public Brush FillBrush
            {
                get
                {
                    return _FillBrush;
                }
                set
                {
                    _FillBrush = value;
                }
            }

            public static Pen DefaultPen
            {
                get
                {
                    return _DefPen;
                }
                set
                {
                    _DefPen = value;
                }
            }

            /// <summary>
            /// Assigning a pen hands the same Pen instance to this node and to every descendant.
            /// </summary>
            public Pen pen
            {
                get
                {
                    return _pen;
                }
                set
                {
                    _pen = value;
                    _Pen_Zuw(_pen);
                }
            }

            /// <summary>
            /// The default pen and the fill brush both take the colour, and the pen keeps the
            /// previous default width. Objects created earlier keep their old pen and brush.
            /// </summary>
            public static Color DefaultColor
            {
                get
                {
                    return _DefPen.Color;
                }
                set
                {
                    _DefPen = new Pen(value, _DefPen.Width);
                    _DefFillBrush = new SolidBrush(value);
                }
            }

            /// <summary>
            /// Gives this node and all descendants a new pen of this colour at the default pen
            /// width, but sets the fill brush on this node only.
            /// </summary>
            public Color color
            {
                get
                {
                    return _pen.Color;
                }
                set
                {
                    _Pen_Zuw(new Pen(value, DefaultPen.Width));
                    FillBrush = new SolidBrush(value);
                }
            }

            public static bool DefaultFill
            {
                get
                {
                    return _DefFill;
                }
                set
                {
                    _DefFill = value;
                }
            }

            public bool Fill
            {
                get
                {
                    return _Fill;
                }
                set
                {
                    _Fill = value;
                }
            }

            /// <summary>
            /// Clipping object: Paint clips this node's drawing to its GPath, and GibGroesse
            /// reports an empty size while it is set. The setter copies it to direct children only,
            /// not to deeper levels.
            /// </summary>
            public DrawObj Einschr
            {
                get
                {
                    return einschr;
                }
                set
                {
                    einschr = value;
                    for (int i = 0; i < DO.Count; i++)
                    {
                        DO[i].einschr = value;
                    }
                }
            }

            /// <summary>
            /// Gibt die Transformatiosmatrix des Objektelements zurück bzw. legt dieses fest.
            /// </summary> 
            public Matrix TransformMatrix
            {
                get
                {
                    return T_matrix;
                }
                set
                {
                    T_matrix = value;
                }
            }

            /// <summary>
            /// Gibt die Größe, also die Ecken, des Objektelements zurück.
            /// </summary> 
            public RectangleF Groesse
            {
                // Bounds with the identity as parent matrix, so after this node's own T_matrix and
                // in its parent's coordinates. Inactive or clipped nodes give an empty rectangle.
                get
                {
                    return GibGroesse(new Matrix());
                }
            }
            #endregion

            /// <summary>
            /// Restores the static defaults of DrawObj, Bemassung and TextObj in one call; existing
            /// objects keep the values they copied.
            /// </summary>
            public static void DefaultUndo()
            {
                _DefPen = new Pen(Color.Black, 1 / 1000f);
                _DefFillBrush = new SolidBrush(Color.Black);
                _DefFill = false;
                Bemassung.DefaultUndo();
                TextObj.DefaultUndo();
            }

            /// <summary>
            /// Empties the path, the children and the element list; T_matrix, pens, brush and
            /// selection are kept.
            /// </summary>
            public void Clear()
            {
                GPath.Reset();
                DO.Clear();
                DE.Clear();
            }

            public void CloseFigure()
            {
                GPath.CloseFigure();
            }

            /// <summary>
            /// Grows Orgrec so it also covers Newrec, treating a rectangle with zero width and zero
            /// height as empty. An empty Newrec changes nothing, and an empty Orgrec is replaced.
            /// Example: (0,0,10,10) merged with (5,−5,10,10) becomes (0,−5,15,15).
            /// </summary>
            protected void _Rect_Vergr(ref RectangleF Orgrec, RectangleF Newrec)
            {
                if ((Newrec.Width != 0 || Newrec.Height != 0))
                {
                    if ((Orgrec.Width != 0 || Orgrec.Height != 0))
                    {
                        if (Newrec.Left < Orgrec.Left)
                        {
                            Orgrec.Width += (Orgrec.X - Newrec.Left);
                            Orgrec.X = Newrec.Left;
                        }
                        if (Newrec.Right > Orgrec.Right)
                        {
                            Orgrec.Width = Newrec.Right - Orgrec.X;
                        }
                        if (Newrec.Top < Orgrec.Top)
                        {
                            Orgrec.Height += (Orgrec.Y - Newrec.Top);
                            Orgrec.Y = Newrec.Top;
                        }
                        if (Newrec.Bottom > Orgrec.Bottom)
                        {
                            Orgrec.Height = Newrec.Bottom - Orgrec.Y;
                        }
                    }
                    else
                    {
                        Orgrec = Newrec;
                    }

                }

            }

            /// <summary>
            /// Bounds of the whole subtree under Ob_Matrix. A clone of the node's path is
            /// transformed by T_matrix and then Ob_Matrix and measured, and each child's bounds
            /// under that combined matrix are merged in with _Rect_Vergr.
            /// </summary>
            public virtual RectangleF GibGroesse(Matrix Ob_Matrix)
            {
                RectangleF ret, dorec;

                if (Aktiv && einschr == null)
                {
                    GraphicsPath gp = this.GPath.Clone() as GraphicsPath;
                    Matrix OM1 = Ob_Matrix.Clone();

                    // Multiply prepends by default, so T_matrix acts on points first and the
                    // parent's matrix after it, the same order Paint builds on the Graphics.
                    OM1.Multiply(this.T_matrix);
                    gp.Transform(OM1);
                    ret = gp.GetBounds();

                    for (int i = 0; i < this.DO.Count; i++)
                    {
                        dorec = DO[i].GibGroesse(OM1);
                        _Rect_Vergr(ref ret, dorec);
                    }
                    return ret;
                }
                else
                {
                    return new RectangleF();
                }

            }

            /// <summary>
            /// Places Zeile next to this node's current bounds along y. With Abstand ≥ 0, Zeile's
            /// top goes Abstand past this node's bottom; with a negative Abstand, its bottom goes
            /// past this node's top. Zeile is wrapped in a new node that carries the shift, so its
            /// own T_matrix stays untouched. Example: bounds 0..20, Zeile 5..15, Abstand 2 give a
            /// shift of 17, so Zeile spans 22..32.
            /// </summary>
            public void AddZeile(DrawObj Zeile, double Abstand)
            {
                double obht;
                if (Abstand >= 0)
                {
                    obht = this.Groesse.Bottom - Zeile.Groesse.Top + Abstand;
                }
                else
                {
                    obht = this.Groesse.Top - Zeile.Groesse.Bottom + Abstand;
                }

                DrawObj dob;
                dob = new DrawObj();
                dob.Verschieben(0, obht);
                dob.AddElem(Zeile);
                this.DO.Add(dob);
            }

            public void AddZeile(DrawObj Zeile)
            {
                AddZeile(Zeile, 0);
            }

            public void AddZeile(DrawElem Zeile, double Abstand)
            {
                DrawObj el = new DrawObj();
                el.AddElem(Zeile);
                AddZeile(el, Abstand);
            }

            /// <summary>
            /// Same placement along x: with Abstand ≥ 0, Spalte's left edge goes Abstand to the
            /// right of this node's right edge.
            /// </summary>
            public void AddSpalte(DrawObj Spalte, double Abstand)
            {
                double obht;
                if (Abstand >= 0)
                {
                    obht = this.Groesse.Right - Spalte.Groesse.Left + Abstand;
                }
                else
                {
                    obht = this.Groesse.Left - Spalte.Groesse.Right + Abstand;
                }
                DrawObj dob;
                dob = new DrawObj();
                dob.Verschieben(obht, 0);
                dob.AddElem(Spalte);
                this.DO.Add(dob);
            }
            /// <summary>
            /// Verschiebt des dem Drawobj unterliegende Transformationsmatrix um die offset-werte. Da die Matrix mit Scale- und Rotate-werten versehen sind, ist eine Anpassung notwendig.
            /// </summary> 
            public void Verschieben(double offset_X, double offset_Y)
            {
                // Divides by the x and y scale elements because Translate prepends, i.e. shifts
                // before the existing scale, and both elements must be nonzero. Example: with
                // T_matrix scaled by 2, an offset of 10 becomes Translate(5), and the content
                // moves by 10.
                float offx = (float)offset_X / T_matrix.Elements[0];
                float offy = (float)offset_Y / T_matrix.Elements[3];
                T_matrix.Translate(offx, offy);
            }

            /// <summary>
            /// Multiply prepends, so the zoom acts in the node's local coordinates, before the
            /// existing T_matrix.
            /// </summary>
            public void Zoomen(double scaleX, double scaleY, PunktD NullPkt)
            {
                T_matrix.Multiply(HLGrafMatrix.ZoomMatrix(scaleX, scaleY, NullPkt));
            }

            public void Zoomen(double scale, PunktD NullPkt)
            {
                Zoomen(scale, scale, NullPkt);
            }

            /// <summary>
            /// Mirrors the local coordinates about y = Y_Koord, prepended like Zoomen.
            /// </summary>
            public void Y_Mirror(double Y_Koord)
            {
                T_matrix.Multiply(HLGrPa.RotatMatrix(Y_Koord));
            }
            /// <summary>
            /// Sets the same Pen instance on this node and, recursively, on every descendant.
            /// </summary>
            private void _Pen_Zuw(Pen ipen)
            {
                _pen = ipen;
                for (int i = 0; i < DO.Count; i++)
                {
                    DO[i]._Pen_Zuw(ipen);
                }
            }

            /// <summary>
            /// Draws the subtree. T_matrix is pushed onto the Graphics transform, the path is
            /// filled if Fill is set and then outlined, the children paint under the combined
            /// transform, and the transform is popped again. An inactive node draws neither itself
            /// nor its children.
            /// </summary>
            public virtual void Paint(Graphics g, bool Y_nach_Ob)
            {
                if (this._Aktiv)
                {
                    // The width is adjusted on a clone, so painting never changes the stored pen.
                    Pen spen = _pen.Clone() as Pen;

                    //verschieben und rotieren
                    g.MultiplyTransform(T_matrix);
                    //Pen-Breite auf das rotieren und verschieben abstimmen
                    float zoom_fakt = (float)HLGrafMatrix.getZoomFaktor(g.Transform);
                    // Divides the stored width by the factor that HLGrafMatrix.getZoomFaktor
                    // reports for the current world transform, which now includes T_matrix.
                    spen.Width = _pen.Width / zoom_fakt;

                    // Filling first lets the outline be drawn over the fill.
                    if (_Fill)
                        g.FillPath(_FillBrush, this.GPath);
                    // The clip covers this node's outline and all its children; ResetClip below
                    // removes it after them.
                    if (this.einschr != null)
                        g.SetClip(einschr.GPath);

                    g.DrawPath(spen, this.GPath);

                    if (this.DO.Count > 0)
                    {
                        for (int i = 0; i < this.DO.Count; i++)
                        {
                            DO[i].Paint(g, Y_nach_Ob);
                        }
                    }


                    //inverse matrix T_matrix für Undo-Operation
                    Matrix iT_matrix = T_matrix.Clone() as Matrix;
                    iT_matrix.Invert();
                    g.ResetClip();

                    // Multiplying by the inverse undoes the earlier MultiplyTransform, so siblings
                    // painted next see the parent's transform. T_matrix must be invertible.
                    g.MultiplyTransform(iT_matrix);
                }
            }
            /// <summary>
            /// sender must be an HLGrPa; anything else makes the cast yield null, and the field
            /// access throws NullReferenceException.
            /// </summary>
            public virtual void Paint(Graphics g, object sender)
            {
                bool ynachob = (sender as HLGrPa)._Y_nach_Ob;
                this.Paint(g, ynachob);
            }

            /// <summary>
            /// Assumes y grows upward.
            /// </summary>
            public virtual void Paint(Graphics g)
            {
                Paint(g, true);
            }

            public object Clone()
            {
                throw new Exception("The method or operation is not implemented.");
            }

            object ICloneable.Clone()
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Text item anchored at (Px, Py) and drawn through txt_tool.FString. It can also hold
        /// child rows; GibTextZeile and AddTextZeile build tables from child TextObj cells.
        /// </summary>
        public class TextObj : DrawObj
        {
            private static Font _def_font = new Font("Arial", 8);
            private static System.Windows.Forms.HorizontalAlignment _defha = HorizontalAlignment.Left;
            public string text;
            public float Px;
            public float Py;
            private Font _font;
            /// <summary>
            /// Holds the horizontal alignment and draws the text in Paint.
            /// </summary>
            private txt_tool.FString fs = new txt_tool.FString();

            /// <summary>
            /// Tag strings that may appear in text; GibGroesse strips all eight before measuring.
            /// </summary>
            public static class tf
            {
                public static string bot = "</bot/";
                public static string sym = "</sym/";
                public static string end = "/>";
                public static string top = "</top/";
                public static string unstr = "</unl/";
                public static string dustr = "</sto/";
                public static string ita = "</ita/";
                public static string bol = "</bold/";
            }

            public TextObj(string text, PunktD Pkt)
            {
                Konstruktor(text);
                Px = (float)Pkt.X;
                Py = (float)Pkt.Y;
            }
            public TextObj(string text, float x, float y)
            {
                Konstruktor(text);
                Px = x;
                Py = y;
            }
            public TextObj(string text, double x, double y)
            {
                Konstruktor(text);
                Px = (float)x;
                Py = (float)y;
            }
            /// <summary>
            /// Copies the current static default font and alignment. Later changes to DefaultFont
            /// or DefaultHAlign do not affect this object, which is why Bemassung sets them just
            /// before it creates its label.
            /// </summary>
            private void Konstruktor(string text)
            {
                this.text = text;
                font = _def_font;
                fs.HorizontalAlignment = _defha;
            }
            public TextObj()
            {
                font = _def_font;
                fs.HorizontalAlignment = _defha;
            }

            public static Font DefaultFont
            {
                get
                {
                    return _def_font;
                }
                set
                {
                    _def_font = value;
                }
            }

            /// <summary>
            /// Passes the font on to direct TextObj children only; grandchildren keep their font.
            /// </summary>
            public Font font
            {
                get
                {
                    return _font;
                }
                set
                {
                    _font = value;
                    for (int i = 0; i < this.DO.Count; i++)
                    {
                        if (this.DO[i] is TextObj)
                        {
                            ((this.DO[i] as TextObj)._font) = _font;
                        }
                    }
                }
            }

            public static HorizontalAlignment DefaultHAlign
            {
                get
                {
                    return _defha;
                }
                set
                {
                    _defha = value;
                }
            }

            public HorizontalAlignment HorAlign
            {
                get
                {
                    return fs.HorizontalAlignment;
                }
                set
                {
                    fs.HorizontalAlignment = value;
                }
            }

            public static void DefaultUndo()
            {
                _def_font = new Font("Arial", 8);
                _defha = HorizontalAlignment.Left;
            }

            /// <summary>
            /// Text bounds: the tags are removed, the width is measured with TextRenderer, and the
            /// box is placed with its top at Py minus the font size and shifted by the alignment.
            /// It is then transformed and merged with the children as in DrawObj.GibGroesse. Unlike
            /// the base version, this does not check Einschr.
            /// </summary>
            public override RectangleF GibGroesse(Matrix Ob_Matrix)
            {
                RectangleF ret, dorec;

                if (this.Aktiv)
                {
                    string prue = text;
                    if (prue != null)
                    {
                        prue = prue.Replace(tf.bol, "");
                        prue = prue.Replace(tf.bot, "");
                        prue = prue.Replace(tf.dustr, "");
                        prue = prue.Replace(tf.end, "");
                        prue = prue.Replace(tf.ita, "");
                        prue = prue.Replace(tf.sym, "");
                        prue = prue.Replace(tf.top, "");
                        prue = prue.Replace(tf.unstr, "");
                    }
                    RectangleF rec = new RectangleF(Px, Py - _font.Size, TextRenderer.MeasureText(prue, _font).Width, _font.GetHeight());
                    // Px is the left edge for Left, the right edge for Right and the middle for
                    // Center. Example: with a width of 40 and Right alignment, the box starts at
                    // Px − 40.
                    switch (HorAlign)
                    {
                        case HorizontalAlignment.Right:
                            rec.X -= rec.Width;
                            break;
                        case HorizontalAlignment.Center:
                            rec.X -= rec.Width / 2;
                            break;
                    }

                    GraphicsPath gp = new GraphicsPath();
                    gp.AddRectangle(rec);
                    Matrix OM1 = Ob_Matrix.Clone();

                    OM1.Multiply(this.T_matrix);
                    GraphicsPath hpath = gp.Clone() as GraphicsPath;
                    hpath.Transform(OM1);
                    ret = hpath.GetBounds();

                    for (int i = 0; i < this.DO.Count; i++)
                    {
                        dorec = DO[i].GibGroesse(OM1);
                        _Rect_Vergr(ref ret, dorec);
                    }
                    return ret;
                }
                else
                {
                    return new RectangleF();
                }
            }

            /// <summary>
            /// Builds a row with GibTextZeile, gives the row and its direct cells this font, and
            /// stacks the row with AddZeile.
            /// </summary>
            public void AddTextZeile(string[] Werte, double[] SpaltenX, byte[] HorAlign, double ZeilenAbstand, Font font)
            {
                HLGrPa.TextObj el = GibTextZeile(Werte, SpaltenX, HorAlign);
                el.font = font;
                this.AddZeile(el, ZeilenAbstand);
            }

            public void AddTextZeile(string[] Werte, double[] SpaltenX, byte[] HorAlign, double ZeilenAbstand)
            {
                HLGrPa.TextObj el = GibTextZeile(Werte, SpaltenX, HorAlign);
                this.AddZeile(el, ZeilenAbstand);
            }

            public void AddTextZeile(List<string> Werte, double[] SpaltenX, byte[] HorAlign, double ZeilenAbstand)
            {
                string[] werte = Werte.ToArray();
                AddTextZeile(werte, SpaltenX, HorAlign, ZeilenAbstand);
            }

            /// <summary>
            /// Creates one TextObj per value as a child of an empty TextObj, each at its column x
            /// and y 0. Missing column or alignment entries repeat the last one, so both arrays
            /// need at least one entry when Werte is not empty. Example: 3 values with SpaltenX {0,
            /// 50} get x 0, 50, 50.
            /// </summary>
            public static HLGrPa.TextObj GibTextZeile(string[] Werte, double[] SpaltenX, byte[] HorAlign)
            {
                HLGrPa.TextObj RetObj = new HLGrPa.TextObj();
                int anz = Werte.Length;
                PunktD pkti;
                double x;
                byte align;
                for (int i = 0; i < anz; i++)
                {
                    if (i < SpaltenX.Length)
                        x = SpaltenX[i];
                    else
                        x = SpaltenX[SpaltenX.Length - 1];

                    if (i < HorAlign.Length)
                        align = HorAlign[i];
                    else
                        align = HorAlign[HorAlign.Length - 1];

                    pkti = new PunktD(x, 0);
                    HLGrPa.TextObj DO = new HLGrPa.TextObj(Werte[i], pkti);
                    // The byte is cast to HorizontalAlignment, where 0 is Left, 1 is Right and 2
                    // is Center.
                    DO.HorAlign = (HorizontalAlignment)align;
                    RetObj.AddElem(DO);
                }
                return RetObj;
            }

            public static HLGrPa.TextObj GibTextZeile(List<string> Werte, double[] SpaltenX, byte[] HorAlign)
            {
                string[] werte = Werte.ToArray();
                return GibTextZeile(werte, SpaltenX, HorAlign);
            }

            /// <summary>
            /// Draws the text with T_matrix pushed. When y is up, the text is also mirrored about y
            /// = Py so the glyphs read upright at their anchor. The mirror is removed before the
            /// children paint, and T_matrix after them. No fill, clip or zoom-adjusted pen is used
            /// here.
            /// </summary>
            public override void Paint(Graphics g, bool Y_nach_Ob)
            {
                
                if (this.Aktiv)
                {
                    //zunächst verschieben und rotieren
                    g.MultiplyTransform(T_matrix);

                    //dann Koordinaten-System von Blatt (PictureBox?) auf normales Koordinaten-System 
                    //(mit Y-Achse nach oben) zurückdrehen bei Y-Achse nach unten
                    Matrix rotM;
                    // The mirror keeps Py fixed, so the anchor stays in place while the glyphs
                    // flip.
                    if (Y_nach_Ob)
                        rotM = RotatMatrix(this.Py);
                    else
                        rotM = new Matrix();

                    g.MultiplyTransform(rotM);

                    // The text colour follows the current pen's colour.
                    SolidBrush sbrush = new SolidBrush(_pen.Color);

                    fs.Draw(this.text, g, _font, sbrush, Px, Py);

                    //inverse matrix rotM für Undo-Operation
                    rotM.Invert();
                    g.MultiplyTransform(rotM);

                    if (this.DO.Count > 0)
                    {
                        for (int i = 0; i < this.DO.Count; i++)
                        {
                            DO[i].Paint(g, Y_nach_Ob);
                        }
                    }

                    //inverse matrix T_matrix für Undo-Operation
                    Matrix iT_matrix = T_matrix.Clone() as Matrix;
                    iT_matrix.Invert();
                    g.MultiplyTransform(iT_matrix);
                }
            }

            public override void Paint(Graphics g)
            {
                Paint(g, true);
            }
            public override void Paint(Graphics g, object sender)
            {
                bool ynachob = (sender as HLGrPa).Y_nach_Ob;
                this.Paint(g, ynachob);
            }
        }

        /// <summary>
        /// Dimension annotation between Pkt1 and Pkt2: the measured value, two extension lines, a
        /// dimension line with slash ticks, and a label. ZeichnMass rebuilds them as two children
        /// whenever a layout property changes. Y dimensions are drawn as X dimensions in a rotated
        /// frame.
        /// </summary>
        public class Bemassung : DrawObj
        {
            public enum tMassRicht
            {
                X,
                Y
            }

            /// <summary>
            /// Defaults that Konstr copies into each new dimension. _Defsca is the exception: scale
            /// reads and writes it directly.
            /// </summary>
            private static System.Drawing.ContentAlignment _DefTextAlign = System.Drawing.ContentAlignment.TopCenter;
            private static double _DefAbHiLi = 25;
            private static double _DefTextAb = 10;
            private static double _DefAbMaLi = 50;
            private static double _DefSl = 10;
            private static Font _DefFont = new Font("Arial", 5);
            private static int _DefGen = 0;
            private static float _Defsca = 1;

            public PunktD Pkt1;
            public PunktD Pkt2;
            private tMassRicht _richt;
            private System.Drawing.ContentAlignment _TextAlign;
            private double _Mass;
            private string _Text;
            private double _AbHiLi;
            private double _TextAb;
            private double _AbMaLi;
            private double _Sl;
            private double _Ul;
            private Font _font;
            private int _gen;
            /// <summary>
            /// Rotation used for the current drawing, kept so that the next ZeichnMass can take it
            /// back out of TransformMatrix.
            /// </summary>
            private Matrix iM;

            /// <summary>
            /// _Mass and _Text are set here and by richt, so changing Genauigkeit later redraws
            /// with the old value. Example: X direction, points (0,0) and (123.456,5), 1 decimal:
            /// 123.5.
            /// </summary>
            private void Konstr(PunktD Pkt1, PunktD Pkt2, tMassRicht richt)
            {
                this.Pkt1 = Pkt1;
                this.Pkt2 = Pkt2;
                _richt = richt;
                _AbHiLi = _DefAbHiLi;
                _AbMaLi = _DefAbMaLi;
                _Sl = _DefSl;
                _Ul = 1.4 * _Sl;
                _font = _DefFont;
                _gen = _DefGen;
                _TextAlign = _DefTextAlign;
                // Assigning scale already calls ZeichnMass, before _TextAb, _Mass and _Text are
                // set. Every constructor calls ZeichnMass again after Konstr, which clears that
                // first result and cancels its rotation. The assignment also writes the shared
                // static _Defsca.
                scale = _Defsca;
                _TextAb = _DefTextAb;
                switch (richt)
                {
                    case tMassRicht.X:
                        // Rounded to _gen decimals before display. Example: points (0,0) and
                        // (123.456,5) with _gen 0 give 123 in X direction and 5 in Y direction.
                        _Mass = System.Math.Round(System.Math.Abs(Pkt2.X - Pkt1.X), _gen);
                        break;
                    case tMassRicht.Y:
                        _Mass = System.Math.Round(System.Math.Abs(Pkt2.Y - Pkt1.Y), _gen);
                        break;
                    default:
                        _Mass = System.Math.Round(HL_GeomPV.Pkt_Abst(Pkt1, Pkt2), _gen);
                        break;
                }
                // ToString uses the current culture, so the decimal separator follows the system
                // settings.
                _Text = _Mass.ToString();
            }

            public Bemassung(PunktD Pkt1,
                            PunktD Pkt2,
                            tMassRicht richt)
            {
                Konstr(Pkt1,
                           Pkt2,
                           richt);
                ZeichnMass();
            }

            public Bemassung(PunktD Pkt1,
                            PunktD Pkt2,
                            tMassRicht richt,
                            double Offset)
            {
                Konstr(Pkt1,
                           Pkt2,
                           richt);
                // Offset replaces the default distance between the measured points and the
                // dimension line.
                _AbMaLi = Offset;
                ZeichnMass();
            }

            public Bemassung(PunktD Pkt1,
                            PunktD Pkt2,
                            tMassRicht richt,
                            double Offset,
                            double Abst)
            {
                Konstr(Pkt1,
                           Pkt2,
                           richt);
                _AbMaLi = Offset;
                _AbHiLi = Abst;
                ZeichnMass();
            }

            public Bemassung(PunktD Pkt1,
                            PunktD Pkt2,
                            tMassRicht richt,
                            ContentAlignment TextAlign)
            {
                Konstr(Pkt1,
                           Pkt2,
                           richt);
                _TextAlign = TextAlign;
                ZeichnMass();
            }

            public Bemassung(PunktD Pkt1,
                            PunktD Pkt2,
                            tMassRicht richt,
                            double Offset,
                            double Abst,
                            ContentAlignment TextAlign)
            {
                Konstr(Pkt1,
                           Pkt2,
                           richt);
                _AbMaLi = Offset;
                _AbHiLi = Abst;
                _TextAlign = TextAlign;
                ZeichnMass();
            }

            public tMassRicht richt
            {
                get
                {
                    return _richt;
                }
                set
                {
                    _richt = value;
                    // Recomputes the value for the new direction before redrawing.
                    _Mass = System.Math.Round(value == tMassRicht.X ? System.Math.Abs(Pkt2.X - Pkt1.X) : System.Math.Abs(Pkt2.Y - Pkt1.Y), _gen);
                    _Text = _Mass.ToString();
                    ZeichnMass();
                }
            }

            public ContentAlignment TextAlign
            {
                get
                {
                    return _TextAlign;
                }
                set
                {
                    _TextAlign = value;
                    ZeichnMass();
                }
            }

            public double Mass
            {
                get
                {
                    return _Mass;
                }
            }

            public string Text
            {
                get
                {
                    return _Text;
                }
                set
                {
                    _Text = value;
                    ZeichnMass();
                }
            }

            public double AbHiLiAnf
            {
                get
                {
                    return _AbHiLi;
                }
                set
                {
                    _AbHiLi = value;
                    ZeichnMass();
                }
            }

            public double TextAbst
            {
                get
                {
                    return _TextAb;
                }
                set
                {
                    _TextAb = value;
                    ZeichnMass();
                }
            }

            public double AbMassLi
            {
                get
                {
                    return _AbMaLi;
                }
                set
                {
                    _AbMaLi = value;
                    ZeichnMass();
                }
            }

            public double Strichlaenge
            {
                get
                {
                    return _Sl;
                }
                set
                {
                    _Sl = value;
                    _Ul = 1.4 * _Sl;
                    ZeichnMass();
                }
            }

            public Font font
            {
                get
                {
                    return _font;
                }
                set
                {
                    _font = value;
                    ZeichnMass();
                }
            }

            public double TextHoehe
            {
                get
                {
                    return _font.Size;
                }
                set
                {
                    // Keeps the font family and style and changes only the size.
                    _font = new Font(_font.FontFamily, (float)value, _font.Style);
                    ZeichnMass();
                }
            }

            public int Genauigkeit
            {
                get
                {
                    return _gen;
                }
                set
                {
                    _gen = (int)HL_Math.max(new double[] { 0, (double)value });
                    ZeichnMass();
                }
            }

            /// <summary>
            /// Reads and writes the static _Defsca, so the value is shared by every dimension and
            /// by Defaultscale; changing it on one instance also affects the next redraw of all the
            /// others.
            /// </summary>
            public double scale
            {
                get
                {
                    return _Defsca;
                }
                set
                {
                    _Defsca = (float)value;
                    ZeichnMass();
                }
            }

            public static System.Drawing.ContentAlignment DefaultTextAlign
            {
                get
                {
                    return _DefTextAlign;
                }
                set
                {
                    _DefTextAlign = value;
                }
            }


            public static double DefaultAbstHiLi
            {
                get
                {
                    return _DefAbHiLi;
                }
                set
                {
                    _DefAbHiLi = value;
                }
            }

            public static double DefaultTextAbst
            {
                get
                {
                    return _DefTextAb;
                }
                set
                {
                    _DefTextAb = value;
                }
            }

            public static double DefaultAbMaLi
            {
                get
                {
                    return _DefAbMaLi;
                }
                set
                {
                    _DefAbMaLi = value;
                }
            }

            public static double DefaultStrLaenge
            {
                get
                {
                    return _DefSl;
                }
                set
                {
                    _DefSl = value;
                }
            }

            public static Font DefaultFont
            {
                get
                {
                    return _DefFont;
                }
                set
                {
                    _DefFont = value;
                }
            }

            public static double DefaultTextHoehe
            {
                get
                {
                    return _DefFont.Size;
                }
                set
                {
                    _DefFont = new Font(_DefFont.FontFamily, (float)value, _DefFont.Style);
                }
            }

            public static int DefaultGenauigkeit
            {
                get
                {
                    return _DefGen;
                }
                set
                {
                    _DefGen = value;
                }
            }

            public static float Defaultscale
            {
                get
                {
                    return _Defsca;
                }
                set
                {
                    _Defsca = value;
                }
            }

            /// <summary>
            /// Resets the static layout defaults. Objects already built keep their copies, except
            /// for scale, which is shared.
            /// </summary>
            public static void DefaultUndo()
            {
                _DefAbHiLi = 25;
                _DefTextAb = 10;
                _DefAbMaLi = 50;
                _DefSl = 5;
                _DefFont = new Font("Arial", 12, FontStyle.Regular);
                _DefGen = 0;
                _Defsca = 1;
            }

            /// <summary>
            /// Rebuilds the drawing. It takes out the previous rotation, rotates the points so the
            /// measured direction is horizontal, draws an X dimension, and multiplies the inverse
            /// rotation into TransformMatrix so the drawing turns back into place. Example for Y:
            /// (0,0)–(0,100) rotated by −90 become (0,0)–(100,0).
            /// </summary>
            public void ZeichnMass()
            {
                PointF[] Pkts;
                PunktD P1, P2;
                // iM holds the inverse rotation from the last call; inverting it again and
                // multiplying cancels that earlier step.
                if (iM != null)
                {
                    Matrix invM = iM.Clone();
                    invM.Invert();
                    TransformMatrix.Multiply(invM);
                }
                iM = new Matrix();
                switch (_richt)
                {
                    case tMassRicht.Y:
                        //um 90 Grad mathematisch positiv (entgegengesetzt zum Uhrzeigersinn) drehen
                        iM.Rotate(-90);
                        break;
                    default:
                        break;
                }
                Pkts = new PointF[2];
                Pkts[0] = Pkt1.ToPointF();
                Pkts[1] = Pkt2.ToPointF();
                iM.TransformPoints(Pkts);
                P1 = PunktD.GibPunktD(Pkts[0]);
                P2 = PunktD.GibPunktD(Pkts[1]);
                ZeichnXMass(P1, P2);
                // iM is inverted in place, so it now stores exactly what gets multiplied into
                // TransformMatrix.
                iM.Invert();
                TransformMatrix.Multiply(iM);
            }

            /// <summary>
            /// Lays out an X dimension between P1 and P2, with every distance multiplied by scale.
            /// The dimension line runs at AnfPkt.Y + UmplD on the left and at EndPkt.Y + UmplU on
            /// the right, which is one common y.
            /// </summary>
            private void ZeichnXMass(PunktD P1, PunktD P2)
            {
                PunktD AnfPkt;
                PunktD EndPkt;

                double SL = _Sl * scale;
                double UL = _Ul * scale;
                double abhili = _AbHiLi * scale;
                double TextAb = _TextAb * scale;
                double abmaspli = _AbMaLi * scale;

                // AnfPkt is the left point, so offsets along x run from left to right.
                if (P1.X < P2.X)
                {
                    AnfPkt = P1;
                    EndPkt = P2;
                }
                else
                {

                    AnfPkt = P2;
                    EndPkt = P1;
                }

                double DeltaY = AnfPkt.Y - EndPkt.Y;
                double UmplD = abmaspli - (EndPkt.Y - AnfPkt.Y) / 2;
                double UmplU = abmaspli - (AnfPkt.Y - EndPkt.Y) / 2;
                // UmplD and UmplU reach abmaspli beyond the higher point, or below the lower point
                // when the offset is negative. Example: AnfPkt (0,0), EndPkt (100,20), offset 50
                // give UmplD 70 and UmplU 50; both put the line at y 70.
                if (abmaspli > 0)
                {
                    UmplD = abmaspli + HL_Math.max(new double[] { EndPkt.Y - AnfPkt.Y, 0 });
                    UmplU = abmaspli + HL_Math.max(new double[] { AnfPkt.Y - EndPkt.Y, 0 });
                }
                else
                {
                    UmplD = abmaspli + HL_Math.min(new double[] { EndPkt.Y - AnfPkt.Y, 0 });
                    UmplU = abmaspli + HL_Math.min(new double[] { AnfPkt.Y - EndPkt.Y, 0 });
                }

                double DDir;
                double DPos;

                // The signs follow the side of the dimension line: each extension line starts
                // abhili away from its measured point and ends UL past the dimension line.
                if (UmplD >= 0)
                {
                    DDir = UL;
                    DPos = abhili;
                }
                else
                {
                    DDir = -UL;
                    DPos = -abhili;
                }

                double UDir;
                double PPos;

                if (UmplU >= 0)
                {
                    UDir = UL;
                    PPos = abhili;
                }
                else
                {
                    UDir = -UL;
                    PPos = -abhili;
                }

                DrawObj GP = new DrawObj();

                // Extension line at the left point, from (0, DPos) to (0, UmplD + DDir) relative
                // to AnfPkt. Example with scale 1, abhili 25 and UL 14: from y 25 to y 84.
                PunktD D = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(0, DPos) }).ToPunktD();
                PunktD D1 = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(0, UmplD + DDir) }).ToPunktD();
                PunktD P = HL_GeomPV.Vekt_Addit(new Vektor[] { EndPkt.ToVektor(), new Vektor(0, PPos) }).ToPunktD();
                PunktD P1_ = HL_GeomPV.Vekt_Addit(new Vektor[] { EndPkt.ToVektor(), new Vektor(0, UmplU + UDir) }).ToPunktD();

                PunktD Au, Au1, Al, Al1;
                PunktD au__d, au__u;

                // The dimension line extends UL beyond both extension lines; in the example it
                // runs from x −14 to x 114 at y 70.
                Au = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(-UL, UmplD) }).ToPunktD();
                Au1 = HL_GeomPV.Vekt_Addit(new Vektor[] { EndPkt.ToVektor(), new Vektor(UL, UmplU) }).ToPunktD();

                // The ticks are 45-degree strokes through each end of the dimension line, reaching
                // SL along both axes in each direction.
                Al = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(-SL, UmplD - SL) }).ToPunktD();
                Al1 = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(SL, UmplD + SL) }).ToPunktD();

                au__d = HL_GeomPV.Vekt_Addit(new Vektor[] { EndPkt.ToVektor(), new Vektor(-SL, UmplU - SL) }).ToPunktD();
                au__u = HL_GeomPV.Vekt_Addit(new Vektor[] { EndPkt.ToVektor(), new Vektor(SL, UmplU + SL) }).ToPunktD();

                Linie DSL, PSL;
                Linie Hlu, Hlo;
                Linie Lk;
                DSL = new Linie(D, D1);
                PSL = new Linie(P, P1_);
                Lk = new Linie(Au, Au1);
                Hlo = new Linie(Al, Al1);
                Hlu = new Linie(au__d, au__u);
                PunktD TextPkt = new PunktD();
                // Sets the label anchor relative to AnfPkt and the matching horizontal alignment.
                // _Mass serves as the horizontal distance to the end point. Bottom rows sit half a
                // scaled text height plus TextAb below the line, Middle rows half a height below,
                // and Top rows TextAb above. Left and Right place the label TextAb before the
                // start or after the end.
                switch (_TextAlign)
                {
                    case System.Drawing.ContentAlignment.BottomCenter:
                        TextObj.DefaultHAlign = HorizontalAlignment.Center;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(_Mass / 2, UmplD - _font.Size * scale / 2 - TextAb) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.BottomLeft:
                        TextObj.DefaultHAlign = HorizontalAlignment.Right;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(-TextAb, UmplD - _font.Size * scale / 2 - TextAb) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.BottomRight:
                        TextObj.DefaultHAlign = HorizontalAlignment.Left;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(_Mass + TextAb, UmplD - _font.Size * scale / 2 - TextAb) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.MiddleCenter:
                        TextObj.DefaultHAlign = HorizontalAlignment.Center;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(_Mass / 2, UmplD - _font.Size * scale / 2) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.MiddleLeft:
                        TextObj.DefaultHAlign = HorizontalAlignment.Right;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(-TextAb, UmplD - _font.Size * scale / 2) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.MiddleRight:
                        TextObj.DefaultHAlign = HorizontalAlignment.Left;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(_Mass + TextAb, UmplD - _font.Size * scale / 2) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.TopCenter:
                        TextObj.DefaultHAlign = HorizontalAlignment.Center;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(_Mass / 2, UmplD + TextAb) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.TopLeft:
                        TextObj.DefaultHAlign = HorizontalAlignment.Right;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(-TextAb, UmplD + TextAb) }).ToPunktD();
                        break;
                    case System.Drawing.ContentAlignment.TopRight:
                        TextObj.DefaultHAlign = HorizontalAlignment.Left;
                        TextPkt = HL_GeomPV.Vekt_Addit(new Vektor[] { AnfPkt.ToVektor(), new Vektor(_Mass + TextAb, UmplD + TextAb) }).ToPunktD();
                        break;
                    default:
                        break;
                }
                // TextObj copies these statics at construction, so they are set just before the
                // label is created. The font and DrawObj colour defaults stay changed afterwards,
                // while DefaultHAlign is set back to Left at the end.
                TextObj.DefaultFont = new Font(_font.FontFamily, _font.Size * (float)scale, _font.Style);
                // GP was created above with the previous default pen, so only TextZeile and
                // objects created later pick up this colour.
                DrawObj.DefaultColor = _pen.Color;
                HLGrPa.TextObj TextZeile = new TextObj(_Text, TextPkt);

                // connect false keeps each line a separate figure, so no connecting strokes appear
                // between them.
                GP.AddElem(DSL, false);
                GP.AddElem(PSL, false);
                GP.AddElem(Lk, false);
                GP.AddElem(Hlo, false);
                GP.AddElem(Hlu, false);
                // Clear discards the previous lines and label. TransformMatrix stays and is
                // corrected by the rotation steps in ZeichnMass.
                this.Clear();
                this.DO.Add(GP);
                this.DO.Add(TextZeile);

                HLGrPa.TextObj.DefaultHAlign = HorizontalAlignment.Left;

            }
        }

        #endregion
    }
}
