/*
 * Edits the DXF output settings held in f_main.regDXF. Each setting maps one-to-one onto a
 * checkbox, the name-suffix text box or the font-size field. On each showing, Fuellen sets the
 * captions, loads every value and then runs Freigaben. Freigaben enables the dependent checkboxes
 * in each group box only when that group's first checkbox is ticked. OK copies all values back
 * field by field and closes; Cancel closes through its DialogResult without copying.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Einstellungen der DXF-Ausgabe (f_main.regDXF): welche Teile von Draufsicht und Schnitt
	/// ausgegeben werden, eine Datei, Namenszusatz, Schriftgröße, ohne Blöcke. OK schreibt die
	/// Werte in regDXF, Abbrechen lässt sie unverändert.
	/// </summary>
	public class frm_dxf : System.Windows.Forms.Form
	{
		#region Felder
		private frm_main f_main;
		private System.Windows.Forms.GroupBox gB_Drauf;
		private System.Windows.Forms.GroupBox gB_Schn;
		private System.Windows.Forms.CheckBox chB_DRAUF;
		private System.Windows.Forms.CheckBox chB_DrBem;
		private System.Windows.Forms.CheckBox chB_DrSGT;
		private System.Windows.Forms.CheckBox chB_DrSGTMass;
		private System.Windows.Forms.CheckBox chB_DrSGTNam;
		private System.Windows.Forms.CheckBox chB_DrUa;
		private System.Windows.Forms.CheckBox chB_DrUcr;
		private System.Windows.Forms.CheckBox chB_DrAchsen;
		private System.Windows.Forms.CheckBox chB_DrLeistNam;
		private System.Windows.Forms.CheckBox chB_DrOeffn;
		private System.Windows.Forms.CheckBox chB_SCHN;
		private System.Windows.Forms.CheckBox chB_SchBem;
		private System.Windows.Forms.CheckBox chB_SchBew;
		private System.Windows.Forms.CheckBox chB_SchLeistNam;
		private System.Windows.Forms.CheckBox chB_EineDatei;
		private System.Windows.Forms.CheckBox chB_OhneBlock;
		private System.Windows.Forms.Label l_ZusNam;
		private System.Windows.Forms.TextBox tB_ZusNam;
		private System.Windows.Forms.Label l_FontSize;
		private System.Windows.Forms.NumericUpDown nUD_FontSize;
		private System.Windows.Forms.Button b_OK;
		private System.Windows.Forms.Button b_Abbr;
		#endregion

		public frm_dxf(frm_main f)
		{
			InitializeComponent();
			this.f_main = f;
		}

		/// <summary>
		/// Adding the checkbox to the given parent matters: Freigaben switches the checkboxes of a
		/// view by walking the group box's Controls.
		/// </summary>
		private static CheckBox NeuCheckBox(Control parent, int y)
		{
			CheckBox c = new CheckBox();
			c.Location = new System.Drawing.Point(10, y);
			c.Size = new System.Drawing.Size(250, 20);
			parent.Controls.Add(c);
			return c;
		}

		/// <summary>
		/// Ten checkboxes go into the plan-view group and four into the section group. The two
		/// general ones are added to the form itself and moved under the section group. Only
		/// chB_DRAUF, chB_DrSGT and chB_SCHN trigger Freigaben. Font size runs from 0.1 to 1000
		/// with one decimal.
		/// </summary>
		private void InitializeComponent()
		{
			this.gB_Drauf = new System.Windows.Forms.GroupBox();
			this.gB_Schn = new System.Windows.Forms.GroupBox();
			this.l_ZusNam = new System.Windows.Forms.Label();
			this.tB_ZusNam = new System.Windows.Forms.TextBox();
			this.l_FontSize = new System.Windows.Forms.Label();
			this.nUD_FontSize = new System.Windows.Forms.NumericUpDown();
			this.b_OK = new System.Windows.Forms.Button();
			this.b_Abbr = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// gB_Drauf
			// 
			this.gB_Drauf.Location = new System.Drawing.Point(12, 8);
			this.gB_Drauf.Size = new System.Drawing.Size(270, 250);
			this.chB_DRAUF = NeuCheckBox(gB_Drauf, 18);
			this.chB_DrBem = NeuCheckBox(gB_Drauf, 42);
			this.chB_DrAchsen = NeuCheckBox(gB_Drauf, 64);
			this.chB_DrOeffn = NeuCheckBox(gB_Drauf, 86);
			this.chB_DrUcr = NeuCheckBox(gB_Drauf, 108);
			this.chB_DrUa = NeuCheckBox(gB_Drauf, 130);
			this.chB_DrLeistNam = NeuCheckBox(gB_Drauf, 152);
			this.chB_DrSGT = NeuCheckBox(gB_Drauf, 174);
			this.chB_DrSGTMass = NeuCheckBox(gB_Drauf, 196);
			this.chB_DrSGTNam = NeuCheckBox(gB_Drauf, 218);
			this.chB_DrUcr.Text = "u,crit";
			this.chB_DrUa.Text = "u,a";
			// 
			// gB_Schn
			// 
			this.gB_Schn.Location = new System.Drawing.Point(292, 8);
			this.gB_Schn.Size = new System.Drawing.Size(270, 112);
			this.chB_SCHN = NeuCheckBox(gB_Schn, 18);
			this.chB_SchBem = NeuCheckBox(gB_Schn, 42);
			this.chB_SchBew = NeuCheckBox(gB_Schn, 64);
			this.chB_SchLeistNam = NeuCheckBox(gB_Schn, 86);
			this.chB_DRAUF.CheckedChanged += new System.EventHandler(this.Freigaben);
			this.chB_DrSGT.CheckedChanged += new System.EventHandler(this.Freigaben);
			this.chB_SCHN.CheckedChanged += new System.EventHandler(this.Freigaben);
			// 
			// allgemein
			// 
			this.chB_EineDatei = NeuCheckBox(this, 130);
			this.chB_EineDatei.Left = 302;
			this.chB_OhneBlock = NeuCheckBox(this, 154);
			this.chB_OhneBlock.Left = 302;
			this.l_ZusNam.Location = new System.Drawing.Point(302, 182);
			this.l_ZusNam.Size = new System.Drawing.Size(140, 18);
			this.tB_ZusNam.Location = new System.Drawing.Point(446, 180);
			this.tB_ZusNam.Size = new System.Drawing.Size(116, 20);
			this.l_FontSize.Location = new System.Drawing.Point(302, 210);
			this.l_FontSize.Size = new System.Drawing.Size(140, 18);
			this.nUD_FontSize.DecimalPlaces = 1;
			this.nUD_FontSize.Minimum = 0.1M;
			this.nUD_FontSize.Maximum = 1000M;
			this.nUD_FontSize.Location = new System.Drawing.Point(446, 208);
			this.nUD_FontSize.Size = new System.Drawing.Size(60, 20);
			// 
			// b_OK, b_Abbr
			// 
			this.b_OK.Location = new System.Drawing.Point(406, 268);
			this.b_OK.Size = new System.Drawing.Size(75, 23);
			this.b_OK.Text = "OK";
			this.b_OK.Click += new System.EventHandler(this.b_OK_Click);
			this.b_Abbr.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.b_Abbr.Location = new System.Drawing.Point(487, 268);
			this.b_Abbr.Size = new System.Drawing.Size(75, 23);
			this.b_Abbr.Text = "Abbrechen";
			// 
			// frm_dxf
			// 
			this.AcceptButton = this.b_OK;
			this.CancelButton = this.b_Abbr;
			this.ClientSize = new System.Drawing.Size(574, 303);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.gB_Drauf, this.gB_Schn, this.l_ZusNam, this.tB_ZusNam, this.l_FontSize, this.nUD_FontSize, this.b_OK, this.b_Abbr});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_dxf";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DXF";
			this.VisibleChanged += new System.EventHandler(this.frm_dxf_VisibleChanged);
			this.ResumeLayout(false);
		}

		private void SpracheAkt()
		{
			string[] spl = frm_main.spl;
			this.Text = spl[525];
			chB_DRAUF.Text = spl[160];
			chB_SCHN.Text = spl[161];
			// Both groups share the texts for the Bem and LeistNam boxes; the openings box reuses
			// spl[182], the title of frm_Oeffn.
			chB_DrBem.Text = chB_SchBem.Text = spl[607];
			chB_DrAchsen.Text = spl[608];
			chB_DrOeffn.Text = spl[182];
			chB_DrLeistNam.Text = chB_SchLeistNam.Text = spl[609];
			chB_DrSGT.Text = spl[610];
			chB_DrSGTMass.Text = spl[611];
			chB_DrSGTNam.Text = spl[612];
			chB_SchBew.Text = spl[613];
			chB_EineDatei.Text = spl[614];
			l_ZusNam.Text = spl[615];
			l_FontSize.Text = spl[616];
			chB_OhneBlock.Text = spl[617];
			b_Abbr.Text = spl[108];
		}

		private void frm_dxf_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible) Fuellen();
		}

		/// <summary>
		/// Füllt die Felder bei jedem Öffnen aus regDXF.
		/// </summary>
		private void Fuellen()
		{
			// Captions are set again on every showing, so a language change made in between is
			// shown.
			SpracheAkt();
			frm_main.RegDXF r = f_main.regDXF;
			chB_DRAUF.Checked = r.ZeigDRAUF;
			chB_DrBem.Checked = r.ZeigDrBem;
			chB_DrAchsen.Checked = r.ZeigDrAchsen;
			chB_DrOeffn.Checked = r.ZeigDrOeffn;
			chB_DrUcr.Checked = r.ZeigDrUcr;
			chB_DrUa.Checked = r.ZeigDrUa;
			chB_DrLeistNam.Checked = r.ZeigDrLeistNam;
			chB_DrSGT.Checked = r.ZeigDrSGT;
			chB_DrSGTMass.Checked = r.ZeigDrSGTMass;
			chB_DrSGTNam.Checked = r.ZeigDrSGTNam;
			chB_SCHN.Checked = r.ZeigSCHN;
			chB_SchBem.Checked = r.ZeigSchBem;
			chB_SchBew.Checked = r.ZeigSchBew;
			chB_SchLeistNam.Checked = r.ZeigSchLeistNam;
			chB_EineDatei.Checked = r.EineDatei;
			chB_OhneBlock.Checked = r.OhneBlock;
			tB_ZusNam.Text = r.ZusNam;
			// The Value setter throws outside Minimum..Maximum, so the stored size is clamped
			// first: 0 becomes 0.1 and 2000 becomes 1000.
			nUD_FontSize.Value = Math.Min(nUD_FontSize.Maximum, Math.Max(nUD_FontSize.Minimum, r.FontSize));
			// Setting Checked above raises CheckedChanged only when the value changes, so this
			// call sets the enabled state even when nothing changed.
			Freigaben(null, null);
		}

		/// <summary>
		/// Die Teile einer Ansicht sind nur wählbar, wenn die Ansicht ausgegeben wird; die
		/// Bezeichnung der Schubgitterträger nur mit ihrem Bereich (wie RegDXF.ZeigDrSGTNamEnabl).
		/// </summary>
		private void Freigaben(object sender, EventArgs e)
		{
			foreach (Control c in gB_Drauf.Controls)
				if (c != chB_DRAUF) c.Enabled = chB_DRAUF.Checked;
			// Example: plan view on and SGT off leaves the SGT name box disabled.
			chB_DrSGTNam.Enabled = chB_DrSGT.Checked & chB_DRAUF.Checked;
			foreach (Control c in gB_Schn.Controls)
				if (c != chB_SCHN) c.Enabled = chB_SCHN.Checked;
		}

		private void b_OK_Click(object sender, EventArgs e)
		{
			frm_main.RegDXF r = f_main.regDXF;
			// Every checkbox is copied, including those Freigaben disabled; a disabled box keeps
			// whatever tick it had.
			r.ZeigDRAUF = chB_DRAUF.Checked;
			r.ZeigDrBem = chB_DrBem.Checked;
			r.ZeigDrAchsen = chB_DrAchsen.Checked;
			r.ZeigDrOeffn = chB_DrOeffn.Checked;
			r.ZeigDrUcr = chB_DrUcr.Checked;
			r.ZeigDrUa = chB_DrUa.Checked;
			r.ZeigDrLeistNam = chB_DrLeistNam.Checked;
			r.ZeigDrSGT = chB_DrSGT.Checked;
			r.ZeigDrSGTMass = chB_DrSGTMass.Checked;
			r.ZeigDrSGTNam = chB_DrSGTNam.Checked;
			r.ZeigSCHN = chB_SCHN.Checked;
			r.ZeigSchBem = chB_SchBem.Checked;
			r.ZeigSchBew = chB_SchBew.Checked;
			r.ZeigSchLeistNam = chB_SchLeistNam.Checked;
			r.EineDatei = chB_EineDatei.Checked;
			r.OhneBlock = chB_OhneBlock.Checked;
			r.ZusNam = tB_ZusNam.Text;
			r.FontSize = nUD_FontSize.Value;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
