/*
 * Exception that carries a kod category in FehlerKod. The constructor passes no message to
 * Exception, so the default message applies and the category must be read from the field.
 */
using System;

namespace Ixlavio.Bole.Nachweis; 

public class NachweisFehler : Exception
{
      public enum kod
      {
            AnzLeist,
            LaengeLeist,
            UmfangStuetz,
            Bewehrungsgrad,
            Intern
      }

      public NachweisFehler.kod FehlerKod;

      public NachweisFehler(NachweisFehler.kod fehlerKod)
      {
            FehlerKod = fehlerKod;
      }
}
