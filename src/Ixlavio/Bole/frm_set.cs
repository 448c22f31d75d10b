using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Einstellungen (wird angelegt, aber nicht gezeigt).
	/// </summary>
	public class frm_set : System.Windows.Forms.Form
	{
		private frm_main f_main;

		public frm_set(frm_main f)
		{
			this.f_main = f;
			this.Text = "frm_set";
		}
	}
}
