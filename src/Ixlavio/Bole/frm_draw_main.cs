using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Zeichenfenster (wird nur als Feld angelegt); schieben = Verschiebemodus.
	/// </summary>
	public class frm_draw_main : System.Windows.Forms.Form
	{
		public static bool schieben = false;

		public frm_draw_main()
		{
		}
	}
}
