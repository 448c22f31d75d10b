using System.Threading;
using System.Windows.Forms;
using Ixlavio.Bole;
using Ixlavio.Bole.Nachweis;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>The main window as Main starts it.</summary>
	[TestFixture]
	public class MainFormTests : FensterTests
	{

		[Test]
		public void Fenster_startet_mit_Position_und_Draufsicht()
		{
			TreeNode pos = f.ProjTreeView.Nodes["Positions"].Nodes[0];
			Assert.AreSame(pos, f.ProjTreeView.SelectedNode);
			Assert.AreEqual(pos.Name, f.aktPos.Name);
			Assert.Greater(f.grStuet.DE.Count, 0);          // column outline
			Assert.AreEqual(2, f.grAchs.DE.Count);           // both axes
			Assert.IsNotNull(Feld<HLControlsLib.HLGrPa.Bemassung>("gr_xMass"));
			Assert.Greater(f.GrSchnitt.DO.Count, 0);         // section
			Assert.IsTrue(f.regForm.PosUebernommen);
		}

		[Test]
		public void FormularAktualisieren_schreibt_aktPos_in_die_Eingabe()
		{
			f.aktPos.h = 400;
			f.aktPos.St_form = tSt_Form.Rund;
			f.FormularAktualisieren(null);
			Assert.AreEqual(400, Feld<AMS.TextBox.NumericTextBox>("nTB_h").Double);
			Assert.IsTrue(Feld<ToolStripButton>("b_St_Rund").Checked);
			Assert.IsFalse(Feld<ToolStripButton>("b_St_Rechteck").Checked);
			Assert.IsFalse(Feld<AMS.TextBox.NumericTextBox>("nTB_St_by").Visible);   // a round column has no by
			Assert.IsFalse(f.regForm.PosUebernommen);    // an edit is not yet taken over
			Assert.IsFalse(f.Berechnet);
		}

		[Test]
		public void Freier_Rand_wird_gezeichnet_und_vermasst()
		{
			f.aktPos.Ra1_StAb = 200;   // lower edge 200 below the column face
			f.aktPos.Ra1_Wi = 0;
			f.FormularAktualisieren(null);
			Assert.AreEqual(1, f.grRand.DE.Count);
			var rand = (HLControlsLib.HLGrPa.Linie)f.grRand.DE[0];
			Assert.AreEqual(-(f.aktPos.St_b / 2 + 200), rand.AnfPkt.Y, 1e-6);
			Assert.AreEqual(rand.AnfPkt.Y, rand.EndPkt.Y, 1e-6);   // parallel to x at 0 degrees
			Assert.IsTrue(Feld<ToolStripButton>("b_RandU").Checked);
		}
	}
}
