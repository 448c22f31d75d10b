using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	public class frm_Bewehrungsgr_Abfr : System.Windows.Forms.Form
	{
		public enum ShowModus { romax, romin }
		private frm_main f_main;

		public frm_Bewehrungsgr_Abfr(frm_main f)
		{
			this.f_main = f;
		}

		public void Zeigen(ShowModus modus)
		{
		}
	}
}
