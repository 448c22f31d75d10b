/*
 * Maps design-standard identifiers to display names and to contact data for each standard. Normen
 * pairs the NamenInd enum with a string array whose positions equal the enum values, so a NamenInd
 * cast to int indexes its name. Entries from position 4 on are taken from the Name of
 * ParameterFabrik results. NormKontakte.GibKontaktdaten works on a different enum, tNorm: it fills
 * a new record with a default set and then overwrites it for the standards its switch names. The
 * two classes share no state.
 */
namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// Namen is set by a static field initializer, so the fifteen ParameterFabrik calls behind it
    /// each run once during type initialization, before Namen is first read.
    /// </summary>
    public static  class Normen
    {
        /// <summary>
        /// Values run from 0 to 18 without gaps, and each one is the position of its name in Namen;
        /// for example, nEN_NEN = 8 selects Namen[8]. A new member needs an array entry at the same
        /// position, or the lookup picks the wrong name or runs past the end of the array.
        /// </summary>
        public enum NamenInd:int
        {
            nDIN = 0,
            nEC2 = 1,
            nPN = 2,
            nEC2GER = 3,
            nDIN_EN_2011 = 4,
            nDIN_EN_2013 = 5,
            nEN_ETA=6,
            nQE_Norm=7, //OenORM
            nEN_NEN=8,//EN / NEN
            nSS_ETA = 9, //SS ETA
            nBS_ETA = 10,
            nNF_ETA=11,
            nNBN_ETA=12,
            nPN_ETA=13,
            nDS_ETA=14,
            /// <summary>
            /// nDIN_EN_2015 follows nDS_ETA numerically rather than sitting next to the 2011 and
            /// 2013 entries, because each value has to match an array position and not a family
            /// grouping.
            /// </summary>
            nDIN_EN_2015=15,
            nSFS=16,
            nNS=17,
            nBDS=18
        }


        /// <summary>
        /// Alphabetische Aufstellung
        /// </summary>
        public static string[] Namen = new string[] {
            "DIN 1045-1",		//0
                "Eurocode 2",		//1
                "Aprobata BOLE"			//2
                ,"EC2 GER Gutachten"	//3
                , ParameterFabrik.DIN_EN_2011_ETA().Name	//4
                , ParameterFabrik.DIN_EN_2013_ETA().Name		//5
                , ParameterFabrik.EN_ETA().Name				//6
                , ParameterFabrik.OE_NORM().Name				//7
                , ParameterFabrik.EN_NEN().Name				//8
                , ParameterFabrik.SS_ETA().Name				//9
                , ParameterFabrik.BS_ETA().Name				//10
                , ParameterFabrik.NF_ETA().Name				//11
                , ParameterFabrik.NBN_ETA().Name				//12
                , ParameterFabrik.PN_ETA().Name				//13
                , ParameterFabrik.DS_ETA().Name				//14
                , ParameterFabrik.DIN_EN_2015_ETA().Name		//15
                , ParameterFabrik.SFS_ETA().Name				//16
                , ParameterFabrik.NS_ETA().Name				//17
                , ParameterFabrik.BDS_ETA().Name				//18
        };        
    }

    /// <summary>
    /// Plain holder for six public contact strings, with no validation or behaviour of its own.
    /// </summary>
    public class NormKontakte
    {
        public string Internetseite;
        public string TelefonAWT;
        public string Mailadresse;
        public string Geselschaft;
        public string Strasse;
        public string PLZOrt;

        /// <summary>
        /// Builds the contact record for standard n. Any tNorm value without a case in the switch
        /// gets the default set unchanged. Each listed case assigns all six fields, so no default
        /// value remains in a matched record.
        /// </summary>
        public static NormKontakte GibKontaktdaten(tNorm n)
        {
            // Each call returns a fresh instance, so a caller that edits the fields does not
            // change the results of later calls.
            NormKontakte o = new NormKontakte();
            o.Internetseite = "www.ixlavio.example/de/home";
            o.TelefonAWT = "+49 0000 000000";
            o.Mailadresse = "awt-technik-de@ixlavio.example";
            o.Geselschaft = "Schöck Bauteile GmbH";
            o.Strasse = "Musterstraße 1";
            o.PLZOrt = "DE-00000 Musterstadt";

            // The switch has no default branch, which is why the defaults are assigned before it.
            switch (n)
            {
                case tNorm.OE_Norm:
                    o.Internetseite = "www.ixlavio.example/de-at/home";
                    o.TelefonAWT = "+430000000000";
                    o.Mailadresse = "kontakt-at@ixlavio.example";
                    o.Geselschaft = "Schöck Bauteile Ges.m.b.H";
                    o.Strasse = "Beispielgasse 1";
                    o.PLZOrt = "AT-0000 Beispielort";
                    break;
                // Only the website and the phone formatting differ from the defaults. The other
                // four fields repeat the default values.
                case tNorm.EN_ETA:
                    o.Internetseite = "www.ixlavio.example";
                    o.TelefonAWT = "+490000000000";
                    o.Mailadresse = "awt-technik-de@ixlavio.example";
                    o.Geselschaft = "Schöck Bauteile GmbH";
                    o.Strasse = "Musterstraße 1";
                    o.PLZOrt = "DE-00000 Musterstadt";
                    break;
                case tNorm.EN_NEN:
                    o.Internetseite = "www.ixlavio.example/nl/home";
                    o.TelefonAWT = "+31 00 000 00 00";
                    o.Mailadresse = "techniek-nl@ixlavio.example";
                    o.Geselschaft = "Schöck Nederland";
                    o.Strasse = "Voorbeeldweg 1A";
                    o.PLZOrt = "NL-0000 AA Voorbeeldstad";
                    break;
                // Uses the same company, street and postcode as EN_NEN. Its own website path,
                // phone and mail address are the only differences.
                case tNorm.SS_EC2:
                    o.Internetseite = "www.ixlavio.example/sv/home";
                    o.TelefonAWT = "+310000000000";
                    o.Mailadresse = "info-nl@ixlavio.example";
                    o.Geselschaft = "Schöck Nederland";
                    o.Strasse = "Voorbeeldweg 1A";
                    o.PLZOrt = "NL-0000 AA Voorbeeldstad";
                    break;
                case tNorm.BS_EC2:
                    o.Internetseite = "www.ixlavio.example/en-gb/home";
                    o.TelefonAWT = "+440000000000";
                    o.Mailadresse = "design-uk@ixlavio.example";
                    o.Geselschaft = "Schöck Ltd.";
                    o.Strasse = "Example House, 1 Example Road";
                    o.PLZOrt = "AB1 2CD Exampletown Exampleshire";
                    break;
                case tNorm.NF_EC2:
                    o.Internetseite = "www.ixlavio.example/fr/home";
                    o.TelefonAWT = "+330000000000";
                    o.Mailadresse = "contact-fr@ixlavio.example";
                    o.Geselschaft = "SCHÖCK France SARL";
                    o.Strasse = "1 rue Exemple";
                    o.PLZOrt = "FR-00000 Exempleville";
                    break;
                case tNorm.NBN_EC2:
                    o.Internetseite = "www.ixlavio.example/nl-be/home";
                    o.TelefonAWT = "+32 0 000 00 00";
                    o.Mailadresse = "techniek-be@ixlavio.example";
                    o.Geselschaft = "Schöck België BV";
                    o.Strasse = "Voorbeeldstraat 1";
                    o.PLZOrt = "BE-0000 Voorbeeldgem";
                    break;
                case tNorm.PN_EN_EC2:
                    o.Internetseite = "www.ixlavio.example/pl/home";
                    o.TelefonAWT = "+480000000000";
                    o.Mailadresse = "kontakt-pl@ixlavio.example";
                    o.Geselschaft = "Schöck Sp. z o. o.";
                    o.Strasse = "ul. Przykładowa 1";
                    o.PLZOrt = "PL-00-000 Przykładowo";
                    break;
                // DS_EN_EC2, SFS_EN_2015 and NS_EN_2014 copy EN_NEN's phone, mail and address
                // exactly and differ from it only in the website path.
                case tNorm.DS_EN_EC2:
                    o.Internetseite = "www.ixlavio.example/da/home";
                    o.TelefonAWT = "+31 00 000 00 00";
                    o.Mailadresse = "techniek-nl@ixlavio.example";
                    o.Geselschaft = "Schöck Nederland";
                    o.Strasse = "Voorbeeldweg 1A";
                    o.PLZOrt = "NL-0000 AA Voorbeeldstad";
                    break;
                case tNorm.SFS_EN_2015:
                    o.Internetseite = "www.ixlavio.example/fi/home";
                    o.TelefonAWT = "+31 00 000 00 00";
                    o.Mailadresse = "techniek-nl@ixlavio.example";
                    o.Geselschaft = "Schöck Nederland";
                    o.Strasse = "Voorbeeldweg 1A";
                    o.PLZOrt = "NL-0000 AA Voorbeeldstad";
                    break;
                case tNorm.NS_EN_2014:
                    o.Internetseite = "www.ixlavio.example/no/home";
                    o.TelefonAWT = "+31 00 000 00 00";
                    o.Mailadresse = "techniek-nl@ixlavio.example";
                    o.Geselschaft = "Schöck Nederland";
                    o.Strasse = "Voorbeeldweg 1A";
                    o.PLZOrt = "NL-0000 AA Voorbeeldstad";
                    break;
                // PN shares its website, mail and company with PN_EN_EC2 but has its own phone
                // number, street and postcode.
                case tNorm.PN:
                    o.Internetseite = "www.ixlavio.example/pl/home";
                    o.TelefonAWT = "+481111111111";
                    o.Mailadresse = "kontakt-pl@ixlavio.example";
                    o.Geselschaft = "Schöck Sp. z o. o.";
                    o.Strasse = "ul. Przykładowa 2";
                    o.PLZOrt = "PL-00-001 Przykładowo";
                    break;
                case tNorm.BDS_EN_EC2:
                    o.Internetseite = "www.ixlavio.example/bg";
                    o.TelefonAWT = "+359 000 000 000";
                    o.Mailadresse = "kontakt-bg@ixlavio.example";
                    // The company and street strings keep their leading spaces, and the street
                    // also keeps a trailing one. Callers that print them get these spaces unless
                    // they trim them.
                    o.Geselschaft = " ПРИМЕР ООД";
                    o.Strasse = " бул. „Примерен“ 1, Примерен парк ";
                    o.PLZOrt = "BG-0000 Примерно";
                    break;
            }
            // The returned object is always non-null and every field is set, whatever value n has.
            return o;
        }
    }
}
