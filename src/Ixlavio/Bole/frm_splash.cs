/*
 * Shows a borderless, topmost window with the logo and the program and version texts. It starts
 * its timer only once shown, so the three seconds count from display. The timer tick and a click
 * on the form or any of its three controls call Schliessen. Dispose releases the timer itself, as
 * it is created without a container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Startfenster (wenn reg.StartFensterZeigen): Logo, Programmname und Version. Schließt bei
	/// Klick oder nach drei Sekunden.
	/// </summary>
	public class frm_splash : System.Windows.Forms.Form
	{
		#region Felder
		private frm_main f_main;
		private System.Windows.Forms.PictureBox pB_Logo;
		private System.Windows.Forms.Label lab_Programm;
		private System.Windows.Forms.Label lab_Version;
		private System.Windows.Forms.Timer timer;
		#endregion

		public frm_splash(frm_main f)
		{
			InitializeComponent();
			this.f_main = f;
			lab_Programm.Text = "BOLE\n" + frm_main.spl[61];
			lab_Version.Text = frm_main.spl[62] + " " + f.versionsText;
		}

		private void InitializeComponent()
		{
			this.pB_Logo = new System.Windows.Forms.PictureBox();
			this.lab_Programm = new System.Windows.Forms.Label();
			this.lab_Version = new System.Windows.Forms.Label();
			this.timer = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			this.pB_Logo.Image = global::Ixlavio.Bole.Properties.Resources.Ixlavio_Logo_D;
			this.pB_Logo.Location = new System.Drawing.Point(20, 20);
			this.pB_Logo.Size = new System.Drawing.Size(360, 120);
			this.pB_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.lab_Programm.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.lab_Programm.Location = new System.Drawing.Point(20, 150);
			this.lab_Programm.Size = new System.Drawing.Size(360, 56);
			this.lab_Programm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lab_Version.Location = new System.Drawing.Point(20, 210);
			this.lab_Version.Size = new System.Drawing.Size(360, 20);
			this.lab_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.timer.Interval = 3000;
			this.timer.Tick += new System.EventHandler(this.Schliessen);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 250);
			this.Controls.Add(this.pB_Logo);
			this.Controls.Add(this.lab_Programm);
			this.Controls.Add(this.lab_Version);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frm_splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.Click += new System.EventHandler(this.Schliessen);
			this.pB_Logo.Click += new System.EventHandler(this.Schliessen);
			this.lab_Programm.Click += new System.EventHandler(this.Schliessen);
			this.lab_Version.Click += new System.EventHandler(this.Schliessen);
			this.Shown += new System.EventHandler(this.frm_splash_Shown);
			this.ResumeLayout(false);
		}

		private void frm_splash_Shown(object sender, EventArgs e)
		{
			timer.Start();
		}

		private void Schliessen(object sender, EventArgs e)
		{
			// The timer is stopped first so that a tick after a click does not close the window a
			// second time.
			timer.Stop();
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
