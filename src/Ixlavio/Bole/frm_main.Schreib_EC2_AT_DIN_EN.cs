/*
 * Writes the punching-shear results of one proof object as formatted formula lines, with one
 * method for a Nachweis_EC2_AT proof and one for a Nachweis_DIN_EN proof. Each method starts a new
 * grTextErg, clears GrErg and GrErgPrint, writes the headings and the input block through
 * SchreibeEing, then adds rows for the control perimeters. Next it adds a result block chosen by
 * the proof's Ergebn value and, when bolzenErf is set, the rail and outer-perimeter rows. Most
 * numbers are read from the proof object, aktPos and regPos. A few check lines compute their
 * right-hand value here. Both finished texts are appended to GrErgPrint and GrErg at the end.
 */
using static HLControlsLib.HLGrPa;
using Ixlavio.Bole.Nachweis;
using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {
        private void SchreibeEing_und_Erg_EC2_AT(DNachweis Nachw)
        {
            // The as cast gives null for any other DNachweis subtype. The first member access
            // (kappa, after SchreibeEing) then throws a NullReferenceException, after the result
            // graphics have already been cleared.
            Nachweis_EC2_AT Nachweis_EC2_AT = Nachw as Nachweis_EC2_AT;

            // A fresh DrawObj and cleared GrErg/GrErgPrint mean a repeated call replaces the
            // previous result instead of appending to it.
            grTextErg = new HLControlsLib.HLGrPa.DrawObj();
            GrErg.Clear();
            GrErgPrint.Clear();
            // DefaultFont is static, so it affects every TextObj created afterwards, not just the
            // lines of this method.
            HLControlsLib.HLGrPa.TextObj.DefaultFont = AfErg.FontNorm;
            grTextErg.AddZeile(GibZei(spl[548], AfErg.FontDickUnt));
            grTextErg.AddZeile(GibZei(spl[547], AfErg.FontKleinDickUnt));
            SchreibeEing();
            grTextErg.AddZeile(GibZei(spl[470] + " κ", "κ = min{1+(200/d)</top/1/2/>; 2}", Nachweis_EC2_AT.kappa.ToString("F2")), AfErg.za2);
            grTextErg.AddZeile(GibZei(spl[222], "η = 1+(d-200)/1000 {min 1,0; max 1,6}", Nachweis_EC2_AT.eta.ToString("F2")), AfErg.za);
            // Only the formula text and the number of decimals depend on this test. CRdc itself
            // comes from the proof. Example: dm = 200 and StutzUmfang = 700 for an In column gives
            // 700 < 800, so the max{…} form with three decimals is shown.
            if (aktPos.StutzUmfang < aktPos.dm * 4 && aktPos.St_sit == tSt_Sit.In) grTextErg.AddZeile(GibZei(spl[470] + " C</bot/Rd,c/>", "C</bot/Rd,c/> =max{0,18/γ</bot/c/>·(0,1·u</bot/0/>/d+0,6); 0,1}", Nachweis_EC2_AT.CRdc.ToString("F3")), AfErg.za);
            else grTextErg.AddZeile(GibZei(spl[470] + " C</bot/Rd,c/>", "C</bot/Rd,c/> = 0,18/γ</bot/c/>", Nachweis_EC2_AT.CRdc.ToString("F2")), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[211], "v</bot/Rd,c/> = C</bot/Rd,c/>·κ·(ρ·f</bot/ck/>)</top/1/3/>·d", Nachweis_EC2_AT.v_Rd_ct.ToString("F1") + "  kN/m"), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[499] + " u" + TextObj.tf.bot + "0" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
            // u0 is divided by 1000 to match the "m" suffix. For example, 1600 becomes 1.600 with
            // F3. The decimal separator follows the current culture.
            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "0" + TextObj.tf.end, (Nachweis_EC2_AT.u0 / 1000).ToString("F3") + "  m"), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[495], "v</bot/Ed,0/> = β·V</bot/Ed/>/u</bot/0/>", Nachweis_EC2_AT.v_Ed_0.ToString("F1") + "  kN/m"), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[217], "v</bot/Rd,max/> = " + Nachweis_EC2_AT.faktorVrdmax.ToString() + "·(d/u</bot/0/>)</top/1/2/>·v</bot/Rd,c/>", Nachweis_EC2_AT.v_Rd_max.ToString("F1") + "  kN/m"), AfErg.za);
            // This comparison line is always written in this form. It does not test whether v_Ed,0
            // really stays below v_Rd,max.
            grTextErg.AddZeile(GibZei("v</bot/Ed,0/>=" + Nachweis_EC2_AT.v_Ed_0.ToString("F1") + "kN/m  ≤  v</bot/Rd,max/>=" + Nachweis_EC2_AT.v_Rd_max.ToString("F1") + "kN/m", AfErg.FontNorm), AfErg.za2);

            grTextErg.AddZeile(GibZei(spl[214] + " u" + TextObj.tf.bot + "crit" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
            // The subscript shows the perimeter distance as a multiple of dm. Example: Abst_Ucr =
            // 300 and dm = 150 give "u_crit,2.0d".
            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "crit," + ((Nachweis_EC2_AT.Abst_Ucr / aktPos.dm).ToString("F1")) + "d" + TextObj.tf.end, (Nachweis_EC2_AT.U_crit.Laenge_netto / 1000).ToString("F3") + "  m"), AfErg.za);
            if (aktPos.Oeffn.Count > 0)
            {
                // The openings row shows Laenge_netto_mitOffn minus Laenge_netto, converted to
                // metres the same way as the perimeter itself.
                double diff = (Nachweis_EC2_AT.U_crit.Laenge_netto_mitOffn - Nachweis_EC2_AT.U_crit.Laenge_netto);
                grTextErg.AddZeile(GibZei(spl[224], "Δu" + TextObj.tf.bot + "crit,offn" + TextObj.tf.end, (diff / 1000).ToString("F3") + "  m"), AfErg.za);
            }

            // BodPressString is reused as the label of the v_Ed row and of the rail capacity check
            // below. Footings get the form that subtracts ΔV_Ed, and they also get the A_crit and
            // ΔV_Ed rows.
            string BodPressString = "";
            if (!aktPos.IsFundament)
            {
                BodPressString = "β·V</bot/Ed/>";
            }
            else
            {
                grTextErg.AddZeile(GibZei(spl[196], "A" + TextObj.tf.bot + "crit" + TextObj.tf.end, Nachweis_EC2_AT.Acrit.ToString("F3") + "  m²"), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[230], "ΔV</bot/Ed/> =0,5·q</bot/B/>·A</bot/crit/>", Nachweis_EC2_AT.delt_V_Ed_BodPress_crit.ToString("F1") + "  kN"), AfErg.za);
                BodPressString = "β·(V</bot/Ed/>-ΔV</bot/Ed/>)";
            }
            grTextErg.AddZeile(GibZei(spl[271], "v</bot/Ed/> =" + BodPressString + "/u</bot/crit/>", Nachweis_EC2_AT.v_Ed.ToString("F1") + " kN/m"), AfErg.za);

            // bolzenErf decides whether the rail block is written. Bew_erf always sets it,
            // nichterf sets it only when regPos.mitBOLE is true, and zuhoch leaves it false. Any
            // other Ergebn value adds no result line at all.
            bool bolzenErf = false;

            switch (Nachweis_EC2_AT.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    grTextErg.AddZeile(GibZei("v</bot/Rd,c/>=" + Nachweis_EC2_AT.v_Rd_ct.ToString("F1") + "kN/m  ≤  v</bot/Ed/>=" + Nachweis_EC2_AT.v_Ed.ToString("F1") + "kN/m", AfErg.FontNorm), AfErg.za2);
                    grTextErg.AddZeile(GibZei(spl[226] + ", " + spl[266] + ":", AfErg.FontDick), AfErg.za * 1.5);
                    bolzenErf = true;
                    break;
                case DNachweis.tErgebn.zuhoch:
                    string s1 = spl[168] + "\n v,Ed = " + ((aktPos.DN) as Nachw_DIN_Bole_Zul).v_Ed.ToString("F1") + " kN/m > v,Rd,max = " + ((aktPos.DN) as Nachw_DIN_Bole_Zul).v_Rd_max.ToString("F1") + " kN/m";
                    grTextErg.AddZeile(GibZei(s1, AfErg.FontDick), AfErg.za2);
                    break;
                case DNachweis.tErgebn.nichterf: //weiter mit BOLE
                    grTextErg.AddZeile(GibZei("v</bot/Ed/>=" + Nachweis_EC2_AT.v_Ed.ToString("F1") + "kN/m  ≤  v</bot/Rd,c/>=" + Nachweis_EC2_AT.v_Rd_ct.ToString("F1") + "kN/m", AfErg.FontNorm), AfErg.za2);
                    if (regPos.mitBOLE)
                    {
                        grTextErg.AddZeile(GibZei(spl[167] + "  " + spl[266], AfErg.FontDick), AfErg.za2);
                        bolzenErf = true;
                    }
                    else
                        grTextErg.AddZeile(GibZei(spl[167], AfErg.FontDick), AfErg.za2);

                    break;
            }
            if (bolzenErf)
            {
                // The long rails are always listed. The short-rail line is added only when
                // LeistenKurz has entries, and the BoleistBestVBN note only when that flag is set.
                grTextErg.AddZeile(GibZei(aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste, AfErg.FontGross), AfErg.za2 * 2);
                if (aktPos.LeistenKurz.Count > 0)
                    grTextErg.AddZeile(GibZei(aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste, AfErg.FontGross), AfErg.za);
                if(BoleistBestVBN)
                    grTextErg.AddZeile(GibZei(spl[277], AfErg.FontDick), AfErg.za);
     
                // s1 = rails × bolts in region C / η × bolt area × f_yd / 1000. Example: 8 rails,
                // 2 bolts, η = 1.0, Durchm = 10, f_yd = 435 gives 16 · 78.54 · 435 / 1000 ≈ 546.6,
                // printed as 547 with F0.
                double s1 = aktPos.LeistenLang.Count * aktPos.Bole.AnzBolz_BereichC / Nachweis_EC2_AT.eta * Math.Pow(aktPos.Bole.Durchm, 2) * Math.PI / 4 * aktPos.Bolzstahl.f_yd / 1000;
                // The left-hand value is (V_Ed − delt_V_Ed_BodPress_crit) · Beta, rounded with F0.
                // Only the label differs between footings and other positions.
                grTextErg.AddZeile(GibZei(BodPressString + "=" + ((aktPos.V_Ed - Nachweis_EC2_AT.delt_V_Ed_BodPress_crit) * aktPos.Beta).ToString("F0") + "kN  ≤  V</bot/Rd,sy/>=m</bot/c/>·n</bot/c/>·A</bot/s,i/>·f</bot/yd/>/η=" + s1.ToString("F0") + "kN", AfErg.FontNorm), AfErg.za2);

                grTextErg.AddZeile(GibZei(spl[220], "vorh ls", aktPos.Bole.Ls.ToString("F0") + "  mm"), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[215] + " u" + TextObj.tf.bot + "a" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
                // Unlike the DIN EN variant, the d multiple is formatted with the default
                // ToString, so it can show several decimals.
                grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "a (vorh ls + " + (aktPos.Abst_Bolz_Ua / aktPos.dm).ToString() + "d)" + TextObj.tf.end, (Nachweis_EC2_AT.U_out.Laenge_netto / 1000).ToString("F3") + "  m"), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[271], "v</bot/Ed,a/> =" + BodPressString + "/u</bot/a/>", Nachweis_EC2_AT.v_Ed_a.ToString("F1") + " kN/m"), AfErg.za);
                string text;
                if (aktPos.Kappa_a_man)
                    text = "κ</bot/a/>";
                else
                    text = "κ</bot/a/> = min{1-0,29·l</bot/s/>/3,5·d; 0,71}";
                // As in the other check lines, the ≤ is fixed text between the two formatted
                // values. No comparison is made here.
                grTextErg.AddZeile(GibZei("v</bot/Ed,a/>=" + Nachweis_EC2_AT.v_Ed_a.ToString("F1") + "kN/m  ≤  v</bot/Rd,ct/>=" + Nachweis_EC2_AT.v_Rd_ct_a.ToString("F1") + "kN/m", AfErg.FontNorm), AfErg.za2);
            }
            // The same grTextErg object goes to both targets. Only the print version gets the
            // extra spacing argument.
            GrErgPrint.AddZeile(grTextErg, AfErg.za2 * 1.5);
            GrErg.AddZeile(grTextErg);
        }
        private void SchreibeEing_und_Erg_DIN_EN(Nachweis_DIN_EN Nachw)
        {
            // Nachw is already declared as Nachweis_DIN_EN, so this cast returns the same
            // reference.
            Nachweis_DIN_EN Nachweis_DIN_EN = Nachw as Nachweis_DIN_EN;

            grTextErg = new HLControlsLib.HLGrPa.DrawObj();
            GrErg.Clear();
            GrErgPrint.Clear();
            HLControlsLib.HLGrPa.TextObj.DefaultFont = AfErg.FontNorm;
            // The standard's name is inserted into the spl[539] format string through
            // string.Format.
            grTextErg.AddZeile(GibZei(string.Format(spl[539], "DIN EN 1992-1-1 2011 EC2"), AfErg.FontDickUnt));
            SchreibeEing();
            // Each quantity object supplies Name, FormelPlus and Wert (plus Einheit for forces).
            // The formula column is Name followed by FormelPlus, so the displayed formula text
            // comes from the proof object.
            grTextErg.AddZeile(GibZei(spl[470] + " " + Nachweis_DIN_EN.kappa.Name, Nachweis_DIN_EN.kappa.Name + Nachweis_DIN_EN.kappa.FormelPlus, Nachweis_DIN_EN.kappa.Wert.ToString("F2")), AfErg.za);
            // The lambda row appears only when the proof sets lambda.Zeigen.
            if(Nachweis_DIN_EN.lambda.Zeigen) grTextErg.AddZeile(GibZei(spl[564], Nachweis_DIN_EN.lambda.Name + Nachweis_DIN_EN.lambda.FormelPlus, Nachweis_DIN_EN.lambda.Wert.ToString("F1")), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[222], Nachweis_DIN_EN.eta.Name + Nachweis_DIN_EN.eta.FormelPlus, Nachweis_DIN_EN.eta.Wert.ToString("F2")), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[470] + " " + Nachweis_DIN_EN.CRdc.Name, Nachweis_DIN_EN.CRdc.Name + Nachweis_DIN_EN.CRdc.FormelPlus, Nachweis_DIN_EN.CRdc.Wert.ToString("F2")), AfErg.za);
            string v_Rd_min;

            if (aktPos.dm <= 600)
            {
                v_Rd_min = "(0,0525/γ</bot/c/>)·κ</top/3/2/>·fck</top/1/2/>";
            }
            else if (aktPos.dm <= 600)
            {
                v_Rd_min = "(0,0375/γ</bot/c/>)·κ</top/3/2/>·fck</top/1/2/>";
            }
            else
            {
                v_Rd_min = "[0,0525-0,0150·(dm-600)/(200)]/γ</bot/c/>·k</top/3/2/>·fck</top/1/2/>";
            }
            grTextErg.AddZeile(GibZei(spl[540], Nachweis_DIN_EN.v_Rd_c_min.Name + Nachweis_DIN_EN.v_Rd_c_min.FormelPlus, Nachweis_DIN_EN.v_Rd_c_min.Wert.ToString("F1") + " " + Nachweis_DIN_EN.v_Rd_c_min.Einheit), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[211], Nachweis_DIN_EN.v_Rd_c.Name + Nachweis_DIN_EN.v_Rd_c.FormelPlus, Nachweis_DIN_EN.v_Rd_c.Wert.ToString("F1") + " " + Nachweis_DIN_EN.v_Rd_c.Einheit), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[214] + " u" + TextObj.tf.bot + "crit" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
            // The row shows AbstUkr both as a multiple of dm and in mm. Example: AbstUkr = 450 and
            // dm = 225 give "a_crit =2.0d" and "450 mm".
            grTextErg.AddZeile(GibZei(spl[551], "a" + TextObj.tf.bot + "crit" + TextObj.tf.end + " =" + (Nachweis_DIN_EN.AbstUkr / aktPos.dm).ToString("F1") + "d", Nachweis_DIN_EN.AbstUkr.ToString("F0") + " mm"), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "crit" + TextObj.tf.end, (Nachweis_DIN_EN.U_crit.Laenge_netto / 1000).ToString("F3") + " m"), AfErg.za);
            if (aktPos.Oeffn.Count > 0)
            {
                double diff = (Nachweis_DIN_EN.U_crit.Laenge_netto_mitOffn - Nachweis_DIN_EN.U_crit.Laenge_netto);
                grTextErg.AddZeile(GibZei(spl[224], "Δu" + TextObj.tf.bot + "crit,offn" + TextObj.tf.end, (diff / 1000).ToString("F3") + " m"), AfErg.za);
            }
            string V_Ed_crit, v_Rd_c_crit;
            V_Ed_crit = "";
            v_Rd_c_crit = "";
            // Only footings get the A_crit area row, formatted with three decimals in m².
            if (aktPos.IsFundament)
            {
                grTextErg.AddZeile(GibZei(spl[196], "A" + TextObj.tf.bot + "crit" + TextObj.tf.end, Nachweis_DIN_EN.Acrit.ToString("F3") + " m²"), AfErg.za);
                V_Ed_crit = "β·(V</bot/Ed/>-q</bot/B/>·A</bot/crit/>)";
                v_Rd_c_crit = "v</bot/Rd,c/>·d·U</bot/crit/>·2·d/a</bot/crit/>";
            }
            else
            {
                V_Ed_crit = "β·V</bot/Ed/>";
                v_Rd_c_crit = "v</bot/Rd,c/>·d·U</bot/crit/>";
            }
            grTextErg.AddZeile(GibZei(spl[271], Nachweis_DIN_EN.V_Ed_crit.Name + Nachweis_DIN_EN.V_Ed_crit.FormelPlus, Nachweis_DIN_EN.V_Ed_crit.Wert.ToString("F1") + " " + Nachweis_DIN_EN.V_Ed_crit.Einheit), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[211], Nachweis_DIN_EN.V_Rd_c_crit.Name + Nachweis_DIN_EN.V_Rd_c_crit.FormelPlus, Nachweis_DIN_EN.V_Rd_c_crit.Wert.ToString("F1") + " " + Nachweis_DIN_EN.V_Rd_c_crit.Einheit), AfErg.za);
            grTextErg.AddZeile(GibZei(spl[217], Nachweis_DIN_EN.V_Rd_max_crit.Name + Nachweis_DIN_EN.V_Rd_max_crit.FormelPlus, Nachweis_DIN_EN.V_Rd_max_crit.Wert.ToString("F1") + " " + Nachweis_DIN_EN.V_Rd_max_crit.Einheit), AfErg.za);

            bool bolzenErf = false;
            switch (Nachweis_DIN_EN.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    // For Bew_erf the three forces are written as a chain V_Rd,c ≤ V_Ed,crit ≤
                    // V_Rd,max,crit. The ≤ signs are wrapped in bold markup, and this block gets
                    // double the usual spacing.
                    grTextErg.AddZeile(GibZei(Nachweis_DIN_EN.V_Rd_c_crit.Name + "=" + Nachweis_DIN_EN.V_Rd_c_crit.Wert.ToString("F1") + "kN  </bold/≤/>" + Nachweis_DIN_EN.V_Ed_crit.Name + "=" + Nachweis_DIN_EN.V_Ed_crit.Wert.ToString("F1") + "kN  </bold/≤/> "
                        + Nachweis_DIN_EN.V_Rd_max_crit.Name + "=" + Nachweis_DIN_EN.V_Rd_max_crit.Wert.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2 * 2);
                    grTextErg.AddZeile(GibZei(spl[226] + ", " + spl[266] + ":", AfErg.FontDick), AfErg.za * 1.5);
                    bolzenErf = true;
                    break;
                case DNachweis.tErgebn.zuhoch:
                    // The "\n" places the two force values on a second line under the spl[168]
                    // text.
                    string s1 = spl[168] + "\n V,Ed,crit = " + Nachweis_DIN_EN.V_Ed_crit.Wert.ToString("F1") + " kN > V,Rd,max,crit = " + Nachweis_DIN_EN.V_Rd_max_crit.Wert.ToString("F1") + " kN";
                    grTextErg.AddZeile(GibZei(s1, AfErg.FontDick), AfErg.za2);
                    break;
                case DNachweis.tErgebn.nichterf:  //weiter mit BOLE
                    grTextErg.AddZeile(GibZei(Nachweis_DIN_EN.V_Ed_crit.Name + "=" + Nachweis_DIN_EN.V_Ed_crit.Wert.ToString("F1") + "kN  </bold/≤/>" + Nachweis_DIN_EN.V_Rd_c_crit.Name + "=" + Nachweis_DIN_EN.V_Rd_c_crit.Wert.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);
                    if (regPos.mitBOLE)
                    {
                        grTextErg.AddZeile(GibZei(spl[167] + "  " + spl[266], AfErg.FontDick), AfErg.za2);
                        bolzenErf = true;
                    }
                    else
                        grTextErg.AddZeile(GibZei(spl[167], AfErg.FontDick), AfErg.za2);
                    break;
            }

            if (bolzenErf)
            {
                grTextErg.AddZeile(GibZei(aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste, AfErg.FontGross), AfErg.za2 * 2);
                if (aktPos.LeistenKurz.Count > 0)
                    grTextErg.AddZeile(GibZei(aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste, AfErg.FontGross), AfErg.za);
                if (BoleistBestVBN)
                    grTextErg.AddZeile(GibZei(spl[277], AfErg.FontDick), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[563], AfErg.FontDick), AfErg.za2);

                // s1 is the capacity in region C, computed as for the EC2_AT variant but dividing
                // by eta.Wert. s2 drops AnzBolz_BereichC and so counts one bolt per long rail.
                // Example: 8 rails, η = 1.0, Durchm = 10, f_yd = 435 give s2 ≈ 273.3.
                double s1 = aktPos.LeistenLang.Count * aktPos.Bole.AnzBolz_BereichC / Nachweis_DIN_EN.eta.Wert * Math.Pow(aktPos.Bole.Durchm, 2) * Math.PI / 4 * aktPos.Bolzstahl.f_yd / 1000;
                double s2 = aktPos.LeistenLang.Count / Nachweis_DIN_EN.eta.Wert * Math.Pow(aktPos.Bole.Durchm, 2) * Math.PI / 4 * aktPos.Bolzstahl.f_yd / 1000;
                grTextErg.AddZeile(GibZei(Nachweis_DIN_EN.V_Ed_crit.Name + "=" + Nachweis_DIN_EN.V_Ed_crit.Wert.ToString("F1") + Nachweis_DIN_EN.V_Ed_crit.Einheit + " ≤  V</bot/Rd,sy,crit/>=m</bot/c/>·n</bot/c/>·A</bot/s,i/>·f</bot/yd/>/η="
                    + s1.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);
                // The region-D check line is written only for footings whose rail type has bolts
                // in region D. Its left value comes from V_Ed_D and its right value from s2.
                if (aktPos.Bole.AnzBolz_BereichD > 0 && aktPos.IsFundament)
                    grTextErg.AddZeile(GibZei("V</bot/Ed,D/> =β·(V</bot/Ed/>-q</bot/B/>·A</bot/D/>)/3=" + Nachweis_DIN_EN.V_Ed_D.Wert.ToString("F0") + "kN  ≤  V</bot/Rd,sy,D/>=m</bot/c/>·A</bot/s,i/>·f</bot/yd/>/η=" + s2.ToString("F0") + "kN", AfErg.FontNorm), AfErg.za2);
               
                // The stress range is V_Ed_dyn · 1000 divided by rails × bolts in region C ×
                // AsBolz. The limit of 70 N/mm² is fixed text and is not compared here. Example:
                // 100 · 1000 / (8 · 2 · 78.5) ≈ 80.
                if (aktPos.V_Ed_dyn > 0)
                {
                    grTextErg.AddZeile(GibZei("Δσ</bot/s,equ/> = ΔV</bot/Ed/> / (m</bot/c/>·n</bot/c/>·A</bot/s,i/>) = "
                            + (aktPos.V_Ed_dyn * 1000 / (aktPos.LeistenLang.Count * aktPos.Bole.AnzBolz_BereichC * aktPos.Bole.AsBolz)).ToString("F0") + "N/mm² ≤ Δσ</bot/RSd/> =70 N/mm²", AfErg.FontNorm), AfErg.za2);
                }

                // Here the d multiple of Abst_Bolz_Ua is formatted with F1, e.g. 337.5 / 225 gives
                // "1.5d".
                grTextErg.AddZeile(GibZei(spl[215] + " u" + TextObj.tf.bot + "out (vorh ls + " + (aktPos.Abst_Bolz_Ua / aktPos.dm).ToString("F1") + "d)" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);
                grTextErg.AddZeile(GibZei(spl[562], "ls", aktPos.Bole.Ls.ToString("F0") + "  mm"), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "out" + TextObj.tf.end, (Nachweis_DIN_EN.U_out.Laenge_netto / 1000).ToString("F3") + "  m"), AfErg.za);

                grTextErg.AddZeile(GibZei(spl[278], Nachweis_DIN_EN.Beta_Red.Name + Nachweis_DIN_EN.Beta_Red.FormelPlus, Nachweis_DIN_EN.Beta_Red.Wert.ToString("F2")), AfErg.za);
                string s4;
                // Footings additionally get the A_out row, read from U_out.Flaeche_U.
                if (aktPos.IsFundament)
                {
                    grTextErg.AddZeile(GibZei(spl[196], "A" + TextObj.tf.bot + "out" + TextObj.tf.end, Nachweis_DIN_EN.U_out.Flaeche_U.ToString("F3") + " m²"), AfErg.za);
                    s4 = "β</bot/red/>·(V</bot/Ed/>-q</bot/B/>·A</bot/out/>)";
                }
                else
                {
                    s4 = "β</bot/red/>·V</bot/Ed/>";
                }
                // The outer check writes V_Ed,out, then v_Rd,c,out (spl[211] label, unit from
                // Einheit), then V_Rd,c,out, followed by a fixed-form comparison line and the
                // closing spl[554] line.
                grTextErg.AddZeile(GibZei(spl[271], Nachweis_DIN_EN.V_Ed_out.Name + Nachweis_DIN_EN.V_Ed_out.FormelPlus, Nachweis_DIN_EN.V_Ed_out.Wert.ToString("F1") + " " + Nachweis_DIN_EN.V_Ed_out.Einheit), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[211], Nachweis_DIN_EN.v_Rd_c_out.Name + Nachweis_DIN_EN.v_Rd_c_out.FormelPlus, Nachweis_DIN_EN.v_Rd_c_out.Wert.ToString("F1") + " " + Nachweis_DIN_EN.v_Rd_c_out.Einheit), AfErg.za);
                grTextErg.AddZeile(GibZei(spl[211], Nachweis_DIN_EN.V_Rd_c_out.Name + Nachweis_DIN_EN.V_Rd_c_out.FormelPlus, Nachweis_DIN_EN.V_Rd_c_out.Wert.ToString("F1") + " " + Nachweis_DIN_EN.V_Rd_c_out.Einheit), AfErg.za);

                grTextErg.AddZeile(GibZei(Nachweis_DIN_EN.V_Ed_out.Name + "=" + Nachweis_DIN_EN.V_Ed_out.Wert.ToString("F1") + "kN  ≤  " + Nachweis_DIN_EN.V_Rd_c_out.Name + "=" + Nachweis_DIN_EN.V_Rd_c_out.Wert.ToString("F1") + "kN", AfErg.FontNorm), AfErg.za2);
                grTextErg.AddZeile(GibZei(spl[554], AfErg.FontDick), AfErg.za2);
            }
            // As in the EC2_AT variant, the same text object is appended to both targets, with
            // extra spacing only for print.
            GrErgPrint.AddZeile(grTextErg, AfErg.za2 * 1.5);
            GrErg.AddZeile(grTextErg);
        }
    }
}
