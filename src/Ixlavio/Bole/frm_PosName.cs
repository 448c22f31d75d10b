/*
 * Asks for a position name in a modal dialog. Each showing resets NameResult, fills in
 * f_main.Namen_vorschlag and selects it, so typing replaces it. b_OK has no DialogResult of its
 * own, so the form closes with OK only after NameUebernehmen accepts the text. Otherwise a hint
 * appears in l_Hinweis and the dialog stays open. Cancel closes through b_Abbr without touching
 * NameResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Fragt den Namen einer Position ab (neue Position oder Umbenennen). Schlägt mit
	/// Namen_vorschlag einen freien Namen vor und nimmt nur einen nicht leeren, freien Namen an
	/// (NamenCheck). NameResult ist "" bei Abbruch.
	/// </summary>
	public class frm_PosName : System.Windows.Forms.Form
	{
		#region Felder
		private frm_main f_main;
		public System.Windows.Forms.Label l_Hinweis;
		private System.Windows.Forms.TextBox tB_Name;
		private System.Windows.Forms.Button b_OK;
		private System.Windows.Forms.Button b_Abbr;
		/// <summary>
		/// Set only by NameUebernehmen on acceptance; the caller reads it after the dialog closes.
		/// </summary>
		public string NameResult = "";
		#endregion

		public frm_PosName(frm_main f)
		{
			InitializeComponent();
			this.f_main = f;
		}

		private void InitializeComponent()
		{
			this.l_Hinweis = new System.Windows.Forms.Label();
			this.tB_Name = new System.Windows.Forms.TextBox();
			this.b_OK = new System.Windows.Forms.Button();
			this.b_Abbr = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// l_Hinweis
			// 
			this.l_Hinweis.Location = new System.Drawing.Point(12, 9);
			this.l_Hinweis.Name = "l_Hinweis";
			this.l_Hinweis.Size = new System.Drawing.Size(360, 48);
			// 
			// tB_Name
			// 
			this.tB_Name.Location = new System.Drawing.Point(12, 62);
			this.tB_Name.Name = "tB_Name";
			this.tB_Name.Size = new System.Drawing.Size(360, 20);
			// 
			// b_OK
			// 
			this.b_OK.Location = new System.Drawing.Point(216, 94);
			this.b_OK.Name = "b_OK";
			this.b_OK.Size = new System.Drawing.Size(75, 23);
			this.b_OK.Text = "OK";
			this.b_OK.Click += new System.EventHandler(this.b_OK_Click);
			// 
			// b_Abbr
			// 
			this.b_Abbr.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.b_Abbr.Location = new System.Drawing.Point(297, 94);
			this.b_Abbr.Name = "b_Abbr";
			this.b_Abbr.Size = new System.Drawing.Size(75, 23);
			this.b_Abbr.Text = "Abbrechen";
			// 
			// frm_PosName
			// 
			this.AcceptButton = this.b_OK;
			this.CancelButton = this.b_Abbr;
			this.ClientSize = new System.Drawing.Size(384, 129);
			this.Controls.Add(this.l_Hinweis);
			this.Controls.Add(this.tB_Name);
			this.Controls.Add(this.b_OK);
			this.Controls.Add(this.b_Abbr);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_PosName";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.VisibleChanged += new System.EventHandler(this.frm_PosName_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Jedes Öffnen beginnt als Abbruch mit einem freien Namensvorschlag.
		/// </summary>
		private void frm_PosName_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible) return;
			NameResult = "";
			b_Abbr.Text = frm_main.spl[108];
			tB_Name.Text = f_main.Namen_vorschlag();
			tB_Name.SelectAll();
			tB_Name.Focus();
		}

		/// <summary>
		/// Ein leerer oder schon vergebener Name wird abgewiesen; der Dialog bleibt offen.
		/// </summary>
		private bool NameUebernehmen(string Name)
		{
			if (Name == "" || !f_main.NamenCheck(Name))
			{
				// An empty name gets its own message; a taken name is quoted between two text
				// entries, with a third on the next line.
				l_Hinweis.Text = Name == "" ? frm_main.spl[434] : frm_main.spl[431] + "  '" + Name + "'  " + frm_main.spl[432] + "\n" + frm_main.spl[433];
				return false;
			}
			NameResult = Name;
			return true;
		}

		private void b_OK_Click(object sender, EventArgs e)
		{
			// Enter reaches this handler too through AcceptButton, so it passes the same check.
			if (NameUebernehmen(tB_Name.Text))
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
	}
}
