using System;
using System.Windows.Forms;

namespace Ixlavio.Bole
{
	/// <summary>
	/// Abfrage Speichern (wird angelegt, aber nicht gezeigt).
	/// </summary>
	public class frm_AbfrageSpeichern : System.Windows.Forms.Form
	{
		private frm_main f_main;

		public frm_AbfrageSpeichern(frm_main f)
		{
			this.f_main = f;
			this.Text = "frm_AbfrageSpeichern";
		}
	}
}
