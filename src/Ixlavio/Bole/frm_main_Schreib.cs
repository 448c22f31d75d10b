/*
 * Renders the result of a perimeter shear check as formatted text lines, in three layouts: a DIN
 * layout with strip anchorage (SchreibeEing_und_Erg_DIN_BOLE), a DIN layout with numbered sections
 * (SchreibeEing_und_Erg_DIN_KONV), and an EC2 layout. Each method casts the passed DNachweis to
 * its own result type, replaces the shared grTextErg with a new DrawObj, clears GrErg and
 * GrErgPrint, sets TextObj.DefaultFont, and has SchreibeEing add the input lines. It then appends
 * label, formula-text and value lines read from the result object and aktPos, branching on Ergebn,
 * on openings and on the foundation flag. The finished block is appended last to GrErgPrint and
 * GrErg, so the clearing at the start must come first. Formula strings are only display text:
 * apart from opening differences and one steel resistance sum, every number is read precomputed.
 */
using System;
using System.Windows.Forms;
using static HLControlsLib.HLGrPa;
using Ixlavio.Global.BlobSASClient;
using Ixlavio.Bole.Nachweis;
using Ixlavio.Bole;

namespace Ixlavio.Bole
{
    public partial class frm_main
    {
        /// <summary>
        /// Writes the DIN layout for Nachw_DIN_Bole_Zul results: critical perimeter, resistances,
        /// design shear and verdict. When the verdict calls for strips, it adds strip counts, the
        /// steel resistance and an anchorage check on the outer perimeter. Nachw must be of that
        /// type; otherwise the as-cast yields null and the first access to laNa throws a
        /// NullReferenceException.
        /// </summary>
        private void SchreibeEing_und_Erg_DIN_BOLE(DNachweis Nachw)
        {
            Ixlavio.Bole.Nachweis.Nachw_DIN_Bole_Zul laNa = Nachw as Ixlavio.Bole.Nachweis.Nachw_DIN_Bole_Zul;

            // A new DrawObj per call keeps lines of the previous result out of this block. GrErg
            // and GrErgPrint are cleared for the same reason before anything is added.
            grTextErg = new DrawObj();  // neu


            this.GrErg.Clear();
            GrErgPrint.Clear();





            // Set before SchreibeEing and every GibZei call below, so it is in place while this
            // block's lines are built.
            TextObj.DefaultFont = this.AfErg.FontNorm;



            // The heading is added before SchreibeEing, so it precedes the input lines; the KONV
            // layout adds its heading after them.
            grTextErg.AddZeile(GibZei(spl[279], this.AfErg.FontDickUnt));

            SchreibeEing();

            // 'ergebnisse



            grTextErg.AddZeile(GibZei(spl[214] + " u" + TextObj.tf.bot + " crit" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);


            string erklaeOffn = "";
            // With openings, the formula column gets a breakdown of the perimeter. Lengths are
            // held in millimetres and shown in metres: with Laenge_netto_mitOffn 2400 and
            // Laenge_netto 2100, the difference is 0.300 and the text reads 2.400m-0.300m, while
            // the value column shows 2.100 m. The decimal separator follows the current culture.
            if (aktPos.Oeffn.Count > 0)
            {
                double u_crit_offn = (laNa.U_crit.Laenge_netto_mitOffn - laNa.U_crit.Laenge_netto) / 1000.0;
                erklaeOffn = "=u" + TextObj.tf.bot + "crit,net" + TextObj.tf.end + "-Δu" + TextObj.tf.bot + "crit,offn" + TextObj.tf.end + "=" + (laNa.U_crit.Laenge_netto_mitOffn / 1000.0).ToString("F3") + "m-" + u_crit_offn.ToString("F3") + "m";
            }

            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "crit" + TextObj.tf.end + erklaeOffn, (laNa.U_crit.Laenge_netto / 1000.0).ToString("F3") + " m")
                , AfErg.za);



            // These formula texts are fixed strings and are never evaluated; κ, η, v_Rd,ct and
            // v_Rd,max come from laNa, so editing a formula string changes only the printout.
            grTextErg.AddZeile(GibZei(spl[218], "κ = min{1+(200/d)" + TextObj.tf.top + "1/2" + TextObj.tf.end + "; 2}", laNa.kappa.ToString("F2")), AfErg.za);


