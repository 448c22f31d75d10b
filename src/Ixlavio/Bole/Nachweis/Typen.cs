namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// Design code. Stored as int in the project file ("Norm") and in bole.ini.
    /// </summary>
    public enum tNorm
    {
        DIN_Konv, DIN_BOLE, EC2, EC2_AT, PN, DIN_EN_2011, DIN_EN_2013, EN_ETA, OE_Norm, EN_NEN,
        SS_EC2, BS_EC2, NF_EC2, NBN_EC2, PN_EN_EC2, DS_EN_EC2, DIN_EN_2015, SFS_EN_2015, NS_EN_2014, BDS_EN_EC2
    }

    /// <summary>
    /// Column shape; index of CoB_St_Form and saved as "St_Form".
    /// </summary>
    public enum tSt_Form { Rechteck, Rund, Oval, WandEnd, WandEck }

    /// <summary>
    /// Column situation: interior, edge, corner, not set.
    /// </summary>
    public enum tSt_Sit { In, Ra, Eck, unsz }

    /// <summary>
    /// Slab type; index of coB_PlArt. Standard is the plain slab.
    /// </summary>
    public enum tPlatte { Decke, ElemPl, BodenPl, EF, Standard = Decke }

    /// <summary>
    /// Method for the load-increase factor beta.
    /// </summary>
    public enum tMet_Beta { manuel, faktoren, genau }

    /// <summary>
    /// Solution variant; index of coB_Loesung.
    /// </summary>
    public enum tLoesng { D_masg, Kurz_Lei }

    /// <summary>
    /// Composite-joint option; saved as int "VBNOption".
    /// </summary>
    public enum tVBN_Option { ohne_BOLE, BOLE_einsetz, nurBOLE_in_DB, nurBOLEalsVBN, nurVBN }
}
