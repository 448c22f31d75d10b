/*
 * Turns the result of the design check held in aktPos.DN into user prompts, a short summary in
 * tB_ErgKlein and printable input text. The Abfragewastun_ methods ask the user how to go on and
 * set regPos.mitBOLE, or for PN offer to raise the reinforcement ratio and recompute. The
 * Ergebnisse_ methods set Berechnet, draw the plan, write input and result text, show the VBN tabs
 * and fill the summary, and they read regPos.mitBOLE in the nichterf case, so the query's answer
 * reaches the summary only if the query runs first. AbfragenachBerechnen and ErgebnisseAusgeben
 * pick the method for aktPos.Norm, and SchreibeEing appends the input block to GrErgPrint.
 */
using Ixlavio.Bole.Nachweis;
using Ixlavio.Bole.Properties;

using HLControlsLib;
using static HLControlsLib.HLGrPa;

using Microsoft.VisualBasic.CompilerServices;




using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Security.Policy;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        #region SchreibeErg

        /// <summary>
        /// Summary for tNorm.EC2_AT, with one case per DNachweis.tErgebn value: Bew_erf and
        /// nichterf draw and write the full output, while zuhoch skips drawing and puts the failing
        /// shear comparison into the summary instead. If Ergebn is some other value, no case runs,
        /// and the two-slot array is joined while still empty.
        /// </summary>
        private void Ergebnisse_EC2_GER()
        {
            // The "as" cast gives null when DN is not a Nachweis_EC2_AT, and only the zuhoch
            // branch dereferences it.
            var dn_ec2at = aktPos.DN as Nachweis_EC2_AT;
            // Two summary lines by default; a third is added only when BoleistBestVBN is set. A
            // slot left null is joined as an empty string.
            string[] array = new string[2];
            switch (aktPos.DN.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    // The Bew_erf and nichterf branches of every Ergebnisse_ method share this
                    // sequence: set Berechnet, draw, write input and result text, show the VBN
                    // tabs, then select tP_Drauf. Only the summary lines differ.
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_EC2_AT(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    // Format is count, "x ", then the rail designation. For example, 8 long rails
                    // give "8x " followed by Bole.BezeichnungLeiste.
                    array[0] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                    // Short rails get a line only when any exist. Otherwise slot 1 stays null and
                    // adds only an empty line to the joined text.
                    if (aktPos.LeistenKurz.Count > 0)
                    {
                        array[1] = aktPos.LeistenKurz.Count + "x " + aktPos.BoleKurz.BezeichnungLeiste;
                    }
                    if (BoleistBestVBN)
                    {
                        // Array.Resize copies the first two entries into a new three-slot array,
                        // so spl[277] is appended after the rail lines.
                        Array.Resize(ref array, 3);
                        array[2] = spl[277];
                    }
                    break;

                case DNachweis.tErgebn.nichterf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_EC2_AT(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    array[0] = spl[167];
                    // Here the rail line depends on regPos.mitBOLE, which the matching
                    // Abfragewastun_ method sets from the user's Yes/No answer. Short rails are
                    // never listed in this branch.
                    if (regPos.mitBOLE)
                    {
                        array[1] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                        if (BoleistBestVBN)
                        {
                            Array.Resize(ref array, 3);
                            array[2] = spl[277];
                        }
                    }
                    break;

                case DNachweis.tErgebn.zuhoch:
                    // Berechnet stays false and the VBN tabs are hidden. Nothing is drawn or
                    // written to the input/result text for this case.
                    Berechnet = false;
                    TabPagesVBNVisble = false;
                    array[0] = spl[168];
                    // "F1" prints one decimal, so 512.34 becomes "512.3". Both values are shown in
                    // kN/m.
                    array[1] = "v,Ed,0 = " + dn_ec2at.v_Ed_0.ToString("F1") + " kN/m > v,Rd,max = " + dn_ec2at.v_Rd_max.ToString("F1") + " kN/m";
                    break;
            }
            // Lines are separated by Environment.NewLine. With a null second slot, the text is the
            // first line plus an empty line.
            tB_ErgKlein.Text = string.Join(Environment.NewLine, array);
        }

        /// <summary>
        /// Sets regPos.mitBOLE from the result. Bew_erf sets it to true without asking, nichterf
        /// asks the user and No gives false, and zuhoch only shows an error box and leaves mitBOLE
        /// as it was.
        /// </summary>
        private void Abfragewastun_DIN_EN()
        {
            var dn_en = aktPos.DN as Nachweis_DIN_EN;
            string text = "";
            switch (aktPos.DN.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    regPos.mitBOLE = true;
                    break;
                case DNachweis.tErgebn.nichterf:
                    // Values come from the .Wert members of the Nachweis_DIN_EN quantities and are
                    // printed with one decimal in kN.
                    text = spl[167] + "\nV,Ed,crit = " + dn_en.V_Ed_crit.Wert.ToString("F1") + " kN < V,Rd,c,crit = " + dn_en.V_Rd_c_crit.Wert.ToString("F1") + " kN \n" + spl[207];
                    if (MessageBox.Show(text, spl[205], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        regPos.mitBOLE = false;
                    }
                    else
                    {
                        regPos.mitBOLE = true;
                    }
                    break;
                case DNachweis.tErgebn.zuhoch:
                    text = "";
                    text = "V,Ed,crit = " + dn_en.V_Ed_crit.Wert.ToString("F1") + " kN > V,Rd,max = " + dn_en.V_Rd_max_crit.Wert.ToString("F1") + " kN";
                    MessageBox.Show(spl[206] + "\n " + text, spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

        /// <summary>
        /// Same flow as Abfragewastun_DIN_EN, but for Nachweis_EC2_UNIVERSAL. The acting value is
        /// V_Ed_Beta, and zuhoch reports either the reinforcement limit or the shear limit,
        /// depending on Ursache.
        /// </summary>
        private void Abfragewastun_DIN_EN_Univ()
        {
            var dn_ec2su = aktPos.DN as Nachweis_EC2_UNIVERSAL;
            string text = "";
            switch (aktPos.DN.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    regPos.mitBOLE = true;
                    break;
                case DNachweis.tErgebn.nichterf:
                    text = spl[167] + "\nV,Ed,crit = " + dn_ec2su.V_Ed_Beta.Wert.ToString("F1") + " kN < V,Rd,c,crit = " + dn_ec2su.V_Rd_c_crit.Wert.ToString("F1") + " kN \n" + spl[207];
                    if (MessageBox.Show(text, spl[205], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        regPos.mitBOLE = false;
                    }
                    else
                    {
                        regPos.mitBOLE = true;
                    }
                    break;
                case DNachweis.tErgebn.zuhoch:
                    text = "";
                    // Ursache romax means the maximum ratio lies below the minimum, so the
                    // reinforcement comparison is shown instead of the shear values.
                    if (dn_ec2su.Ursache == DNachweis.tUrsacheZuHoch.romax)
                    {
                        // The minimum is the geometric mean of the two directional minima. For
                        // example, rox_min 0.2 and roy_min 0.8 give sqrt(0.16) = 0.40 %.
                        double num = Math.Sqrt(dn_ec2su.rox_min * dn_ec2su.roy_min);
                        text = " ρ,max = " + dn_ec2su.ro_max.ToString("F2") + " % < ρ,min = " + num.ToString("F2") + " %";
                    }
                    else
                    {
                        text = "V,Ed,crit = " + dn_ec2su.V_Ed_Beta.Wert.ToString("F1") + " kN > V,Rd,max = " + dn_ec2su.V_Rd_max_crit.Wert.ToString("F1") + " kN";
                    }
                    MessageBox.Show(spl[206] + "\n " + text, spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

        /// <summary>
        /// Same structure as Ergebnisse_EC2_GER for Nachweis_DIN_EN. The zuhoch line compares
        /// V_Ed_crit with V_Rd_max_crit in kN.
        /// </summary>
        private void Ergebnisse_DIN_EN()
        {
            var dn_en = aktPos.DN as Nachweis_DIN_EN;
            string[] array = new string[2];
            switch (aktPos.DN.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_DIN_EN(aktPos.DN as Nachweis_DIN_EN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    array[0] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                    if (aktPos.LeistenKurz.Count > 0)
                    {
                        array[1] = aktPos.LeistenKurz.Count + "x " + aktPos.BoleKurz.BezeichnungLeiste;
                    }
                    if (BoleistBestVBN)
                    {
                        Array.Resize(ref array, 3);
                        array[2] = spl[277];
                    }
                    break;

                case DNachweis.tErgebn.nichterf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_DIN_EN(aktPos.DN as Nachweis_DIN_EN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    array[0] = spl[167];
                    if (regPos.mitBOLE)
                    {
                        array[1] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                        if (BoleistBestVBN)
                        {
                            Array.Resize(ref array, 3);
                            array[2] = spl[277];
                        }
                    }
                    break;

                case DNachweis.tErgebn.zuhoch:
                    Berechnet = false;
                    TabPagesVBNVisble = false;
                    array[0] = spl[168];
                    array[1] = "V,Ed,crit = " + dn_en.V_Ed_crit.Wert.ToString("F1") + " kN > V,Rd,max = " + dn_en.V_Rd_max_crit.Wert.ToString("F1") + " kN";
                    break;
            }
            tB_ErgKlein.Text = string.Join(Environment.NewLine, array);
        }

        /// <summary>
        /// Same structure as Ergebnisse_DIN_EN for Nachweis_EC2_UNIVERSAL, with case blocks in
        /// braces. The zuhoch line depends on Ursache, as in Abfragewastun_DIN_EN_Univ.
        /// </summary>
        private void Ergebnisse_DIN_EN_UNIV()
        {
            var dn_ec2su = aktPos.DN as Nachweis_EC2_UNIVERSAL;
            string[] array = new string[2];
            switch (aktPos.DN.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    {
                        Berechnet = true;
                        ZeichneAllesBOLE();
                        SchreibeEing_und_Erg_DIN_EN_UNIV(aktPos.DN as Nachweis_EC2_UNIVERSAL);
                        TabPagesVBNVisble = true;
                        TabConErg.SelectTab(tP_Drauf);
                        array[0] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                        if (aktPos.LeistenKurz.Count > 0)
                        {
                            array[1] = aktPos.LeistenKurz.Count + "x " + aktPos.BoleKurz.BezeichnungLeiste;
                        }
                        if (BoleistBestVBN)
                        {
                            Array.Resize(ref array, 3);
                            array[2] = spl[277];
                        }
                        break;
                    }
                case DNachweis.tErgebn.nichterf:
                    {
                        Berechnet = true;
                        ZeichneAllesBOLE();
                        SchreibeEing_und_Erg_DIN_EN_UNIV(aktPos.DN as Nachweis_EC2_UNIVERSAL);
                        TabPagesVBNVisble = true;
                        TabConErg.SelectTab(tP_Drauf);
                        array[0] = spl[167];
                        if (regPos.mitBOLE)
                        {
                            array[1] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                            if (BoleistBestVBN)
                            {
                                Array.Resize(ref array, 3);
                                array[2] = spl[277];
                            }
                        }
                        break;
                    }
                case DNachweis.tErgebn.zuhoch:
                    {
                        Berechnet = false;
                        TabPagesVBNVisble = false;
                        string text = "";
                        // The romax text compares ro_max with the geometric mean of rox_min and
                        // roy_min. Any other cause shows V_Ed_Beta against V_Rd_max_crit.
                        if (dn_ec2su.Ursache == DNachweis.tUrsacheZuHoch.romax)
                        {
                            double num = Math.Sqrt(dn_ec2su.rox_min * dn_ec2su.roy_min);
                            text = " ρ,max = " + dn_ec2su.ro_max.ToString("F2") + " % < ρ,min = " + num.ToString("F2") + " %";
                        }
                        else
                        {
                            text = "V,Ed,crit = " + dn_ec2su.V_Ed_Beta.Wert.ToString("F1") + " kN > V,Rd,max = " + dn_ec2su.V_Rd_max_crit.Wert.ToString("F1") + " kN";
                        }
                        array[0] = spl[168];
                        array[1] = text;
                        break;
                    }
            }
            tB_ErgKlein.Text = string.Join(Environment.NewLine, array);
        }

        /// <summary>
        /// Query step for tNorm.PN. There is no Bew_erf case, so regPos.mitBOLE keeps its previous
        /// value then. nichterf asks about rails, and zuhoch either reports the reinforcement limit
        /// or offers a higher ratio and a new calculation.
        /// </summary>
        private void Abfragewastun_PN()
        {
            var dn_pn = aktPos.DN as Nachweis_PN;
            string[] array = new string[2];
            switch (aktPos.DN.Ergebn)
            {
                case DNachweis.tErgebn.nichterf:
                    {
                        string text = "";
                        text = spl[167] + "\nV,Ed = " + dn_pn.v_Ed.ToString("F1") + " kN < V,Rd,ct = " + dn_pn.v_Rd_ct.ToString("F1") + " kN \n" + spl[207];
                        if (MessageBox.Show(text, spl[205], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            regPos.mitBOLE = false;
                        }
                        else
                        {
                            regPos.mitBOLE = true;
                        }
                        break;
                    }
                case DNachweis.tErgebn.zuhoch:
                    {
                        string text = "";
                        // The romax cause only shows an error box. No new ratio is offered.
                        if (dn_pn.Ursache == DNachweis.tUrsacheZuHoch.romax)
                        {
                            double num = Math.Sqrt(dn_pn.rox_min * dn_pn.roy_min);
                            text = " ρ,max = " + dn_pn.ro_max.ToString("F2") + " % < ρ,min = " + num.ToString("F2") + " %";
                            MessageBox.Show(spl[206] + "\n " + text, spl[93], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            text = "V,Ed = " + dn_pn.v_Ed.ToString("F1") + " kN > V,Rd,max = " + dn_pn.v_Rd_max.ToString("F1") + " kN";
                            string text2 = "";
                            // The new ratio is offered only while the rounded required ratio does
                            // not exceed aktPos.ro_max. Otherwise the else branch just reports the
                            // excess.
                            if (dn_pn.erf_roRound <= aktPos.ro_max)
                            {
                                text2 = "\n\n" + spl[471] + " erf ρ = " + dn_pn.erf_roRound.ToString("F2") + "%\n" + spl[473];
                                DialogResult dialogResult = MessageBox.Show(spl[206] + "\n " + text + text2, spl[84], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                // Only a Yes answer changes aktPos. Any other answer leaves the
                                // ratios as they were.
                                if (dialogResult == DialogResult.Yes)
                                {
                                    // The split keeps ro_x/ro_y equal to rox_min/roy_min and
                                    // sqrt(ro_x·ro_y) equal to erf_roRound. For example, rox_min
                                    // 0.4 and roy_min 0.1 give num2 = 4, and with erf 1.0 this
                                    // gives ro_y = 0.5, ro_x = 2.0 and sqrt(1.0) = 1.0.
                                    double num2 = aktPos.rox_min / aktPos.roy_min;
                                    aktPos.ro_y = dn_pn.erf_roRound / Math.Sqrt(num2);
                                    aktPos.ro_x = aktPos.ro_y * num2;
                                    // The form is refreshed with the new ratios, then
                                    // Berechne_Nachweis runs the check again with them.
                                    FormularAktualisieren(null);
                                    Berechne_Nachweis();
                                }
                            }
                            else
                            {
                                // Shows the required and maximum ratios side by side with two
                                // decimals, and changes nothing.
                                text2 = "\n\n" + spl[471] + ":  erf ρ = " + dn_pn.erf_roRound.ToString("F2") + "% > ρ,max = " + aktPos.ro_max.ToString("F2") + "%";
                                MessageBox.Show(spl[206] + "\n " + text + text2, spl[168], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    }
            }
            tB_ErgKlein.Text = string.Join(Environment.NewLine, array);
        }

        /// <summary>
        /// In the nichterf case here, the rail line is written only when mitBOLE is set.
        /// </summary>
        private void Ergebnisse_PN()
        {
            var dn_pn = aktPos.DN as Nachweis_PN;
            string[] array = new string[2];
            switch (aktPos.DN.Ergebn)
            {

                // Bew_erf writes the same rail summary as the other norms, with
                // SchreibeEing_und_Erg_PN producing the detailed text.
                case DNachweis.tErgebn.Bew_erf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_PN(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    array[0] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                    if (aktPos.LeistenKurz.Count > 0)
                    {
                        array[1] = aktPos.LeistenKurz.Count + "x " + aktPos.BoleKurz.BezeichnungLeiste;
                    }
                    if (BoleistBestVBN)
                    {
                        Array.Resize(ref array, 3);
                        array[2] = spl[277];
                    }
                    break;
                case DNachweis.tErgebn.nichterf:
                    Berechnet = true;
                    ZeichneAllesBOLE();
                    SchreibeEing_und_Erg_PN(aktPos.DN);
                    TabPagesVBNVisble = true;
                    TabConErg.SelectTab(tP_Drauf);
                    array[0] = spl[167];
                    if (regPos.mitBOLE)
                    {
                        array[1] = aktPos.LeistenLang.Count + "x " + aktPos.Bole.BezeichnungLeiste;
                        if (BoleistBestVBN)
                        {
                            Array.Resize(ref array, 3);
                            array[2] = spl[277];
                        }
                    }
                    break;

                case DNachweis.tErgebn.zuhoch:
                    {
                        Berechnet = false;
                        TabPagesVBNVisble = false;
                        string text = "";
                        // For PN the shear comparison in the summary uses v_Ed and v_Rd_max,
                        // labelled in kN/m.
                        if (dn_pn.Ursache == DNachweis.tUrsacheZuHoch.romax)
                        {
                            double num = Math.Sqrt(dn_pn.rox_min * dn_pn.roy_min);
                            text = " ρ,max = " + dn_pn.ro_max.ToString("F2") + " % < ρ,min = " + num.ToString("F2") + " %";
                        }
                        else
                        {
                            text = "v,Ed = " + dn_pn.v_Ed.ToString("F1") + " kN/m > v,Rd,max = " + dn_pn.v_Rd_max.ToString("F1") + " kN/m";
                        }
                        array[0] = spl[168];
                        array[1] = text;
                        break;
                    }
            }
            tB_ErgKlein.Text = string.Join(Environment.NewLine, array);
        }

        #endregion SchreibeErg

        /// <summary>
        /// Chooses the query method for aktPos.Norm. Every norm not listed, including DIN_EN
        /// variants, goes to Abfragewastun_DIN_EN_Univ.
        /// </summary>
        public void AbfragenachBerechnen()
        {
            switch (aktPos.Norm)
            {
                case tNorm.DIN_BOLE:
                    Abfragewastun_BOLE_Zul();
                    break;
                case tNorm.DIN_Konv:
                    Abfragewastun_DIN_Konv();
                    break;
                case tNorm.EC2:
                    Abfragewastun_EC2();
                    break;
                case tNorm.EC2_AT:
                    Abfragewastun_EC2_GER();
                    break;
                case tNorm.PN:
                    Abfragewastun_PN();
                    break;
                default:
                    Abfragewastun_DIN_EN_Univ();
                    break;
            }
        }

        /// <summary>
        /// Chooses the result method for aktPos.Norm with the same default as AbfragenachBerechnen,
        /// then adds plan selection and VBN output for any result other than zuhoch.
        /// </summary>
        public void ErgebnisseAusgeben()
        {
            switch (aktPos.Norm)
            {
                case tNorm.DIN_BOLE:
                    Ergebnisse_BOLE_Zul();
                    break;
                case tNorm.DIN_Konv:
                    Ergebnisse_DIN_Konv();
                    break;
                case tNorm.EC2:
                    Ergebnisse_EC2();
                    break;
                case tNorm.EC2_AT:
                    Ergebnisse_EC2_GER();
                    break;
                case tNorm.PN:
                    Ergebnisse_PN();
                    break;
                default:
                    Ergebnisse_DIN_EN_UNIV();
                    break;
            }
            // Skipped for zuhoch, so Berechnet stays false as that branch left it. Otherwise
            // Berechnet is set to true again regardless of the branch.
            if (aktPos.DN.Ergebn != DNachweis.tErgebn.zuhoch)
            {
                Berechnet = true;
                // With results on the plan a click selects rails instead of openings.
                reg.SelOeffn = false;
                reg.SelLeist = true;
                // The VBN part runs only when regPos.mitVBN is set.
                if (regPos.mitVBN)
                {
                    // The warning does not stop the flow. The VBN arrays are built and drawn
                    // either way.
                    if (!aktPos.VBN.Res.vEd_kl_Vmax)
                    {
                        // With no entries counted in n_vr, the value Z_v_Ed_a is shown. Otherwise
                        // the first element of L_v_Ed is shown. The message prints three decimals
                        // in N/mm².
                        double value = (aktPos.VBN.n_vr <= 0) ? aktPos.VBN.Z_v_Ed_a : aktPos.VBN.L_v_Ed[0];
                        MessageBox.Show(spl[264] + "\n v,Ed = " + value.ToString("F3") + " N/mm² > v,Rd,max = " + aktPos.VBN.v_Rd_c_max.ToString("F3") + " N/mm² \n" + spl[265], spl[171], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // arraysErst runs before ZeichneVBN on every pass through this block.
                    f_VerNach.arraysErst();
                    f_VerNach.ZeichneVBN();
                }
            }
        }

        /// <summary>
        /// Builds the input section as a new DrawObj, one AddZeile per row. GibZei forms the row,
        /// and the AfErg value sets the spacing. The block is added to GrErgPrint at the end, so
        /// each call appends one more block there.
        /// </summary>
        private void SchreibeEing()
        {
            grTextEing = new DrawObj();
            grTextEing.AddZeile(GibZei(spl[71], AfErg.FontDickUnt), AfErg.a1);

            grTextEing.AddZeile(GibZei(spl[72], "V" + TextObj.tf.bot + "Ed" + TextObj.tf.end, aktPos.V_Ed.ToString("F0") + "  kN"), AfErg.za);
            // Ed,dyn is listed for every norm except EC2, EC2_AT and PN, which includes the
            // universal default.
            if (aktPos.Norm != tNorm.EC2 && aktPos.Norm != tNorm.EC2_AT && aktPos.Norm != tNorm.PN)
            {
                grTextEing.AddZeile(GibZei(spl[212], "V" + TextObj.tf.bot + "Ed,dyn" + TextObj.tf.end, aktPos.V_Ed_dyn.ToString("F0") + "  kN"), AfErg.za);
            }
            // A note row appears when either column side exceeds its counterpart St_a1 or St_b1.
            if (aktPos.St_a > aktPos.St_a1 || aktPos.St_b > aktPos.St_b1)
                grTextEing.AddZeile(GibZei(spl[404], AfErg.FontNorm), AfErg.za);
            if (aktPos.IsFundament)
                grTextEing.AddZeile(GibZei(spl[191], "q" + TextObj.tf.bot + "B" + TextObj.tf.end, aktPos.BodenPress.ToString("F0") + "  kN/m²"), AfErg.za);
            string text = "";
            string text2 = "";
            // DIN_BOLE and DIN_Konv always label the β method: genau, faktoren, or otherwise
            // spl[85]. The EC2 group labels it only for manuel and otherwise leaves the label
            // empty.
            if (aktPos.Norm == tNorm.DIN_BOLE || aktPos.Norm == tNorm.DIN_Konv)
            {
                switch (aktPos.met_Beta)
                {
                    case tMet_Beta.genau:
                        text = "(" + spl[86] + ")";
                        break;
                    case tMet_Beta.faktoren:
                        text = "(" + spl[87] + ":08/2008)";
                        break;
                    default:
                        text = "(" + spl[85] + ")";
                        break;
                }
            }
            else if (aktPos.Norm == tNorm.EC2 || aktPos.Norm == tNorm.EC2_AT || aktPos.Norm == tNorm.PN || aktPos.DN is Nachweis_EC2_UNIVERSAL)
            {
                if (aktPos.met_Beta == tMet_Beta.manuel)
                {
                    text = "(" + spl[85] + ")";
                }
            }
            // The formula suffix for β appears only with genau under EC2, EC2_AT or a universal
            // check, not under PN.
            if (aktPos.met_Beta == tMet_Beta.genau)
            {
                if (aktPos.Norm == tNorm.EC2 || aktPos.Norm == tNorm.EC2_AT || aktPos.DN is Nachweis_EC2_UNIVERSAL)
                {
                    text2 = " = 1+k · M</bot/Ed/>/V</bot/Ed/> · u</bot/crit/>/W";
                }
            }
            grTextEing.AddZeile(GibZei(spl[278] + "  " + text, "β" + text2, aktPos.Beta.ToString("F2")), AfErg.za);
            // Moment rows follow the β method: one moment for the DIN norms, and X and Y moments
            // plus optional W and k rows for EC2 and EC2_AT.
            if (aktPos.met_Beta == tMet_Beta.genau)
            {
                if (aktPos.Norm == tNorm.DIN_BOLE || aktPos.Norm == tNorm.DIN_Konv)
                {
                    grTextEing.AddZeile(GibZei(spl[550], "M" + TextObj.tf.bot + "Ed" + TextObj.tf.end, aktPos.M_Ed_Knoten_X.ToString("F0") + "  kNm"), AfErg.za);
                }
                if (aktPos.Norm == tNorm.EC2 || aktPos.Norm == tNorm.EC2_AT)
                {
                    grTextEing.AddZeile(GibZei(spl[550], "M" + TextObj.tf.bot + "Ed,X" + TextObj.tf.end + "; M" + TextObj.tf.bot + "Ed,Y" + TextObj.tf.end, aktPos.M_Ed_Knoten_X.ToString("F0") + "; " + aktPos.M_Ed_Knoten_Y.ToString("F0") + "  kNm"), AfErg.za);
                    // BetaParam may be null. In that case the W and k rows are left out.
                    if (aktPos.DN.BetaParam != null)
                    {
                        grTextEing.AddZeile(GibZei("", "W</bot/x/>; W</bot/y/> = ∫|e|dl", aktPos.DN.BetaParam.Wx.ToString("F3") + "; " + aktPos.DN.BetaParam.Wy.ToString("F3") + "  m²"), AfErg.za);
                        grTextEing.AddZeile(GibZei("", "k</bot/x/>; k</bot/y/>", aktPos.DN.BetaParam.kx.ToString("F1") + "; " + aktPos.DN.BetaParam.ky.ToString("F1")), AfErg.za);
                    }
                }
            }
            string text3 = "";
            // A situation not matched here leaves text3 empty, so the column heading has no
            // situation word.
            switch (aktPos.St_sit)
            {
                case tSt_Sit.In:
                    text3 = spl[332];
                    break;
                case tSt_Sit.Ra:
                    text3 = spl[333];
                    break;
                case tSt_Sit.Eck:
                    text3 = spl[334];
                    break;
            }
            string text4 = "";
            // WandEnd and WandEck use their own text and drop the situation word. An unmatched
            // form leaves text4 empty.
            switch (aktPos.St_form)
            {
                case tSt_Form.Rechteck:
                    text4 = text3 + " " + spl[335];
                    break;
                case tSt_Form.Rund:
                    text4 = text3 + " " + spl[336];
                    break;
                case tSt_Form.Oval:
                    text4 = text3 + " " + spl[337];
                    break;
                case tSt_Form.WandEnd:
                    text4 = spl[246];
                    break;
                case tSt_Form.WandEck:
                    text4 = spl[247];
                    break;
            }
            grTextEing.AddZeile(GibZei(spl[73] + " - " + text4, AfErg.FontDickUnt), AfErg.za2);
            // Dimension rows depend on the form: a and b for rectangle or oval, D for round, b for
            // a wall end, and none for a wall corner.
            if (aktPos.St_form == tSt_Form.Rechteck || aktPos.St_form == tSt_Form.Oval)
            {
                grTextEing.AddZeile(GibZei(spl[76], "a", aktPos.St_a.ToString("F0") + "  mm"), AfErg.za);
                grTextEing.AddZeile(GibZei(spl[77], "b", aktPos.St_b.ToString("F0") + "  mm"), AfErg.za);
            }
            if (aktPos.St_form == tSt_Form.Rund)
                grTextEing.AddZeile(GibZei(spl[173], "D", aktPos.St_a.ToString("F0") + "  mm"), AfErg.za);
            if (aktPos.St_form == tSt_Form.WandEnd)
                grTextEing.AddZeile(GibZei(spl[183], "b", aktPos.St_a.ToString("F0") + "  mm"), AfErg.za);
            grTextEing.AddZeile(GibZei(spl[74], "h", aktPos.h.ToString("F0") + "  mm"), AfErg.za);
            grTextEing.AddZeile(GibZei(spl[75], "d", aktPos.dm.ToString("F0") + "  mm"), AfErg.za);
            grTextEing.AddZeile(GibZei(spl[213], "co; cu", aktPos.c_o.ToString("F0") + "; " + aktPos.c_u.ToString("F0") + "  mm"), AfErg.za);
            // The openings heading and table appear only when at least one opening exists.
            if (aktPos.Oeffn.Count > 0)
            {
                grTextEing.AddZeile(GibZei(spl[182], AfErg.FontDickUnt), AfErg.a1);
                grTextEing.AddZeile(SchreibOeffnTabelle(), AfErg.za);
            }
            grTextEing.AddZeile(GibZei(spl[81], AfErg.FontDickUnt), AfErg.za2);
            grTextEing.AddZeile(GibZei(spl[82], aktPos.AktBeton.Klasse + "  (f</bot/ck/>", aktPos.AktBeton.f_ck.ToString("F1") + " N/mm²)"), AfErg.za2);
            grTextEing.AddZeile(GibZei(spl[83], aktPos.AktStahl.Klasse + "  (f</bot/yk/>", aktPos.AktStahl.f_yk.ToString("F0") + " N/mm²)"), AfErg.za);
            // The row prints ro_x and ro_y inside the formula, but the value shown is ro_l.
            grTextEing.AddZeile(GibZei(spl[84], "ρ=(ρ</bot/x/>·ρ</bot/y/>)</top/1/2/>=(" + aktPos.ro_x.ToString("F2") + "·" + aktPos.ro_y.ToString("F2") + ")</top/1/2/>", aktPos.ro_l.ToString("F2") + " %"), AfErg.za);
            // Bar spacing in mm comes from the bar area over As (mm²/m) times 1000. For example,
            // ø12 gives 113.1 mm², and with Asx 1131 mm²/m this gives 100 mm. Dividing As by 100
            // shows it in cm²/m.
            double num = Math.Pow(f_BewGr.dsx, 2.0) * Math.PI / 4.0 / aktPos.Asx * 1000.0;
            double num2 = Math.Pow(f_BewGr.dsy, 2.0) * Math.PI / 4.0 / aktPos.Asy * 1000.0;
            grTextEing.AddZeile(GibZei("     A" + TextObj.tf.bot + "sx" + TextObj.tf.end + " = " + (aktPos.Asx / 100.0).ToString("F1") + " cm²/m (~ø" + f_BewGr.dsx + "/" + num.ToString("F0") + " mm);     A" + TextObj.tf.bot + "sy" + TextObj.tf.end + " = " + (aktPos.Asy / 100.0).ToString("F1") + " cm²/m (~ø" + f_BewGr.dsy + "/" + num2.ToString("F0") + " mm)", AfErg.FontNorm), AfErg.za);
            // The line from spl[338] with "Uout" filled in appears only when rails are used.
            if (regPos.mitBOLE)
                grTextEing.AddZeile(GibZei(string.Format(spl[338], "Uout"), AfErg.FontNorm), AfErg.za);
            if (!aktPos.IsFundament)
            {
                // Converts V_Ed from kN to N, divides by 1.4 and f_yk (N/mm²), then by 100 to get
                // cm². For example, 700 kN and f_yk 500 give 10.0 cm². This row is written only
                // when IsFundament is false.
                double num3 = aktPos.V_Ed * 1000.0 / 1.4 / aktPos.AktStahl.f_yk / 100.0;
                grTextEing.AddZeile(GibZei(spl[566] + ": ", AfErg.FontNorm), AfErg.za);
                grTextEing.AddZeile(GibZei("", "V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " / 1,4 / f" + TextObj.tf.bot + "yk" + TextObj.tf.end, num3.ToString("F1") + " cm²"), AfErg.za);
            }
            // Appends the finished block to the print object. grTextEing itself is replaced on the
            // next call.
            GrErgPrint.AddZeile(grTextEing);
        }
    }
}
