using System;
using System.Windows.Forms;

namespace PrivoFen
{
    /// <summary>The updater program: args = {main program exe, net version info}.</summary>
    static class ProgramUpd
    {
        internal static string[] Args;

        [STAThread]
        static void Main(string[] args)
        {
            Args = args;
            Application.Run(new Updater());
        }
    }
}
