/*
 * Shows an information dialog with the program title, version and contact details. The constructor
 * stores the main form. The Load handler then replaces the designer texts with entries from the
 * main form's shared string table and with a contact record chosen by the norm of the current
 * position. That record is kept in a field, so the e-mail and web link handlers read the same data
 * that Load displayed. The button closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Zusammenfassung für frm_info.
	/// </summary>
	public class frm_info : System.Windows.Forms.Form
	{
		#region Felder

		private System.Windows.Forms.Button b_Zur;
		private System.Windows.Forms.Label lab_Durchbew;
		private System.Windows.Forms.Label lab_Bemsoft;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lab_Ixlavio;
		private System.Windows.Forms.Label lab_Anwend;
		private System.Windows.Forms.Label lab_Adresse;
		private System.Windows.Forms.Label lab_TelFax;
		private System.Windows.Forms.Label lab_AdrPLZ;
		private System.Windows.Forms.LinkLabel lab_Email;
		private System.Windows.Forms.LinkLabel labwww;
		/// <summary>
		/// Main form passed to the constructor; Load reads its version text and its current
		/// position's norm from it.
		/// </summary>
		private frm_main f_main;
		/// <summary>
		/// Contact record filled in Load; both link handlers read it, so they rely on Load having
		/// run first.
		/// </summary>
		private Ixlavio.Bole.Nachweis.NormKontakte n;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Konstruktor
		public frm_info(frm_main f_main)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			// Stored after InitializeComponent; Load dereferences it, so a null argument fails
			// only when the form loads.
			this.f_main = f_main;			
		}
		#endregion

		#region Methode
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_info));
            this.b_Zur = new System.Windows.Forms.Button();
            this.lab_Durchbew = new System.Windows.Forms.Label();
            this.lab_Bemsoft = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_Ixlavio = new System.Windows.Forms.Label();
            this.lab_Anwend = new System.Windows.Forms.Label();
            this.lab_Adresse = new System.Windows.Forms.Label();
            this.lab_TelFax = new System.Windows.Forms.Label();
            this.lab_AdrPLZ = new System.Windows.Forms.Label();
            this.lab_Email = new System.Windows.Forms.LinkLabel();
            this.labwww = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // b_Zur
            // 
            this.b_Zur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Zur.Location = new System.Drawing.Point(169, 387);
            this.b_Zur.Name = "b_Zur";
            this.b_Zur.Size = new System.Drawing.Size(97, 32);
            this.b_Zur.TabIndex = 2;
            this.b_Zur.Text = "zurück";
            this.b_Zur.Click += new System.EventHandler(this.b_Zur_Click);
            // 
            // lab_Durchbew
            // 
            this.lab_Durchbew.BackColor = System.Drawing.Color.Transparent;
            this.lab_Durchbew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Durchbew.Location = new System.Drawing.Point(21, 5);
            this.lab_Durchbew.Name = "lab_Durchbew";
            this.lab_Durchbew.Size = new System.Drawing.Size(400, 28);
            this.lab_Durchbew.TabIndex = 5;
            this.lab_Durchbew.Text = "Schöck Durchstanzbewehrung BOLE";
            this.lab_Durchbew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Bemsoft
            // 
            this.lab_Bemsoft.BackColor = System.Drawing.Color.Transparent;
            this.lab_Bemsoft.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Bemsoft.Location = new System.Drawing.Point(20, 33);
            this.lab_Bemsoft.Name = "lab_Bemsoft";
            this.lab_Bemsoft.Size = new System.Drawing.Size(400, 28);
            this.lab_Bemsoft.TabIndex = 6;
            this.lab_Bemsoft.Text = "Bemessungssoftware Version 1.0 / 2005";
            this.lab_Bemsoft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 28);
            this.label3.TabIndex = 7;
            this.label3.Text = "-";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Ixlavio
            // 
            this.lab_Ixlavio.BackColor = System.Drawing.Color.Transparent;
            this.lab_Ixlavio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Ixlavio.Location = new System.Drawing.Point(21, 107);
            this.lab_Ixlavio.Name = "lab_Ixlavio";
            this.lab_Ixlavio.Size = new System.Drawing.Size(400, 28);
            this.lab_Ixlavio.TabIndex = 8;
            this.lab_Ixlavio.Text = "Schöck Bauteile GmbH";
            this.lab_Ixlavio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Anwend
            // 
            this.lab_Anwend.BackColor = System.Drawing.Color.Transparent;
            this.lab_Anwend.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Anwend.Location = new System.Drawing.Point(17, 356);
            this.lab_Anwend.Name = "lab_Anwend";
            this.lab_Anwend.Size = new System.Drawing.Size(400, 28);
            this.lab_Anwend.TabIndex = 9;
            this.lab_Anwend.Text = "Anwendungstechnik";
            this.lab_Anwend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_Anwend.Visible = false;
            // 
            // lab_Adresse
            // 
            this.lab_Adresse.BackColor = System.Drawing.Color.Transparent;
            this.lab_Adresse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Adresse.Location = new System.Drawing.Point(20, 135);
            this.lab_Adresse.Name = "lab_Adresse";
            this.lab_Adresse.Size = new System.Drawing.Size(400, 28);
            this.lab_Adresse.TabIndex = 10;
            this.lab_Adresse.Text = "Musterstraße 1";
            this.lab_Adresse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TelFax
            // 
            this.lab_TelFax.BackColor = System.Drawing.Color.Transparent;
            this.lab_TelFax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TelFax.Location = new System.Drawing.Point(15, 284);
            this.lab_TelFax.Name = "lab_TelFax";
            this.lab_TelFax.Size = new System.Drawing.Size(405, 28);
            this.lab_TelFax.TabIndex = 11;
            this.lab_TelFax.Text = "Tel.: 01234 / 567-890 , FAX: 01234 / 567-891";
            this.lab_TelFax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_TelFax.Click += new System.EventHandler(this.lab_TelFax_Click);
            // 
            // lab_AdrPLZ
            // 
            this.lab_AdrPLZ.BackColor = System.Drawing.Color.Transparent;
            this.lab_AdrPLZ.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_AdrPLZ.Location = new System.Drawing.Point(17, 163);
            this.lab_AdrPLZ.Name = "lab_AdrPLZ";
            this.lab_AdrPLZ.Size = new System.Drawing.Size(400, 28);
            this.lab_AdrPLZ.TabIndex = 13;
            this.lab_AdrPLZ.Text = "12345 Musterstadt";
            this.lab_AdrPLZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Email
            // 
            this.lab_Email.BackColor = System.Drawing.Color.Transparent;
            this.lab_Email.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Email.Location = new System.Drawing.Point(18, 312);
            this.lab_Email.Name = "lab_Email";
            this.lab_Email.Size = new System.Drawing.Size(402, 23);
            this.lab_Email.TabIndex = 15;
            this.lab_Email.TabStop = true;
            this.lab_Email.Text = "technik@manufacturer.example";
            this.lab_Email.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_Email.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_Email_LinkClicked);
            // 
            // labwww
            // 
            this.labwww.BackColor = System.Drawing.Color.Transparent;
            this.labwww.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labwww.Location = new System.Drawing.Point(12, 201);
            this.labwww.Name = "labwww";
            this.labwww.Size = new System.Drawing.Size(402, 23);
            this.labwww.TabIndex = 16;
            this.labwww.TabStop = true;
            this.labwww.Text = "www.manufacturer.example";
            this.labwww.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labwww.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labwww_LinkClicked);
            // 
            // frm_info
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(435, 431);
            this.Controls.Add(this.labwww);
            this.Controls.Add(this.lab_Email);
            this.Controls.Add(this.lab_AdrPLZ);
            this.Controls.Add(this.lab_TelFax);
            this.Controls.Add(this.lab_Adresse);
            this.Controls.Add(this.lab_Anwend);
            this.Controls.Add(this.lab_Ixlavio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lab_Bemsoft);
            this.Controls.Add(this.lab_Durchbew);
            this.Controls.Add(this.b_Zur);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frm_info";
            this.Activated += new System.EventHandler(this.frm_info_Activated);
            this.Load += new System.EventHandler(this.frm_info_Load);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Ereignishandler
		private void frm_info_Activated(object sender, System.EventArgs e)
		{

		}
		private void b_Zur_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frm_info_Load(object sender, System.EventArgs e)
		{
			// Fixed indices into the shared string table replace the designer captions, so these
			// texts follow whatever the table holds.
			this.Text=frm_main.spl[145];
			lab_Durchbew.Text=frm_main.spl[61];
			// The main form's version text is appended after a single space.
			lab_Bemsoft.Text=frm_main.spl[62]+" "+f_main.versionsText;
			lab_Anwend.Text=frm_main.spl[144];
			b_Zur.Text=frm_main.spl[109];

			// The current position's norm selects the contact data; the six contact labels below
			// are overwritten from the returned record.
			n=Ixlavio.Bole.Nachweis.NormKontakte.GibKontaktdaten(f_main.aktPos.Norm);
			lab_Ixlavio.Text=n.Geselschaft;
			lab_Adresse.Text=n.Strasse;
			lab_AdrPLZ.Text=n.PLZOrt;
			lab_TelFax.Text="Tel.: "+n.TelefonAWT;
			lab_Email.Text=n.Mailadresse;
			labwww.Text=n.Internetseite;
		}

		private void label9_Click(object sender, System.EventArgs e)
		{

		}

		private void lab_TelFax_Click(object sender, System.EventArgs e)
		{

		}

		private void lab_Email_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The subject is the application's product name, so the system's default mail handler
			// opens a prefilled message.
			Process.Start("mailto:"+n.Mailadresse+"?subject="+Application.ProductName);
		}

		private void labwww_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Passes the stored web address to the shell, which opens it with the default handler.
			Process.Start(n.Internetseite);
		}

		#endregion
	}
}
