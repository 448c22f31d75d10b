/*
 * Validates the current position's input, runs the punching-shear verification and optional
 * composite check (VBN) on it, and turns the results into message boxes, toolbar states, result
 * tabs and a saved data snapshot. The calculate button drives the sequence: Daten_Uberprufen, then
 * Berechne_Nachweis, AbfragenachBerechnen, SetAnordnung, BolzDurchmCheckVBN and BerechneVBN, then
 * ErgebnisseAusgeben. The snapshot is written even when validation fails. Every step reads and
 * changes the shared aktPos and regPos objects, so this order matters: strip arrangement and VBN
 * limits depend on the Ergebn and mitBOLE values set earlier. Berechne_Nachweis also keeps a
 * second position, CopyPos, calculated under the paired DIN norm. Message texts come from the spl
 * table by index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

using Ixlavio.Bole.Nachweis;
using static Ixlavio.Bole.Nachweis.Posit;
using Ixlavio.Bole.Bolzenleiste;
using Ixlavio.Bole.Properties;
using print = System.Diagnostics.Debug;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Handler for a change reported on the current position; only a Veraenderung cause
        /// produces output, and any other cause is ignored.
        /// </summary>
        private void aktPos_bdsred(object Ursache)
        {
            if (Ursache is Veraenderung)
            {
                Veraenderung V = Ursache as Veraenderung;
                // par2 fills the first placeholder of spl[579] and par1 the second, the reverse of
                // the order used in aktPosTypFgeaendert.
                string ms = string.Format(spl[579], V.par2, V.par1);
                System.Windows.Forms.MessageBox.Show(ms, spl[311], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reacts to a reinforcement ratio outside its limits; the cause is unboxed as an int, 0
        /// meaning the ρ,max message and 1 the ρ,min message. Any other value shows an empty
        /// warning and still resets the ratios, except for DIN_Konv, where it opens no dialog.
        /// </summary>
        private void Posit_RoAutoVer(object Ursache)
        {
            string txt1 = "";
            string txt2 = "";

            if( aktPos.Norm != tNorm.DIN_Konv )
            {
                // Stays 0 for norms other than DIN_BOLE and PN, so for those norms the offer to
                // raise the ratio in case 1 never triggers.
                double ro_erf = 0;
                if (aktPos.Norm == tNorm.DIN_BOLE)
                {
                    Nachw_DIN_Bole_Zul Na = new Nachw_DIN_Bole_Zul(aktPos);
                    ro_erf = Na.erf_roRound;
                }
                if (aktPos.Norm == tNorm.PN)
                {
                    Nachweis_PN Na = new Nachweis_PN(aktPos);
                    ro_erf = Na.erf_roRound;
                }

                switch( (int)Ursache )
                {
                    case 0:
                        txt1 = spl[322] + "\nρ,max =" + aktPos.ro_max.ToString("F2") + "%\n" + spl[323];
                        break;
                    case 1:
                        // The table reference is appended only when Norm has value 0 or is
                        // DIN_Konv; this branch is only reached for norms other than DIN_Konv.
                        string mmm = (aktPos.Norm == 0 || aktPos.Norm == tNorm.DIN_Konv) ?
                            "%\n(DIN 1045-1, Tabelle 14)\n" : "%\n";
                        txt1 = spl[322] + "\nρx,min =" + aktPos.rox_min.ToString("F2") + " ;   ρy,min =" + aktPos.roy_min.ToString("F2") + mmm+ spl[323];
                        break;
                }

                // The user is offered the required ratio only for a ρ,min cause where the current
                // ρ,l is below what the DIN_BOLE or PN verification needs; otherwise the ratios
                // drop back to the minima.
                if ((int)Ursache == 1 && aktPos.ro_l < ro_erf)
                {
                    // A required ratio above ρ,max cannot be set, so that case only reports both
                    // values.
                    if (ro_erf <= aktPos.ro_max)
                    {
                        txt2 = "\n\n" + spl[471] + ": " + ro_erf.ToString("F2") + "%\n" + spl[473];
                        System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(txt1 + txt2, spl[84],
                                   System.Windows.Forms.MessageBoxButtons.YesNo,
                                   System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Splits ro_erf into x and y values that keep the rox_min:roy_min
                            // proportion and whose product is ro_erf². Example: rox_min 0.8,
                            // roy_min 0.2 gives xy = 4, so with ro_erf 1.0 the result is ro_y =
                            // 0.5 and ro_x = 2.0.
                            double xy = aktPos.rox_min / aktPos.roy_min;
                            aktPos.ro_y = ro_erf / (Math.Sqrt(xy));
                            aktPos.ro_x = aktPos.ro_y * xy;
                        }
                    }
                    else
                    {
                        txt2 = "\n\n" + spl[471] + ":  erf ρ = " + ro_erf.ToString("F2") + "% > ρ,max = " + aktPos.ro_max.ToString("F2") + "%";
                        System.Windows.Forms.MessageBox.Show(txt1 + txt2, spl[84],
                                   System.Windows.Forms.MessageBoxButtons.OK,
                                   System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Covers cause 0 and a cause 1 that ρ,l already satisfies: both ratios are
                    // reset to the minima and the text boxes are rewritten directly.
                    System.Windows.Forms.MessageBox.Show(txt1, spl[84],
                               System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Warning);
                    aktPos.ro_x = aktPos.rox_min;
                    aktPos.ro_y = aktPos.roy_min;
                    nTB_rox.Text = aktPos.ro_x.ToString("F2");
                    nTB_roy.Text = aktPos.ro_y.ToString("F2");
                    nTB_rol.Text = aktPos.ro_l.ToString("F2");
                }
            }
            else
            {
                // For DIN_Konv the limit is handled in the reinforcement query form, opened in the
                // matching mode instead of a message box.
                switch ((int)Ursache)
                {
                    case 0:
                        f_BewAbfr.Zeigen(frm_Bewehrungsgr_Abfr.ShowModus.romax);
                        break;
                    case 1:
                        f_BewAbfr.Zeigen(frm_Bewehrungsgr_Abfr.ShowModus.romin);
                        break;
                }
            }

            // Runs for every path so the form shows the changed ratios.
            FormularAktualisieren(null);
        }

        /// <summary>
        /// Shows spl[531] filled with par1 and par2 when a type change on the current position is
        /// reported as a Veraenderung.
        /// </summary>
        private void aktPosTypFgeaendert(object Ursache)
        {
            if (Ursache is Veraenderung)
            {
                string ms = spl[531];
                Veraenderung V = Ursache as Veraenderung;
                System.Windows.Forms.MessageBox.Show(String.Format(ms, V.par1, V.par2), spl[92],
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Centres the left and right tool strips vertically and the top and bottom strips
        /// horizontally on the edges of GrafPaDr. Example: a panel 400 high and a strip 100 high
        /// give y = 150.
        /// </summary>
        void _RandButtPosit()
        {
            toolStrip_RaL.Location = new System.Drawing.Point(0, (GrafPaDr.Height - toolStrip_RaL.Height) / 2);
            toolStrip_RaR.Location = new Point(GrafPaDr.Width - toolStrip_RaR.Width, (GrafPaDr.Height - toolStrip_RaR.Height) / 2);
            toolStrip_RaO.Location = new Point((GrafPaDr.Width - toolStrip_RaO.Width) / 2, 0);
            toolStrip_RaU.Location = new Point((GrafPaDr.Width - toolStrip_RaU.Width) / 2, GrafPaDr.Height - toolStrip_RaU.Height);
        }

        /// <summary>
        /// Shows a control anchored bottom right on a drawing panel, abstX/abstY from that corner;
        /// Mono does not move hidden controls along when the panel is resized.
        /// </summary>
        void UntenRechtsZeigen(Control c, int abstX, int abstY)
        {
            // Example: a parent 500 wide, a control 80 wide and abstX 30 give x = 390.
            c.Location = new Point(c.Parent.Width - c.Width - abstX, c.Parent.Height - c.Height - abstY);
            c.Visible = true;
        }

        // Einen Knopf setzen oder ruecksetzen in abhaengikeit des Nachweisergebnisses
        private void DINButtonSetzen(DNachweis Na)
        {
            // Nac is only dereferenced in the v,Ed branches, so when the result is too high for a
            // reason other than romax, or when reinforcement is not required, Na must be a
            // Nachw_DIN_1045_1_Konv.
            Nachw_DIN_1045_1_Konv Nac = Na as Nachw_DIN_1045_1_Konv;

            // Only the too-high result disables the button; the warning and the default state
            // leave it clickable.
            switch (Na.Ergebn)
            {
                case DNachweis.tErgebn.zuhoch:
                    tSB_DIN.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    tSB_DIN.Image = Resources.Stop;
                    if (Na.Ursache == DNachweis.tUrsacheZuHoch.romax)
                    {
                        tSB_DIN.ToolTipText = "ρ,max<ρ,min";
                    }
                    else
                    {
                        // The tooltip shows the first entry of v_Eda_List against v,Rd,max.
                        tSB_DIN.ToolTipText = spl[203] +
                                "\n v,Ed = " + Nac.v_Eda_List[0].ToString("F1") + " kN/m > v,Rd,max(DIN) = " + Nac.v_Rd_max.ToString("F1") + " kN/m";
                    }
                    tSB_DIN.Enabled = false;
                    break;
                case DNachweis.tErgebn.nichterf:
                    tSB_DIN.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    tSB_DIN.Image = Resources.WarningHS;
                    tSB_DIN.ToolTipText = spl[167] +
                                "\n v,Ed = " + Nac.v_Eda_List[0].ToString("F1") + " kN/m < v,Rd,ct = " + Nac.v_Rd_ct.ToString("F1") + " kN/m";
                    tSB_DIN.Enabled = true;
                    break;
                default:
                    tSB_DIN.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    tSB_DIN.Image = Resources.CheckGrammarHS;
                    tSB_DIN.ToolTipText = spl[204];
                    tSB_DIN.Enabled = true;
                    break;
            }
        }

        // Einen Knopf setzen oder ruecksetzen in abhaengikeit des Nachweisergebnisses
        private void BOLEButtonSetzen(DNachweis Na)
        {
            // As in DINButtonSetzen, Nac is read in the too-high and not-required branches, so Na
            // must be a Nachw_DIN_Bole_Zul whenever it reaches those branches.
            Nachw_DIN_Bole_Zul Nac = Na as Nachw_DIN_Bole_Zul;
            switch (Na.Ergebn)
            {
                case DNachweis.tErgebn.zuhoch:
                    tSB_Bole.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    tSB_Bole.Image = Resources.Stop;
                    tSB_Bole.ToolTipText = spl[206] +
                                "\n v,Ed = " + Nac.v_Ed.ToString("F1") + " kN/m > v,Rd,max! (BOLE) =" + Nac.v_Rd_max.ToString("F1") + " kN/m";
                    tSB_Bole.Enabled = false;
                    break;
                case DNachweis.tErgebn.nichterf:
                    tSB_Bole.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    tSB_Bole.Image = Resources.WarningHS;
                    tSB_Bole.ToolTipText = spl[167] +
                                "\n v,Ed = " + Nac.v_Ed.ToString("F1") + " kN/m < v,Rd,ct = " + Nac.v_Rd_ct.ToString("F1") + " kN/m";
                    tSB_Bole.Enabled = true;
                    break;
                default:
                    tSB_Bole.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    tSB_Bole.Image = Resources.CheckGrammarHS;
                    tSB_Bole.ToolTipText = spl[205];
                    tSB_Bole.Enabled = true;
                    break;
            }
        }

        // Wichtiges: Texte in Fehlerform so dass sie auf deutsch/TR/FR ausgegben werden koennen
        private bool Daten_Uberprufen()
        {
            // Each check runs and shows its own message, so several problems can be reported in
            // one pass; any failed check makes the result false.
            bool OK = true;

            //Beta Vorschlag:
            if (aktPos.met_Beta == tMet_Beta.manuel)
            {
                // The β suggestion only applies to a manual β. The factor-method value is computed
                // for comparison, and a lower manual β only offers to switch methods; it never
                // fails validation.
                double bt = aktPos.DN.GetBeta(tMet_Beta.faktoren);

                if (aktPos.Beta < bt && regPos.BettaAbfrZeigen)
                {
                    string txt = spl[339] + " β = " + aktPos.Beta.ToString("F2") + "\n" + spl[340] +
                                    " β = " + bt.ToString("F2") + "\n" + spl[341];
                    DialogResult dr = System.Windows.Forms.MessageBox.Show(txt, spl[342],
                           MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        aktPos.met_Beta = tMet_Beta.faktoren;
                        FormularAktualisieren(null);
                    }
                }
            }

            double c;
            // Foundations measure cover from the bottom (c_u), other slabs from the top (c_o).
            if (aktPos.IsFundament) c = aktPos.c_u; else c = aktPos.c_o;

            // The static depth dm must be below h − c, at least 0.7·(h − c) and at least 135.
            // Example: h = 300 and c = 30 give h − c = 270, so dm must lie in [189, 270).
            if ((aktPos.dm >= (aktPos.h - c)) || (aktPos.dm < 0.7 *(aktPos.h - c)) || aktPos.dm < 135)
            {
                System.Windows.Forms.MessageBox.Show(spl[446], spl[92],
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Warning);
                OK = false;
            }

            // Ueberpruefung zur Einbrungstiefe der BOLE
            if (aktPos.Bole.BolzenHoehe < aktPos.Bole.MinHoehe)
            {
                // The 130mm in this text is fixed; the check itself compares against
                // Bole.MinHoehe.
                String txt = spl[168] + "\n" + spl[501] + " bh = h - co - cu = 130mm";
                System.Windows.Forms.MessageBox.Show(txt, spl[168], System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OK = false;
            }

            if (aktPos.Bole.BolzenHoehe > aktPos.Bole.MaxHoehe)
            {
                string ms = string.Format(spl[531], " (bh = h - co - cu) ", aktPos.Bole.MaxHoehe);
                String txt = spl[168] + "\n" +ms;
                System.Windows.Forms.MessageBox.Show(txt, spl[168], System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OK = false;
            }

            // If both edge-shear flags are set, the y text overwrites the x text because it is
            // assigned second.
            if (aktPos.randSchubProblem.IstProblem)
            {
                string modus = null;
                if (aktPos.randSchubProblem.SchubX) modus = "bx > 2*by";
                if (aktPos.randSchubProblem.SchubY) modus = "by > 2*bx";
                // Formatted twice: first spl[552] receives half of MaxStUmfFaktor, then the result
                // receives modus, which appears only where the first pass left a placeholder.
                string ms5 = string.Format(string.Format(spl[552], aktPos.DN.MaxStUmfFaktor / 2), modus);
                System.Windows.Forms.MessageBox.Show(ms5, spl[168], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                OK = false;
            }

            // For a round column St_a is the diameter, and its perimeter π·St_a may not exceed
            // MaxStUmfFaktor·dm. Example: factor 3.5 and dm 200 allow 700, so the largest diameter
            // is floor(700/π) = 222 mm.
            if (aktPos.St_form == tSt_Form.Rund)
            {
                // erf St.Ummsangslaenge
                double StUmf = aktPos.DN.MaxStUmfFaktor * aktPos.dm;
                // vorh. St.Umfanglaenge
                if (StUmf < aktPos.St_a * Math.PI)
                {
                    System.Windows.Forms.MessageBox.Show(spl[188] + "\n" + spl[189] + "\nØ = max " + aktPos.DN.MaxStUmfFaktor.ToString("F1") + "d = " + Math.Floor(StUmf / Math.PI).ToString("F0") + "mm", spl[168],
                               System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Exclamation);
                    OK = false;
                }
            }

            return OK;
        }

        // Die ersten 3 Schnitte berechen
        public void Berechne_Nachweis()
        {
            // Removes any bolt-spacing limit before calculating; BerechneVBN sets this limit
            // temporarily and resets it to the same 1e6 when it is done.
            if (aktPos.DN is Nachw_Bole) (aktPos.DN as Nachw_Bole).BolzAbstD_Einschr = 1e6;

            // Falls die Norm = DIN_BOLE ist dann auch DinKonv Nachweis
            // separat berechnen und speichern
            if (aktPos.Norm == tNorm.DIN_BOLE)
            {
                // Berechnung in mit DIN_BOLE Einstellungen
                aktPos.BerechneNachweis();
                // For DIN_BOLE the DIN_Konv variant is calculated on a copy, so aktPos keeps its
                // norm and results while CopyPos holds the paired check.
                CopyPos = aktPos.Kopie();
                CopyPos.Norm = tNorm.DIN_Konv;
                CopyPos.BerechneNachweis();
            }
            else if (aktPos.Norm == tNorm.DIN_Konv)
            {
                // Berechnung in mit DIN_BOLE Einstellungen
                CopyPos = aktPos.Kopie();
                // The mirror case: a DIN_Konv position gets a DIN_BOLE copy so both verifications
                // exist afterwards.
                CopyPos.Norm = tNorm.DIN_BOLE;
                aktPos.BerechneNachweis();
                CopyPos.BerechneNachweis();
            }
            else
            {
                aktPos.BerechneNachweis();
            }

            // Only a result requiring shear reinforcement sets mitBOLE; SetAnordnung places strips
            // only when that flag is set.
            if (aktPos.DN.Ergebn == DNachweis.tErgebn.Bew_erf)
            {
                regPos.mitBOLE = true;
            }
            else regPos.mitBOLE = false;

        }//end berechnen

        /// <summary>
        /// AnAuto true builds a new strip arrangement and false keeps the existing one; neither
        /// runs without mitBOLE.
        /// </summary>
        public void SetAnordnung(bool AnAuto)
        {
            if (regPos.mitBOLE)
            {
                // Leisten aus Anordnung einsetzen
                if (AnAuto)
                {
                    aktPos.DN.setNeueAnordnung();
                }
                else
                {
                    aktPos.DN.setVorhandAnordnung();
                }
            }

            // Schon falls die Nachweis nicht bestanden wird werden diese schon in die Stueckliste eingetragen
            frm_main.StueckList.Leisten_inDataTable(aktPos, Stueck_Data_Table);
        }

        //Anschlag berechnen
        public void BerechneVBN()
        {
            // Runs only with the composite check enabled and when the punching result is not too
            // high.
            if (regPos.mitVBN)
            {
                if (aktPos.DN.Ergebn != DNachweis.tErgebn.zuhoch)
                {
                    aktPos.VBN = new Ixlavio.Bole.Nachweis.Posit.Verbundnachweis(aktPos);
                    Ixlavio.Bole.Nachweis.Posit.Verbundnachweis VN = aktPos.VBN;
                    f_VerNach.aktPo = aktPos;
                    f_VerNach.VBN = aktPos.VBN;

                    //Option Boleeinsetzung
                    if (aktPos.VBN_Option != tVBN_Option.nurVBN)
                    {
                        // Bolts are counted for the composite check in every option except nurVBN.
                        VN.Res.BoleEinsetz = true;
                    }
                    else VN.Res.BoleEinsetz = false;

                    //Alle Option: Erfoderlich Anzahl von Leisten berechnen
                    aktPos.VBN.RechneMaxGtsAbst();

                    // Eine Option der Durchmesser 16 wird automatisch gesetzt
                    if (aktPos.VBN_Option == tVBN_Option.nurBOLE_in_DB || aktPos.VBN_Option == tVBN_Option.nurBOLEalsVBN)
                    {
                        // Both bolt-based VBN options limit the bolt diameter to 16, warn the user
                        // and set the manual maximum.
                        if (aktPos.maxBolzDurchm > 16)
                        {
                            System.Windows.Forms.MessageBox.Show(spl[252] + " " + spl[253] + ".\n" + spl[331], spl[256],
                                       System.Windows.Forms.MessageBoxButtons.OK,
                                       System.Windows.Forms.MessageBoxIcon.Warning);
                            aktPos.maxBolzDurchm_man = 16;
                        }
                    }

                    // Es werden Bolzen in die DB eingetragen
                    if (aktPos.VBN_Option == tVBN_Option.nurBOLE_in_DB)
                    {
                        //Bw Anzahl aus VBN einsetzten => auf VBN essatz
                        aktPos.minAs_erffproReihe = aktPos.VBN.erff_Bew;
                        // Bolzenabstandbegerenzung
                        if (aktPos.DN is Nachw_Bole)
                            (aktPos.DN as Nachw_Bole).BolzAbstD_Einschr = aktPos.VBN.maxBewAbst;
                    }

                    //Es werden Bolzenund VBN eingesetzt
                    if (aktPos.VBN_Option == tVBN_Option.nurBOLEalsVBN)
                    {
                        aktPos.minAs_erffproReihe = aktPos.VBN.erff_Bew;

                        // Bolzenabstandbegerenzung
                        if (aktPos.DN is Nachw_Bole)
                            (aktPos.DN as Nachw_Bole).BolzAbstD_Einschr = aktPos.VBN.maxBewAbst;

                        //Leistenlänge
                        aktPos.min_Lei_Laenge_brutto = aktPos.VBN.erff_VBN_ls;
                    }

                    //nach VB neue Berechungen, nur im der Option 1 und Option 2
                    if (aktPos.VBN_Option == tVBN_Option.nurBOLE_in_DB || aktPos.VBN_Option == tVBN_Option.nurBOLEalsVBN)
                    {
                        //Second Calculation
                        aktPos.BerechneNachweis();
                        //Leisten einsetzen
                        SetAnordnung(true);

                        //wichtiges: Leistenanordnung hat sich geendert, muss Nachweis noch einmal neu berechnen
                        VN = new Verbundnachweis(aktPos);
                        VN.RechneMaxGtsAbst();
                        aktPos.VBN = VN;
                        f_VerNach.VBN = VN;
                    }

                    // Fuer Option BOLE_einsetz werden Abstaende etwas vergroessern.
                    // Es kann sein, dass bei z.B. Option 1 (zuwenig Bolzen) die BOle trotzdem eingesetzt werden koennen,
                    // wenn die Abstaende ein weinig vergroessert werden
                    // Abaende von aussen nach Innen liegen auf Leiste
                    // hier ist Option nur BOLE einsetzen und es wurde gerechnet, 
                    // dass min. eine Leiste verwendet wird
                    if (aktPos.VBN_Option == tVBN_Option.BOLE_einsetz)
                    {
                        // Widens the required start and end range using the second entry of L_lu_a
                        // and the last entry of L_lu_e; this happens only when both bounds are
                        // positive and L_lu_a has more than one entry.
                        if (VN.ErfAnfSGT > 0 && VN.ErfEndSGT > 0 && VN.L_lu_a.Length > 1)
                        {
                            // hier werden die Grenzen um ein bissel geschoben
                            VN.ErfAnfSGT = Math.Min(VN.ErfAnfSGT, VN.L_lu_a[1]);
                            VN.ErfEndSGT = Math.Max(VN.ErfEndSGT, VN.L_lu_e[VN.L_lu_e.Length - 1]);
                        }
                    }
                    // The limits taken from the VBN are cleared again so later calculations
                    // outside this method are not constrained by them.
                    aktPos.minAs_erffproReihe = 0;

                    // Bolzenabstandbegerenzung
                    if (aktPos.DN is Nachw_Bole) (aktPos.DN as Nachw_Bole).BolzAbstD_Einschr = 1e6;

                    //Leistenlänge 0
                    aktPos.min_Lei_Laenge_brutto = 0;
                }//End VB Berechnung

            }//end f mitvbn
        }
        /// <summary>
        /// True when the VBN is enabled, v,Ed is within its maximum and bolts count for it;
        /// short-circuiting means aktPos.VBN is only read when mitVBN is set.
        /// </summary>
        private bool BoleistBestVBN
        {
            get
            {
                return regPos.mitVBN && aktPos.VBN.Res.vEd_kl_Vmax && aktPos.VBN_Option != tVBN_Option.nurVBN;
            }
        }
        //FA: Bolzendurchmesser muss auf 16 gesetzt werden
        void BolzDurchmCheckVBN()
        {
            if (regPos.mitVBN)
            {
                // Applies only with the VBN enabled and an option that counts bolts. Accepting the
                // dialog sets the manual maximum to 16, then refreshes, recalculates and rebuilds
                // the arrangement.
                if (aktPos.Bole.Durchm > 16 && aktPos.VBN_Option != tVBN_Option.nurVBN)
                {
                    string ms = spl[252] + " " + spl[253] + ". \n" + spl[254];
                    DialogResult dr = System.Windows.Forms.MessageBox.Show(ms, spl[256],
                               System.Windows.Forms.MessageBoxButtons.YesNo,
                               System.Windows.Forms.MessageBoxIcon.Warning,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        aktPos.maxBolzDurchm_man = 16;
                        FormularAktualisieren(null);
                        Berechne_Nachweis();
                        SetAnordnung(true);
                    }
                }
            }
        }

        //Button BErechnen press
        private void bBerech_Click(object sender, EventArgs e)
        {
            // Logs the click time in tims with millisecond resolution.
            tims.Add("click" + System.DateTime.Now.ToLongTimeString() + ":" + System.DateTime.Now.Millisecond.ToString());
            try
            {
                // Zoom and pan on both drawing panels are undone before a new calculation.
                GrafPaDr.ZoomVerschUndo();
                GrafPaSchn.ZoomVerschUndo();

                // Ueberpruefung
                if (Daten_Uberprufen())
                {
                    // Nachweise berechnen, Ergebniss pruefen
                    Berechne_Nachweis();
                    // evt Nachweis neu, falls mit Bole berechent wird
                    AbfragenachBerechnen();
                    // Anordnung für Stuecklist und Zeichnungen berchen
                    SetAnordnung(true);

                    //Bolzendurchmesser muss auf 16 gesetzt werden
                    BolzDurchmCheckVBN();

                    //Anschlag (VBN) feststellen
                    BerechneVBN();
                    //Ergebnisse ausgeben
                    ErgebnisseAusgeben();

                    //Hinweis falls LS > 750
                    if (frm_main.reg.Hinweis_LaengeLeiste && !aktPos.Bole.StandardLeiste)
                    {
                        // Shown only when the length hint is enabled in the settings and the
                        // chosen strip is not a standard one.
                        MessageBox.Show(spl[586], spl[92]);
                    }
                }

                //BLOP  Set the sizing values on the position data row.
                DataSet blobDataSet = Proj_Data_Set.Clone();
                blobAktPos_inRow(ref blobDataSet);
                blob(blobDataSet, "Berechnung", versionsText);

            }// end try
            catch (Nachweis.NachweisFehler er)
            {

                // The error code of NachweisFehler selects the message text from fehlerTexte.fs.
                MessageBox.Show(fehlerTexte.fs[(int)er.FehlerKod], spl[93],
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
            }
            catch (Exception)
            {

                MessageBox.Show("ERROR", spl[93],
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
            }
            // Runs after success or either caught exception.
            regForm.PosUebernommen = false;
        }

        /// <summary>
        /// Fills a schema-only clone of the project data set with one position row, one result row,
        /// one row per opening, the project header and the parts list.
        /// </summary>
        private void blobAktPos_inRow(ref DataSet blobDataSet)
        {
            var blobDataRow = blobDataSet.Tables["Positions"].NewRow();

            #region blob Position Base Data row for blob
            blobDataRow["Name"] = aktPos.Name;
            blobDataRow["Norm"] = aktPos.Norm;
            blobDataRow["VEd"] = aktPos.V_Ed;
            blobDataRow["VEd_dyn"] = aktPos.V_Ed_dyn;
            blobDataRow["BodPress"] = aktPos.BodenPress;
            blobDataRow["fck_man"] = aktPos.fck_man;
            blobDataRow["fyk_man"] = aktPos.f_yk_man;
            blobDataRow["h"] = aktPos.h;
            blobDataRow["d"] = aktPos.dm;
            blobDataRow["co"] = aktPos.c_o;
            blobDataRow["cu"] = aktPos.c_u;
            blobDataRow["ro_x"] = aktPos.ro_x;
            blobDataRow["ro_y"] = aktPos.ro_y;
            blobDataRow["ds_x"] = f_BewGr.dsx;
            blobDataRow["ds_y"] = f_BewGr.dsy;
            blobDataRow["betta_man"] = aktPos.Beta_man;
            blobDataRow["met_betta"] = aktPos.met_Beta;
            blobDataRow["St_Form"] = aktPos.St_form;
            blobDataRow["St_bx"] = aktPos.St_a;
            blobDataRow["St_by"] = aktPos.St_b;
            blobDataRow["Rand1_Abst"] = aktPos.Ra1_StAb;
            blobDataRow["Rand1_Wi"] = aktPos.Ra1_Wi;
            blobDataRow["Rand2_Abst"] = aktPos.Ra2_StAb;
            blobDataRow["Rand2_Wi"] = aktPos.Ra2_Wi;

            blobDataRow["MEd_Knoten"] = aktPos.M_Ed_Knoten_X;
            blobDataRow["MEd_Knoten_Y"] = aktPos.M_Ed_Knoten_Y;

            blobDataRow["Sigma_cd"] = aktPos.Sigma_cd;
            blobDataRow["AnzLeimin"] = aktPos.minAnzLeist;
            blobDataRow["ZULGTisMGT"] = aktPos.ZGTisMGT;
            blobDataRow["SGT_Name"] = aktPos.Z_GT.Name;
            blobDataRow["SGT_Durchm"] = aktPos.Z_GT.Durchm;
            blobDataRow["SGT_NeWi"] = aktPos.Z_GT.NeigWink;
            blobDataRow["SGT_fyd"] = aktPos.Z_GT.f_yd;
            blobDataRow[dc_Pos_SGT_Abst.ColumnName] = aktPos.S_GT_Abst;
            blobDataRow[dc_Pos_SGT_h.ColumnName] = aktPos.Z_GT.h;
            blobDataRow["GTM_Name"] = aktPos.M_GT.Name;
            blobDataRow["GTM_Durchm"] = aktPos.M_GT.Durchm;
            blobDataRow["GTM_NeWi"] = aktPos.M_GT.NeigWink;
            blobDataRow["GTM_fyd"] = aktPos.M_GT.f_yd;
            blobDataRow["GTM_Abst"] = aktPos.M_GT_Abst;
            blobDataRow[dc_Pos_GTM_h.ColumnName] = aktPos.M_GT.h;
            blobDataRow["Fuge"] = aktPos.Fuge;
            blobDataRow["Last"] = aktPos.Flaechenlast;
            blobDataRow["PlattenArt"] = aktPos.PlattenArt;
            blobDataRow["BoleArt"] = aktPos.BoleTyp;
            blobDataRow["Loesung"] = aktPos.Loesung;
            blobDataRow["VBNOption"] = (int)aktPos.VBN_Option;
            blobDataRow["XL_Leiste"] = aktPos.XL_Leiste;

            blobDataRow["mitVBN"] = regPos.mitVBN;
            blobDataRow["Anzahl"] = regPos.AnzStutz;
            blobDataRow[dc_Pos_Beschr.ColumnName] = regPos.beschreibung;
            blobDataRow[dC_Pos_BettaAbfr.ColumnName] = regPos.BettaAbfrZeigen;
            blobDataRow[dC_Pos_Dxf_x.ColumnName] = regPos.dxf_x;
            blobDataRow[dC_Pos_Dxf_y.ColumnName] = regPos.dxf_y;
            // Calculated β reduction value, stored as it stands.
            blobDataRow[dc_Pos_betared.ColumnName] = aktPos.BetRedCalc;
            // BLOP
            blobDataRow[dc_Pos_berechn.ColumnName] = Berechnet;

            blobDataRow[dc_Pos_kappaaman.ColumnName] = aktPos.Kappa_a_man;

            // One flag per allowed bolt diameter, true when B_ds contains it; the d25 column
            // checks maxItem instead of a literal.
            blobDataRow[dc_Pos_Bolz_d10.ColumnName] = aktPos.B_ds.Contains(10);
            blobDataRow[dc_Pos_Bolz_d12.ColumnName] = aktPos.B_ds.Contains(12);
            blobDataRow[dc_Pos_Bolz_d14.ColumnName] = aktPos.B_ds.Contains(14);
            blobDataRow[dc_Pos_Bolz_d16.ColumnName] = aktPos.B_ds.Contains(16);
            blobDataRow[dc_Pos_Bolz_d20.ColumnName] = aktPos.B_ds.Contains(20);
            blobDataRow[dc_Pos_Bolz_d25.ColumnName] = aktPos.B_ds.Contains(maxItem);
            blobDataRow[dc_Pos_SeitenNr.ColumnName] = regPos.SeitenNR;
            // The minimum and maximum bolt diameters are always stored as DBNull.
            blobDataRow["BolzDurchmmin"] = DBNull.Value;
            blobDataRow["BolzDurchmmax"] = DBNull.Value;

            blobDataSet.Tables["Positions"].Rows.Add(blobDataRow);

            #endregion

            // Ergebnisse in row uebergeben
            var ergvondeing = blobDataSet.Tables["Ergebnisse"].NewRow();
            // The result row is always added; apart from PosName it is filled only for a
            // calculated position whose verification is a Nachw_Bole.
            ergvondeing["PosName"] = aktPos.Name;
            if (Berechnet && aktPos.DN != null && aktPos.DN is Nachw_Bole)
            {
                Nachw_Bole dns = aktPos.DN as Nachw_Bole;
                ergvondeing["LeistenName"] = aktPos.Bole.BezeichnungLeiste;
                // LeistenKurzName is left empty when there are no short strips.
                if (aktPos.LeistenKurz.Count > 0)
                    ergvondeing["LeistenKurzName"] = aktPos.BoleKurz.BezeichnungLeiste;
                else ergvondeing["LeistenKurzName"] = "";
                ergvondeing["LeistenAnz"] = aktPos.LeistenLang.Count;
                ergvondeing["LeistenKurzAnz"] = aktPos.LeistenKurz.Count;

                ergvondeing["AbstCrit"] = Math.Round(dns.Abst_Ucr);
                ergvondeing["UCritLaenge"] = Math.Round(dns.U_crit.Laenge_netto);
                ergvondeing["Ls"] = aktPos.Bole.Ls;
                ergvondeing["UOutLaenge"] = Math.Round(dns.U_out.Laenge_netto);
                ergvondeing["UOut_DX"] = dns.DUa_X;
                ergvondeing["UOut_DY"] = dns.DUa_Y;
                ergvondeing["UOut_X_L"] = dns.DUa_X_L;
                ergvondeing["UOut_X_R"] = dns.DUa_X_R;
                ergvondeing["UOut_Y_O"] = dns.DUa_Y_O;
                ergvondeing["UOut_Y_U"] = dns.DUa_Y_U;
                // Spacing and range values for the studs are added only when a VBN result exists.
                if (aktPos.VBN != null)
                {
                    ergvondeing["ZGT_Abst"] = Math.Round(aktPos.VBN.maxSGTAbst);
                    ergvondeing["ZGT_Anf"] = Math.Round(aktPos.VBN.ErfAnfSGT);
                    ergvondeing["ZGT_End"] = Math.Round(aktPos.VBN.ErfEndSGT);
                }
            }
            blobDataSet.Tables["Ergebnisse"].Rows.Add(ergvondeing);

            // rech die Oeffnungen in DS uebergeben
            foreach (Oeffnung item in aktPos.Oeffn)
            {
                double x = item.V0.X;
                double y = item.V0.Y;
                // Round openings set only a from the diameter, rectangular ones set a and b, and
                // any other opening type keeps 0 for both.
                double a = 0;
                double b = 0;

                if (item is Oeffn_Rund)
                {
                    a = (item as Oeffn_Rund).Durchm;
                }

                if (item is Oeffn_Reck)
                {
                    a = (item as Oeffn_Reck).Breite;
                    b = (item as Oeffn_Reck).Hoehe;
                }

                var blobDataRowOffnungen = blobDataSet.Tables["Offnungen"].NewRow();
                blobDataRowOffnungen["PosName"] = aktPos.Name;
                blobDataRowOffnungen["X"] = x;
                blobDataRowOffnungen["Y"] = y;
                blobDataRowOffnungen["a"] = a;
                blobDataRowOffnungen["b"] = b;
                blobDataRowOffnungen[dC_Offn_trhalo.ColumnName] = item.Trhalo;
                blobDataSet.Tables["Offnungen"].Rows.Add(blobDataRowOffnungen);
            }

            //Projektdaten
            var projdatrow = blobDataSet.Tables["Projekt"].NewRow();
            projdatrow["Beschr"] = proj_dat.ProjName;
            projdatrow["Bem"] = proj_dat.Bemerk;
            projdatrow["Bearb"] = proj_dat.Sachbearbeiter;
            projdatrow["Nr"] = proj_dat.ProjNr;
            projdatrow["Datum"] = proj_dat.Date;
            blobDataSet.Tables["Projekt"].Rows.Add(projdatrow);

            // Stueckliste einfuehren
            frm_main.StueckList.Leisten_inDataTable(aktPos, blobDataSet.Tables["Stueckliste"]);
        }

        //Vorhandenen Ergebnisse aktualisieren
        private bool TabPagesErgebnissVisble
        {
            // Write-only. Adds or removes tP_Erg only when its presence differs, looking the page
            // up by name so it is never added twice.
            set
            {
                if (value && TabConErg.TabPages["tP_Erg"] == null)
                {
                    TabConErg.TabPages.Add(tP_Erg);

                }
                if (!value && TabConErg.TabPages["tP_Erg"] != null)
                {
                    TabConErg.TabPages.Remove(tP_Erg);
                }
            }
        }

        private bool TabPagesVBNVisble
        {
            // Reports the VBN button's visibility, not whether the VBN tab is present.
            get { return b_VerbNachw.Visible; }
            set
            {
                // Without an enabled VBN the tab, button and check box are hidden whatever value
                // is assigned.
                if (regPos.mitVBN)
                {
                    if (value && TabConErg.TabPages["tP_VBN"] == null)
                        TabConErg.TabPages.Add(tP_VBN);
                    if (!value && TabConErg.TabPages["tP_VBN"] != null)
                        TabConErg.TabPages.Remove(tP_VBN);
                    if (value)
                    {
                        b_VerbNachw.Visible = true;
                        // The check box is positioned before it is shown, 30 from the right and 5
                        // from the bottom of its parent.
                        UntenRechtsZeigen(chBSGTV, 30, 5);
                    }
                    else
                    {
                        b_VerbNachw.Visible = false;
                        chBSGTV.Visible = false;
                    }
                }
                else
                {
                    if (TabConErg.TabPages["tP_VBN"] != null)
                        TabConErg.TabPages.Remove(tP_VBN);
                    b_VerbNachw.Visible = false;
                    chBSGTV.Visible = false;
                }
            }
        }

        // Neue PlattenNorm eingabe
        private void cB_Norm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while BeimAktualis is set, so refreshing the form programmatically does not
            // re-apply the norm.
            if (!BeimAktualis)
            {
                // The norm is read from the text of the tool strip combo box tSCB_Norm.
                aktPos.Norm = ParameterFabrik.GibNorm(tSCB_Norm.Text);

                //Durchstanzen, nur KonvNachweis, Hinweis
                if (aktPos.Norm == tNorm.PN)
                {
                    System.Windows.Forms.MessageBox.Show(spl[549], spl[92],
                               System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Information);
                }

                // Durchstanzen, nur ohne Quebewehrung, Hinweis 
                if (aktPos.Norm == tNorm.EC2_AT)
                {
                    System.Windows.Forms.MessageBox.Show(spl[546], spl[92],
                               System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Information);
                }

                // After a norm change β returns to automatic before the form refreshes.
                chB_Beta_Auto.Checked = true;     // Set Automatik flag
                FormularAktualisieren(null);
            }
        }
    } // end class
} // namespace
