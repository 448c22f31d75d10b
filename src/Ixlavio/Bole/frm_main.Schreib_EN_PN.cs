/*
 * Builds the on-screen and print result text of a punching-shear check for the current position.
 * SchreibeEing_und_Erg_DIN_EN_UNIV does this for a Nachweis_EC2_UNIVERSAL object and
 * SchreibeEing_und_Erg_PN for a Nachweis_PN object. Each method replaces the shared grTextErg with
 * a new DrawObj and clears GrErg and GrErgPrint. It then fills grTextErg with label/formula/value
 * rows taken from the check object, aktPos and the spl text table, and switches on the check's
 * Ergebn to add a verdict. When isbole is set it adds the strip and outer-perimeter section. The
 * finished grTextErg is appended to both GrErgPrint and GrErg, so the containers must be cleared
 * first or the results of earlier runs would pile up.
 */
using System;
using System.Windows.Forms;


using Ixlavio.Bole.Nachweis;

using HLControlsLib;
using static HLControlsLib.HLGrPa;

using Ixlavio.Global.BlobSASClient;

#pragma warning disable 219  //nicht genutzte Variable

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        #region   EC2 2022

        /// <summary>
        /// Expects Nachw to be fully computed, because every row reads its Name, FormelPlus, Wert
        /// and Einheit members as they stand. The section shown depends on the static option
        /// pn.All_Gleich_VRdmax, the opening list and the foundation flag of aktPos, regPos.mitBOLE
        /// and the Ergebn result.
        /// </summary>
        void SchreibeEing_und_Erg_DIN_EN_UNIV(Nachweis_EC2_UNIVERSAL Nachw)
        {
            Nachweis_EC2_UNIVERSAL N = Nachw;

            // A fresh DrawObj is used, so no rows from a previous call stay in the text that is
            // added to the containers at the end.
            grTextErg = new DrawObj();
            GrErg.Clear();
            GrErgPrint.Clear();

            // The default font is set before the first GibZei call, so it is in place for every
            // row built after this point.
            TextObj.DefaultFont = AfErg.FontNorm;

            string s1 = string.Format(spl[539], N.NormName);
            grTextErg.AddZeile(GibZei(s1, AfErg.FontDickUnt));

            // Called only after the heading row has been added and before any result row is added.
            SchreibeEing();


            grTextErg.AddZeile(GibZei(spl[470] + " " + N.kappa.Name, N.kappa.Name + N.kappa.FormelPlus, N.kappa.Wert.ToString("F2")), AfErg.za);
            // The lambda row appears only when the check object marks it as shown; every other row
            // in this block is unconditional.
            if (N.lambda.Zeigen) grTextErg.AddZeile(GibZei(spl[564], N.lambda.Name + N.lambda.FormelPlus, N.lambda.Wert.ToString("F1")), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[222], N.eta.Name + N.eta.FormelPlus, N.eta.Wert.ToString("F2")), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[470] + " " + N.CRdc.Name, N.CRdc.Name + N.CRdc.FormelPlus, N.CRdc.Wert.ToString("F2")), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[540], N.v_min.Name + N.v_min.FormelPlus, N.v_min.Wert.ToString("F1") + " " + N.v_min.Einheit), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[211], N.v_Rd_c.Name + N.v_Rd_c.FormelPlus, N.v_Rd_c.Wert.ToString("F1") + " " + N.v_Rd_c.Einheit), AfErg.za);

            // The u0 block, and the min term in the Bew_erf verdict, both depend on this static
            // setting being positive; zero or negative skips the block.
            if (Nachweis_EC2_UNIVERSAL.pn.All_Gleich_VRdmax > 0.0)
            {
                grTextErg.AddZeile(GibZei(spl[499] + " u" + TextObj.tf.bot + "0" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
                // Perimeter lengths are divided by 1000 and printed with three decimals and "m",
                // e.g. a Laenge_netto of 2450 becomes "2.450 m".
                grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "0" + TextObj.tf.end, (N.U_0.Laenge_netto / 1000.0).ToString("F3") + " m"), AfErg.za);

                grTextErg.AddZeile(GibZei(spl[211], N.v_Rd_c_max_u0.Name + N.v_Rd_c_max_u0.FormelPlus, N.v_Rd_c_max_u0.Wert.ToString("F1") + " " + N.v_Rd_c_max_u0.Einheit), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[211], N.V_Rd_c_max_u0.Name + N.V_Rd_c_max_u0.FormelPlus, N.V_Rd_c_max_u0.Wert.ToString("F1") + " " + N.V_Rd_c_max_u0.Einheit), AfErg.za);
            }

            grTextErg.AddZeile(GibZei(spl[214] + " u" + TextObj.tf.bot + "crit" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
            // The extra bracketed text is added only when AbstUkr carries a non-empty unit string.
            string s0 = string.IsNullOrEmpty(N.AbstUkr.Einheit) ? "" : " (" + spl[567] + ")";
            // The formula column shows the distance as a multiple of aktPos.dm, e.g. 300 / 200
            // gives "=1.5d". The value column shows the raw Wert rounded to whole millimetres.
            grTextErg.AddZeile(GibZei(spl[551] + s0, N.AbstUkr.Name + " =" + (N.AbstUkr / aktPos.dm).ToString("F1") + "d", N.AbstUkr.Wert.ToString("F0") + " mm"), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "crit" + TextObj.tf.end, (N.U_crit.Laenge_netto / 1000.0).ToString("F3") + " m"), AfErg.za);
            
            
            // Only when the position has openings: shows how much the with-openings length exceeds
            // the net length, e.g. 2800 − 2500 = 300 gives "0.300 m".
            if (aktPos.Oeffn.Count > 0)
            {
                double df = N.U_crit.Laenge_netto_mitOffn - N.U_crit.Laenge_netto;
                grTextErg.AddZeile(GibZei(spl[224], "Δu" + TextObj.tf.bot + "crit,offn" + TextObj.tf.end, (df / 1000.0).ToString("F3") + " m"), AfErg.za);
            }
            // The Acrit area row is written only for foundations.
            if (aktPos.IsFundament)
            {
                grTextErg.AddZeile(GibZei(spl[196], "A" + TextObj.tf.bot + "crit" + TextObj.tf.end, N.Acrit.ToString("F3") + " m²"), AfErg.za);
            }

            grTextErg.AddZeile(GibZei(spl[271], N.V_Ed_Beta.Name + N.V_Ed_Beta.FormelPlus, N.V_Ed_Beta.Wert.ToString("F1") + " " + N.V_Ed_Beta.Einheit), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[211], N.V_Rd_c_crit.Name + N.V_Rd_c_crit.FormelPlus, N.V_Rd_c_crit.Wert.ToString("F1") + " " + N.V_Rd_c_crit.Einheit), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[217], N.V_Rd_max_crit.Name + N.V_Rd_max_crit.FormelPlus, N.V_Rd_max_crit.Wert.ToString("F1") + " " + N.V_Rd_max_crit.Einheit), AfErg.za);

            bool isbole = false;
            // There is no default branch, so any other Ergebn value adds no verdict row and leaves
            // isbole false, which skips the strip section.
            switch (N.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:

                    string s11;
                    // With the u0 check active, the lower bound is the smaller of the two
                    // resistances, e.g. min(410.2, 395.7) prints "= 395.7". Otherwise V_Rd_c_crit
                    // stands alone.
                    if (Nachweis_EC2_UNIVERSAL.pn.All_Gleich_VRdmax > 0.0)
                    {
                        s11 = "min{" + N.V_Rd_c_crit.Name + "; " + N.V_Rd_c_max_u0.Name + "} = " + Math.Min(N.V_Rd_c_crit.Wert, N.V_Rd_c_max_u0.Wert).ToString("F1");
                    }
                    else
                    {
                        s11 = N.V_Rd_c_crit.Name + "=" + N.V_Rd_c_crit.Wert.ToString("F1");
                    }
                    // Shows the acting value between the lower resistance and V_Rd_max_crit. The
                    // doubled za2 spacing separates this row from the rows above.
                    grTextErg.AddZeile(GibZei(s11 + "kN  </bold/≤ />" + N.V_Ed_Beta.Name + "=" + N.V_Ed_Beta.Wert.ToString("F1") + "kN  </bold/≤/> " + N.V_Rd_max_crit.Name + "=" + N.V_Rd_max_crit.Wert.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2 * 2);

                    grTextErg.AddZeile(GibZei(spl[226] + ", " + spl[266] + ":", AfErg.FontDick), AfErg.za * 1.5);
                    isbole = true;
                    break;

                // In the zuhoch case isbole stays false, so the strip section is not written after
                // the message.
                case DNachweis.tErgebn.zuhoch:
                    string s3 = spl[168] + "\n V,Ed,crit = " + N.V_Ed_Beta.Wert.ToString("F1") + " kN > V,Rd,max,crit = " + N.V_Rd_max_crit.Wert.ToString("F1") + " kN";
                    grTextErg.AddZeile(GibZei(s3, AfErg.FontDick), AfErg.za2);

                    break;

                case DNachweis.tErgebn.nichterf:
                    grTextErg.AddZeile(GibZei(N.V_Ed_Beta.Name + "=" + N.V_Ed_Beta.Wert.ToString("F1") + "kN  </bold/≤/>" + N.V_Rd_c_crit.Name + "=" + N.V_Rd_c_crit.Wert.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);
                    // A check that needs none still gets the strip section when regPos.mitBOLE is
                    // set.
                    if (regPos.mitBOLE)
                    {
                        grTextErg.AddZeile(GibZei(spl[167] + "  " + spl[266], AfErg.FontDick), AfErg.za2);
                        isbole = true;
                    }
                    else
                    {
                        grTextErg.AddZeile(GibZei(spl[167], AfErg.FontDick), AfErg.za2);
                    }
                    break;
            }

            if (isbole)
            {
                // The number of entries in LeistenLang is printed before the strip designation of
                // aktPos.Bole. The LeistenKurz row and the BoleistBestVBN row are optional.
                grTextErg.AddZeile(GibZei(aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste, AfErg.FontGross), AfErg.za2 * 2);
                if (aktPos.LeistenKurz.Count > 0) grTextErg.AddZeile(GibZei(aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste, AfErg.FontGross), AfErg.za);
                if (BoleistBestVBN) grTextErg.AddZeile(GibZei(spl[277], AfErg.FontDick), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[563], AfErg.FontDick), AfErg.za2);

                // Unlike the rows above, this row uses Formel rather than FormelPlus and prints
                // the resistance rounded to whole units.
                string sV = N.V_Ed_Beta.Name + "=" + N.V_Ed_Beta.Wert.ToString("F1") + N.V_Ed_Beta.Einheit + " </bold/≤/> " + N.V_Rd_sy_crit.Name + "=" + N.V_Rd_sy_crit.Formel + "=" + N.V_Rd_sy_crit.Wert.ToString("F0") + N.V_Rd_sy_crit.Einheit;

                grTextErg.AddZeile(GibZei(sV, AfErg.FontNorm), AfErg.za2);

                // Written only when a positive V_Ed_dyn is set. The stress is V_Ed_dyn·1000
                // divided by (LeistenLang count · AnzBolz_BereichC · AsBolz). For example, 50 /
                // (8·2·78.5) gives about 39.8 and prints "40N/mm²"; the limit 70 is fixed text.
                if (aktPos.V_Ed_dyn > 0)
                {
                    grTextErg.AddZeile(GibZei("Δσ" + TextObj.tf.bot + "s,equ" + TextObj.tf.end + " = ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " / (m" + TextObj.tf.bot + "c" + TextObj.tf.end + "·n" + TextObj.tf.bot + "c" + TextObj.tf.end + "·A" + TextObj.tf.bot + "s,i" + TextObj.tf.end + ") = " + (aktPos.V_Ed_dyn * 1000 / (aktPos.LeistenLang.Count * aktPos.Bole.AnzBolz_BereichC * aktPos.Bole.AsBolz)).ToString("F0") + "N/mm² ≤ Δσ" + TextObj.tf.bot + "RSd" + TextObj.tf.end + " =70 N/mm²", AfErg.FontNorm), AfErg.za2);
                }

                // The zone-D comparison is added only for foundations that have a positive
                // AnzBolz_BereichD.
                if (aktPos.Bole.AnzBolz_BereichD > 0 && aktPos.IsFundament)
                {
                    string sVD = N.V_Ed_D.Name + "=" + N.V_Ed_D.Formel + "=" + N.V_Ed_D.Wert.ToString("F0") + N.V_Ed_D.Einheit + " </bold/≤/> " + N.V_Rd_sy_D.Name + "=" + N.V_Rd_sy_D.Formel + "=" + N.V_Rd_sy_D.Wert.ToString("F0") + N.V_Rd_sy_D.Einheit + "   (EOTA TR 060)";

                    grTextErg.AddZeile(GibZei(sVD, AfErg.FontNorm), AfErg.za2);
                }

                // The heading shows the distance Abst_Bolz_Ua as a multiple of dm, e.g. 300 / 200
                // gives "ls + 1.5d".
                grTextErg.AddZeile(GibZei(spl[215] + " u" + TextObj.tf.bot + "out (ls + " + (aktPos.Abst_Bolz_Ua / aktPos.dm).ToString("F1") + "d)" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
               
                grTextErg.AddZeile(GibZei(spl[562], "ls", aktPos.Bole.Ls.ToString("F0") + "  mm"), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "out" + TextObj.tf.end, (N.U_out.Laenge_netto / 1000.0).ToString("F3") + "  m"), AfErg.za);

                grTextErg.AddZeile(GibZei(spl[278], N.Beta_Red.Name + N.Beta_Red.FormelPlus, N.Beta_Red.Wert.ToString("F2")), AfErg.za);

                if (aktPos.IsFundament)
                {
                    // The static option only selects the symbol in the label (A_ls or A_out). The
                    // value printed is always U_delta.Flaeche_U.
                    string s6 = Nachweis_EC2_UNIVERSAL.pn.Fund_BodPress_nurBisZumLetztenBolz ? "A" + TextObj.tf.bot + "ls" + TextObj.tf.end : "A" + TextObj.tf.bot + "out" + TextObj.tf.end;
                    grTextErg.AddZeile(GibZei(spl[196], "A" + TextObj.tf.bot + "Δ" + TextObj.tf.end + " = " + s6, N.U_delta.Flaeche_U.ToString("F3") + " m²"), AfErg.za);
                }
                grTextErg.AddZeile(GibZei(spl[271], N.V_Ed_out.Name + N.V_Ed_out.FormelPlus, N.V_Ed_out.Wert.ToString("F1") + " " + N.V_Ed_out.Einheit), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[211], N.v_Rd_c_out.Name + N.v_Rd_c_out.FormelPlus, N.v_Rd_c_out.Wert.ToString("F1") + " " + N.v_Rd_c_out.Einheit), AfErg.za);

                grTextErg.AddZeile(GibZei(spl[211], N.V_Rd_c_out.Name + N.V_Rd_c_out.FormelPlus, N.V_Rd_c_out.Wert.ToString("F1") + " " + N.V_Rd_c_out.Einheit), AfErg.za);

                // Final comparison of the outer perimeter, repeating the V_Ed_out and V_Rd_c_out
                // values from the two rows above.
                grTextErg.AddZeile(GibZei(N.V_Ed_out.Name + "=" + N.V_Ed_out.Wert.ToString("F1") + "kN" + "  ≤  " + N.V_Rd_c_out.Name + "=" + N.V_Rd_c_out.Wert.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);

                grTextErg.AddZeile(GibZei(spl[554], AfErg.FontDick), AfErg.za2);
            }

            // The same grTextErg goes into the print container with za2·1.5 spacing and into the
            // screen container without a spacing argument.
            GrErgPrint.AddZeile(grTextErg, AfErg.za2 * 1.5);
            GrErg.AddZeile(grTextErg);
        }
        #endregion

        /// <summary>
        /// Applies the same clear, fill and attach sequence as the EC2 method, but most formula
        /// texts here are fixed strings and several values are computed locally from aktPos.
        /// </summary>
        void SchreibeEing_und_Erg_PN(DNachweis Nachw)
        {
            // The as-cast yields null for any other DNachweis type, so callers must pass a
            // Nachweis_PN; N1 is dereferenced below without a check.
            Nachweis_PN N1 = Nachw as Nachweis_PN;

            grTextErg = new DrawObj();
            GrErg.Clear();
            GrErgPrint.Clear();
            TextObj.DefaultFont = AfErg.FontNorm;

            SchreibeEing();

            grTextErg.AddZeile(GibZei(spl[382] + "  PN-B-03264 (5.6)", AfErg.FontDickUnt), AfErg.za2);

            // These suffixes stay empty when there are no openings, so the formula column then
            // shows only the perimeter symbol.
            string s1 = "", s2 = "", s3 = "";

            if (aktPos.Oeffn.Count > 0)
            {
                double df = (N1.u0.Laenge_netto_mitOffn - N1.u0.Laenge_netto) / 1000.0;
                // Example with openings: a with-openings length of 2800 and a net length of 2500
                // give "=…=2.800m-0.300m", and the value column shows 2.500 m.
                s1 = "=u" + TextObj.tf.bot + "0,net" + TextObj.tf.end + "-Δu" + TextObj.tf.bot + "0,offn" + TextObj.tf.end + "=" + (N1.u0.Laenge_netto_mitOffn / 1000.0).ToString("F3") + "m-" + df.ToString("F3") + "m";
                double df1 = (N1.u1d.Laenge_netto_mitOffn - N1.u1d.Laenge_netto) / 1000.0;
                s2 = "=u" + TextObj.tf.bot + "1.0d,net" + TextObj.tf.end + "-Δu" + TextObj.tf.bot + "1.0d,offn" + TextObj.tf.end + "=" + (N1.u1d.Laenge_netto_mitOffn / 1000.0).ToString("F3") + "m-" + df1.ToString("F3") + "m";
                double df2 = (N1.U_crit.Laenge_netto_mitOffn - N1.U_crit.Laenge_netto) / 1000.0;
                s3 = "=u" + TextObj.tf.bot + "crit,net" + TextObj.tf.end + "-Δu" + TextObj.tf.bot + "crit,offn" + TextObj.tf.end + "=" + (N1.U_crit.Laenge_netto_mitOffn / 1000.0).ToString("F3") + "m-" + df2.ToString("F3") + "m";

            }

            grTextErg.AddZeile(GibZei(spl[499], "u" + TextObj.tf.bot + "0" + TextObj.tf.end + s1, (N1.u0.Laenge_netto / 1000.0).ToString("F3") + " m"), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[216] + " (1,0·d)", "u" + TextObj.tf.bot + "1.0d" + TextObj.tf.end + s2, (N1.u1d.Laenge_netto / 1000.0).ToString("F3") + " m"), AfErg.za);
            // Only N1.Up is printed here; the averaging formula is label text.
            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "p" + TextObj.tf.end + "=(u" + TextObj.tf.bot + "0" + TextObj.tf.end + "+u" + TextObj.tf.bot + "1.0d" + TextObj.tf.end + ")/2", (N1.Up / 1000.0).ToString("F3") + " m"), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[211], "V" + TextObj.tf.bot + "Rd" + TextObj.tf.end + " = f" + TextObj.tf.bot + "ctd" + TextObj.tf.end + "·u" + TextObj.tf.bot + "p" + TextObj.tf.end + "·d", N1.v_Rd_ct.ToString("F1") + " kN"), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[469], AfErg.FontDickUnt));
            grTextErg.AddZeile(GibZei(spl[214] + " (1,5·d)", "u" + TextObj.tf.bot + "crit" + TextObj.tf.end + s3, (N1.U_crit.Laenge_netto / 1000.0).ToString("F3") + " m"), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[470], "κ = min{1+(200/d)" + TextObj.tf.top + "1/2" + TextObj.tf.end + "; 2}", N1.kappa.ToString("F2")), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[514], "α", N1.alfa.ToString("F1")), AfErg.za);


            grTextErg.AddZeile(GibZei(spl[217], "V" + TextObj.tf.bot + "Rd,max" + TextObj.tf.end + " = 0,266·κ·(ρ·f" + TextObj.tf.bot + "ck" + TextObj.tf.end + ")" + TextObj.tf.top + "1/3" + TextObj.tf.end + "·d·u" + TextObj.tf.bot + "crit" + TextObj.tf.end + "/α*", N1.v_Rd_max.ToString("F1") + " kN"), AfErg.za);
            // Footnote row for the asterisk in the V_Rd,max formula, using the five-argument
            // GibZei overload with empty label and value and the small font.
            grTextErg.AddZeile(GibZei("", "* " + spl[523], "", "", "", AfErg.FontKlein));

            grTextErg.AddZeile(GibZei(spl[222], "η = 1+(d-200)/1000 {min 1,0; max 1,6}", N1.eta.ToString("F2")), AfErg.za);


            // The acting force is computed here rather than read from N1: β·(V_Ed −
            // delt_V_Ed_BodPress_crit), e.g. 1.1·(500 − 50) = 495.0. The subtraction is applied in
            // both branches; only the label in s4 differs.
            double v2_Ed = aktPos.Beta * (aktPos.V_Ed - N1.delt_V_Ed_BodPress_crit);
            string s4;
            // Foundations add the area and the ΔV row before the verdict, and their label shows
            // the subtraction.
            if (aktPos.IsFundament == false)
            {
                s4 = "β·V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "=";
            }
            else
            {
                grTextErg.AddZeile(GibZei(spl[196], "A" + TextObj.tf.bot + "1.0d" + TextObj.tf.end, N1.Acrit.ToString("F3") + " m²"), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[230], "ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " = q" + TextObj.tf.bot + "B" + TextObj.tf.end + "·A" + TextObj.tf.bot + "1.0d" + TextObj.tf.end, N1.delt_V_Ed_BodPress_crit.ToString("F1") + " kN"), AfErg.za);

                s4 = "β·(V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "-ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + ")=";
            }
            bool isbole = false;

            // This switch has no zuhoch case, so only Bew_erf and nichterf produce a verdict row.
            switch (N1.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    grTextErg.AddZeile(GibZei("V" + TextObj.tf.bot + "Rd" + TextObj.tf.end + "=" + N1.v_Rd_ct.ToString("F1") + "kN" + "  ≤  " + s4 + v2_Ed.ToString("F1") + "kN" + "  ≤  V" + TextObj.tf.bot + "Rd,max" + TextObj.tf.end + "=" + N1.v_Rd_max.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);
                    grTextErg.AddZeile(GibZei(spl[226] + ", " + spl[266] + ":", AfErg.FontNorm), AfErg.za * 1.5);
                    isbole = true;
                    break;

                case DNachweis.tErgebn.nichterf:
                    grTextErg.AddZeile(GibZei(s4 + v2_Ed.ToString("F1") + "kN" + "  ≤  V" + TextObj.tf.bot + "Rd" + TextObj.tf.end + "=" + N1.v_Rd_ct.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);
                    if (regPos.mitBOLE)
                    {
                        // This branch appends spl[518], whereas the EC2 method uses spl[266] in
                        // the same place.
                        grTextErg.AddZeile(GibZei(spl[167] + " " + spl[518], AfErg.FontDick), AfErg.za2);
                        isbole = true;
                    }
                    else
                    {
                        grTextErg.AddZeile(GibZei(spl[167], AfErg.FontDick), AfErg.za2);
                    }
                    break;
            }

            if (isbole)
            {
                grTextErg.AddZeile(GibZei(aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste, AfErg.FontGross), AfErg.za2);
                if (aktPos.LeistenKurz.Count > 0) grTextErg.AddZeile(GibZei(aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste, AfErg.FontGross), AfErg.za);
                if (BoleistBestVBN) grTextErg.AddZeile(GibZei(spl[277], AfErg.FontDick), AfErg.za);

                // Computed left to right as count · AnzBolz_BereichC / eta · Durchm²·π/4 · f_yd /
                // 1000. For example, 8·2/1.2·78.54·435/1000 ≈ 455.5 prints "456kN".
                double V = aktPos.LeistenLang.Count * aktPos.Bole.AnzBolz_BereichC / N1.eta * Math.Pow(aktPos.Bole.Durchm, 2) * Math.PI / 4 * aktPos.Bolzstahl.f_yd / 1000.0;
                grTextErg.AddZeile(GibZei(s4 + v2_Ed.ToString("F1") + "kN" + "  ≤  V" + TextObj.tf.bot + "Rd,sy" + TextObj.tf.end + "=m" + TextObj.tf.bot + "c" + TextObj.tf.end + "·n" + TextObj.tf.bot + "c" + TextObj.tf.end + "·A" + TextObj.tf.bot + "s,i" + TextObj.tf.end + "·f" + TextObj.tf.bot + "yd" + TextObj.tf.end + "/η=" + V.ToString("F0") + "kN", AfErg.FontNorm), AfErg.za2);
                grTextErg.AddZeile(GibZei(spl[215] + " u" + TextObj.tf.bot + "a" + TextObj.tf.end + "", AfErg.FontDick), AfErg.za2 * 1.5);

                grTextErg.AddZeile(GibZei(spl[220], "vorh ls", aktPos.Bole.Ls.ToString("F0") + "  mm"), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[219], "erf ls", N1.ErffLs.ToString("F0") + "  mm"), AfErg.za);
                // As in s1–s3, the opening suffix of the outer perimeter stays empty unless the
                // position has openings.
                string s6 = "";
                if (aktPos.Oeffn.Count > 0)
                {
                    double df = (N1.U_out.Laenge_netto_mitOffn - N1.U_out.Laenge_netto) / 1000.0;
                    s6 = "=u" + TextObj.tf.bot + "a,net" + TextObj.tf.end + "-Δu" + TextObj.tf.bot + "a,offn" + TextObj.tf.end + "=" + (N1.U_out.Laenge_netto_mitOffn / 1000.0).ToString("F3") + "m-" + df.ToString("F3") + "m";
                }

                grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "a" + TextObj.tf.end + s6, (N1.U_out.Laenge_netto / 1000.0).ToString("F3") + " m"), AfErg.za);
           
                // Only N1.kappa_a is printed; the max formula is label text.
                grTextErg.AddZeile(GibZei(spl[221], "κ" + TextObj.tf.bot + "a" + TextObj.tf.end + " = max{1/(1+0,1·l" + TextObj.tf.bot + "s" + TextObj.tf.end + "/d); 0,714}", N1.kappa_a.ToString("F2")), AfErg.za);
                
                string sbred = "";
                // The formula text depends on the position situation: Ra and Eck get different
                // denominators, and any other situation leaves sbred empty, showing just the
                // symbol. Without BetRedCalc the label reads "= β".
                if (aktPos.BetRedCalc)
                {
                    switch (aktPos.St_sit)
                    {
                        case tSt_Sit.Ra:
                            sbred = " = max[1,17·β/(1+0,15·l" + TextObj.tf.bot + "s" + TextObj.tf.end + "/d); 1]";
                            break;
                        case tSt_Sit.Eck:
                            sbred = " = max[1,17·β/(1+0,2·l" + TextObj.tf.bot + "s" + TextObj.tf.end + "/d); 1]";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    sbred = " = β";
                }
                grTextErg.AddZeile(GibZei(spl[278], "β" + TextObj.tf.bot + "red" + TextObj.tf.end + sbred, N1.betta_red_a.ToString("F2")), AfErg.za);

                // Only the label changes for foundations; the value is N1.v_Ed_a in both cases.
                if (aktPos.IsFundament == false)
                {
                    grTextErg.AddZeile(GibZei(spl[271], "V" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + " = β" + TextObj.tf.bot + "red" + TextObj.tf.end + "·V" + TextObj.tf.bot + "Ed" + TextObj.tf.end, N1.v_Ed_a.ToString("F1") + "  kN"), AfErg.za);
                }
                else
                {
                    grTextErg.AddZeile(GibZei(spl[271], "V" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + " = β" + TextObj.tf.bot + "red" + TextObj.tf.end + "·(V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "-ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + ")", N1.v_Ed_a.ToString("F1") + "  kN"), AfErg.za);
                }
                grTextErg.AddZeile(GibZei(spl[211], "V" + TextObj.tf.bot + "Rd,ct,a" + TextObj.tf.end + " = 0,14·κ" + TextObj.tf.bot + "a" + TextObj.tf.end + "·κ·(ρ·f" + TextObj.tf.bot + "ck" + TextObj.tf.end + ")" + TextObj.tf.top + "1/3" + TextObj.tf.end + "·d·u" + TextObj.tf.bot + "a" + TextObj.tf.end + "/α", N1.v_Rd_ct_a.ToString("F1") + "  kN"), AfErg.za);

                // The last row compares v_Ed_a with v_Rd_ct_a, both repeated from the two rows
                // above.
                grTextErg.AddZeile(GibZei("V" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + "=" + N1.v_Ed_a.ToString("F1") + "kN" + "  ≤  V" + TextObj.tf.bot + "Rd,ct,a" + TextObj.tf.end + "=" + N1.v_Rd_ct_a.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);
            }
            // Appended in the same order and with the same spacing as at the end of the EC2
            // method.
            GrErgPrint.AddZeile(grTextErg, AfErg.za2 * 1.5);
            GrErg.AddZeile(grTextErg);

        }
    }
}
