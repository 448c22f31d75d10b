using System;
using System.Drawing;
using System.Windows.Forms;
using Ixlavio.Bole.Nachweis;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Abfrage bei DIN 1045-1 (konventionell), wenn der Bewehrungsgrad über ρ,max (romax) oder
	/// unter ρx,min/ρy,min (romin) lag. Die Position hat ρx, ρy dann schon angepasst; der Benutzer
	/// wählt, ob er diese Werte, die Mindestwerte oder den Bewehrungsgrad ohne
	/// Durchstanzbewehrung übernimmt. Der Aufrufer aktualisiert danach das Formular.
	/// </summary>
	public class frm_Bewehrungsgr_Abfr : System.Windows.Forms.Form
	{
		public enum ShowModus { romax, romin }

		#region Felder
		private frm_main f_main;
		private double ro_ohneSB;
		private System.Windows.Forms.Label l_Text;
		private System.Windows.Forms.RadioButton rB_angepasst;
		private System.Windows.Forms.RadioButton rB_min;
		private System.Windows.Forms.RadioButton rB_ohneSB;
		private System.Windows.Forms.Button b_OK;
		#endregion

		public frm_Bewehrungsgr_Abfr(frm_main f)
		{
			InitializeComponent();
			this.f_main = f;
		}

		private void InitializeComponent()
		{
			this.l_Text = new System.Windows.Forms.Label();
			this.rB_angepasst = new System.Windows.Forms.RadioButton();
			this.rB_min = new System.Windows.Forms.RadioButton();
			this.rB_ohneSB = new System.Windows.Forms.RadioButton();
			this.b_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.l_Text.Location = new System.Drawing.Point(12, 9);
			this.l_Text.Size = new System.Drawing.Size(420, 80);
			this.rB_angepasst.Location = new System.Drawing.Point(24, 94);
			this.rB_angepasst.Size = new System.Drawing.Size(408, 20);
			this.rB_min.Location = new System.Drawing.Point(24, 118);
			this.rB_min.Size = new System.Drawing.Size(408, 20);
			this.rB_ohneSB.Location = new System.Drawing.Point(24, 142);
			this.rB_ohneSB.Size = new System.Drawing.Size(408, 20);
			this.b_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.b_OK.Location = new System.Drawing.Point(357, 172);
			this.b_OK.Size = new System.Drawing.Size(75, 23);
			this.b_OK.Text = "OK";
			this.AcceptButton = this.b_OK;
			// a title from the start: Mono keeps the outer size when a title bar appears later
			this.Text = "#Bewehrungsgrad";
			this.ClientSize = new System.Drawing.Size(444, 207);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.l_Text, this.rB_angepasst, this.rB_min, this.rB_ohneSB, this.b_OK});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frm_Bewehrungsgr_Abfr";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		public void Zeigen(ShowModus modus)
		{
			Posit P = f_main.aktPos;
			this.Text = frm_main.spl[84];
			if (modus == ShowModus.romax)
				l_Text.Text = frm_main.spl[322] + "\nρ,max =" + P.ro_max.ToString("F2") + "%\n" + frm_main.spl[323];
			else
				l_Text.Text = frm_main.spl[322] + "\nρx,min =" + P.rox_min.ToString("F2") + " ;   ρy,min =" + P.roy_min.ToString("F2") + "%\n(DIN 1045-1, Tabelle 14)\n" + frm_main.spl[323];

			rB_angepasst.Text = "ρx = " + P.ro_x.ToString("F2") + " %;   ρy = " + P.ro_y.ToString("F2") + " %";
			rB_min.Text = "ρx,min = " + P.rox_min.ToString("F2") + " %;   ρy,min = " + P.roy_min.ToString("F2") + " %";
			ro_ohneSB = frm_Bewehrungsgrad.RoOhneSB(P);
			rB_ohneSB.Text = frm_main.spl[600] + ":  ρ = " + ro_ohneSB.ToString("F2") + " %";
			// Der Bewehrungsgrad ohne Durchstanzbewehrung ist nur wählbar, wenn er ρ,max einhält.
			rB_ohneSB.Enabled = ro_ohneSB > 0 && ro_ohneSB <= P.ro_max;
			rB_angepasst.Checked = true;

			this.ShowDialog();

			if (rB_min.Checked)
			{
				P.ro_x = P.rox_min;
				P.ro_y = P.roy_min;
			}
			if (rB_ohneSB.Checked)
			{
				double ro_x, ro_y;
				frm_Bewehrungsgrad.RoAufteilen(P, ro_ohneSB, out ro_x, out ro_y);
				P.ro_x = ro_x;
				P.ro_y = ro_y;
			}
		}
	}
}
