/*
 * Lets the user edit the openings of the main form's current position (f_main.aktPos.Oeffn) in a
 * list plus four number fields. The selected row and the edited opening both come from the shared
 * index frm_main.reg.OffnSelIndex. List clicks write that index, and its change event moves the
 * list's selection. GewOeffn reads it back to find the opening to show or change. The flag
 * beimFuellen marks changes the form makes itself, so the control events they raise are not taken
 * as user edits and do not call each other in a loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixlavio.Bole.Nachweis;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Öffnungen der aktuellen Position (aktPos.Oeffn): Liste, neue runde oder rechteckige
	/// Öffnung, Lage X/Y des Mittelpunkts zur Stützenmitte, Größe (Ø bzw. a x b) und Löschen.
	/// Die Auswahl läuft über reg.OffnSelIndex. Jede Änderung wird sofort an das Hauptformular
	/// weitergegeben, weil der Aufrufer nach dem Schließen nicht neu zeichnet.
	/// </summary>
	public class frm_Oeffn : System.Windows.Forms.Form
	{
		#region Felder
		private frm_main f_main;
		/// <summary>
		/// True while the form itself fills the list or the fields, or sets reg.OffnSelIndex. The
		/// SelectedIndexChanged, ValueChanged and selection-change handlers return early while it
		/// is set.
		/// </summary>
		private bool beimFuellen = false;
		private System.Windows.Forms.ListView lV_Oeffn;
		private System.Windows.Forms.Button b_NeuRund;
		private System.Windows.Forms.Button b_NeuReck;
		private System.Windows.Forms.Button b_Loesch;
		private System.Windows.Forms.Button b_OK;
		private System.Windows.Forms.Label l_X;
		private System.Windows.Forms.Label l_Y;
		private System.Windows.Forms.Label l_a;
		private System.Windows.Forms.Label l_b;
		private System.Windows.Forms.NumericUpDown nUD_X;
		private System.Windows.Forms.NumericUpDown nUD_Y;
		private System.Windows.Forms.NumericUpDown nUD_a;
		private System.Windows.Forms.NumericUpDown nUD_b;
		#endregion

		public frm_Oeffn(frm_main f)
		{
			InitializeComponent();
			this.f_main = f;
			// Brings selection changes made outside this form into the list; the handler ignores
			// them while the form is hidden.
			frm_main.reg.OnOffnSelIndexChange += new frm_main.reg.ResEvent(reg_OnOffnSelIndexChange);
		}

		/// <summary>
		/// Both new-buttons share b_Neu_Click, which tells them apart by sender, and all four
		/// number fields share Werte_ValueChanged. The fields take ±1,000,000 with one decimal and
		/// a step of 10. CancelButton is also b_OK, so Escape closes with OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.lV_Oeffn = new System.Windows.Forms.ListView();
			this.b_NeuRund = new System.Windows.Forms.Button();
			this.b_NeuReck = new System.Windows.Forms.Button();
			this.b_Loesch = new System.Windows.Forms.Button();
			this.b_OK = new System.Windows.Forms.Button();
			this.l_X = new System.Windows.Forms.Label();
			this.l_Y = new System.Windows.Forms.Label();
			this.l_a = new System.Windows.Forms.Label();
			this.l_b = new System.Windows.Forms.Label();
			this.nUD_X = new System.Windows.Forms.NumericUpDown();
			this.nUD_Y = new System.Windows.Forms.NumericUpDown();
			this.nUD_a = new System.Windows.Forms.NumericUpDown();
			this.nUD_b = new System.Windows.Forms.NumericUpDown();
			this.SuspendLayout();
			// 
			// lV_Oeffn
			// 
			this.lV_Oeffn.Columns.Add("Nr", 36);
			this.lV_Oeffn.Columns.Add("", 28);
			this.lV_Oeffn.Columns.Add("X", 64, HorizontalAlignment.Right);
			this.lV_Oeffn.Columns.Add("Y", 64, HorizontalAlignment.Right);
			this.lV_Oeffn.Columns.Add("a / Ø", 64, HorizontalAlignment.Right);
			this.lV_Oeffn.Columns.Add("b", 64, HorizontalAlignment.Right);
			this.lV_Oeffn.FullRowSelect = true;
			this.lV_Oeffn.HideSelection = false;
			this.lV_Oeffn.MultiSelect = false;
			this.lV_Oeffn.View = System.Windows.Forms.View.Details;
			this.lV_Oeffn.Location = new System.Drawing.Point(12, 12);
			this.lV_Oeffn.Size = new System.Drawing.Size(330, 160);
			this.lV_Oeffn.SelectedIndexChanged += new System.EventHandler(this.lV_Oeffn_SelectedIndexChanged);
			// 
			// Knöpfe
			// 
			this.b_NeuRund.Location = new System.Drawing.Point(352, 12);
			this.b_NeuRund.Size = new System.Drawing.Size(150, 23);
			this.b_NeuRund.Click += new System.EventHandler(this.b_Neu_Click);
			this.b_NeuReck.Location = new System.Drawing.Point(352, 41);
			this.b_NeuReck.Size = new System.Drawing.Size(150, 23);
			this.b_NeuReck.Click += new System.EventHandler(this.b_Neu_Click);
			this.b_Loesch.Location = new System.Drawing.Point(352, 70);
			this.b_Loesch.Size = new System.Drawing.Size(150, 23);
			this.b_Loesch.Click += new System.EventHandler(this.b_Loesch_Click);
			this.b_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.b_OK.Location = new System.Drawing.Point(427, 212);
			this.b_OK.Size = new System.Drawing.Size(75, 23);
			this.b_OK.Text = "OK";
			// 
			// Eingaben der gewählten Öffnung (mm)
			// 
			this.l_X.Location = new System.Drawing.Point(12, 184);
			this.l_X.Size = new System.Drawing.Size(20, 18);
			this.l_X.Text = "X";
			this.nUD_X.Location = new System.Drawing.Point(34, 182);
			this.l_Y.Location = new System.Drawing.Point(104, 184);
			this.l_Y.Size = new System.Drawing.Size(20, 18);
			this.l_Y.Text = "Y";
			this.nUD_Y.Location = new System.Drawing.Point(126, 182);
			this.l_a.Location = new System.Drawing.Point(196, 184);
			this.l_a.Size = new System.Drawing.Size(20, 18);
			this.l_a.Text = "a";
			this.nUD_a.Location = new System.Drawing.Point(218, 182);
			this.l_b.Location = new System.Drawing.Point(288, 184);
			this.l_b.Size = new System.Drawing.Size(20, 18);
			this.l_b.Text = "b";
			this.nUD_b.Location = new System.Drawing.Point(310, 182);
			foreach (NumericUpDown n in new NumericUpDown[] { nUD_X, nUD_Y, nUD_a, nUD_b })
			{
				n.DecimalPlaces = 1;
				n.Increment = 10M;
				n.Minimum = -1000000M;
				n.Maximum = 1000000M;
				n.Size = new System.Drawing.Size(64, 20);
				n.ValueChanged += new System.EventHandler(this.Werte_ValueChanged);
			}
			// 
			// frm_Oeffn
			// 
			this.AcceptButton = this.b_OK;
			this.CancelButton = this.b_OK;
			this.ClientSize = new System.Drawing.Size(514, 247);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lV_Oeffn, this.b_NeuRund, this.b_NeuReck, this.b_Loesch,
				this.l_X, this.nUD_X, this.l_Y, this.nUD_Y, this.l_a, this.nUD_a, this.l_b, this.nUD_b, this.b_OK});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Oeffn";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.VisibleChanged += new System.EventHandler(this.frm_Oeffn_VisibleChanged);
			this.ResumeLayout(false);
		}

		public void SpracheAkt()
		{
			// Captions come from the language table frm_main.spl; the labels X, Y, a, b and the OK
			// button keep fixed texts.
			this.Text = frm_main.spl[182];
			b_NeuRund.Text = frm_main.spl[601];
			b_NeuReck.Text = frm_main.spl[602];
			b_Loesch.Text = frm_main.spl[603];
		}

		private void frm_Oeffn_VisibleChanged(object sender, EventArgs e)
		{
			// Rebuilding on each showing makes the list match aktPos.Oeffn as it is then,
			// including any change made while the form was hidden.
			if (Visible) ListeFuellen();
		}

		/// <summary>
		/// Baut die Liste aus aktPos.Oeffn neu auf und wählt die Öffnung reg.OffnSelIndex.
		/// </summary>
		private void ListeFuellen()
		{
			// Items.Clear raises SelectedIndexChanged when a row was selected; without the flag
			// that handler would set reg.OffnSelIndex to -1 and lose the selection.
			beimFuellen = true;
			lV_Oeffn.Items.Clear();
			for (int i = 0; i < f_main.aktPos.Oeffn.Count; i++)
			{
				Oeffnung o = f_main.aktPos.Oeffn[i];
				// The number column is 1-based, while the row index and reg.OffnSelIndex are
				// 0-based and follow the order of aktPos.Oeffn.
				ListViewItem it = new ListViewItem((i + 1).ToString());
				it.SubItems.Add(o is Oeffn_Rund ? "○" : "□");
				it.SubItems.Add(o.X.ToString("F1"));
				it.SubItems.Add(o.Y.ToString("F1"));
				it.SubItems.Add(o.a.ToString("F1"));
				it.SubItems.Add(o is Oeffn_Rund ? "" : o.b.ToString("F1"));
				lV_Oeffn.Items.Add(it);
			}
			int sel = frm_main.reg.OffnSelIndex;
			// An index that is -1 or no longer exists leaves no row selected, e.g. index 3 with
			// three openings.
			if (sel >= 0 && sel < lV_Oeffn.Items.Count) lV_Oeffn.Items[sel].Selected = true;
			beimFuellen = false;
			FelderFuellen();
		}

		/// <summary>
		/// Zeigt Lage und Größe der gewählten Öffnung; ohne Auswahl sind die Felder gesperrt.
		/// </summary>
		private void FelderFuellen()
		{
			Oeffnung o = GewOeffn();
			// Setting Value raises ValueChanged, which would otherwise write the shown values back
			// into the opening and refresh the main form.
			beimFuellen = true;
			foreach (Control c in new Control[] { nUD_X, nUD_Y, nUD_a, nUD_b, b_Loesch })
				c.Enabled = o != null;
			if (o != null)
			{
				// Rounding to one decimal matches DecimalPlaces; a value outside ±1,000,000 would
				// make the Value setter throw.
				nUD_X.Value = (decimal)Math.Round(o.X, 1);
				nUD_Y.Value = (decimal)Math.Round(o.Y, 1);
				nUD_a.Value = (decimal)Math.Round(o.a, 1);
				nUD_b.Value = (decimal)Math.Round(o.b, 1);
				// Eine runde Öffnung hat nur den Durchmesser.
				l_a.Text = o is Oeffn_Rund ? "Ø" : "a";
				// Must come after the loop above, which has just enabled nUD_b for every selected
				// opening.
				nUD_b.Enabled = !(o is Oeffn_Rund);
			}
			beimFuellen = false;
		}

		/// <summary>
		/// Die gewählte Öffnung ist reg.OffnSelIndex; die Liste zeigt nur diese Auswahl.
		/// </summary>
		private Oeffnung GewOeffn()
		{
			int i = frm_main.reg.OffnSelIndex;
			// Returns null for -1 or an index past the end, e.g. after the last opening was
			// deleted.
			if (i < 0 || i >= f_main.aktPos.Oeffn.Count) return null;
			return f_main.aktPos.Oeffn[i];
		}

		/// <summary>
		/// Gibt die Änderung an das Hauptformular: Ergebnisse löschen, Formular und Zeichnung neu.
		/// </summary>
		private void Aktualisieren()
		{
			f_main.ErgebnLosch();
			f_main.FormularAktualisieren(this);
		}

		private void lV_Oeffn_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (beimFuellen) return;
			beimFuellen = true;
			// With nothing selected the index becomes -1; a single-select ListView can raise this
			// event once for the deselection and again for the new row.
			frm_main.reg.OffnSelIndex = lV_Oeffn.SelectedIndices.Count > 0 ? lV_Oeffn.SelectedIndices[0] : -1;
			beimFuellen = false;
			FelderFuellen();
			// Repaints the main form and its child controls so the drawing follows the new
			// selection.
			f_main.Invalidate(true);
		}

		private void reg_OnOffnSelIndexChange(int Index)
		{
			if (!beimFuellen && this.Visible)
			{
				beimFuellen = true;
				// Clearing first covers an Index of -1 or out of range, which leaves no row
				// selected.
				lV_Oeffn.SelectedItems.Clear();
				if (Index >= 0 && Index < lV_Oeffn.Items.Count) lV_Oeffn.Items[Index].Selected = true;
				beimFuellen = false;
				FelderFuellen();
			}
		}

		private void Werte_ValueChanged(object sender, EventArgs e)
		{
			Oeffnung o = GewOeffn();
			if (beimFuellen || o == null) return;
			// The sender decides which single property is written; the other three keep their
			// values.
			if (sender == nUD_X) o.X = (double)nUD_X.Value;
			if (sender == nUD_Y) o.Y = (double)nUD_Y.Value;
			if (sender == nUD_a) o.a = (double)nUD_a.Value;
			if (sender == nUD_b) o.b = (double)nUD_b.Value;
			Aktualisieren();
			// Rebuilds the row with the new value, and through FelderFuellen resets the fields
			// under the guard flag.
			ListeFuellen();
		}

		/// <summary>
		/// Neue Öffnung mit Seitenlänge bzw. Durchmesser d auf der y-Achse außerhalb des
		/// kritischen Rundschnitts, eingefügt durch die Einfügen-Knöpfe des Hauptformulars; sie
		/// wird die gewählte.
		/// </summary>
		private void b_Neu_Click(object sender, EventArgs e)
		{
			// Count is the index the new opening gets if it is appended at the end, e.g. with two
			// openings the selection becomes 2, the third row.
			frm_main.reg.OffnSelIndex = f_main.aktPos.Oeffn.Count;
			f_main.ErgebnLosch();
			// Passes the matching toolbar button of the main form, so its handler decides round or
			// rectangular.
			f_main.tSB_Neu_Oeffn_Click(sender == b_NeuReck ? f_main.tSB_NeuReck : f_main.tSB_NeuRund, e);
			ListeFuellen();
		}

		private void b_Loesch_Click(object sender, EventArgs e)
		{
			// The index is read before it is reset to -1 below.
			int i = frm_main.reg.OffnSelIndex;
			if (GewOeffn() == null) return;
			// Die Auswahl zuerst aufheben: das Neuzeichnen in OeffnLöschen liest reg.OffnSelIndex.
			frm_main.reg.OffnSelIndex = -1;
			f_main.OeffnLöschen(i);
			f_main.FormularAktualisieren(this);
			ListeFuellen();
		}
	}
}
