/*
 * Edits the longitudinal reinforcement ratios ρx, ρy and bar diameters of the current position in
 * a dialog. Showing the form sets the localized texts and calls FormAktual, which fills the four
 * spinners and then Anzeigen derives As, bar spacing, ρ and the limits from them. The spinners are
 * only a working copy: the position changes when OK copies them back through rox and roy. The
 * b_ohneSB button runs its own DIN 1045-1 conventional proof and, if the result stays within
 * ρ,max, splits it into the spinners.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixlavio.Bole.Nachweis;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Bewehrungsgrad ρx, ρy (in %) und Stabdurchmesser der Längsbewehrung der aktuellen Position.
	/// rox und roy lesen und schreiben direkt aktPos.ro_x/ro_y; dsx und dsy werden mit der Position
	/// gespeichert. Zeigt As und den Stababstand, die Grenzen ρ,max und ρx,min/ρy,min und ermittelt
	/// für DIN 1045-1 (konventionell) den Bewehrungsgrad ohne Durchstanzbewehrung.
	/// </summary>
	public class frm_Bewehrungsgrad : System.Windows.Forms.Form
	{
		#region Felder
		private frm_main f_main;
		/// <summary>
		/// dsx and dsy default to 20 mm and live in this form instance, not in aktPos.
		/// </summary>
		private double _dsx = 20;
		private double _dsy = 20;
		/// <summary>
		/// True while FormAktual fills the spinners, so their four ValueChanged events do not each
		/// call Anzeigen; Anzeigen runs once afterwards.
		/// </summary>
		private bool beimFuellen = false;
		private System.Windows.Forms.Label l_rox;
		private System.Windows.Forms.Label l_roy;
		private System.Windows.Forms.Label l_dsx;
		private System.Windows.Forms.Label l_dsy;
		private System.Windows.Forms.NumericUpDown nUD_rox;
		private System.Windows.Forms.NumericUpDown nUD_roy;
		private System.Windows.Forms.NumericUpDown nUD_dsx;
		private System.Windows.Forms.NumericUpDown nUD_dsy;
		private System.Windows.Forms.Label l_Asx;
		private System.Windows.Forms.Label l_Asy;
		private System.Windows.Forms.Label l_rol;
		private System.Windows.Forms.Label l_Grenzen;
		private System.Windows.Forms.Button b_ohneSB;
		private System.Windows.Forms.Button b_OK;
		private System.Windows.Forms.Button b_Abbr;
		#endregion

		public frm_Bewehrungsgrad(frm_main f)
		{
			InitializeComponent();
			this.f_main = f;
		}

		#region Eigenschaften
		public double rox
		{
			// Reads and writes aktPos.ro_x directly, so assigning rox changes the position at
			// once.
			get { return f_main.aktPos.ro_x; }
			set { f_main.aktPos.ro_x = value; }
		}

		public double roy
		{
			get { return f_main.aktPos.ro_y; }
			set { f_main.aktPos.ro_y = value; }
		}

		public double dsx
		{
			get { return _dsx; }
			set { _dsx = value; }
		}

		public double dsy
		{
			get { return _dsy; }
			set { _dsy = value; }
		}
		#endregion

		private void InitializeComponent()
		{
			this.l_rox = new System.Windows.Forms.Label();
			this.l_roy = new System.Windows.Forms.Label();
			this.l_dsx = new System.Windows.Forms.Label();
			this.l_dsy = new System.Windows.Forms.Label();
			this.nUD_rox = new System.Windows.Forms.NumericUpDown();
			this.nUD_roy = new System.Windows.Forms.NumericUpDown();
			this.nUD_dsx = new System.Windows.Forms.NumericUpDown();
			this.nUD_dsy = new System.Windows.Forms.NumericUpDown();
			this.l_Asx = new System.Windows.Forms.Label();
			this.l_Asy = new System.Windows.Forms.Label();
			this.l_rol = new System.Windows.Forms.Label();
			this.l_Grenzen = new System.Windows.Forms.Label();
			this.b_ohneSB = new System.Windows.Forms.Button();
			this.b_OK = new System.Windows.Forms.Button();
			this.b_Abbr = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Zeile x
			// 
			this.l_rox.Location = new System.Drawing.Point(12, 14);
			this.l_rox.Size = new System.Drawing.Size(50, 18);
			this.l_rox.Text = "ρx [%]";
			this.nUD_rox.DecimalPlaces = 2;
			this.nUD_rox.Increment = 0.05M;
			this.nUD_rox.Minimum = 0.01M;
			this.nUD_rox.Maximum = 100M;
			this.nUD_rox.Location = new System.Drawing.Point(64, 12);
			this.nUD_rox.Size = new System.Drawing.Size(60, 20);
			this.l_dsx.Location = new System.Drawing.Point(136, 14);
			this.l_dsx.Size = new System.Drawing.Size(56, 18);
			this.l_dsx.Text = "Øx [mm]";
			this.nUD_dsx.Maximum = 100M;
			this.nUD_dsx.Location = new System.Drawing.Point(194, 12);
			this.nUD_dsx.Size = new System.Drawing.Size(50, 20);
			this.l_Asx.Location = new System.Drawing.Point(256, 14);
			this.l_Asx.Size = new System.Drawing.Size(250, 18);
			// 
			// Zeile y
			// 
			this.l_roy.Location = new System.Drawing.Point(12, 42);
			this.l_roy.Size = new System.Drawing.Size(50, 18);
			this.l_roy.Text = "ρy [%]";
			this.nUD_roy.DecimalPlaces = 2;
			this.nUD_roy.Increment = 0.05M;
			this.nUD_roy.Minimum = 0.01M;
			this.nUD_roy.Maximum = 100M;
			this.nUD_roy.Location = new System.Drawing.Point(64, 40);
			this.nUD_roy.Size = new System.Drawing.Size(60, 20);
			this.l_dsy.Location = new System.Drawing.Point(136, 42);
			this.l_dsy.Size = new System.Drawing.Size(56, 18);
			this.l_dsy.Text = "Øy [mm]";
			this.nUD_dsy.Maximum = 100M;
			this.nUD_dsy.Location = new System.Drawing.Point(194, 40);
			this.nUD_dsy.Size = new System.Drawing.Size(50, 20);
			this.l_Asy.Location = new System.Drawing.Point(256, 42);
			this.l_Asy.Size = new System.Drawing.Size(250, 18);
			// 
			// Ergebnis und Grenzen
			// 
			this.l_rol.Location = new System.Drawing.Point(12, 70);
			this.l_rol.Size = new System.Drawing.Size(494, 18);
			this.l_Grenzen.Location = new System.Drawing.Point(12, 92);
			this.l_Grenzen.Size = new System.Drawing.Size(494, 18);
			this.b_ohneSB.Location = new System.Drawing.Point(12, 118);
			this.b_ohneSB.Size = new System.Drawing.Size(494, 23);
			this.b_ohneSB.Click += new System.EventHandler(this.b_ohneSB_Click);
			this.nUD_rox.ValueChanged += new System.EventHandler(this.Werte_ValueChanged);
			this.nUD_roy.ValueChanged += new System.EventHandler(this.Werte_ValueChanged);
			this.nUD_dsx.ValueChanged += new System.EventHandler(this.Werte_ValueChanged);
			this.nUD_dsy.ValueChanged += new System.EventHandler(this.Werte_ValueChanged);
			// 
			// b_OK, b_Abbr
			// 
			this.b_OK.Location = new System.Drawing.Point(350, 152);
			this.b_OK.Size = new System.Drawing.Size(75, 23);
			this.b_OK.Text = "OK";
			this.b_OK.Click += new System.EventHandler(this.b_OK_Click);
			this.b_Abbr.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.b_Abbr.Location = new System.Drawing.Point(431, 152);
			this.b_Abbr.Size = new System.Drawing.Size(75, 23);
			this.b_Abbr.Text = "Abbrechen";
			// 
			// frm_Bewehrungsgrad
			// 
			this.AcceptButton = this.b_OK;
			this.CancelButton = this.b_Abbr;
			this.ClientSize = new System.Drawing.Size(518, 187);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.l_rox, this.nUD_rox, this.l_dsx, this.nUD_dsx, this.l_Asx,
				this.l_roy, this.nUD_roy, this.l_dsy, this.nUD_dsy, this.l_Asy,
				this.l_rol, this.l_Grenzen, this.b_ohneSB, this.b_OK, this.b_Abbr});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Bewehrungsgrad";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ρ";
			this.VisibleChanged += new System.EventHandler(this.frm_Bewehrungsgrad_VisibleChanged);
			this.ResumeLayout(false);
		}

		private void frm_Bewehrungsgrad_VisibleChanged(object sender, EventArgs e)
		{
			// VisibleChanged also fires when the form is hidden; texts and fields are refreshed
			// only when it is shown.
			if (!Visible) return;
			b_Abbr.Text = frm_main.spl[108];
			b_ohneSB.Text = frm_main.spl[600];
			FormAktual();
		}

		/// <summary>
		/// Schreibt rox, roy, dsx und dsy in die Felder und zeigt die abgeleiteten Werte.
		/// </summary>
		public void FormAktual()
		{
			beimFuellen = true;
			nUD_rox.Value = Wert(nUD_rox, rox);
			nUD_roy.Value = Wert(nUD_roy, roy);
			nUD_dsx.Value = Wert(nUD_dsx, dsx);
			nUD_dsy.Value = Wert(nUD_dsy, dsy);
			beimFuellen = false;
			// Der Abzug für Durchstanzbewehrung gilt nur für DIN 1045-1 konventionell, nur dort
			// liefert der Nachweis erf_ro_ohne_SB.
			b_ohneSB.Enabled = f_main.aktPos.Norm == tNorm.DIN_Konv;
			Anzeigen();
		}

		private static decimal Wert(NumericUpDown n, double w)
		{
			// Rounds to the spinner's decimals and clamps into Minimum..Maximum, because assigning
			// Value outside that range throws. Example: ρ = 0.004 rounds to 0.00 and is raised to
			// 0.01.
			return Math.Min(n.Maximum, Math.Max(n.Minimum, (decimal)Math.Round(w, n.DecimalPlaces)));
		}

		/// <summary>
		/// As = ρ·d·10 in mm²/m, Stababstand s = (π·ds²/4) / As · 1000 in mm, wie im Ausdruck.
		/// </summary>
		private void Anzeigen()
		{
			Posit P = f_main.aktPos;
			double ro_x = (double)nUD_rox.Value;
			double ro_y = (double)nUD_roy.Value;
			// ρ in % times dm in mm times 10 gives mm²/m. Example: ρ = 1, dm = 200 gives 2000
			// mm²/m = 20 cm²/m; with Ø20 (314.2 mm²) the spacing is 314.2/2000·1000 ≈ 157 mm.
			double Asx = ro_x * P.dm * 10;
			double Asy = ro_y * P.dm * 10;
			double sx = Math.Pow((double)nUD_dsx.Value, 2.0) * Math.PI / 4.0 / Asx * 1000.0;
			double sy = Math.Pow((double)nUD_dsy.Value, 2.0) * Math.PI / 4.0 / Asy * 1000.0;
			l_Asx.Text = "Asx = " + (Asx / 100.0).ToString("F1") + " cm²/m  (~ø" + nUD_dsx.Value + "/" + sx.ToString("F0") + " mm)";
			l_Asy.Text = "Asy = " + (Asy / 100.0).ToString("F1") + " cm²/m  (~ø" + nUD_dsy.Value + "/" + sy.ToString("F0") + " mm)";
			l_rol.Text = "ρ = (ρx·ρy)^½ = " + Math.Sqrt(ro_x * ro_y).ToString("F2") + " %";
			l_Grenzen.Text = "ρ,max = " + P.ro_max.ToString("F2") + " %;   ρx,min = " + P.rox_min.ToString("F2") + " %;   ρy,min = " + P.roy_min.ToString("F2") + " %";
		}

		private void Werte_ValueChanged(object sender, EventArgs e)
		{
			if (!beimFuellen) Anzeigen();
		}

		/// <summary>
		/// Teilt ρ so auf, dass ρx/ρy = ρx,min/ρy,min und (ρx·ρy)^½ = ρ ist, wie bei den
		/// Vorschlägen von erf ρ im Hauptformular.
		/// </summary>
		internal static void RoAufteilen(Posit P, double ro, out double ro_x, out double ro_y)
		{
			// Example: ρx,min = 0.2, ρy,min = 0.1, ρ = 1: xy = 2, ρy = 1/√2 ≈ 0.71, ρx ≈ 1.41, and
			// √(1.41·0.71) = 1.
			double xy = P.rox_min / P.roy_min;
			ro_y = ro / Math.Sqrt(xy);
			ro_x = ro_y * xy;
		}

		/// <summary>
		/// Bewehrungsgrad, bei dem nach DIN 1045-1 keine Durchstanzbewehrung erforderlich ist
		/// (v,Ed = v,Rd,ct), aus einem eigenen Nachweis an der aktuellen Position.
		/// </summary>
		internal static double RoOhneSB(Posit P)
		{
			// The proof uses the values held in P, not the unconfirmed spinner values.
			Nachw_DIN_1045_1_Konv Na = new Nachw_DIN_1045_1_Konv(P);
			Na.BerNachw();
			return Na.erf_ro_ohne_SB_Round;
		}

		private void b_ohneSB_Click(object sender, EventArgs e)
		{
			Posit P = f_main.aktPos;
			double ro = RoOhneSB(P);
			// Only a ρ within ρ,max goes into the spinners, which then update the display;
			// otherwise a warning appears and the fields stay unchanged.
			if (ro <= P.ro_max)
			{
				double ro_x, ro_y;
				RoAufteilen(P, ro, out ro_x, out ro_y);
				nUD_rox.Value = Wert(nUD_rox, ro_x);
				nUD_roy.Value = Wert(nUD_roy, ro_y);
			}
			else
				MessageBox.Show(frm_main.spl[471] + ":  erf ρ = " + ro.ToString("F2") + "% > ρ,max = " + P.ro_max.ToString("F2") + "%", frm_main.spl[84],
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void b_OK_Click(object sender, EventArgs e)
		{
			// Only OK writes back; Abbrechen closes with Cancel and leaves aktPos as it was.
			rox = (double)nUD_rox.Value;
			roy = (double)nUD_roy.Value;
			dsx = (double)nUD_dsx.Value;
			dsy = (double)nUD_dsy.Value;
			this.DialogResult = DialogResult.OK;
			this.Close();
			// The main form is refreshed after the dialog has closed, with this form passed as the
			// source.
			f_main.FormularAktualisieren(this);
		}
	}
}