            grTextErg.AddZeile(GibZei(spl[222], "η = 1+(d-200)/1000 {min 1,0; max 1,6}", laNa.eta.ToString("F2")), AfErg.za);


            grTextErg.AddZeile(GibZei(spl[211], "v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end + " = 0,14·κ·(ρ·f" + TextObj.tf.bot + "ck" + TextObj.tf.end + ")" + TextObj.tf.top + "1/3" + TextObj.tf.end + "·d", laNa.v_Rd_ct.ToString("F1") + " kN/m"
                ), AfErg.za);



            grTextErg.AddZeile(GibZei(spl[217], "v" + TextObj.tf.bot + "Rd,max" + TextObj.tf.end + " = 1,9·v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end, laNa.v_Rd_max.ToString("F1") + " kN/m"), AfErg.za);


            string V_minus_V_Ed = "";

            // V_minus_V_Ed holds the load expression reused later in the strip check. Outside
            // foundations it is β·V_Ed; for a foundation, A_crit and ΔV_Ed are printed first and
            // the expression subtracts ΔV_Ed.
            if (!aktPos.IsFundament)
            {
                V_minus_V_Ed = "β·V" + TextObj.tf.bot + "Ed" + TextObj.tf.end;
            }
            else
            {
                grTextErg.AddZeile(GibZei(spl[196], "A" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.Acrit.ToString("F3") + " m²"), AfErg.za);


                grTextErg.AddZeile(GibZei(spl[230], "ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " = 0,5·q" + TextObj.tf.bot + "B" + TextObj.tf.end + "·A" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.delt_V_Ed_BodPress_crit.ToString("F1") + " kN"), AfErg.za);

                V_minus_V_Ed = "β·(V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "-ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + ")";
            }


            grTextErg.AddZeile(GibZei(spl[271], "v" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " =" + V_minus_V_Ed + "/u" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.v_Ed.ToString("F1") + " kN/m"
                ), AfErg.za);



            // ergebnis
            bool BOLnOLnach = false;
            // Only Bew_erf, and nichterf with regPos.mitBOLE set, turn on BOLnOLnach and so lead
            // to the strip and anchorage section. zuhoch prints the exceedance and stops there,
            // and any other Ergebn value adds no verdict line.
            switch (laNa.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:
                    grTextErg.AddZeile(GibZei("v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end + "=" + laNa.v_Rd_ct.ToString("F1") + "kN/m"
                        + "  ≤  v" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "=" + laNa.v_Ed.ToString("F1") + "kN/m"
                        + "  ≤  v" + TextObj.tf.bot + "Rd,max" + TextObj.tf.end + "=" + laNa.v_Rd_max.ToString("F1") + "kN/m", AfErg.FontNorm), AfErg.za2);
                    // bold

                    grTextErg.AddZeile(GibZei(spl[226] + ", " + spl[266] + ":", AfErg.FontDick), AfErg.za * 1.5);

                    BOLnOLnach = true;
                    break;

                case DNachweis.tErgebn.zuhoch:
                    // These two values are read from aktPos.DN cast to Nachw_DIN_Bole_Zul, not
                    // from laNa; if that cast yields null, the access throws.
                    string stt = spl[168] + "\n v,Ed = " +
                        ((aktPos.DN as Ixlavio.Bole.Nachweis.Nachw_DIN_Bole_Zul).v_Ed).ToString("F1")
                        + " kN/m > v,Rd,max = " +
                        ((aktPos.DN as Ixlavio.Bole.Nachweis.Nachw_DIN_Bole_Zul).v_Rd_max).ToString("F1")
                        + " kN/m";
                    grTextErg.AddZeile(GibZei(stt, AfErg.FontDick), AfErg.za2);
                    break;

                case DNachweis.tErgebn.nichterf:

                    grTextErg.AddZeile(GibZei("v" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "=" + laNa.v_Ed.ToString("F1") + "kN/m"
                        + "  ≤  v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end + "=" + laNa.v_Rd_ct.ToString("F1") + "kN/m"
                        , AfErg.FontNorm), AfErg.za2);

                    // A result that needs no reinforcement still lists strips and the anchorage
                    // section when regPos.mitBOLE is set.
                    if (regPos.mitBOLE)
                    {
                        grTextErg.AddZeile(GibZei(spl[167] + "  " + spl[266], AfErg.FontDick), AfErg.za2);

                        BOLnOLnach = true;
                    }
                    else
                    {
                        grTextErg.AddZeile(GibZei(spl[167], AfErg.FontDick), AfErg.za2);
                    }
                    break;
            }


            if (BOLnOLnach)
            {
                // The count of LeistenLang is printed against the long strip type. A second line
                // for short strips appears only if LeistenKurz is non-empty.
                grTextErg.AddZeile(GibZei(
                    aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste, AfErg.FontGross), AfErg.za);

                if (aktPos.LeistenKurz.Count > 0)
                    grTextErg.AddZeile(GibZei(
                    aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste, AfErg.FontGross), AfErg.za);


                if (BoleistBestVBN)
                    grTextErg.AddZeile(GibZei(spl[277], AfErg.FontDick), AfErg.za);


                // Only long strips count here: count × AnzBolz_BereichC / η × bar area
                // (π·Durchm²/4) × f_yd, divided by 1000 for kN. With 8 strips, 2 bolts, η 1.0,
                // Durchm 10 and f_yd 435, this gives 16 × 78.54 × 435 / 1000 ≈ 546.6, printed as
                // 547kN.
                double Vrdsy_STA = aktPos.LeistenLang.Count * aktPos.Bole.AnzBolz_BereichC / laNa.eta * Math.Pow(aktPos.Bole.Durchm, 2) * Math.PI / 4.0 * aktPos.Bolzstahl.f_yd / 1000.0;
                // The left value is (aktPos.V_Ed − laNa.delt_V_Ed_BodPress_crit) × aktPos.Beta in
                // both the foundation and non-foundation case, while its label is the V_minus_V_Ed
                // text chosen above.
                grTextErg.AddZeile(GibZei(
                    V_minus_V_Ed + "=" + ((aktPos.V_Ed - laNa.delt_V_Ed_BodPress_crit) * aktPos.Beta).ToString("F0") + "kN  ≤  V" + TextObj.tf.bot + "Rd,sy" + TextObj.tf.end + "=m" + TextObj.tf.bot + "c" + TextObj.tf.end + "·n" + TextObj.tf.bot + "c" + TextObj.tf.end + "·A" + TextObj.tf.bot + "s,i" + TextObj.tf.end + "·f" + TextObj.tf.bot + "yd" + TextObj.tf.end + "/η=" + Vrdsy_STA.ToString("F0") + "kN"
                    , AfErg.FontNorm), AfErg.za2);


                // Verankerung
                grTextErg.AddZeile(GibZei(
                   spl[215] + " u" + TextObj.tf.bot + "a" + TextObj.tf.end
                    , AfErg.FontDick), AfErg.za2 * 1.5);



                // The existing length Ls comes from the strip type in aktPos.Bole; the required
                // length comes from laNa.
                grTextErg.AddZeile(GibZei(
                    spl[220], "vorh ls", aktPos.Bole.Ls.ToString("F0") + "  mm"
                    ), AfErg.za);


                grTextErg.AddZeile(GibZei(
                    spl[219], "erf ls", laNa.ErffLs.ToString("F0") + "  mm"
                    ), AfErg.za);




                // Same opening breakdown as for u_crit, here for the outer perimeter U_out, again
                // converting millimetres to metres.
                string erklaeOffn2 = "";
                if (aktPos.Oeffn.Count > 0)
                {
                    double u_a_offn = (laNa.U_out.Laenge_netto_mitOffn - laNa.U_out.Laenge_netto) / 1000.0;
                    erklaeOffn2 = "=u" + TextObj.tf.bot + "a,net" + TextObj.tf.end + "-Δu" + TextObj.tf.bot + "a,offn" + TextObj.tf.end + "=" + (laNa.U_out.Laenge_netto_mitOffn / 1000.0).ToString("F3") + "m-" + u_a_offn.ToString("F3") + "m";
                }




                grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "a" + TextObj.tf.end + erklaeOffn2, (laNa.U_out.Laenge_netto / 1000.0).ToString("F3") + " m")
                    , AfErg.za);



                grTextErg.AddZeile(GibZei(spl[221], "κ" + TextObj.tf.bot + "a" + TextObj.tf.end + " = max{1/(1+0,1·l" + TextObj.tf.bot + "s" + TextObj.tf.end + "/d); 0,714}", laNa.kappa_a.ToString("F2")), AfErg.za);


                // These flags choose only the formula text for β_red; the value is always
                // laNa.betta_red_a. With BetRedCalc set and a method other than genau, only the Ra
                // and Eck situations get a formula; any other St_sit leaves the text empty, so
                // only the symbol and value are printed.
                string betaRedFormel = "";
                if (aktPos.BetRedCalc)
                {
                    if (aktPos.met_Beta == tMet_Beta.genau)
                    {
                        betaRedFormel = " = β/(1+0,1*l" + TextObj.tf.bot + "s" + TextObj.tf.end + "/d)";

                    }
                    else
                    {
                        switch (aktPos.St_sit)
                        {
                            case tSt_Sit.Ra:
                                betaRedFormel = " = max[1,17·β/(1+0,15·l" + TextObj.tf.bot + "s" + TextObj.tf.end + "/d); 1]";
                                break;

                            case tSt_Sit.Eck:
                                betaRedFormel = " = max[1,17·β/(1+0,2·l" + TextObj.tf.bot + "s" + TextObj.tf.end + "/d); 1]";
                                break;
                        }
                    }
                }
                else
                {
                    betaRedFormel = " = β";
                }

                grTextErg.AddZeile(GibZei(spl[278], "β" + TextObj.tf.bot + "red" + TextObj.tf.end + betaRedFormel, laNa.betta_red_a.ToString("F2")), AfErg.za);


                // The foundation variant shows the load reduced by ΔV_Ed; both branches print
                // laNa.v_Ed_a.
                if (!aktPos.IsFundament)
                {
                    grTextErg.AddZeile(GibZei(
                        spl[271], "v" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + " = β" + TextObj.tf.bot + "red" + TextObj.tf.end + "·V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "/u" + TextObj.tf.bot + "a" + TextObj.tf.end, laNa.v_Ed_a.ToString("F1") + "  kN/m"
                        ), AfErg.za);
                }
                else
                {
                    grTextErg.AddZeile(GibZei(
                        spl[271], "v" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + " = β" + TextObj.tf.bot + "red" + TextObj.tf.end + "·(V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "-ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + ")/u" + TextObj.tf.bot + "a" + TextObj.tf.end, laNa.v_Ed_a.ToString("F1") + "  kN/m"
                        ), AfErg.za);
                }


                grTextErg.AddZeile(GibZei(
                    spl[211], "v" + TextObj.tf.bot + "Rd,ct,a" + TextObj.tf.end + " = v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end + "·κ" + TextObj.tf.bot + "a" + TextObj.tf.end
                    , laNa.v_Rd_ct_a.ToString("F1") + "  kN/m"
                    ), AfErg.za);




                // The comparison sign is fixed text; both sides come from laNa.
                grTextErg.AddZeile(
                    GibZei(
                        "v" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + "=" + laNa.v_Ed_a.ToString("F1") + "kN/m  ≤  v" + TextObj.tf.bot + "Rd,ct,a" + TextObj.tf.end + "=" + laNa.v_Rd_ct_a.ToString("F1") + "kN/m", AfErg.FontNorm), AfErg.za2);

            }



            // The print copy receives the block with a second argument, AfErg.za2 × 1.5, and the
            // screen copy without it. Since both were cleared at the start, each now holds only
            // this block.
            GrErgPrint.AddZeile(grTextErg, AfErg.za2 * 1.5);
            GrErg.AddZeile(grTextErg);

        }






        /// <summary>
        /// Writes the DIN layout for Nachw_DIN_1045_1_Konv results. Index 0 of its lists describes
        /// the critical perimeter, and indices from 1 describe numbered sections, each with its own
        /// lw, sw, required steel area and outer perimeter. Nachw must be of that type, and Ua_List
        /// and v_Eda_List must hold at least one entry.
        /// </summary>
        private void SchreibeEing_und_Erg_DIN_KONV(DNachweis Nachw)
        {

            Nachw_DIN_1045_1_Konv laNa = Nachw as Nachw_DIN_1045_1_Konv;

            grTextErg = new DrawObj();  // neu


            this.GrErg.Clear();
            GrErgPrint.Clear();


            TextObj.DefaultFont = this.AfErg.FontNorm;


            // Here the input comes first and the heading follows it, unlike the other two layouts.
            SchreibeEing();




            grTextErg.AddZeile(GibZei(spl[267], this.AfErg.FontDickUnt));


            // The distance 1,5 * d appears only as fixed heading text.
            grTextErg.AddZeile(GibZei(spl[231] + "  (1,5 * d)", AfErg.FontDick), AfErg.za2);




            // Ua_List[0] supplies the critical perimeter, shown in metres from a millimetre
            // length.
            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "crit" + TextObj.tf.end, (laNa.Ua_List[0].Laenge_netto / 1000.0).ToString("F3") + "  m"), AfErg.za);


