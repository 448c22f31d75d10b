using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using Global = Ixlavio.Global;
using Component = System.ComponentModel.Component;
using Application = System.Windows.Forms.Application;
using DialogResult = System.Windows.Forms.DialogResult;
using Timer = System.Windows.Forms.Timer;
using FendeTix;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        #region Controlev verarb.
        private void cB_BetKl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BeimAktualis keeps changes made while the form is being refreshed from feeding back
            // into the model. Comparing with aktPos skips the work when the index did not really
            // change.
            if (aktPos.AktBetNr != CoB_BetKl.SelectedIndex && !BeimAktualis)              // geänderter wert
            {
                // Choosing a class overwrites any hand-entered f_ck with the catalogue value of
                // that class. SelectedIndex must lie within Betone.
                aktPos.fck_man = aktPos.Betone[CoB_BetKl.SelectedIndex].f_ck;
                ErgebnLosch();
                FormularAktualisieren(sender);
            }
        }
        private void CoB_StKl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aktPos.AktStaNr != CoB_StKl.SelectedIndex && !BeimAktualis)              // geänderter wert
            {
                // Choosing a class overwrites any hand-entered f_yk with the catalogue value of
                // that class. SelectedIndex must lie within Stahle.
                aktPos.f_yk_man = aktPos.Stahle[CoB_StKl.SelectedIndex].f_yk;
                ErgebnLosch();
                FormularAktualisieren(sender);
            }
        }

        private void coB_Loesung_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)aktPos.Loesung != coB_Loesung.SelectedIndex && !BeimAktualis)              // geänderter wert
            {
                // The cast assumes the combo box items are in the same order as tLoesng.
                aktPos.Loesung = (Ixlavio.Bole.Nachweis.tLoesng)coB_Loesung.SelectedIndex;
                ErgebnLosch();
                // A new solution method starts a full calculation at once, not just a form
                // refresh.
                bBerech_Click(sender, e);
            }
        }

        private void nTB_VEd_Leave(object sender, EventArgs e)
        {
            if (aktPos.V_Ed != nTB_VEd.Double && !BeimAktualis)                // geänderter wert!
            {
                // V_Ed is always rounded up to a whole number, so 12.3 becomes 13. The check above
                // compares the unrounded input, so typing 12.3 over a stored 13 still counts as a
                // change.
                aktPos.V_Ed = Math.Ceiling(nTB_VEd.Double); //re-rundung nach Eingabe
                FormularAktualisieren(sender);
            }
        }
        private void nTB_VEd_dyn_Validated(object sender, EventArgs e)
        {
            if (aktPos.V_Ed_dyn != nTB_VEd_dyn.Double && !BeimAktualis)                // geänderter wert!
            {
                aktPos.V_Ed_dyn = nTB_VEd_dyn.Double;
                FormularAktualisieren(sender);
            }
        }
        private void nTB_BodPress_Validated(object sender, EventArgs e)
        {
            if (aktPos.BodenPress != nTB_BodPress.Double && !BeimAktualis)					// geänderter wert!
            {
                aktPos.BodenPress = nTB_BodPress.Double;
                FormularAktualisieren(sender);
            }
        }
        #endregion

        #region Controleventroutinen Raender
        private void chB_RandL_CheckedChanged(object sender, EventArgs e)
        {
            if (b_RandL.Checked)
            {
                Rand_L = true;
                b_RandL.Text = spl[315];
                b_RandL.ToolTipText = spl[315];
                chB_RandL.Image = Ixlavio.Bole.Properties.Resources.PF_R;
                // A shown edge gets a 70 px column in the drawing layout; 0 collapses it. Text,
                // tooltip and image are switched together with the flag.
                tLP_Graf.ColumnStyles[0].Width = 70;
            }
            else
            {
                Rand_L = false;
                b_RandL.Text = spl[166];
                b_RandL.ToolTipText = spl[166];
                chB_RandL.Image = Ixlavio.Bole.Properties.Resources.PF_L;
                tLP_Graf.ColumnStyles[0].Width = 0;
            }
            FormularAktualisieren(null);
        }
        private void chB_RandU_CheckedChanged(object sender, EventArgs e)
        {
            if (b_RandU.Checked)
            {
                Rand_U = true;
                b_RandU.Text = spl[315];
                b_RandU.ToolTipText = spl[315];
                chB_RandU.Image = Ixlavio.Bole.Properties.Resources.PF_O;
                tLP_Graf.RowStyles[2].Height = 70;
            }
            else
            {
                Rand_U = false;
                b_RandU.Text = spl[166];
                b_RandU.ToolTipText = spl[166];
                chB_RandU.Image = Ixlavio.Bole.Properties.Resources.PF_U;
                tLP_Graf.RowStyles[2].Height = 0;
            }
            // For WandEnd, toggling the lower edge changes the layout but does not refresh the
            // form.
            if (aktPos.St_form != Nachweis.tSt_Form.WandEnd) FormularAktualisieren(null);
        }
        private void chB_RandR_CheckedChanged(object sender, EventArgs e)
        {
            if (b_RandR.Checked)
            {
                Rand_R = true;
                b_RandR.Text = spl[315];
                b_RandR.ToolTipText = spl[315];
                chB_RandR.Image = Ixlavio.Bole.Properties.Resources.PF_L;
                tLP_Graf.ColumnStyles[2].Width = 70;
            }
            else
            {
                Rand_R = false;
                b_RandR.Text = spl[166];
                b_RandR.ToolTipText = spl[166];
                chB_RandR.Image = Ixlavio.Bole.Properties.Resources.PF_R;
                tLP_Graf.ColumnStyles[2].Width = 0;
            }
            FormularAktualisieren(null);
        }
        private void chB_RandO_CheckedChanged(object sender, EventArgs e)
        {
            if (b_RandO.Checked)
            {
                Rand_O = true;
                b_RandO.Text = spl[315];
                b_RandO.ToolTipText = spl[315];
                chB_RandO.Image = Ixlavio.Bole.Properties.Resources.PF_U;
                tLP_Graf.RowStyles[0].Height = 70;
            }
            else
            {
                Rand_O = false;
                b_RandO.Text = spl[166];
                b_RandO.ToolTipText = spl[166];
                chB_RandO.Image = Ixlavio.Bole.Properties.Resources.PF_O;
                tLP_Graf.RowStyles[0].Height = 0;
            }
            FormularAktualisieren(null);
        }
        #endregion
        private void CoB_St_Form_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast assumes the combo box order matches tSt_Form. This handler does not refresh
            // the form.
            aktPos.St_form = (Ixlavio.Bole.Nachweis.tSt_Form)CoB_St_Form.SelectedIndex;
        }
        private void rB_StEck_CheckedChanged(object sender, EventArgs e)
        {


        }
        private void rB_StRund_CheckedChanged(object sender, EventArgs e)
        {


        }
        private void rB_StOval_CheckedChanged(object sender, EventArgs e)
        {


        }
        private void rB_StWandEnd_CheckedChanged(object sender, EventArgs e)
        {


        }
        private void rB_StWandEck_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void b_St_Rechteck_CheckedChanged(object sender, EventArgs e)
        {
            if (b_St_Rechteck.Checked && !BeimAktualis)
            {
                aktPos.St_form = Ixlavio.Bole.Nachweis.tSt_Form.Rechteck;
                FormularAktualisieren(null);
            }
            // The tab is reset to the first page on every call, also when the button is unchecked
            // or during a refresh.
            TabConErg.SelectedIndex = 0;
        }
        private void b_St_Rund_CheckedChanged(object sender, EventArgs e)
        {
            if (b_St_Rund.Checked && !BeimAktualis)
            {
                aktPos.St_form = Ixlavio.Bole.Nachweis.tSt_Form.Rund;
                FormularAktualisieren(null);
            }
            TabConErg.SelectedIndex = 0;
        }
        private void b_St_Oval_CheckedChanged(object sender, EventArgs e)
        {
            if (b_St_Oval.Checked && !BeimAktualis)
            {
                aktPos.St_form = Ixlavio.Bole.Nachweis.tSt_Form.Oval;
                FormularAktualisieren(null);
            }
            TabConErg.SelectedIndex = 0;
        }
        private void b_St_WandEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (b_St_WandEnd.Checked && !BeimAktualis)
            {
                aktPos.St_form = Ixlavio.Bole.Nachweis.tSt_Form.WandEnd;
                // Switching to a plain wall end drops the leading opening if it is flagged Trhalo.
                // Only index 0 is looked at. The selection index is set to -1 before the removal
                // so it cannot point past the shortened list.
                if (aktPos.Oeffn.Count > 0)
                {
                    if (aktPos.Oeffn[0].Trhalo)
                    {
                        reg.OffnSelIndex = -1;
                        aktPos.Oeffn.RemoveAt(0);
                    }
                }
                FormularAktualisieren(null);
            }
            TabConErg.SelectedIndex = 0;
        }
        private void b_St_WandEck_CheckedChanged(object sender, EventArgs e)
        {
            if (b_St_WandEck.Checked && !BeimAktualis)
            {
                aktPos.St_form = Ixlavio.Bole.Nachweis.tSt_Form.WandEck;
                FormularAktualisieren(null);
            }
            TabConErg.SelectedIndex = 0;
        }
        private void b_St_WandEnd_Loch_CheckedChanged(object sender, EventArgs e)
        {
            if (b_St_WandEnd_Loch.Checked && !BeimAktualis)
            {
                // This button uses the same WandEnd shape as the plain wall end. The difference is
                // only the leading Trhalo opening. Werte_Aktualisieren runs first so that st_Width
                // and st_Height are current before the opening is placed from them.
                aktPos.St_form = Ixlavio.Bole.Nachweis.tSt_Form.WandEnd;
                aktPos.Werte_Aktualisieren();
                bool machNoeffn = false;
                if (aktPos.Oeffn.Count > 0)
                {
                    if (!aktPos.Oeffn[0].Trhalo)
                    {
                        machNoeffn = true;
                    }
                }
                else
                {
                    machNoeffn = true;
                }
                // Only when no leading opening with Trhalo exists is a new one made, so repeated
                // clicks do not stack openings. It is a 2000 x 3000 rectangle put at index 0 and
                // flagged Trhalo, with its centre at st_Width / 2 + 1000 and st_Height. For
                // example, st_Width 400 gives x = 1200.
                if (machNoeffn)
                {
                    Vektor v = new Vektor(aktPos.st_Width / 2 + 1000, aktPos.st_Height);
                    Nachweis.Oeffnung neuOe = new Nachweis.Oeffn_Reck(aktPos, v, 2000, 3000);
                    neuOe.Trhalo = true;
                    neuOe.suoo_Y = 1000;
                    aktPos.Oeffn.Insert(0, neuOe);
                    FormularAktualisieren(null);
                }
            }
            TabConErg.SelectedIndex = 0;
        }
        private void RaenderChBoxVisibleAendern(bool tf)
        {
            b_RandL.Visible = tf;
            b_RandO.Visible = tf;
            b_RandR.Visible = tf;
            b_RandU.Visible = tf;
        }
        private void RaenderChBoxCheckedFalse()
        {
            b_RandL.Checked = false;
            b_RandO.Checked = false;
            b_RandR.Checked = false;
            b_RandU.Checked = false;
        }
        private void nTB_h_Valid(object sender, System.EventArgs e)
        {
            if (aktPos.h != nTB_h.Double && !BeimAktualis)					// geänderter wert!
            {
                aktPos.h = nTB_h.Double;
                FormularAktualisieren(sender);
            }
        }
        private void nTB_d_Valid(object sender, System.EventArgs e)
        {
            if (aktPos.dm != nTB_d.Double && !BeimAktualis)					// geänderter wert!
            {
                aktPos.dm = nTB_d.Double;
                FormularAktualisieren(sender);
            }
        }
        private void nTB_St_bx_Valid(object sender, System.EventArgs e)
        {
            if (aktPos.St_a != nTB_St_bx.Double && !BeimAktualis)					// geänderter wert!
            {
                aktPos.St_a = nTB_St_bx.Double;
                FormularAktualisieren(sender);
            }
        }
        private void nTB_St_by_Valid(object sender, System.EventArgs e)
        {
            // For WandEnd this box never writes St_b. The else branch below uses the value as the
            // Y of the leading Trhalo opening instead, and does nothing if there is no such
            // opening.
            if (aktPos.St_b != nTB_St_by.Double && !BeimAktualis && aktPos.St_form != Nachweis.tSt_Form.WandEnd)					// geänderter wert!
            {
                aktPos.St_b = nTB_St_by.Double;
                FormularAktualisieren(sender);
            }
            //hier ist b_y unten gleich und wird synconisiert(schwebender lochmittelpunkt
            else if (!BeimAktualis && aktPos.St_form == Nachweis.tSt_Form.WandEnd)
            {
                if (aktPos.Oeffn.Count > 0)
                {
                    if (aktPos.Oeffn[0].Trhalo && aktPos.Oeffn[0].skoo_Y != nTB_St_by.Double)
                    {
                        aktPos.Oeffn[0].skoo_Y = nTB_St_by.Double;
                        FormularAktualisieren(sender);
                    }

                }
            }
        }
        private void nTB_co_Valid(object sender, System.EventArgs e)
        {
            if (aktPos.c_o != nTB_co.Double && !BeimAktualis)					// geänderter wert!
            {
                aktPos.c_o = nTB_co.Double;
                FormularAktualisieren(sender);
            }
        }
        private void nTB_cu_Valid(object sender, System.EventArgs e)
        {
            if (aktPos.c_u != nTB_cu.Double && !BeimAktualis)					// geänderter wert!
            {
                aktPos.c_u = nTB_cu.Double;
                FormularAktualisieren(sender);
            }
        }
        private void nTB_rox_Valid(object sender, System.EventArgs e)
        {
            if (aktPos.ro_x != nTB_rox.Double && !BeimAktualis)	// geänderter wert!
            {
                // Values below 0.01 are raised to 0.01 and written back into the box. The value
                // goes to f_BewGr, not to aktPos, and f_BewGr is updated before this form
                // refreshes.
                if (nTB_rox.Double < 0.01) nTB_rox.Double = 0.01;
                f_BewGr.rox = nTB_rox.Double;
                f_BewGr.FormAktual();
                FormularAktualisieren(sender);
            }
        }
        private void nTB_roy_Validated(object sender, System.EventArgs e)
        {
            if (aktPos.ro_y != nTB_roy.Double && !BeimAktualis)	// geänderter wert!
            {
                // Values below 0.01 are raised to 0.01 and written back into the box. The value
                // goes to f_BewGr, not to aktPos, and f_BewGr is updated before this form
                // refreshes.
                if (nTB_roy.Double < 0.01) nTB_roy.Double = 0.01;
                f_BewGr.roy = nTB_roy.Double;
                f_BewGr.FormAktual();
                FormularAktualisieren(sender);
            }
        }
        private void nTB_RL_Ab_Valid(object sender, System.EventArgs e)
        {
            // AbstChanged_RL is set by the TextChanged handler and cleared here only after the
            // work is done. Leaving the box without an edit therefore does not recompute. Negative
            // distances are raised to 0 before the edge vectors are rebuilt.
            if (reg.Raender.AbstChanged_RL && !BeimAktualis)
            {                //Abstände könne auch mit vertichalen spinn contol geändert werden
                if (nTB_RL_Ab.Double < 0) nTB_RL_Ab.Double = 0;
                setRaenderVekt_u_Abst();
                FormularAktualisieren(null);
                reg.Raender.AbstChanged_RL = false;
            }
        }
        private void nTB_RU_Ab_Leave(object sender, EventArgs e)
        {
            if (reg.Raender.AbstChanged_RU && !BeimAktualis)
            {                //Abstände könne auch mit vertichalen spinn contol geändert werden
                if (nTB_RU_Ab.Double < 0) nTB_RU_Ab.Double = 0;
                setRaenderVekt_u_Abst();
                FormularAktualisieren(null);
                reg.Raender.AbstChanged_RU = false;
            }
        }
        /// <summary>
        /// The spin control has no changed flag, so every value change rebuilds the edge vectors
        /// and refreshes.
        /// </summary>
        private void nUD_R_Wi_ValueChanged(object sender, EventArgs e)
        {
            if (!BeimAktualis)
            {
                setRaenderVekt_u_Abst();
                FormularAktualisieren(null);
            }
        }
        private void nTB_RR_Ab_Leave(object sender, EventArgs e)
        {
            if (reg.Raender.AbstChanged_RR && !BeimAktualis)
            {                //Abstände könne auch mit vertichalen spinn contol geändert werden
                if (nTB_RR_Ab.Double < 0) nTB_RR_Ab.Double = 0;
                setRaenderVekt_u_Abst();
                FormularAktualisieren(null);
                reg.Raender.AbstChanged_RR = false;
            }
        }

        private void nTB_RO_Ab_Valid(object sender, EventArgs e)
        {
            if (reg.Raender.AbstChanged_RO && !BeimAktualis)
            {                //Abstände könne auch mit vertichalen spinn contol geändert werden
                if (nTB_RO_Ab.Double < 0) nTB_RO_Ab.Double = 0;
                setRaenderVekt_u_Abst();
                FormularAktualisieren(null);
                reg.Raender.AbstChanged_RO= false;
            }
        }

        #region AlphaTextFeld
        private void TB_PosName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter commits the name. An empty box gets the current name back, and an unchanged
            // name does not call PositNameAendern.
            if (e.KeyChar == '\r')
            {
                if (String.IsNullOrEmpty(TB_PosName.Text))
                {
                    TB_PosName.Text = aktPos.Name;
                }
                else
                {
                    if (TB_PosName.Text != aktPos.Name)
                    {
                        PositNameAendern(TB_PosName.Text);
                    }
                }
            }
        }
        private void alphTB_PosName_main_Leave(object sender, EventArgs e)
        {
            // Same rule as for Enter: an empty box gets the current name back, and only a
            // different name is passed on.
            if (String.IsNullOrEmpty(TB_PosName.Text))
            {
                TB_PosName.Text = aktPos.Name;
            }
            else
            {
                if (TB_PosName.Text != aktPos.Name)
                {
                    PositNameAendern(TB_PosName.Text);
                }
            }
        }
        #endregion

        #region andern Text Löschrouten
        /// <summary>
        /// Any keystroke discards the results at once, before the value is validated.
        /// </summary>
        private void nTB_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_h_TextChanged(object sender, EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_d_TextChanged(object sender, EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_St_bx_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_St_by_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_co_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_cu_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_ro_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
        }
        private void nTB_RL_Ab_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
            // Along with discarding results, this marks the distance as edited so the
            // Leave/Validated handler will apply it.
            frm_main.reg.Raender.AbstChanged_RL = true;
        }
        private void nTB_RU_Ab_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
            frm_main.reg.Raender.AbstChanged_RU = true;
        }
        private void nTB_RR_Ab_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
            frm_main.reg.Raender.AbstChanged_RR = true;
        }
        private void nTB_RO_Ab_TextChanged(object sender, System.EventArgs e)
        {
            ErgebnLosch();
            frm_main.reg.Raender.AbstChanged_RO = true;
        }
        #endregion

        #region Button Eventroutinen
        #region Gr_Oeffnungen
        internal void tSB_Neu_Oeffn_Click(object sender, EventArgs e)
        {
            // The new opening starts at x = 0, with y = half the support width + DN.Abst_Ucr +
            // half the diameter. For example, St_b 400, Abst_Ucr 100 and d 200 give y = 200 + 100
            // + 100 = 400. The diameter is rounded to 5 decimals first.
            double dAbg = Math.Round(aktPos.dm, 5);					// gerundet aufs genaue Maß!
            double x = 0;
            double y = aktPos.St_b / 2 + aktPos.DN.Abst_Ucr + dAbg / 2;
            Vektor v = new Vektor(x, y);
            Nachweis.Oeffnung Oe = new Nachweis.Oeffn_Rund(aktPos, v, dAbg);
            // The round opening built above is the default for any other sender. A rectangular one
            // is a square of dAbg x dAbg.
            if (sender == tSB_NeuRund) Oe = new Nachweis.Oeffn_Rund(aktPos, v, dAbg);
            if (sender == tSB_NeuReck) Oe = new Nachweis.Oeffn_Reck(aktPos, v, dAbg, dAbg);
            aktPos.Oeffn.Add(Oe);
            FormularAktualisieren(null);
            // The selection is set after the refresh and points at the entry just appended, which
            // is the last one.
            grOeffn.SelIndex = aktPos.Oeffn.Count - 1;

            GrafPaDr.Refresh();
        }

        private void GrafPa_MouseMove(object sender, MouseEventArgs e)
        {
            //das sind doch alles pixel
            Point punktPx = new Point(e.X, e.Y);
            // Mouse pixels are turned into drawing coordinates. The cast to int cuts off the
            // fractional part toward zero.
            PunktD punktD = GrafPaDr.Trans_PntToPktD(punktPx);
            tB_grPaDr_X.Text = "X = " + ((int)punktD.X).ToString();
            tB_grPaDr_Y.Text = "Y = " + ((int)punktD.Y).ToString();
        }
        private void GrafPa_MouseClick(object sender, MouseEventArgs e)
        {

            SelectObj(e.Location, e);
            GrafPaDr.Refresh();
        }
        private void GrafPa_MouseUp(object sender, MouseEventArgs e)
        {

        }
        private void GrafPa_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the middle button shows the zoom undo button at the lower right. Other buttons
            // are handled by the click handler.
            if (e.Button == MouseButtons.Middle) UntenRechtsZeigen(b_zoom_Undo, 3, 3);
        }
        private void GrafPaDr_MouseWheel(object sender, MouseEventArgs e)
        {
            UntenRechtsZeigen(b_zoom_Undo, 3, 3);
        }
        #endregion
        #endregion


        #region Menue Eventrouten
        private void menuItem_PosNeu_Click(object sender, System.EventArgs e)
        {
            Position_Uebern_Als();
        }

        private void menuItem201_Click(object sender, System.EventArgs e)
        {
            pro_edit();
        }

        private void menuItem202_Click(object sender, System.EventArgs e)
        {
            pro_item(1);
        }

        private void menuItem302_Click(object sender, System.EventArgs e)
        {
            pro_parts();
        }


        private void menuItem402_Click(object sender, System.EventArgs e)
        {
            pro_set();
        }





        private void menuItem501_Click(object sender, System.EventArgs e)
        {
            pro_info();
        }

        private void menuItem502_Click(object sender, System.EventArgs e)
        {
            pro_help();
        }
        private void menuItem504_Click(object sender, System.EventArgs e)
        {

            // A missing file or a failed start is swallowed with no message to the user.
            try
            {
                Process.Start(Application.StartupPath + "\\test1.pdf");
            }
            catch
            {
            }
        }
        private void menuItem505_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\test2.pdf");
            }
            catch
            {
            }
        }
        private void menuItem507_Click(object sender, System.EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example");
            }
            catch
            {
            }
        }
        private void menuItem508_Click(object sender, System.EventArgs e)
        {
            try
            {
                Process.Start("http://www.statics-portal.example");
            }
            catch
            {
            }
        }
        private void menuItem510_Click(object sender, System.EventArgs e)
        {
            try
            {
                Process.Start("mailto:support@vendor.example?subject="+Application.ProductName);
            }
            catch
            {
            }
        }
        private void menuItem512_Click(object sender, System.EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example/index.php?action=search&scriptlet=Vendor%2FDocuments&productID=164&categoryID=&fulltext=");
            }
            catch
            {
            }
        }
        #endregion

        #region Menü Einstellungen
        private void menuItem4101_Click(object sender, EventArgs e)
        {
            this.s_scr();
        }

        private void menuItem4102_Click(object sender, EventArgs e)
        {
            scr800();
        }

        private void menuItem4103_Click(object sender, EventArgs e)
        {
            scr1024();
        }
        private void menuItem4104_Click(object sender, EventArgs e)
        {
            scr1280();
        }
        #endregion
        private void b_PosLoesch_Click(object sender, EventArgs e)
        {
            // The default button is Cancel. The position is deleted only on OK.
            if (MessageBox.Show(spl[285] + "\n" + spl[436], spl[17],
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                PositionLoeschen(aktPos.Name);
        }
        private void splitContainer4_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void projektÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Projekt_Laden(null);
        }
        private void projektSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Projekt_Speichern();
        }
        private void projektSpeichernAlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Projekt_Speichern_Als();
        }

        private void frm_main_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void GrafPa_Enter(object sender, EventArgs e)
        {
        }

        private void toolStripContainer1_BottomToolStripPanel_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void b_VerbNachw_Click(object sender, EventArgs e)
        {
            f_VerNach.ShowDialog();
        }

        private void rB_bett_nachSit_CheckedChanged(object sender, EventArgs e)
        {
            if (rB_bett_nachSit.Checked && !BeimAktualis)
            {
                aktPos.met_Beta = Ixlavio.Bole.Nachweis.tMet_Beta.faktoren;
                FormularAktualisieren(null);
            }
        }

        private void rB_Bett_genau_CheckedChanged(object sender, EventArgs e)
        {
            if (rB_Bett_genau.Checked && !BeimAktualis)
            {
                aktPos.met_Beta = Ixlavio.Bole.Nachweis.tMet_Beta.genau;
                FormularAktualisieren(null);
            }
        }

        private void nTB_M_Ed_Leave(object sender, EventArgs e)
        {
            // This box and nTB_M_Edx both write M_Ed_Knoten_X.
            if (aktPos.M_Ed_Knoten_X != nTB_M_Ed.Double && !BeimAktualis)                // geänderter wert!
            {
                aktPos.M_Ed_Knoten_X = nTB_M_Ed.Double;
                FormularAktualisieren(sender);
            }
        }

        private void nTB_M_Edx_Validated(object sender, EventArgs e)
        {
            if (aktPos.M_Ed_Knoten_X != nTB_M_Edx.Double && !BeimAktualis)                // geänderter wert!
            {
                aktPos.M_Ed_Knoten_X = nTB_M_Edx.Double;
                FormularAktualisieren(sender);
            }
        }

        private void nTB_M_Edy_Validated(object sender, EventArgs e)
        {
            if (aktPos.M_Ed_Knoten_Y != nTB_M_Edy.Double && !BeimAktualis)                // geänderter wert!
            {
                aktPos.M_Ed_Knoten_Y = nTB_M_Edy.Double;
                FormularAktualisieren(sender);
            }
        }

        private void cb_MaxBds_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cB_minBds_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void minAnzLei_ValueChanged(object sender, EventArgs e)
        {
            // The decimal spin value is cut to int for both the check and the assignment.
            if (aktPos.minAnzLeist != (int)nu_minAnzLei.Value && !BeimAktualis)              // geänderter wert
            {
                aktPos.minAnzLeist = (int)nu_minAnzLei.Value;
                ErgebnLosch();
                FormularAktualisieren(null);
            }
        }

        private void tSB_Oeffn_Click(object sender, EventArgs e)
        {
            f_Offn_Show(-1);
        }
        private void f_Offn_Show(int selOffn)
        {
            f_Oeffn.Top = this.Top;
            f_Oeffn.Left = this.Left;
            // -1 keeps the current opening selection. The active drawing groups are set before the
            // modal dialog opens, and the dialog starts at the main window's top-left corner.
            if (selOffn >= 0) reg.OffnSelIndex =selOffn;
            grUoffn.Aktiv = true;
            grStuetzMass.Aktiv = false;
            grOeffnVekt.Aktiv = false;
            f_Oeffn.ShowDialog();

        }
        private void DockWinInControl(Form wForm, Control Cont)
        {
            wForm.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before the form is added to Cont.Controls. WinForms does not
            // accept a top-level form as a child control.
            wForm.TopLevel = false;
            wForm.Dock = DockStyle.Fill;
            Cont.Controls.Add(wForm);
        }

        private void GrafPa_MouseHover(object sender, EventArgs e)
        {
        }

        private void b_ro_Click(object sender, EventArgs e)
        {
            f_BewGr.ShowDialog();
        }

        private void cB_PlArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int) aktPos.PlattenArt != coB_PlArt.SelectedIndex && !BeimAktualis)              // geänderter wert
            {
                aktPos.PlattenArt = (Ixlavio.Bole.Nachweis.tPlatte)coB_PlArt.SelectedIndex;
                ErgebnLosch();
                FormularAktualisieren(sender);
                // Element slabs tick chB_VBNmit and all other slab kinds clear it. This happens
                // after the refresh.
                if (aktPos.PlattenArt == Nachweis.tPlatte.ElemPl)
                {
                    chB_VBNmit.Checked = true;
                }
                else
                {
                    chB_VBNmit.Checked = false;
                }
            }


        }

        private Ixlavio.Bole.Bolzenleiste.tBoleTypen GibBoleArt(String text)
        {
            // Text that matches no name gives 0, the first tBoleTypen value. On duplicate names
            // the first match wins. The index is cast straight to the enum, so BoleArtNamen must
            // list the names in enum order.
            int tmp = 0;
            for (int i = 0; i < BoleArtNamen.Length; i++)
            {
                if (BoleArtNamen[i] == text)
                {
                    tmp = i;
                    break;
                }

            }
            return (Ixlavio.Bole.Bolzenleiste.tBoleTypen)tmp;
        }

        private void cB_BolArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aktPos.BoleTyp != GibBoleArt(cB_BolArt.SelectedItem.ToString()) && !BeimAktualis)                // geänderter wert
            {
                aktPos.BoleTyp = GibBoleArt(cB_BolArt.SelectedItem.ToString());
                ErgebnLosch();
                FormularAktualisieren(sender);
                // The warning comes after the refresh, so it reflects the Bole data of the newly
                // chosen type.
                if (aktPos.Bole.SonderAbstaendeTyp) MessageBox.Show(spl[576], spl[92], MessageBoxButtons.OK, MessageBoxIcon.Warning);

                switch (aktPos.BoleTyp)
                {
                    case Ixlavio.Bole.Bolzenleiste.tBoleTypen.Bole_F:
                        pa_BOLE_Stand.BackgroundImage = Bole.Properties.Resources.Bole_F;
                        break;
                    case Ixlavio.Bole.Bolzenleiste.tBoleTypen.Bole_O:
                        pa_BOLE_Stand.BackgroundImage = Bole.Properties.Resources.Bole_O;
                        break;
                    case Ixlavio.Bole.Bolzenleiste.tBoleTypen.Bole_U:
                        pa_BOLE_Stand.BackgroundImage = Bole.Properties.Resources.Bole_U;
                        break;
                    case Ixlavio.Bole.Bolzenleiste.tBoleTypen.Standard:
                        pa_BOLE_Stand.BackgroundImage = Bole.Properties.Resources.Bole_Standard;
                        break;
                    // The _Sond types reuse the images of their base types. A type not listed
                    // keeps whatever background was shown before.
                    case Ixlavio.Bole.Bolzenleiste.tBoleTypen.Bole_O_Sond:
                        pa_BOLE_Stand.BackgroundImage = Bole.Properties.Resources.Bole_O;
                        break;
                    case Ixlavio.Bole.Bolzenleiste.tBoleTypen.Bole_U_Sond:
                        pa_BOLE_Stand.BackgroundImage = Bole.Properties.Resources.Bole_U;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// This shows or hides a control together with its labels. A control not listed has no
        /// effect. nTB_M_Edx switches both the x and y moment rows, and nTB_rox switches both ro
        /// rows.
        /// </summary>
        private void TabRowResize(Control MeinCont, bool visible)
        {
            if (MeinCont == nTB_St_bx)
            {
                nTB_St_bx.Visible = visible;
                lab_Stbx.Visible = visible;
                label_bx.Visible = visible;
                label_bx_mm.Visible = visible;
            }
            if (MeinCont == nTB_St_by)
            {
                nTB_St_by.Visible = visible;

                lab_Stby.Visible = visible;
                label_by.Visible = visible;
                label_by_mm.Visible = visible;
            }

            if (MeinCont == nTB_BodPress)
            {
                nTB_BodPress.Visible = visible;

                label_sig0d.Visible = visible;
                lab_Bod_Press.Visible = visible;
                lab_bodPrEinh.Visible = visible;
            }

            if (MeinCont == nTB_E_x)
            {
                nTB_E_x.Visible = visible;
                lab_ex.Visible = visible;
                label_ex.Visible = visible;
                label_ex_mm.Visible = visible;
            }

            if (MeinCont == nTB_E_y)
            {
                nTB_E_y.Visible = visible;
                lab_ey.Visible = visible;
                label_ey.Visible = visible;
                label_ey_mm.Visible = visible;
            }

            if (MeinCont == chB_VBNmit)
            {
                chB_VBNmit.Visible = visible;
                b_VBN.Visible = visible;
                b_VBN.Visible = false;
            }

            if (MeinCont == rB_Bett_genau)
            {
                rB_Bett_genau.Visible = visible;
                rB_bett_nachSit.Visible = visible;
            }

            if (MeinCont == nTB_M_Ed)
            {
                nTB_M_Ed.Visible = visible;
                lab_MEd.Visible = visible;
                lab_kNm.Visible = visible;
            }
            if (MeinCont == nTB_M_Edx)
            {
                nTB_M_Edx.Visible = visible;
                lab_MEdx.Visible = visible;
                lab_kNmmx.Visible = visible;
                nTB_M_Edy.Visible = visible;
                lab_MEdy.Visible = visible;
                lab_kNmmy.Visible = visible;
            }

            if (MeinCont == nTB_rox)
            {
                nTB_rox.Visible = visible;
                nTB_roy.Visible = visible;
                label_rox.Visible = visible;
                label_roy.Visible = visible;
                label_rox_pr.Visible = visible;
                label_roy_pr.Visible = visible;
                b_roxy.Visible = visible;
            }
            if (MeinCont == nTB_rol)
            {
                nTB_rol.Visible = visible;
                label_ro.Visible = visible;
                label_ro_pr.Visible = visible;
                b_ro.Visible = visible;
            }
            if (MeinCont == nTB_VEd_dyn)
            {
                nTB_VEd_dyn.Visible = visible;
                lab_Last_dyn.Visible = visible;
                label_VEddyn.Visible = visible;
                l_E_VEd_dyn.Visible = visible;
            }

        }
    }
}
