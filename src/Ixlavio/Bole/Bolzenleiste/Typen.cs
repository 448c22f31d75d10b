namespace Ixlavio.Bole.Bolzenleiste
{
    /// <summary>
    /// Spacing chain types of a stud rail (parsed with Enum.GetValues, order A..E).
    /// </summary>
    public enum RasterTypen { A, B, C, D, E }

    /// <summary>
    /// Rail type; index of cB_BolArt and saved as "BoleArt".
    /// </summary>
    public enum tBoleTypen { Standard, Bole_O, Bole_U, Bole_F, Bole_O_Sond, Bole_U_Sond }

    /// <summary>
    /// Delivery class of a stud diameter in the catalogue.
    /// </summary>
    public enum Liefertyp { Standard, LangeLieferzeit, NichtLieferbar }

    /// <summary>
    /// Raised when the program changed an input by itself; Ursache is a Veraenderung or a code.
    /// </summary>
    public delegate void AutomVeraenderung(object Ursache);

    /// <summary>
    /// The two values of an automatic change (old and new value, or name and value).
    /// </summary>
    public class Veraenderung
    {
        public object par1, par2;

        public Veraenderung(object par1, object par2)
        {
            this.par1 = par1;
            this.par2 = par2;
        }
    }
}
