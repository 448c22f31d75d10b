using Ixlavio.Bole.Nachweis_Flaechentraeger;
using FendeTix;

namespace Ixlavio.Bole.Nachweis
{
    /// <summary>
    /// Marker norm with no members. The type identifies the DIN norm family.
    /// </summary>
    public class NormDIN : INorm
    {
        public NormDIN() { }
      } 

}
