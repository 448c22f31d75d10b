// Stand-in for the AMS.TextBox control library (not served): NumericTextBox with the members that
// frm_main's designer code sets and the Double value frm_main reads and writes. The text is a number in
// the current culture, after Prefix; typing is limited to such numbers. Double reads back the value set
// until the text is edited. On leaving the box (if needed) and on setting Double the text shows the value
// rounded to MaxDecimalPlaces, kept within RangeMin..RangeMax when Flags
// has bit 1 (frm_main sets it on sizes and loads, not on moments, beta and edge distances, whose handlers
// check the value themselves) and shown with digit groups of DigitsInGroup (0 = none). MaxWholeDigits is
// kept as given.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace AMS.TextBox
{
    public class NumericTextBox : System.Windows.Forms.TextBox
    {
        public bool AllowNegative { get; set; } = true;
        public int DigitsInGroup { get; set; }
        public int Flags { get; set; }
        public string Prefix { get; set; } = "";
        public double RangeMin { get; set; } = double.MinValue;
        public double RangeMax { get; set; } = double.MaxValue;
        public int MaxWholeDigits { get; set; } = 9;
        public int MaxDecimalPlaces { get; set; } = 4;

        /// <summary>The number shown; 0 when the text is no number.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Double
        {
            get
            {
                double wert;
                if (Text == gesetztText) return gesetzt;
                Lesen(out wert);
                return wert;
            }
            set
            {
                double wert = Begrenzt(value);
                gesetzt = (Flags & 1) != 0 ? Math.Min(Math.Max(value, RangeMin), RangeMax) : value;
                NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
                string format = "0." + new string('#', MaxDecimalPlaces);
                if (DigitsInGroup > 0)
                {
                    nfi.NumberGroupSizes = new[] { DigitsInGroup };
                    format = "#," + format;
                }
                Text = Prefix + wert.ToString(format, nfi);
                gesetztText = Text;
            }
        }

        private double gesetzt;
        private string gesetztText;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            bool erlaubt = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                || (c == nfi.NegativeSign && AllowNegative)
                || (c == nfi.NumberDecimalSeparator && MaxDecimalPlaces > 0)
                || (c == nfi.NumberGroupSeparator && DigitsInGroup > 0);
            if (!erlaubt) e.Handled = true;
            base.OnKeyPress(e);
        }

        private bool Lesen(out double wert)
        {
            string s = Text.StartsWith(Prefix) ? Text.Substring(Prefix.Length) : Text;
            return double.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out wert);
        }

        private double Begrenzt(double wert)
        {
            wert = Math.Round(wert, MaxDecimalPlaces);
            return (Flags & 1) != 0 ? Math.Min(Math.Max(wert, RangeMin), RangeMax) : wert;
        }

        /// <summary>Rewrites the text only when it is no number or its value lies outside range/decimals.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            double wert;
            if (!Lesen(out wert) || Begrenzt(wert) != wert) Double = wert;
            base.OnValidating(e);
        }
    }
}