                // The difference stays in millimetres and is divided by 1000 only when printed;
                // for example, 2400 − 2100 prints 0.300 m.
                if (aktPos.Oeffn.Count > 0)
                {
                    double u_crit_offn = laNa.Ua_List[0].Laenge_netto_mitOffn - laNa.Ua_List[0].Laenge_netto;


                    grTextErg.AddZeile(GibZei(
                    spl[224], "Δu" + TextObj.tf.bot + "crit,offn" + TextObj.tf.end, (u_crit_offn / 1000.0).ToString("F3") + "  m"), AfErg.za);
                }


                // These formulas are text only. Here v_Rd,max is written as 1,5·v_Rd,ct, while the
                // printed value is laNa.v_Rd_max.
                grTextErg.AddZeile(GibZei(
                    spl[218], "κ = min{1+(200/d)" + TextObj.tf.top + "1/2" + TextObj.tf.end + "; 2}", laNa.kappa.ToString("F2")), AfErg.za);




                grTextErg.AddZeile(
                    GibZei(
                        spl[211], "v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end + " = 0,14·κ·(ρ·f" + TextObj.tf.bot + "ck" + TextObj.tf.end + ")" + TextObj.tf.top + "1/3" + TextObj.tf.end + "·d", laNa.v_Rd_ct.ToString("F1") + "  kN/m"), AfErg.za);


                grTextErg.AddZeile(
                    GibZei(
                        spl[217], "v" + TextObj.tf.bot + "Rd,max" + TextObj.tf.end + " = 1,5·v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end, laNa.v_Rd_max.ToString("F1") + "  kN/m"), AfErg.za);



                // In the foundation branch, ΔV_Ed and A_crit are printed after v_Ed, the reverse
                // of the strip layout. v_Ed comes from v_Eda_List[0] in both branches.
                if (!aktPos.IsFundament)
                {
                    grTextErg.AddZeile(GibZei(
                   spl[71], "v" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " = β·V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "/u" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.v_Eda_List[0].ToString("F1") + "  kN/m"), AfErg.za);
                }
                else
                {
                    grTextErg.AddZeile(GibZei(
                   spl[71], "v" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " = β·(V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "-ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + ")/u" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.v_Eda_List[0].ToString("F1") + "  kN/m"), AfErg.za);

                    grTextErg.AddZeile(GibZei(
                    spl[230], "ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + " = 0,5·q" + TextObj.tf.bot + "B" + TextObj.tf.end + "·A" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.delt_V_Ed_BodPress.ToString("F1") + "  kN"), AfErg.za);

                    grTextErg.AddZeile(GibZei(
                    spl[196], "A" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.Acrit.ToString("F3") + "  m²"), AfErg.za);
                }




            // The section count is lw_List.Count − 1 because index 0 is not a section. With 3
            // entries, sections 1 and 2 are printed; with one or zero entries, the loop below does
            // not run.
            int i_Anz_Br = laNa.lw_List.Count - 1;




            // Sections are printed only for Bew_erf. zuhoch gets neither this part nor the
            // nichterf verdict, so its block ends after the perimeter values.
            if (laNa.Ergebn == DNachweis.tErgebn.Bew_erf)
            {
                grTextErg.AddZeile(GibZei(
                    spl[226] + "  v" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "> v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end
                    , AfErg.FontNorm), AfErg.za2);


                grTextErg.AddZeile(GibZei(
                    spl[229], "κ" + TextObj.tf.bot + "s" + TextObj.tf.end + " = 0,7 ≤ 0,7+0,3·(d-400)/400 ≤ 1,0 ", laNa.kappa_s.ToString("F2")), AfErg.za);



                // Every list indexed by i (Uo_List, v_Edo_List, sw_List, As_Erff_List, Ua_List,
                // kappa_a_List, v_Rd_ct_a_List) must hold at least lw_List.Count entries, or
                // indexing fails.
                for (int i = 1; i <= i_Anz_Br; i++)
                {
                    grTextErg.AddZeile(GibZei(
                        spl[227] + "  " + i.ToString("F0")
                        , AfErg.FontUnt), AfErg.za);


                    grTextErg.AddZeile(GibZei(
                        spl[225], "l" + TextObj.tf.bot + "w" + TextObj.tf.end, laNa.lw_List[i].ToString("F0") + "  mm"), AfErg.za);

                    grTextErg.AddZeile(GibZei(
                        spl[195], "u" + TextObj.tf.bot + i.ToString() + TextObj.tf.end, (laNa.Uo_List[i].Laenge_netto / 1000.0).ToString("F3") + "  m", AfErg.FontKlein), AfErg.za);


                    if (!aktPos.IsFundament)
                    {
                        grTextErg.AddZeile(GibZei(
                            spl[71], "v" + TextObj.tf.bot + "Ed," + i.ToString() + TextObj.tf.end + " = β·V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "/u" + TextObj.tf.bot + i.ToString() + TextObj.tf.end, laNa.v_Edo_List[i].ToString("F1") + "  kN/m", AfErg.FontKlein), AfErg.za);
                    }
                    else
                    {
                        grTextErg.AddZeile(GibZei(
                           spl[71], "v" + TextObj.tf.bot + "Ed," + i.ToString() + TextObj.tf.end + " = β·(V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "-ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + ")/u" + TextObj.tf.bot + i.ToString() + TextObj.tf.end, laNa.v_Edo_List[i].ToString("F1") + "  kN/m", AfErg.FontKlein), AfErg.za);
                    }


                    // The spacing is also shown as a multiple of aktPos.dm: sw 150 with dm 200
                    // prints 0.75·d next to 150 mm.
                    grTextErg.AddZeile(GibZei(
                      spl[516], "s" + TextObj.tf.bot + "w" + i.ToString() + TextObj.tf.end + " = " + (laNa.sw_List[i] / aktPos.dm).ToString("F2") + "·d", laNa.sw_List[i].ToString("F0") + "  mm", AfErg.FontKlein), AfErg.za);


                    // The required area is divided by 100 for the cm² column, so 452 prints as 4.5
                    // cm². This line uses the bold font among the small-font section lines.
                    grTextErg.AddZeile(GibZei(
                        spl[228]
                        , "A" + TextObj.tf.bot + "s,erf," + i.ToString() + TextObj.tf.end + " = max[(v" + TextObj.tf.bot + "Ed" + i.ToString() + TextObj.tf.end + "-v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end + ")·u" + TextObj.tf.bot + i.ToString() + TextObj.tf.end + "·s" + TextObj.tf.bot + "w" + TextObj.tf.end + "/(κ" + TextObj.tf.bot + "s" + TextObj.tf.end + "·f" + TextObj.tf.bot + "yd" + TextObj.tf.end + "·d); A" + TextObj.tf.bot + "s,min" + TextObj.tf.end + "]", (laNa.As_Erff_List[i] / 1e2).ToString("F1") + "  cm²"
                        , AfErg.FontDick), AfErg.za);



                    grTextErg.AddZeile(GibZei(
                        spl[330], "u" + TextObj.tf.bot + "a," + i.ToString() + TextObj.tf.end, (laNa.Ua_List[i].Laenge_netto / 1000.0).ToString("F3") + "  m", AfErg.FontKlein), AfErg.za);


                    grTextErg.AddZeile(GibZei(
                        spl[221], "κ" + TextObj.tf.bot + "a" + TextObj.tf.end + " = max{1-0,29·l" + TextObj.tf.bot + "w" + TextObj.tf.end + "/(3,5·d); 0,71}", laNa.kappa_a_List[i].ToString("F2"), AfErg.FontKlein), AfErg.za);


                    if (!aktPos.IsFundament)
                    {
                        grTextErg.AddZeile(GibZei(
                            spl[71], "v" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + " = β·V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "/u" + TextObj.tf.bot + "a," + i.ToString() + TextObj.tf.end, laNa.v_Eda_List[i].ToString("F1") + "  kN/m", AfErg.FontKlein), AfErg.za);
                    }
                    else
                    {
                        grTextErg.AddZeile(GibZei(
                            spl[71], "v" + TextObj.tf.bot + "Ed,a" + TextObj.tf.end + " = β·(V" + TextObj.tf.bot + "Ed" + TextObj.tf.end + "-ΔV" + TextObj.tf.bot + "Ed" + TextObj.tf.end + ")/u" + TextObj.tf.bot + "a," + i.ToString() + TextObj.tf.end, laNa.v_Eda_List[i].ToString("F1") + "  kN/m", AfErg.FontKlein), AfErg.za);
                    }


                    grTextErg.AddZeile(GibZei(
                        spl[211], "v" + TextObj.tf.bot + "Rd,ct,a" + TextObj.tf.end + " = v" + TextObj.tf.bot + "Rd,ct" + TextObj.tf.end + "·κ" + TextObj.tf.bot + "a" + TextObj.tf.end
                        , laNa.v_Rd_ct_a_List[i].ToString("F1") + "  kN/m"
                        , AfErg.FontKlein), AfErg.za);
                }

            }



            // The not-required case compares the critical-perimeter value v_Eda_List[0] with
            // laNa.v_Rd_ct; the < sign is fixed text.
            if (laNa.Ergebn == DNachweis.tErgebn.nichterf)
            {

                grTextErg.AddZeile(GibZei(
                    spl[167], AfErg.FontDick), AfErg.za2);


                grTextErg.AddZeile(GibZei(
                    "v,Ed = " + laNa.v_Eda_List[0].ToString("F1") + " kN/m < v,Rd,ct = " + laNa.v_Rd_ct.ToString("F1") + " kN/m"
                    , AfErg.FontDick), AfErg.za);
            }

            // Same closing step as in the strip layout: the block goes to the cleared print and
            // screen graphics.
            GrErgPrint.AddZeile(grTextErg, AfErg.za2 * 1.5);
            GrErg.AddZeile(grTextErg);
        }



        /// <summary>
        /// Writes the EC2 layout for Nachweis_EC2 results in three parts, followed by the verdict.
        /// First comes perimeter u0 with v_Ed,0 and v_Rd,max; then u_crit at 2d with v_Ed,cr, κ and
        /// v_Rd,c; then the outer perimeter u_out with the anchorage lengths. Nachw must be a
        /// Nachweis_EC2.
        /// </summary>
        private void SchreibeEing_und_Erg_EC2(DNachweis Nachw)
        {

            Nachweis_EC2 laNa = Nachw as Nachweis_EC2;

            grTextErg = new DrawObj();  // neu


            this.GrErg.Clear();
            GrErgPrint.Clear();


            TextObj.DefaultFont = this.AfErg.FontNorm;


            grTextErg.AddZeile(GibZei(spl[468], this.AfErg.FontDickUnt));


            SchreibeEing();




            grTextErg.AddZeile(GibZei(spl[499] + " u" + TextObj.tf.bot + "0" + TextObj.tf.end, AfErg.FontDick), AfErg.za2);

            // In this layout, lengths stay in millimetres and print with no decimals, unlike the
            // metre display of the DIN layouts.
            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "0" + TextObj.tf.end, laNa.u0.ToString("F0") + "  mm"), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[495], "v" + TextObj.tf.bot + "Ed,0" + TextObj.tf.end, laNa.v_Ed_0.ToString("F1") + "  kN/m"), AfErg.za);


            grTextErg.AddZeile(GibZei(spl[217], "v" + TextObj.tf.bot + "Rd,max" + TextObj.tf.end, laNa.v_Rd_max.ToString("F1") + "  kN/m"), AfErg.za);

            grTextErg.AddZeile(GibZei(spl[214]+" u"+TextObj.tf.bot+ "crit" + TextObj.tf.end +" (2*d)", AfErg.FontDick), AfErg.za2);



            grTextErg.AddZeile(GibZei(spl[216], "u" + TextObj.tf.bot + "crit" + TextObj.tf.end, laNa.U_crit.Laenge_netto.ToString("F0") + "  mm"), AfErg.za);

            // The opening difference is in millimetres: 2400 − 2100 prints 300 mm.
            if (aktPos.Oeffn.Count > 0)
            {
                double u_crit_offn = laNa.U_crit.Laenge_netto_mitOffn - laNa.U_crit.Laenge_netto;

                grTextErg.AddZeile(GibZei(spl[224], "Δu" + TextObj.tf.bot + "crit,offn" + TextObj.tf.end, u_crit_offn.ToString("F0") + "  mm"), AfErg.za);
            }


            grTextErg.AddZeile(GibZei(spl[271], "v" + TextObj.tf.bot + "Ed,cr" + TextObj.tf.end, laNa.v_Ed_kr.ToString("F1") + "  kN/m"), AfErg.za);


            // κ is printed with its symbol only; no formula text is given here.
            grTextErg.AddZeile(
                GibZei(
                    spl[470], "κ" 
                    , laNa.kappa.ToString("F2")), AfErg.za);



            grTextErg.AddZeile(GibZei(
                spl[211], "v" + TextObj.tf.bot + "Rd,c" + TextObj.tf.end
                , laNa.v_Rd_c.ToString("F1") + "  kN/m"
                ), AfErg.za);



            grTextErg.AddZeile(GibZei(
                spl[215] + " u"+TextObj.tf.bot+ "out" + TextObj.tf.end 
                , AfErg.FontDick), AfErg.za2);



            grTextErg.AddZeile(
                GibZei(
                    spl[216], "u" + TextObj.tf.bot + "out" + TextObj.tf.end
                    , laNa.U_out.Laenge_netto.ToString("F0") + "  mm"
                    ), AfErg.za);



            grTextErg.AddZeile(GibZei(
                spl[219], "erf ls", laNa.erffLs.ToString("F0") + "  mm"
                ), AfErg.za);


            grTextErg.AddZeile(GibZei(
                spl[220], "vorh ls", aktPos.Bole.Ls.ToString("F0") + "  mm"
                ), AfErg.za);





            // Bew_erf lists long strips, plus short strips if LeistenKurz is non-empty, with a
            // larger gap above. zuhoch prints v_Ed,0 against v_Rd,max. nichterf still prints the
            // long strip count after the verdict. Other values add nothing.
            switch (laNa.Ergebn)
            {
                case DNachweis.tErgebn.Bew_erf:

                    grTextErg.AddZeile(GibZei(aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste, AfErg.FontGross), AfErg.za2 * 2.0);

                    if (aktPos.LeistenKurz.Count > 0)
                        grTextErg.AddZeile(GibZei(aktPos.LeistenKurz.Count.ToString() + "x " + aktPos.BoleKurz.BezeichnungLeiste, AfErg.FontGross), AfErg.za);

                    // The extra line spl[277] appears only when BoleistBestVBN is set, as in the
                    // DIN strip layout.
                    if (BoleistBestVBN) grTextErg.AddZeile(GibZei(spl[277], AfErg.FontDick), AfErg.za);

                    break;

                case DNachweis.tErgebn.zuhoch:
                    string s2 = spl[495] + "\n v,Ed,0 = " + laNa.v_Ed_0.ToString("F1") + " kN/m > v,Rd,max = " + laNa.v_Rd_max.ToString("F1")+" kN/m";
                    grTextErg.AddZeile(GibZei(s2, AfErg.FontDick), AfErg.za2);

                    break;

                case DNachweis.tErgebn.nichterf:

                    grTextErg.AddZeile(GibZei(spl[167], AfErg.FontDick), AfErg.za2);

                    grTextErg.AddZeile(GibZei(spl[266]+ "  "+ aktPos.LeistenLang.Count.ToString() + "x " + aktPos.Bole.BezeichnungLeiste, AfErg.FontGross), AfErg.za);

                    break;
            }


            // The block is appended once to each cleared target, ending the output for this
            // result.
            GrErgPrint.AddZeile(grTextErg, AfErg.za2 * 1.5);
            GrErg.AddZeile(grTextErg);
        }



    }





}
