using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	public class frm_PosName : System.Windows.Forms.Form
	{
		private frm_main f_main;
		public System.Windows.Forms.Label l_Hinweis = new Label();
		public string NameResult = "";

		public frm_PosName(frm_main f)
		{
			this.f_main = f;
		}
	}
}
