/*
 * Supplies the ParameterNormen sets for the EC2 annex norms and uses them to create the check
 * object for a position. GetNachweis switches on P.Norm: five norms get dedicated check classes
 * built from the position alone, and every other value gets Nachweis_EC2_UNIVERSAL with a
 * parameter set built on the spot. GibNormen, GibNormText and GibNorm translate between tNorm
 * values and display texts in Normen.Namen through fixed indices 0 to 18. Unrecognised norms and
 * texts all end at DIN_EN_2015. Nothing is cached, and every call builds new objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// Fabrik zur Erstellung der Parametersets und Nachweise
    /// </summary>
    public static class ParameterFabrik
    {
        /// <summary>
        /// Names DIN_EN_2015, the same norm that GetNachweis, GibNormText and GibNorm fall back to.
        /// Those three fallbacks are written out on their own and do not read this constant, so
        /// changing its value leaves them unchanged.
        /// </summary>
        public const tNorm defaultNorm = tNorm.DIN_EN_2015;
        /// <summary>
        /// Parameterset nach EN 1992-1-1:2014 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>       
        public static ParameterNormen EN_ETA()
        {
            // Base values for the non-German annexes. EN_NEN, BS_ETA, NF_ETA, NBN_ETA, PN_ETA,
            // SFS_ETA and NS_ETA assign exactly these values and differ only in Name, so a change
            // meant for all of them must be repeated in each method. Across every set in this
            // file, Decke_CRdc, Decke_CRdc_FuerMax, All_Beta_WE_Std, All_Beta_InEck_Std,
            // All_Beta_Rand_Std, All_Beta_Eck_Std, All_fyk_Bew, All_Stahlklasse,
            // Decke_Verb_c_Verzahnt and All_CRdcmin hold the same values. All_fyk_Bew2 and
            // All_Stahlklasse2 are not set here and keep the initial value ParameterNormen gives
            // them.
            ParameterNormen EN_ETA = new ParameterNormen()
            {
                Name = "EC2:2014 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            // A new object is built on every call. A caller that adjusts the returned set
            // therefore does not alter the set handed out by any later call, and GetNachweis
            // relies on this by calling the factory once per check.
            return EN_ETA;
        }
        /// <summary>
        /// Parameterset nach DIN EN 1992-1-1:2011 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen DIN_EN_2011_ETA()
        {
            // Differs from DIN_EN_2013_ETA in three values only: Fund_CRdc_Lamb_gr_2 is 0.18
            // instead of 0.15, Fund_Pausch_10d_Lamb_gr_2 is true, and
            // Fund_BodPress_nurBisZumLetztenBolz is false. Compared with EN_ETA, all three DIN
            // sets use All_Acc 0.85, All_Beta_In_Std 1.1, 1.1 for each All_Beta_*_min, and 0.15
            // for Decke_CRdc_a and both Fund_CRdc_a values. They also use Decke_Verb_c factors of
            // 0.4, 0.2 and 0 for rau, glatt and sehrglatt, and the opposite setting on all three
            // u0 switches.
            ParameterNormen EN_ETA = new ParameterNormen()
            {
                Name = "DIN EC2 + NA:2011 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.15,
                All_Beta_In_Std = 1.1,
                All_Beta_In_min = 1.1,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.1,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.1,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = true,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.15,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.15,
                All_maxRo_r = 0.5,
                All_Acc = 0.85,
                All_Gleich_VRdmax = -1,
                All_Gleich_v = -1,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = true,
                Fund_BodPress_nurBisZumLetztenBolz = false,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.4,
                Decke_Verb_c_glatt = 0.2,
                Decke_Verb_c_sehrglatt = 0,
                All_Abmind_CRdc_u0_gr_12d = true,
                AllCRdc_01_beiu0_gr_12d = false,
                All_CRdcmin = 0.1,
            };

            return EN_ETA;
        }
        /// <summary>
        /// Parameterset nach DIN EN 1992-1-1:2013 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen DIN_EN_2013_ETA()
        {
            // Identical to DIN_EN_2015_ETA in every value except Name, so DIN_EN_2013 and
            // DIN_EN_2015 yield the same parameters apart from that text. All_Gleich_VRdmax and
            // All_Gleich_v are -1 in the three DIN sets only. Every other set holds 0.6 for
            // All_Gleich_v and 0.4 or 0.5 for All_Gleich_VRdmax, so a negative value in these
            // fields appears only for a DIN norm.
            ParameterNormen EN_ETA = new ParameterNormen()
            {
                Name = "DIN EC2 + NA:2013 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.15,
                All_Beta_In_Std = 1.1,
                All_Beta_In_min = 1.1,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.1,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.1,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = true,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.15,
                Fund_CRdc_Lamb_gr_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.15,
                All_maxRo_r = 0.5,
                All_Acc = 0.85,
                All_Gleich_VRdmax = -1,
                All_Gleich_v = -1,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.4,
                Decke_Verb_c_glatt = 0.2,
                Decke_Verb_c_sehrglatt = 0,
                All_Abmind_CRdc_u0_gr_12d = true,
                AllCRdc_01_beiu0_gr_12d = false,
                All_CRdcmin = 0.1,
            };

            return EN_ETA;
        }
        /// <summary>
        /// Parameterset nach ÖNORM EN 1992-1-1:2011 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen OE_NORM()
        {
            // Shares most values with EN_ETA. It raises All_Beta_In_min, All_Beta_Rand_min and
            // All_Beta_Eck_min from 1.0 to 1.1, lowers All_max_u0 from 12 to 11.2 and All_maxRo_r
            // from 0.5 to 0.4, and adds a second steel grade through All_fyk_Bew2 550 and
            // All_Stahlklasse2 B550. OE_NORM_2015 repeats these values one for one.
            ParameterNormen OE_NORM = new ParameterNormen()
            {
                Name = "ÖNORM EC2 + NA:2011 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.1,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.1,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.1,
                All_fyk_Bew = 500,
                All_fyk_Bew2 = 550,
                All_Stahlklasse = "B500",
                All_Stahlklasse2 = "B550",
                All_max_u0 = 11.2,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.4,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return OE_NORM;
        }
        /// <summary>
        /// Parameterset nach DIN EN 1992-1-1:2015 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen DIN_EN_2015_ETA()
        {
            // Besides tNorm.DIN_EN_2015, GetNachweis also uses this set for every norm that has no
            // case of its own. An edit here therefore reaches those positions as well, and
            // DIN_EN_2013_ETA does not follow it automatically even though its values are
            // currently the same.
            ParameterNormen EN_ETA = new ParameterNormen()
            {
                Name = "DIN EC2:2015 + NA:2015 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.15,
                All_Beta_In_Std = 1.1,
                All_Beta_In_min = 1.1,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.1,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.1,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = true,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.15,
                Fund_CRdc_Lamb_gr_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.15,
                All_maxRo_r = 0.5,
                All_Acc = 0.85,
                All_Gleich_VRdmax = -1,
                All_Gleich_v = -1,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.4,
                Decke_Verb_c_glatt = 0.2,
                Decke_Verb_c_sehrglatt = 0,
                All_Abmind_CRdc_u0_gr_12d = true,
                AllCRdc_01_beiu0_gr_12d = false,
                All_CRdcmin = 0.1,
            };

            return EN_ETA;
        }
        /// <summary>
        /// Parameterset nach ÖNORM EN 1992-1-1:2015 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen OE_NORM_2015()
        {
            // Name pairs the 2015 text with the 2011 annex text, but the values match OE_NORM
            // exactly. The two methods hold separate literal copies, so an edit to one is not
            // reflected in the other.
            ParameterNormen OE_NORM = new ParameterNormen()
            {
                Name = "ÖNORM EC2:2015 + NA:2011 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.1,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.1,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.1,
                All_fyk_Bew = 500,
                All_fyk_Bew2 = 550,
                All_Stahlklasse = "B500",
                All_Stahlklasse2 = "B550",
                All_max_u0 = 11.2,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.4,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return OE_NORM;
        }
        /// <summary>
        /// Parameterset nach NEN EN 1992-1-1:2011 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen EN_NEN()
        {
            // Only Name distinguishes this set from EN_ETA. The annex years quoted in Name are
            // text for display and feed into none of the values set here.
            ParameterNormen EN_NEN = new ParameterNormen()
            {
                Name = "NEN EC2:2011 + NB:2016 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return EN_NEN;
        }
        /// <summary>
        /// Parameterset nach SS EN 1992-1-1:2014 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen SS_ETA()
        {
            // Equal to EN_ETA except All_Gleich_VRdmax, which is 0.5 instead of 0.4. BDS_ETA is
            // the only other set with 0.5.
            ParameterNormen SS_ETA = new ParameterNormen()
            {
                Name = "SS EC2:2014 + BFS:2011 +ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.5,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return SS_ETA;
        }
        /// <summary>
        /// Parameterset nach BS EN 1992-1-1:2014 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen BS_ETA()
        {
            // Holds the EN_ETA values unchanged under its own Name. GetNachweis selects it for
            // tNorm.BS_EC2, and GibNormText shows that norm as Namen[10].
            ParameterNormen BS_ETA = new ParameterNormen()
            {
                Name = "BS EC2:2014 + NA:2014 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return BS_ETA;
        }
        /// <summary>
        /// Parameterset nach NF EN 1992-1-1:2015 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen NF_ETA()
        {
            // Holds the EN_ETA values unchanged. GetNachweis selects it for tNorm.NF_EC2, and
            // GibNormText shows that norm as Namen[11].
            ParameterNormen NF_ETA = new ParameterNormen()
            {
                Name = "NF EC2:2015 + NA:2016 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return NF_ETA;
        }
        /// <summary>
        /// Parameterset nach NBN EN 1992-1-1:2016 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen NBN_ETA()
        {
            // Selected for tNorm.NBN_EC2 and displayed through Namen[12]. The values are those of
            // EN_ETA.
            ParameterNormen NBN_ETA = new ParameterNormen()
            {
                Name = "NBN EC2:2016 + ANB:2010 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return NBN_ETA;
        }
        /// <summary>
        /// Parameterset nach PN EN 1992-1-1:2008 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen PN_ETA()
        {
            // Used for tNorm.PN_EN_EC2, not for tNorm.PN. GetNachweis gives tNorm.PN its own
            // Nachweis_PN, built without any ParameterNormen.
            ParameterNormen PN_ETA = new ParameterNormen()
            {
                Name = "PN EN EC2:2008 + NA:2016 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return PN_ETA;
        }
        /// <summary>
        /// Parameterset nach DS EN 1992-1-1:2015 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen DS_ETA()
        {
            // EN_ETA values plus a second steel grade, B550 with All_fyk_Bew2 550, as in the two
            // ÖNORM sets. The factor quoted in Name is set in no property here. Apart from the
            // second grade, every value equals EN_ETA, and listing All_Stahlklasse before
            // All_fyk_Bew changes nothing in the values assigned.
            ParameterNormen DS_ETA = new ParameterNormen()
            {
                Name = "DS EN EC2:2015 + NA:2017 + ETA (γ3=0,95)",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_Stahlklasse = "B500",
                All_fyk_Bew = 500,
                All_Stahlklasse2 = "B550",
                All_fyk_Bew2 = 550,
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return DS_ETA;
        }
        /// <summary>
        /// Parameterset nach SFS EN 1992-1-1:2015 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen SFS_ETA()
        {
            // Selected for tNorm.SFS_EN_2015 and shown as Namen[16]. The values are identical to
            // EN_ETA.
            ParameterNormen SFS_ETA = new ParameterNormen()
            {
                Name = "SFS EC2:2015 + NA:2015 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return SFS_ETA;
        }
        /// <summary>
        /// Parameterset nach NS EN 1992-1-1:2014 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen NS_ETA()
        {
            // Selected for tNorm.NS_EN_2014 and shown as Namen[17]. The values are identical to
            // EN_ETA.
            ParameterNormen NS_ETA = new ParameterNormen()
            {
                Name = "NS EC2:2014 + NA:2008 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.4,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return NS_ETA;
        }
        /// <summary>
        /// Parameterset nach БДС EN 1992-1-1:2005 gemäß ETA-13/0011
        /// </summary>
        /// <returns></returns>
        public static ParameterNormen BDS_ETA()
        {
            // Shares All_Gleich_VRdmax 0.5 with SS_ETA, and all other values with EN_ETA. This set
            // and SS_ETA therefore differ only in Name.
            ParameterNormen BDS_ETA = new ParameterNormen()
            {
                Name = "БДС EN EC2:2005 + NA:2015 + ETA",
                Decke_CRdc = 0.18,
                Decke_CRdc_FuerMax = 0.18,
                Decke_CRdc_a = 0.18,
                All_Beta_In_Std = 1.15,
                All_Beta_In_min = 1.0,
                All_Beta_WE_Std = 1.35,
                All_Beta_InEck_Std = 1.2,
                All_Beta_Rand_Std = 1.4,
                All_Beta_Rand_min = 1.0,
                All_Beta_Eck_Std = 1.5,
                All_Beta_Eck_min = 1.0,
                All_fyk_Bew = 500,
                All_Stahlklasse = "B500",
                All_max_u0 = 12,
                Decke_Abmind_CRdc_u0_kl_4d_Innenst = false,
                Fund_CRdc_Lamb_kl_2 = 0.15,
                Fund_CRdc_FuerMax_Lamb_kl_2 = 0.15,
                Fund_CRdc_a_Lamb_kl_2 = 0.18,
                Fund_CRdc_Lamb_gr_2 = 0.18,
                Fund_CRdc_FuerMax_Lamb_gr_2 = 0.18,
                Fund_CRdc_a_Lamb_gr_2 = 0.18,
                All_maxRo_r = 0.5,
                All_Acc = 1.0,
                All_Gleich_VRdmax = 0.5,
                All_Gleich_v = 0.6,
                Fund_Pausch_10d_Lamb_kl_2 = false,
                Fund_Pausch_10d_Lamb_gr_2 = false,
                Fund_BodPress_nurBisZumLetztenBolz = true,
                Decke_Verb_c_Verzahnt = 0.5,
                Decke_Verb_c_rau = 0.45,
                Decke_Verb_c_glatt = 0.35,
                Decke_Verb_c_sehrglatt = 0.25,
                All_Abmind_CRdc_u0_gr_12d = false,
                AllCRdc_01_beiu0_gr_12d = true,
                All_CRdcmin = 0.1,
            };

            return BDS_ETA;
        }
        /// <summary>
        /// Builds the check object for position P from P.Norm, so P must not be null. DIN_Konv,
        /// DIN_BOLE, EC2, EC2_AT and PN get dedicated classes constructed from P alone. Every other
        /// value gets Nachweis_EC2_UNIVERSAL with a parameter set produced by the matching factory
        /// method. Because each call runs the factory again, no two returned checks share one
        /// ParameterNormen object.
        /// </summary>
        public static DNachweis GetNachweis(Posit P)
        {
            
            switch (P.Norm)
            {
                // The default label is written first, but C# takes it only when no case matches.
                // Any tNorm value not named below, including an undefined numeric value cast to
                // tNorm, therefore receives the DIN_EN_2015 set, exactly as tNorm.DIN_EN_2015 does
                // at its own case.
                default: return new Nachweis_EC2_UNIVERSAL(P, DIN_EN_2015_ETA());
                case tNorm.DIN_Konv:
                    // These five constructors receive no ParameterNormen. Changing a factory
                    // method in this file does not affect the checks they produce.
                    return new Nachw_DIN_1045_1_Konv(P);
                case tNorm.DIN_BOLE:
                    return new Nachw_DIN_Bole_Zul(P);
                case tNorm.EC2:
                    return new Nachweis_EC2(P);
                case tNorm.EC2_AT:
                    return new Nachweis_EC2_AT(P);
                case tNorm.PN:
                    return new Nachweis_PN(P);
                // From here on the cases differ only in which factory method supplies the
                // parameters. A new annex norm needs both a factory method and a case here;
                // without the case it lands in the default branch and is checked with the
                // DIN_EN_2015 values.
                case tNorm.DIN_EN_2011:
                    return new Nachweis_EC2_UNIVERSAL(P,DIN_EN_2011_ETA());
                case tNorm.DIN_EN_2013:
                    return new Nachweis_EC2_UNIVERSAL(P, DIN_EN_2013_ETA());
                case tNorm.EN_ETA:
                    return new Nachweis_EC2_UNIVERSAL(P, EN_ETA());
                case tNorm.OE_Norm:
                    return new Nachweis_EC2_UNIVERSAL(P, OE_NORM());
                case tNorm.EN_NEN:
                    return new Nachweis_EC2_UNIVERSAL(P, EN_NEN());
                case tNorm.SS_EC2:
                    return new Nachweis_EC2_UNIVERSAL(P, SS_ETA());
                case tNorm.BS_EC2:
                    return new Nachweis_EC2_UNIVERSAL(P, BS_ETA());
                case tNorm.NF_EC2:
                    return new Nachweis_EC2_UNIVERSAL(P, NF_ETA());
                case tNorm.NBN_EC2:
                    return new Nachweis_EC2_UNIVERSAL(P, NBN_ETA());
                case tNorm.PN_EN_EC2:
                    return new Nachweis_EC2_UNIVERSAL(P, PN_ETA());
                case tNorm.DS_EN_EC2:
                    return new Nachweis_EC2_UNIVERSAL(P, DS_ETA());
                case tNorm.DIN_EN_2015:
                    return new Nachweis_EC2_UNIVERSAL(P, DIN_EN_2015_ETA());
                case tNorm.SFS_EN_2015:
                    return new Nachweis_EC2_UNIVERSAL(P, SFS_ETA());
                case tNorm.NS_EN_2014:
                    return new Nachweis_EC2_UNIVERSAL(P, NS_ETA());
                case tNorm.BDS_EN_EC2:
                    return new Nachweis_EC2_UNIVERSAL(P, BDS_ETA());
            }
        }

        /// <summary>
        /// Returns the 15 texts offered for selection, in display order: index 15 first, then 7, 6,
        /// 8 to 14, 16 to 18, and finally 0 and 2. Indices 1, 3, 4 and 5 are left out, so
        /// DIN_EN_2011, DIN_EN_2013, EC2 and EC2_AT cannot be picked from this list, even though
        /// GibNorm still recognises their texts.
        /// </summary>
        public static string[] GibNormen()
        {
            List<string> names = new List<string>();

            // Normen.Namen must hold at least 19 entries. This method, GibNormText and GibNorm
            // address it by fixed indices up to 18, and a shorter collection makes these lookups
            // fail with an out-of-range exception.
            names.Add(Normen.Namen[15]);
            names.Add(Normen.Namen[7]);
            names.Add(Normen.Namen[6]);
            names.Add(Normen.Namen[8]);
            names.Add(Normen.Namen[9]);
            names.Add(Normen.Namen[10]);
            names.Add(Normen.Namen[11]);
            names.Add(Normen.Namen[12]);
            names.Add(Normen.Namen[13]);
            names.Add(Normen.Namen[14]);
            names.Add(Normen.Namen[16]);
            names.Add(Normen.Namen[17]);
            names.Add(Normen.Namen[18]);
            // The two non-annex entries close the list, after all the EC2 annex texts.
            names.Add(Normen.Namen[0]);
            names.Add(Normen.Namen[2]);

            // ToArray builds a new array on every call, so a caller may reorder or overwrite it
            // without touching Normen.Namen.
            return names.ToArray();
        }
        /// <summary>
        /// Maps a norm to its display text in Normen.Namen. This is the reverse of GibNorm for most
        /// norms.
        /// </summary>
        public static string GibNormText(tNorm norm)
        {
            // Starting with index 15 means any norm without a case below is shown with the
            // DIN_EN_2015 text. This matches the default branch in GetNachweis.
            string text = Normen.Namen[15];

            switch (norm)
            {
                // DIN_BOLE and DIN_Konv share entry 0, and GibNorm turns entry 0 into DIN_BOLE. A
                // DIN_Konv norm therefore becomes DIN_BOLE after being converted to text and back.
                case tNorm.DIN_BOLE:
                    text = Normen.Namen[0];
                    break;
                case tNorm.DIN_Konv:
                    text = Normen.Namen[0];
                    break;
                case tNorm.EC2:
                    text = Normen.Namen[5];
                    break;
                case tNorm.EC2_AT:
                    text = Normen.Namen[7];
                    break;
                case tNorm.PN:
                    text = Normen.Namen[2];
                    break;
                // For the norms from here on, the index is the same one GibNorm tests, so text and
                // norm convert back and forth unchanged. For example, DIN_EN_2011 gives Namen[4],
                // and Namen[4] gives DIN_EN_2011 again.
                case tNorm.DIN_EN_2011:
                    text = Normen.Namen[4];
                    break;
                case tNorm.DIN_EN_2013:
                    text = Normen.Namen[5];
                    break;
                case tNorm.EN_ETA:
                    text = Normen.Namen[6];
                    break;
                case tNorm.OE_Norm:
                    text = Normen.Namen[7];
                    break;
                case tNorm.EN_NEN:
                    text = Normen.Namen[8];
                    break;
                case tNorm.SS_EC2:
                    text = Normen.Namen[9];
                    break;
                case tNorm.BS_EC2:
                    text = Normen.Namen[10];
                    break;
                case tNorm.NF_EC2:
                    text = Normen.Namen[11];
                    break;
                case tNorm.NBN_EC2:
                    text = Normen.Namen[12];
                    break;
                case tNorm.PN_EN_EC2:
                    text = Normen.Namen[13];
                    break;
                case tNorm.DS_EN_EC2:
                    text = Normen.Namen[14];
                    break;
                // Yields the same text as the initial value. Removing this case would change
                // nothing in the result.
                case tNorm.DIN_EN_2015:
                    text = Normen.Namen[15];
                    break;
                case tNorm.SFS_EN_2015:
                    text = Normen.Namen[16];
                    break;
                case tNorm.NS_EN_2014:
                    text = Normen.Namen[17];
                    break;
                case tNorm.BDS_EN_EC2:
                    text = Normen.Namen[18];
                    break;
            }

            return text;
        }
        /// <summary>
        /// Converts a display text back to a norm by comparing it with the Namen entries one after
        /// another. String == compares ordinally and case-sensitively, so the text must match an
        /// entry exactly. The checks run in the order written, so if two entries held equal text,
        /// the earlier check would decide.
        /// </summary>
        public static tNorm GibNorm(string normText)
        {
            if (normText == Normen.Namen[0])
            {
                return tNorm.DIN_BOLE;
            }

            if (normText == Normen.Namen[4])
            {
                return tNorm.DIN_EN_2011;
            }
            if (normText == Normen.Namen[5])
            {
                return tNorm.DIN_EN_2013;
            }
            // Entries 1 and 3 are tested here even though GibNormen never offers them. A caller
            // passing either text still receives EC2 or EC2_AT.
            if (normText == Normen.Namen[1])
            {
                return tNorm.EC2;
            }
            if (normText == Normen.Namen[3])
            {
                return tNorm.EC2_AT;
            }
            if (normText == Normen.Namen[6])
            {
                return tNorm.EN_ETA;
            }
            if (normText == Normen.Namen[2])
            {
                return tNorm.PN;
            }
            if (normText == Normen.Namen[7])
            {
                return tNorm.OE_Norm;
            }
            if (normText == Normen.Namen[8])
            {
                return tNorm.EN_NEN;
            }
            if (normText == Normen.Namen[9])
            {
                return tNorm.SS_EC2;
            }
            if (normText == Normen.Namen[10])
            {
                return tNorm.BS_EC2;
            }
            if (normText == Normen.Namen[11])
            {
                return tNorm.NF_EC2;
            }
            if (normText == Normen.Namen[12])
            {
                return tNorm.NBN_EC2;
            }
            if (normText == Normen.Namen[13])
            {
                return tNorm.PN_EN_EC2;
            }
            if (normText == Normen.Namen[14])
            {
                return tNorm.DS_EN_EC2;
            }
            // Entry 15 is also the text GibNormText returns by default. An unrecognised norm
            // turned into text therefore comes back as DIN_EN_2015, provided no earlier entry
            // holds the same text.
            if (normText == Normen.Namen[15])
            {
                return tNorm.DIN_EN_2015;
            }
            if (normText == Normen.Namen[16])
            {
                return tNorm.SFS_EN_2015;
            }
            if (normText == Normen.Namen[17])
            {
                return tNorm.NS_EN_2014;
            }
            if (normText == Normen.Namen[18])
            {
                return tNorm.BDS_EN_EC2;
            }
            // Any text matching no entry, such as a misspelled one, yields DIN_EN_2015. This is
            // the same fallback used by GetNachweis and GibNormText.
            return tNorm.DIN_EN_2015;
        }
    }
}
