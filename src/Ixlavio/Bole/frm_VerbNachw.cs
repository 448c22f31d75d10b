using System;
using System.Windows.Forms;
using HLControlsLib;
using Ixlavio.Bole.Nachweis;

namespace Ixlavio.Bole
{
	public class frm_VerbNachw : System.Windows.Forms.Form
	{
		private frm_main f_main;
		public Posit aktPo;
		public Posit.Verbundnachweis VBN;
		public HLGrPa.DrawObj GrVBN = new HLGrPa.DrawObj();
		public double SGTAbstGew = 50;
		public System.Windows.Forms.ToolStripStatusLabel sBP_Version = new ToolStripStatusLabel();

		public frm_VerbNachw(frm_main f)
		{
			this.f_main = f;
		}

		public void arraysErst()
		{
		}

		public void ZeichneVBN()
		{
		}

		public void SpracheAkt()
		{
		}
	}
}
