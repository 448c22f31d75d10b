/*
 * Marker interface for norms and an empty DIN implementation.
 */
using FendeTix;

namespace Ixlavio.Bole.Nachweis
{
    public interface INorm { }

    public class NormDIN : INorm
    {
        public NormDIN() { }
      } 

}
