using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Neue Position (wird angelegt, aber nicht gezeigt; neue Positionen laufen über frm_PosName).
	/// </summary>
	public class frm_neuPos : System.Windows.Forms.Form
	{
		private frm_main f_main;

		public frm_neuPos(frm_main f)
		{
			this.f_main = f;
			this.Text = "frm_neuPos";
		}
	}
}
