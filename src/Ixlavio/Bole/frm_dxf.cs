using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	public class frm_dxf : System.Windows.Forms.Form
	{
		private frm_main f_main;

		public frm_dxf(frm_main f)
		{
			this.f_main = f;
		}
	}
}
