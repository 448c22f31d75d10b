using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	public class frm_Bewehrungsgrad : System.Windows.Forms.Form
	{
		private frm_main f_main;
		public double rox { get; set; }
		public double roy { get; set; }
		public double dsx { get; set; }
		public double dsy { get; set; }

		public frm_Bewehrungsgrad(frm_main f)
		{
			this.f_main = f;
		}

		public void FormAktual()
		{
		}
	}
}
