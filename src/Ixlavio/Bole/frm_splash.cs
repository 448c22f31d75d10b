using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	public class frm_splash : System.Windows.Forms.Form
	{
		private frm_main f_main;

		public frm_splash(frm_main f)
		{
			this.f_main = f;
		}
	}
}
