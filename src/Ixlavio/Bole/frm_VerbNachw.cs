/*
 * Computes nothing itself: it turns the punching-joint results in VBN into a region table, a v,Ed
 * curve and a diagram. arraysErst must run first, since it fills the shared lists Bereiche and
 * v_Ed_Kurve, and ZeichneVBN returns without drawing while Bereiche is empty. ZeichneVBN rebuilds
 * GrVBN in fixed diagram units and refreshes the summary list Ergebnisse, which ErgebnisTabelle
 * then writes into the text box. The paint handler only fits the panel to GrVBN and draws it, so
 * every visible change goes through ZeichneVBN.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using FendeTix;
using HLControlsLib;
using Ixlavio.Bole.Nachweis;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Verbundnachweis (Schubkraftübertragung in der Fuge von Elementplatten) der Position aktPo.
	/// arraysErst sammelt aus VBN die Bereiche der Bolzenreihen, die Zone Z bis zum Ende der
	/// Schubgitterträger und die Vergleichszone N; ZeichneVBN zeichnet in GrVBN die Schubspannung
	/// v,Ed über dem Abstand vom Stützenrand gegen die gestapelten Widerstände (Beton, Bolzen,
	/// Momenten- und Schubgitterträger) und v,Rd,max, und schreibt die Ergebnisse als Text.
	/// GrVBN wird auch im Hauptformular (Karte VBN) gezeichnet.
	/// </summary>
	public class frm_VerbNachw : System.Windows.Forms.Form
	{
		/// <summary>
		/// Ein Bereich entlang der Fuge: von Anf bis End (Abstand vom Stützenrand in mm), mit dem
		/// maßgebenden Schnitt bei lu (Umfang u) und den Widerständen in N/mm².
		/// </summary>
		private class Bereich
		{
			/// <summary>
			/// Holds the 1-based row number as text, or "Z" or "N" for the two zones, and is
			/// printed in the first table column.
			/// </summary>
			public string Nr;
			/// <summary>
			/// Bet, Bole, MGT and SGT are stacked in this order in the diagram; an erfS at or below
			/// zero prints as "-" in the table.
			/// </summary>
			public double Anf, End, lu, u, v_Ed, Bet, Bole, MGT, SGT, erfS;
		}

		#region Felder
		private frm_main f_main;
		public Posit aktPo;
		public Posit.Verbundnachweis VBN;
		/// <summary>
		/// Cleared and refilled by each ZeichneVBN call; its coordinates are diagram units, not mm.
		/// </summary>
		public HLGrPa.DrawObj GrVBN = new HLGrPa.DrawObj();
		/// <summary>
		/// Abstand der Linien, mit denen im Grundriss die Fläche der Schubgitterträger gefüllt
		/// wird (mm).
		/// </summary>
		public double SGTAbstGew = 50;
		public System.Windows.Forms.ToolStripStatusLabel sBP_Version;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.TextBox tB_Erg;
		private HLControlsLib.HLGrPa GrafPa;
		private List<Bereich> Bereiche = new List<Bereich>();
		/// <summary>
		/// Holds points (distance from the column face, v,Ed) for the start, governing section and
		/// end of each region.
		/// </summary>
		private List<PunktD> v_Ed_Kurve = new List<PunktD>();
		/// <summary>
		/// Only ZeichneVBN refreshes this list, so the text box shows the summary from the last
		/// drawing.
		/// </summary>
		private List<string> Ergebnisse = new List<string>();
		#endregion

		public frm_VerbNachw(frm_main f)
		{
			InitializeComponent();
			this.f_main = f;
		}

		private void InitializeComponent()
		{
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.sBP_Version = new System.Windows.Forms.ToolStripStatusLabel();
			this.tB_Erg = new System.Windows.Forms.TextBox();
			this.GrafPa = new HLControlsLib.HLGrPa();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			this.statusStrip.Items.Add(this.sBP_Version);
			this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			// 
			// tB_Erg
			// 
			this.tB_Erg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tB_Erg.Font = new System.Drawing.Font("Courier New", 9F);
			this.tB_Erg.Multiline = true;
			this.tB_Erg.ReadOnly = true;
			this.tB_Erg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tB_Erg.WordWrap = false;
			this.tB_Erg.Size = new System.Drawing.Size(760, 220);
			// 
			// GrafPa
			// 
			this.GrafPa.BackColor = System.Drawing.SystemColors.Window;
			this.GrafPa.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GrafPa.Y_nach_Ob = true;
			this.GrafPa.Paint += new System.Windows.Forms.PaintEventHandler(this.GrafPa_Paint);
			// 
			// frm_VerbNachw
			// 
			this.ClientSize = new System.Drawing.Size(760, 640);
			this.Controls.Add(this.GrafPa);
			this.Controls.Add(this.tB_Erg);
			this.Controls.Add(this.statusStrip);
			this.Name = "frm_VerbNachw";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.VisibleChanged += new System.EventHandler(this.frm_VerbNachw_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public void SpracheAkt()
		{
			this.Text = frm_main.spl[171];
			// Redraws only when regions exist, so the texts in the diagram pick up the new
			// language strings.
			if (Bereiche.Count > 0) ZeichneVBN();
		}

		private void frm_VerbNachw_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible) return;
			// The table is rebuilt each time the dialog becomes visible, from the regions and
			// summary lines as they stand.
			tB_Erg.Text = string.Join("\r\n", ErgebnisTabelle().ToArray());
			tB_Erg.Select(0, 0);
			GrafPa.Invalidate();
		}

		private void GrafPa_Paint(object sender, PaintEventArgs e)
		{
			// Nothing is painted until ZeichneVBN has added elements.
			if (GrVBN.DO.Count == 0) return;
			RectangleF pos = GrVBN.Groesse;
			// The panel limits are taken from the drawing's bounding box on every paint, so the
			// diagram fills the panel whatever its size.
			GrafPa.set_grenzen(pos.Right, pos.Bottom, pos.Left, pos.Top, 2.0);
			e.Graphics.Transform = GrafPa.PktPntMatrix;
			GrVBN.Paint(e.Graphics, sender);
		}

		/// <summary>
		/// Bereiche und v,Ed-Kurve aus VBN. Nur gefüllte Reihen (u &gt; 0) zählen: bei v,Ed &gt;
		/// v,Rd,max bricht der Nachweis die Reihen ab und setzt Z und N auf 0.
		/// </summary>
		public void arraysErst()
		{
			Bereiche.Clear();
			v_Ed_Kurve.Clear();
			Posit.Verbundnachweis V = VBN;
			// With no VBN both lists stay empty and ZeichneVBN draws nothing.
			if (V == null) return;
			if (V.L_u != null)
			{
				for (int i = 0; i < V.n_vr; i++)
				{
					// Skipped rows still use up their index, so Nr can have gaps, for example 1,
					// 3.
					if (V.L_u[i] <= 0) continue;
					Bereiche.Add(new Bereich
					{
						Nr = (i + 1).ToString(), Anf = V.L_lu_a[i], End = V.L_lu_e[i], lu = V.L_lu[i], u = V.L_u[i], v_Ed = V.L_v_Ed[i],
						Bet = V.L_v_Rd_Beton[i], Bole = V.L_v_Rd_sy_Bole[i], MGT = V.L_v_Rd_sy_M_GT[i], SGT = V.L_v_Rd_sy_S_GT[i], erfS = V.L_erffSGTAbst[i]
					});
					v_Ed_Kurve.Add(new PunktD(V.L_lu_a[i], V.L_v_Ed_a[i]));
					v_Ed_Kurve.Add(new PunktD(V.L_lu[i], V.L_v_Ed[i]));
					v_Ed_Kurve.Add(new PunktD(V.L_lu_e[i], V.L_v_Ed_e[i]));
				}
			}
			// Zone Z is only added with a positive perimeter; its SGT share is the clamped
			// remainder, so a negative remainder draws no bar.
			if (V.Z_u > 0)
			{
				// In Zone Z tragen die Schubgitterträger den Rest v,Ed - v,Rd,c - v,Rd,MGT.
				Bereiche.Add(new Bereich
				{
					Nr = "Z", Anf = V.Z_lu_a, End = V.Z_lu_e, lu = V.Z_lu, u = V.Z_u, v_Ed = V.Z_v_Ed,
					Bet = V.Z_v_Rd_Bet, MGT = V.Z_v_Rd_M_GT, SGT = Math.Max(V.Z_v_Rd_Delta, 0), erfS = V.Z_erffSGTAbst
				});
				v_Ed_Kurve.Add(new PunktD(V.Z_lu_a, V.Z_v_Ed_a));
				v_Ed_Kurve.Add(new PunktD(V.Z_lu, V.Z_v_Ed));
				v_Ed_Kurve.Add(new PunktD(V.Z_lu_e, V.Z_v_Ed_e));
			}
			// Zone N ends at its governing section lu_500, has no BOLE or SGT share, and erfS = -1
			// makes its spacing print as "-".
			if (V.N_u_500 > 0)
			{
				Bereiche.Add(new Bereich
				{
					Nr = "N", Anf = V.N_lu_a, End = V.N_lu_500, lu = V.N_lu_500, u = V.N_u_500, v_Ed = V.N_v_Ed_500,
					Bet = V.N_v_Rd_bet, MGT = V.N_v_Rd_M_GT, erfS = -1
				});
				v_Ed_Kurve.Add(new PunktD(V.N_lu_a, V.N_v_Ed_a));
				v_Ed_Kurve.Add(new PunktD(V.N_lu_500, V.N_v_Ed_500));
			}
			// Rows, Z and N are merged and ordered by distance, so ZeichneVBN can join consecutive
			// points from left to right.
			v_Ed_Kurve.Sort((p1, p2) => p1.X.CompareTo(p2.X));
		}

		/// <summary>
		/// Zusammenfassung: Widerstände, Bereich und Abstand der Schubgitterträger, erforderliche
		/// Bolzenbewehrung und Leistenlänge, Hinweise.
		/// </summary>
		private List<string> ErgebnisZeilen()
		{
			List<string> z = new List<string>();
			Posit.Verbundnachweis V = VBN;
			// VBN is not null-checked here; only ZeichneVBN calls this, after its own check.
			z.Add("v,Rd,c = " + V.v_Rd_c.ToString("F3") + " N/mm²;   v,Rd,max = " + V.v_Rd_c_max.ToString("F3") + " N/mm²");
			if (!V.Res.vEd_kl_Vmax) z.Add(frm_main.spl[264] + "  v,Ed > v,Rd,max");
			// A negative ErfAnfSGT means no SGT range, and a fixed text line replaces the range.
			if (V.ErfAnfSGT >= 0)
				z.Add("SGT:  l = " + V.ErfAnfSGT.ToString("F0") + " ... " + V.ErfEndSGT.ToString("F0") + " mm;   max s,SGT = " + V.SGTAbst.ToString("F0") + " mm");
			else
				z.Add(frm_main.spl[276]);
			if (V.n_vr > 1) z.Add("erf A,s,BOLE = " + V.erff_Bew.ToString("F0") + " mm²");
			if (V.erff_VBN_ls > 0) z.Add("erf l,s = " + V.erff_VBN_ls.ToString("F0") + " mm");
			// The spacing and diameter notes only appear when there is at least one row.
			if (V.n_vr > 0)
			{
				if (!V.Res.BoleAbstOK) z.Add(frm_main.spl[604]);
				if (!V.Res.MGTAbstOK) z.Add(frm_main.spl[605]);
				if (!V.Res.bole_ds_unt16) z.Add(frm_main.spl[606]);
			}
			return z;
		}

		/// <summary>
		/// Ergebnisse und je Bereich eine Zeile der Tabelle für das Textfeld des Dialogs.
		/// </summary>
		private List<string> ErgebnisTabelle()
		{
			List<string> z = new List<string>();
			// With no VBN the text box ends up empty.
			if (VBN == null) return z;
			z.Add(frm_main.spl[171]);
			z.AddRange(Ergebnisse);
			z.Add("");
			// The widths 4, 8, 9 and 11 line up only because tB_Erg uses the monospaced Courier
			// New font.
			z.Add(string.Format("{0,-4}{1,8}{2,8}{3,8}{4,9}{5,9}{6,9}{7,9}{8,9}{9,9}{10,11}",
				"", "l,a", "l,e", "l", "u", "v,Ed", "v,Rd,c", "BOLE", "MGT", "SGT", "erf s,SGT"));
			z.Add(string.Format("{0,-4}{1,8}{2,8}{3,8}{4,9}{5,9}", "", "[mm]", "[mm]", "[mm]", "[m]", "[N/mm²]"));
			foreach (Bereich b in Bereiche)
			{
				// u is divided by 1000 to match the [m] header; for example u = 2450 prints as
				// 2.450.
				z.Add(string.Format("{0,-4}{1,8:F0}{2,8:F0}{3,8:F0}{4,9:F3}{5,9:F3}{6,9:F3}{7,9:F3}{8,9:F3}{9,9:F3}{10,11}",
					b.Nr, b.Anf, b.End, b.lu, b.u / 1000, b.v_Ed, b.Bet, b.Bole, b.MGT, b.SGT, b.erfS > 0 ? b.erfS.ToString("F0") : "-"));
			}
			return z;
		}

		private static HLGrPa.DrawObj Flaeche(double x1, double y1, double x2, double y2, Color c)
		{
			HLGrPa.DrawObj d = new HLGrPa.DrawObj();
			d.AddElem(new HLGrPa.Rechteck(new PunktD(x1, y1), new PunktD(x2, y2)));
			// The outline is a darker shade of the fill colour.
			d.pen = new Pen(ControlPaint.Dark(c), 1f);
			d.FillBrush = new SolidBrush(c);
			d.Fill = true;
			return d;
		}

		private static HLGrPa.TextObj GibText(string text, double x, double y, HorizontalAlignment ha)
		{
			HLGrPa.TextObj t = new HLGrPa.TextObj(text, x, y);
			t.font = new Font("Arial", 18);
			t.HorAlign = ha;
			t.pen = new Pen(Color.Black, 1f);
			return t;
		}

		/// <summary>
		/// Schrittweite 1, 2 oder 5 · 10^n, so dass etwa fünf Teilungen entstehen.
		/// </summary>
		private static double Teilung(double max)
		{
			// Example: max = 1234 gives max/5 = 246.8, so s = 100; 1234/100 = 12.34 > 10 doubles s
			// to 200. With max = 0.9, s = 0.1 and 9 divisions stay.
			double s = Math.Pow(10, Math.Floor(Math.Log10(max / 5)));
			if (max / s > 25) s *= 5; else if (max / s > 10) s *= 2;
			return s;
		}

		/// <summary>
		/// Das Diagramm ist 1000 breit und 600 hoch; darunter stehen die Ergebniszeilen.
		/// </summary>
		public void ZeichneVBN()
		{
			GrVBN.Clear();
			if (VBN == null || Bereiche.Count == 0) return;
			Ergebnisse = ErgebnisZeilen();

			// vmax starts at v,Rd,max, so the dashed limit line always lies inside the plot.
			double xmax = 0, vmax = VBN.v_Rd_c_max;
			foreach (Bereich b in Bereiche)
			{
				xmax = Math.Max(xmax, b.End);
				// The sum of all four shares is used, so the tallest stack fits under 600.
				vmax = Math.Max(vmax, Math.Max(b.v_Ed, b.Bet + b.Bole + b.MGT + b.SGT));
			}
			foreach (PunktD p in v_Ed_Kurve)
			{
				xmax = Math.Max(xmax, p.X);
				vmax = Math.Max(vmax, p.Y);
			}
			// Keeps the scale factors finite and gives Teilung only positive input.
			if (xmax <= 0 || vmax <= 0) return;
			// Maps mm and N/mm² onto a 1000 by 600 diagram; for example xmax = 800 mm gives fx =
			// 1.25.
			double fx = 1000 / xmax;
			double fy = 600 / vmax;

			// gestapelte Widerstände je Bereich
			Color[] farben = { Color.LightGray, Color.LightSkyBlue, Color.LightGreen, Color.Orange };
			foreach (Bereich b in Bereiche)
			{
				double[] w = { b.Bet, b.Bole, b.MGT, b.SGT };
				// h is the top of the stack so far; zero shares are skipped, so the next share
				// sits on the last one drawn.
				double h = 0;
				for (int k = 0; k < w.Length; k++)
				{
					// An empty or reversed region adds no bars.
					if (w[k] <= 0 || b.End <= b.Anf) continue;
					GrVBN.AddElem(Flaeche(b.Anf * fx, h * fy, b.End * fx, (h + w[k]) * fy, farben[k]));
					h += w[k];
				}
			}

			// v,Rd,max
			HLGrPa.DrawObj vmaxLinie = new HLGrPa.DrawObj();
			vmaxLinie.AddElem(new HLGrPa.Linie(new PunktD(0, VBN.v_Rd_c_max * fy), new PunktD(1000, VBN.v_Rd_c_max * fy)));
			Pen pmax = new Pen(Color.DarkRed, 1.5f);
			pmax.DashStyle = DashStyle.Dash;
			vmaxLinie.pen = pmax;
			GrVBN.AddElem(vmaxLinie);

			// v,Ed
			HLGrPa.DrawObj vEd = new HLGrPa.DrawObj();
			for (int i = 1; i < v_Ed_Kurve.Count; i++)
				vEd.AddElem(new HLGrPa.Linie(new PunktD(v_Ed_Kurve[i - 1].X * fx, v_Ed_Kurve[i - 1].Y * fy), new PunktD(v_Ed_Kurve[i].X * fx, v_Ed_Kurve[i].Y * fy)));
			vEd.pen = new Pen(Color.Red, 2.5f);
			GrVBN.AddElem(vEd);

			// Achsen mit Teilung
			HLGrPa.DrawObj achsen = new HLGrPa.DrawObj();
			achsen.AddElem(new HLGrPa.Linie(new PunktD(0, 0), new PunktD(1040, 0)), false);
			achsen.AddElem(new HLGrPa.Linie(new PunktD(0, 0), new PunktD(0, 640)), false);
			double sx = Teilung(xmax);
			// The factor 1.0001 keeps the last tick at xmax despite rounding in the repeated sum.
			for (double x = 0; x <= xmax * 1.0001; x += sx)
			{
				achsen.AddElem(new HLGrPa.Linie(new PunktD(x * fx, 0), new PunktD(x * fx, -10)), false);
				GrVBN.AddElem(GibText(x.ToString("F0"), x * fx, -36, HorizontalAlignment.Center));
			}
			double sy = Teilung(vmax);
			for (double y = 0; y <= vmax * 1.0001; y += sy)
			{
				achsen.AddElem(new HLGrPa.Linie(new PunktD(0, y * fy), new PunktD(-10, y * fy)), false);
				// The format "0.###" shows at most three decimals and drops trailing zeros.
				GrVBN.AddElem(GibText(y.ToString("0.###"), -14, y * fy - 11, HorizontalAlignment.Right));
			}
			achsen.pen = new Pen(Color.Black, 1f);
			GrVBN.AddElem(achsen);
			GrVBN.AddElem(GibText("l [mm]", 1050, -36, HorizontalAlignment.Left));
			GrVBN.AddElem(GibText("v [N/mm²]", 10, 650, HorizontalAlignment.Left));

			// Legende
			string[] leg = { "v,Rd,c", "+ BOLE", "+ MGT", "+ SGT" };
			// Legend boxes go downward from y 600 in 30-unit steps, and share colours by index
			// with the stacked bars.
			for (int k = 0; k < leg.Length; k++)
			{
				GrVBN.AddElem(Flaeche(1060, 600 - k * 30, 1080, 615 - k * 30, farben[k]));
				GrVBN.AddElem(GibText(leg[k], 1090, 598 - k * 30, HorizontalAlignment.Left));
			}
			HLGrPa.DrawObj legEd = new HLGrPa.DrawObj();
			// The v,Ed and v,Rd,max legend lines continue the column below the four boxes, at 487
			// and 457.
			legEd.AddElem(new HLGrPa.Linie(new PunktD(1060, 487), new PunktD(1080, 487)));
			legEd.pen = vEd.pen;
			HLGrPa.DrawObj legMax = new HLGrPa.DrawObj();
			legMax.AddElem(new HLGrPa.Linie(new PunktD(1060, 457), new PunktD(1080, 457)));
			legMax.pen = pmax;
			GrVBN.AddElem(legEd, legMax);
			GrVBN.AddElem(GibText("v,Ed", 1090, 477, HorizontalAlignment.Left));
			GrVBN.AddElem(GibText("v,Rd,max", 1090, 447, HorizontalAlignment.Left));

			// Ergebniszeilen unter dem Diagramm
			for (int k = 0; k < Ergebnisse.Count; k++)
				GrVBN.AddElem(GibText(Ergebnisse[k], 0, -90 - k * 30, HorizontalAlignment.Left));

			// The table is refreshed here because Ergebnisse has just changed.
			tB_Erg.Text = string.Join("\r\n", ErgebnisTabelle().ToArray());
			// The repaint runs GrafPa_Paint, which fits the panel to the new drawing.
			GrafPa.Invalidate();
		}
	}
}
