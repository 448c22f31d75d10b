/*
 * Holds a named set of numeric factors and flags as plain public fields with no logic of its own.
 */
namespace Ixlavio.Bole.Nachweis
{
    public class ParameterNormen
    {
        /// <summary>
        /// Fields without an initializer start at C# defaults: 0 for doubles and false for bools.
        /// </summary>
        public double Decke_CRdc;
        public double Decke_CRdc_FuerMax;
        public double Decke_CRdc_a;
        public double All_fyk_Bew;
        public double All_fyk_Bew2;
        public double All_max_u0;
        public bool Decke_Abmind_CRdc_u0_kl_4d_Innenst;
        public double Fund_CRdc_Lamb_kl_2;
        public double Fund_CRdc_FuerMax_Lamb_kl_2;
        public double Fund_CRdc_a_Lamb_kl_2;
        public double Fund_CRdc_Lamb_gr_2;
        public double Fund_CRdc_FuerMax_Lamb_gr_2;
        public double Fund_CRdc_a_Lamb_gr_2;
        public double All_maxRo_r;
        public double All_Acc;
        public bool Fund_Pausch_10d_Lamb_kl_2;
        public bool Fund_Pausch_10d_Lamb_gr_2;
        public bool Fund_BodPress_nurBisZumLetztenBolz;
        public double Decke_Verb_c_Verzahnt;
        public double Decke_Verb_c_rau;
        public double Decke_Verb_c_glatt;
        public double Decke_Verb_c_sehrglatt;
        public bool All_Abmind_CRdc_u0_gr_12d;
        public bool AllCRdc_01_beiu0_gr_12d;
        public double All_CRdcmin;

        public string Name = "";

        /// <summary>
        /// The Beta fields start at 100, the first steel class at B500 and the second as empty.
        /// </summary>
        public double All_Beta_In_Std = 100;
        public double All_Beta_In_min = 100;
        public double All_Beta_WE_Std = 100;
        public double All_Beta_InEck_Std = 100;
        public double All_Beta_Rand_Std = 100;
        public double All_Beta_Rand_min = 100;
        public double All_Beta_Eck_Std = 100;
        public double All_Beta_Eck_min = 100;

        public string All_Stahlklasse = "B500";
        public string All_Stahlklasse2 = "";

        /// <summary>
        /// These two start at -1, unlike the zero-default fields above.
        /// </summary>
        public double All_Gleich_VRdmax = -1;
        public double All_Gleich_v = -1;
    }

}
