/*
 * Shows a fixed release history in a dialog. When the form loads, the text box is filled with
 * version headings in bold, each followed by its change list in regular type. The OK button closes
 * the dialog. InitializeComponent builds the controls and wires the Load and Click handlers, so
 * the text is written when the form loads rather than in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixlavio.Bole.Properties;

namespace Ixlavio.Bole
{
    public class frm_Versionen : Form
    {
        /// <summary>
        /// Read-only and anchored on all four sides, so it grows with the form while the user
        /// cannot edit the history.
        /// </summary>
        private RichTextBox richTextBox1;

        /// <summary>
        /// Anchored only to the bottom, so it keeps its distance from the lower edge when the form
        /// is resized.
        /// </summary>
        private Button bOK;

        /// <summary>
        /// Dispose checks this for null before disposing it, because InitializeComponent does not
        /// assign it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds and wires the controls; the history text is added by the Load handler.
        /// </summary>
        public frm_Versionen()
        {
            InitializeComponent();
        }

        private void frm_Versionen_Load(object sender, EventArgs e)
        {
            TextSchreiben();
        }

        /// <summary>
        /// Each SelectionFont assignment sets the font for the text appended next, because
        /// AppendText writes at the end of the box. The method never clears the box, so calling it
        /// a second time would append the whole history again.
        /// </summary>
        private void TextSchreiben()
        {
            Font font = new Font("Arial", 10f);
            // Derived from the 10-point Arial font, so headings keep the same face and size and
            // differ only in weight.
            Font selectionFont = new Font(font, FontStyle.Bold);
            richTextBox1.SelectionFont = selectionFont;
            // Every entry follows the same four steps: bold font, heading, regular font, body. The
            // body starts with a line break and ends with a blank line, and entries run from
            // oldest to newest. A new version must repeat this pattern at the end to match the
            // layout.
            richTextBox1.AppendText("Version 2.04.09");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Bezeichnung Bole U, F und Standard mit Angabe zur Betondeckung: BOLE  F 10/190-3/A300-CV25\r\n- Neuer deutscher nationaler Anhang vom April 2013 zum EC2 eingefügt\r\n- EC2 für Österreich, Niederlande, Schweden und Europa\r\n- Der minimale Bewehrungsgrad ohne Durchstanzbewehrung kann automatisch ermittelt werden (im Menü Bewehrungsgrad)\r\n- Ausgabe der Kollapsbewehrung\r\n- Iteration des Rundschnittabstandes bei Bodenplatten\r\n- Weitere Gleichungen und Zwischenergebnisse wurden im Ausdruck hinzugefügt\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.04.11");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Ausdruck der Zeichnungen auch ohne erforderliche Durchstanzbewehrung\r\n- Randabstand wird im Ausdruck besser sichtbar\r\n- Bezeichnung der Stahlgüte geändert in B500\r\n- Reduzierung der Lasterhöhungsfaktoren bei Randstützen standardmäßig aktiviert\r\n- Ursache für Programmabstürze beseitigt\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.11.01");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Schöck Bole Durchstanz-Elemente mit statisch optimierten Bolzenabständen\r\n- Optimierung der Verteilung der Durchstanzelemente im Bereich von Wandenden und Ecken\r\n- Korrektur der Flächenermittlung für die Bodenpressung bei Eckstützen auf Bodenplatten – In Vorgängerversion wurden zu kleine Flächen ermittelt\r\n- Reduktion des Vorfaktors CRd,c bei dünnen langen Stützen oder Wänden\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.11.02");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Korrektur eines Fehlers beim Speichern der Position\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.12.00");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Korrektur eines Fehlers bei der Berechnung der Rundschnittfläche (Acrit) bei Wandeck - In Vorgängerversion wurden zu große Flächen ermittelt\r\n- Korrektur der Anordnung der kurzen Leisten - Lösung 1 und Lösung 2\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.13.04");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Neuer Druckmanager zum vereinfachten Ausdruck\r\n- Reduzierte Mindestbewehrung bei Wandenden und -ecken\r\n- DXF-Ausgabe mit variabler Schriftgröße\r\n- Sortierfunktion der Positionen im Projektfenster\r\n- Bemessungsnormen für weitere europäische Länder\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.13.09");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Schnittstellen zu Programmen von Drittanbietern korrigiert\r\n- Bole Typ O als Standardtyp definiert\r\n- Korrektur zur Berücksichtigung von Öffnungen außerhalb des Durchstanzbereiches\r\n- Duktilitätsklasse des Betonstahls entfernt\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.14.01");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Mindestbewehrungsgrad bei Wandenden und -ecken reduziert\r\n- Fehlerbehebung im Projektmanager\r\n- Reduktion der Lasterhöhungsfaktoren bei Wandenden und -ecken\r\n- Sprachliche Anpassungen\r\n- Optimierung der Berechnung der Lasterhöhungsfaktoren bei Rand- und Eckstützen\r\n- Bole® Standard aus Auswahl entfernt\r\n- Bezeichnung der Bole®-Leisten für kurze Zwischenelemente korrigiert\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.15.03");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Reduzierte Lasterhöhungsfaktoren bei Wandenden und -ecken wählbar\r\n- Schneller Wechsel zwischen Eingabefeldern mit Tabulator- oder Enter-Taste\r\n- Normenverweise aktualisiert\r\n- Bole F nun mit variablen Bolzenabständen möglich\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.16.09");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Mindest-Biegebewehrung je nach der Norm\r\n- Betongüten für UK (C28/35 und C32/40)\r\n- Gleichung für Nachweis der Ermüdungslast im Ausdruck ergänzt\r\n- Schöck Logo im Ausdruck erneuert\r\n- Neue Möglichkeit PDF-Dateien aus Programm zu erzeugen\r\n- Aktualisierter DXF-Export\r\n- Aktualisierung der Produkthilfe\r\n\r\n");
            richTextBox1.SelectionFont = selectionFont;
            richTextBox1.AppendText("Version 2.16.10");
            richTextBox1.SelectionFont = font;
            richTextBox1.AppendText("\r\n- Bulgarische Norm und Sprache ergänzt\r\n- Hinweis zu βred ergänzt\r\n- Ermittlung von z korrigiert\r\n\r\n");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Closing here is the only exit the form offers besides the window's own close box,
            // since the maximize and minimize boxes are turned off.
            Close();
        }

        /// <summary>
        /// When disposing is true, releases the container first, then lets the base Form dispose
        /// its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) batch all the position and size settings so layout
        /// is not recalculated after each one. The window icon is read from this form's own
        /// resource set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Versionen));
            richTextBox1 = new RichTextBox();
            bOK = new Button();
            SuspendLayout();
            richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richTextBox1.Location = new Point(12, 12);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new Size(438, 427);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "";
            bOK.Anchor = AnchorStyles.Bottom;
            bOK.Location = new Point(201, 459);
            bOK.Name = "bOK";
            bOK.Size = new Size(75, 23);
            bOK.TabIndex = 1;
            bOK.Text = "OK";
            bOK.UseVisualStyleBackColor = true;
            bOK.Click += new EventHandler(bOK_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(462, 503);
            Controls.Add(bOK);
            Controls.Add(richTextBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Versionen";
            ShowInTaskbar = false;
            Text = "Versionen";
            Load += new EventHandler(frm_Versionen_Load);
            ResumeLayout(false);
        }
    }
}
