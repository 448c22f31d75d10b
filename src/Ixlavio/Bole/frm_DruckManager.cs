/*
 * A print-manager dialog lists every row of the main form's position view as a checkbox and lets
 * the user print either the current position or the checked ones. The constructor sets the texts,
 * builds the boxes and loads the first-page number from f_main.regForm. Each print button stores
 * the choice in the public fields NurAktPosition and PosNames, sets DialogResult and closes the
 * form. The page-number controls write directly into f_main.regForm and f_main.regPos while the
 * dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Ixlavio.Bole
{
    // *** Klassendefinition ***
    /// <summary>
    /// Deklariert einen Druck Manager, der angezeigt wird, um Drckaufträge zu verwalten
    /// </summary>
    public partial class frm_DruckManager : Form
    {
        // *** Felder ***

        public string[] PosNames;
        /// <summary>
        /// Only the current-position button sets this to true; the selection button sets it back to
        /// false.
        /// </summary>
        public bool NurAktPosition = false;
        private frm_main f_main;

        /// <summary>
        /// Holds one box per row of f_main.Pos_Data_View, in view order; it stays null until
        /// InsertBoxen runs.
        /// </summary>
        private System.Windows.Forms.CheckBox[] chbs;
        private Button bAktPosDruck;
        private CheckBox chBAlle;
        private Button bAbbrechen;
        private Button bAlleDruck;
        private Panel panelchb;
        private System.ComponentModel.IContainer components = null;
        private CheckBox checkBox1;
        private NumericUpDown nUD_SeitenNR;
        private Label l_Seitennummer;
        private NumericUpDown nUD_NummerErsteSeite;
        private TableLayoutPanel tableLayoutPanel1;
        // *** Konstruktoren ***
        /// <summary>
        /// Erstellt einen neuen Druck Manager
        /// </summary>
        public frm_DruckManager(frm_main f_main)
        {

            InitializeComponent();

            this.f_main = f_main;

            SpracheSetzen();

            // Must run after f_main is assigned, because InsertBoxen reads f_main.Pos_Data_View.
            InsertBoxen();

            // Printing the current position is only offered once the main form reports Berechnet.
            if (!f_main.Berechnet)
                bAktPosDruck.Enabled = false;

            // NumericUpDown throws if the value lies outside 1..9999. A value other than 1 raises
            // the ValueChanged handler, which writes the same number to regForm.ErsteSeiteNummer
            // and regPos.SeitenNR.
            nUD_NummerErsteSeite.Value = f_main.regForm.ErsteSeiteNummer;
        }


        // *** Methoden (Eventhandler) ***
        // ********************************
        /// <summary>
        /// Setzt die Iodexstrings für den Fall, dass die Sprache geändert wurde.
        /// </summary>
        private void SpracheSetzen()
        {
            // Each text is looked up in frm_main.spl by a fixed index.
            this.Text = frm_main.spl[581];
            bAktPosDruck.Text = frm_main.spl[582];
            bAlleDruck.Text = frm_main.spl[583];
            l_Seitennummer.Text = frm_main.spl[587];
            chBAlle.Text = frm_main.spl[584];
            bAbbrechen.Text = frm_main.spl[108];
        }

        // ********************************
        /// <summary>
        /// Trägt nach der Berechnung jede Berechnete Position als CheckBox in den DruckManager ein.
        /// </summary>
        private void InsertBoxen()
        {
            SuspendLayout();

            List<CheckBox> liste = new List<CheckBox>();
            for (int i = 0; i < f_main.Pos_Data_View.Count; i++)
            {
                DataRow row = f_main.Pos_Data_View[i].Row;

                CheckBox box = new CheckBox
                {
                    AutoSize = true,
                    TabStop = false,
                    UseVisualStyleBackColor = true
                };
                panelchb.Controls.Add(box);
                // Boxes stack 23 pixels apart from y = 60, below chBAlle at y = 16; for example,
                // row index 2 is placed at y = 106.
                box.Location = new Point(13, i * 23 + 60);
                box.Text = row["Name"].ToString();
                // A row with no Berechnet column, or with a non-bool value such as DBNull, gives a
                // box that is unchecked and disabled, so it can never be selected.
                bool berechnet = false;
                if (row.Table.Columns.Contains("Berechnet"))
                    if (row["Berechnet"] is bool)
                        berechnet = Convert.ToBoolean(row["Berechnet"]);
                box.Checked = berechnet;
                box.Enabled = berechnet;
                box.AutoSize = true;
                liste.Add(box);
            }
            ResumeLayout(false);
            chbs = liste.ToArray();
        }

        // ********************************
        /// <summary>
        /// Methode (Eventhandler) für den Aktion ChekedChange des CheckBoxes "Alle"
        /// </summary>
        private void chBAlle_CheckedChanged(object sender, EventArgs e)
        {
            if (chbs != null)
                foreach (CheckBox Chb in chbs)
                {
                    // Disabled boxes stay unchecked, so only enabled boxes follow the select-all
                    // box.
                    if (Chb.Enabled)
                        Chb.Checked = chBAlle.Checked;
                }
        }

        // ********************************
        private void bAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // ********************************
        private void bAktPosDruck_Click(object sender, EventArgs e)
        {
            NurAktPosition = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        // ********************************
        private void bAlleDruck_Click(object sender, EventArgs e)
        {
            var liste = new List<string>();
            // PosNames receives the texts of the checked boxes, which are the rows' Name values,
            // in view order; it is an empty array when nothing is checked.
            foreach (CheckBox box in chbs)
                if (box.Checked)
                    liste.Add(box.Text);
            NurAktPosition = false;
            PosNames = liste.ToArray();
            DialogResult = DialogResult.OK;
            Close();
        }

        // ********************************
        private void nUD_SeitenNR_ValueChanged(object sender, EventArgs e)
        {
            // The comparison stops an unchanged value from resetting PosUebernommen.
            if (f_main.regPos.SeitenNR != (int)nUD_SeitenNR.Value)
            {
                f_main.regPos.SeitenNR = (int)nUD_SeitenNR.Value;
                f_main.regForm.PosUebernommen = false;
            }
        }

        // ********************************
        private void nUD_NummerErsteSeite_ValueChanged(object sender, EventArgs e)
        {
            // Both settings receive the same number.
            f_main.regForm.ErsteSeiteNummer = (int)nUD_NummerErsteSeite.Value;
            f_main.regPos.SeitenNR = (int)nUD_NummerErsteSeite.Value;
        }
    }
}
