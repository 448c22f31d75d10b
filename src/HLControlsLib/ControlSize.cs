/*
 * Rescales the fonts of a control's descendants by zoom factors. The constructor recurses through
 * Controls and records each child's original size and font. Resize(Control) derives the zoom from
 * the root's recorded size, then walks the tree.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace HLControlsLib
{
    public class ControlSize
    {
        public System.Windows.Forms.Control control;
        public List<ControlSize> controlList = new List<ControlSize>();
        public ContrOrigGroesse OrigGroesse;

        public ControlSize(System.Windows.Forms.Control control)
        {
            this.control = control;
            this.OrigGroesse = new ContrOrigGroesse(control);
            UntergeordneteEinlesen();
        }

        /// <summary>
        /// Runs from the constructor, so only children present at that moment are captured.
        /// </summary>
        public void UntergeordneteEinlesen()
        {
            foreach (System.Windows.Forms.Control cont in control.Controls)
            {
                ControlSize UntgCont = new ControlSize(cont);
                controlList.Add(UntgCont);
            }
        }

        public void Resize(Control newSizeCont)
        {
            // Zoom is relative to the recorded size; 800 recorded and 1200 now give cX 1.5.
            double cX = (double)newSizeCont.Width / (double)OrigGroesse.OrigWidth;
            double cY = (double)newSizeCont.Height / (double)OrigGroesse.OrigHeight;
            Resize(cX, cY);
        }

        public void Resize(double zoomX, double zoomY)
        {
            foreach (ControlSize cs in controlList)
            {
                Font neufnt = cs.OrigGroesse.Origfont;
                // Fonts follow a third of the smaller zoom's change: 0.7 and 1.3 give 0.9, so 10
                // pt becomes 9 pt.
                double minZoom = 1 - ((1 - FendeTix.HL_Math.min(new double[] { zoomX, zoomY })) / 3);

                // Built from the recorded font, so repeated resizes do not compound; the root's
                // own font is untouched.
                cs.control.Font = new Font(neufnt.FontFamily,(float) (minZoom * neufnt.Size), neufnt.Style);

                cs.Resize(zoomX, zoomY);
            }
        }

        public class ContrOrigGroesse
        {
            public int OrigWidth, OrigHeight, OrigLeft, OrigTop;
            public Font Origfont;
            public ContrOrigGroesse(System.Windows.Forms.Control control)
            {
                this.OrigWidth = control.Width;
                this.OrigHeight = control.Height;
                this.OrigLeft = control.Left;
                this.OrigTop = control.Top;
                this.Origfont = control.Font;
            }
        }

    }
}
