using System;
using System.IO;

namespace FendeTix
{
    public static class HL_Strings
    {
        /// <summary>
        /// ersetzt die Zeichen in einem String für die Übergabe an 'Path.Combine'
        /// </summary>
        public static string DateiNameBereinigen(String DateiName, String z) {
            // Characters Windows forbids in file names are replaced by z, so a separator inside
            // the name cannot split it in Path.Combine.
            DateiName = DateiName.Replace("/", z);
            DateiName = DateiName.Replace("\\", z);
            DateiName = DateiName.Replace(":", z);
            DateiName = DateiName.Replace("?", z);
            DateiName = DateiName.Replace("*", z);
            DateiName = DateiName.Replace("<", z);
            DateiName = DateiName.Replace(">", z);
            DateiName = DateiName.Replace("|", z);
            DateiName = DateiName.Replace("\"", z);
            return DateiName;
        }

        /// <summary>
        /// gibt einen Pfad mit einem Dateinamen zurück
        /// </summary>
        public static string GibPfadmitDateinamen(string Pfad, string FileName) {
            // The directory separator ('\\' on Windows) is added only when Pfad lacks one at its end.
            string sep = System.IO.Path.DirectorySeparatorChar.ToString();
            if (Pfad.EndsWith(sep))
            {
                return Pfad + FileName;
            }
            else
            {
                return Pfad + sep + FileName;
            }
        }
    }
}
