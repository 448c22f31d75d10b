using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixlavio.Bole;
using NUnit.Framework;
using static HLControlsLib.HLGrPa;

namespace Bole.Tests
{
	/// <summary>
	/// Page setup, preview, print, piece list, TIFF, EMF and save-with-PDF of a calculated position.
	/// Needs the CUPS printer "PDF" (cups-pdf) as the default printer, as .ci/run sets it up.
	/// </summary>
	[TestFixture]
	public class PrintTests : FensterTests
	{
		string dir;
		List<string> dialoge = new List<string>();
		void Rufe(string name) { typeof(frm_main).GetMethod(name, alle).Invoke(f, new object[] { f, EventArgs.Empty }); }

		[SetUp]
		public void Starten()
		{
			dir = Path.Combine(Path.GetTempPath(), "bole_druck_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			frm_main.reg.Path_AppData = dir;
			altPfad = frm_main.reg.File_Path;
			frm_main.reg.Proj_schon_gesp = true;
			DruckManagerKnopf = "bAktPosDruck_Click";
			VorschauDrucken = false;
			frm_main.reg.File_Path = Path.Combine(dir, "p.bole");
			// Modal dialogs answer as a user would: the print manager prints the current position,
			// other dialogs are confirmed (message boxes, print and page setup dialog), the preview closes.
			t = new System.Windows.Forms.Timer { Interval = 200 };
			t.Tick += (s, e) => {
				foreach (Form o in Application.OpenForms.Cast<Form>().Reverse()) if (o != f && o.Modal) {   // the newest first
					dialoge.Add(o.GetType().Name);
					if (o is PrintPreviewDialog) ((PrintPreviewDialog)o).PrintPreviewControl.Refresh();   // lays out its pages
					if (o is PrintPreviewDialog && VorschauDrucken) {   // its print button
						var tb = o.Controls.OfType<ToolBar>().Single();
						typeof(ToolBar).GetMethod("OnButtonClick", alle).Invoke(tb, new object[] { new ToolBarButtonClickEventArgs(tb.Buttons[0]) });
					}
					if (o is frm_DruckManager) o.GetType().GetMethod(DruckManagerKnopf, alle).Invoke(o, new object[] { null, null });
					else if (o.AcceptButton != null) o.AcceptButton.PerformClick();
					else o.Close();
					break;
				}
			};
			t.Start();
			dialoge.Clear();
			Rufe("bBerech_Click");
		}

		string DruckManagerKnopf, altPfad;
		bool VorschauDrucken;
		System.Windows.Forms.Timer t;

		[TearDown]
		public void Schliessen()
		{
			t.Dispose();
			frm_main.reg.Proj_schon_gesp = false;
			frm_main.reg.File_Path = altPfad;
			frm_main.reg.AusgabePathes.PDFAusgabeAuto = frm_main.reg.AusgabePathes.tiffAusgabeAuto = frm_main.reg.AusgabePathes.emfAusgabeAuto = false;
			Directory.Delete(dir, true);
		}

		/// <summary>The pages prndoc gives now, rendered at 100 dpi (1 pixel = 1/100 inch).</summary>
		PreviewPageInfo[] Seiten()
		{
			var pc = new PreviewPrintController();
			Feld<PrintDocument>("prndoc").PrintController = pc;
			Feld<PrintDocument>("prndoc").Print();
			return pc.GetPreviewPageInfo();
		}

		/// <summary>Frame at the left margin, and drawn content in the page below the header.</summary>
		static void RahmenUndInhalt(PreviewPageInfo seite, int links)
		{
			var b = (Bitmap)seite.Image;
			Assert.Less(b.GetPixel(links, 600).R, 128, "frame line");
			int dunkel = 0;
			for (int x = links + 20; x < b.Width - 120; x += 2)
				for (int y = 200; y < 1000; y += 2)
					if (b.GetPixel(x, y).R < 128) dunkel++;
			Assert.Greater(dunkel, 200, "content");
		}

		static IEnumerable<string> Texte(DrawObj d)
		{
			if (d is TextObj) yield return ((TextObj)d).text;
			foreach (var o in d.DO) foreach (var t in Texte(o)) yield return t;
		}

		[Test]
		public void Seiteneinrichtung_und_Vorschau_zeigen_Seiten_mit_Rahmen()
		{
			string edge = frm_main.reg.Path_AppData + "\\edge.set";
			Rufe("b_Print_Settings_Click");   // confirms the default margins
			string[] raender = File.ReadAllLines(edge);
			Assert.AreEqual(4, raender.Length);
			Assert.AreEqual("78", raender[0]);
			raender[0] = "200";
			File.WriteAllLines(edge, raender);
			Rufe("b_Print_Preview_Click");
			CollectionAssert.AreEqual(new[] { "DialogForm", "PrintPreviewDialog" }, dialoge);
			var seiten = Seiten();
			Assert.AreEqual(2, seiten.Length);   // inputs and results; plan and section
			foreach (var s in seiten) RahmenUndInhalt(s, 200);
		}

		[Test]
		public void Verbundnachweis_gibt_dritte_Seite()
		{
			Feld<ComboBox>("coB_PlArt").SelectedIndex = 1;   // element slab
			Feld<CheckBox>("chB_VBNmit").Checked = true;
			Rufe("bBerech_Click");
			var seiten = Seiten();
			Assert.AreEqual(3, seiten.Length);
			RahmenUndInhalt(seiten[2], 100);
		}

		[Test]
		public void Druckmanager_druckt_ausgewaehlte_Positionen_nacheinander()
		{
			Rufe("b_PosUeb_Click");
			Rufe("b_UebAls_Click");   // a copy "P 1-1", calculated as element slab with the composite joint check
			Feld<ComboBox>("coB_PlArt").SelectedIndex = 1;
			Feld<CheckBox>("chB_VBNmit").Checked = true;
			Rufe("bBerech_Click");
			Rufe("b_PosUeb_Click");
			f.ProjTreeView.SelectedNode = f.ProjTreeView.Nodes["Positions"].Nodes["P 1"];   // the flat slab is current
			Rufe("b_Print_Preview_Click");
			DruckManagerKnopf = "bAlleDruck_Click";
			var pc = new PreviewPrintController();
			Feld<PrintDocument>("prndoc").PrintController = pc;
			Rufe("b_Print_Click");   // the dialog's "all pages"
			Assert.AreEqual(5, pc.GetPreviewPageInfo().Length);
			Assert.AreEqual(5, f.iPageNumber);   // the page count runs on over both positions, page 3 of P 1-1 too
			Assert.AreEqual("P 1-1", f.aktPos.Name);
			Rufe("b_Print_Preview_Click");   // mono's print dialog left its controller on the document
			CollectionAssert.AreEqual(new[] { "frm_PosName", "PrintPreviewDialog", "frm_DruckManager", "DialogForm", "PrintPreviewDialog" }, dialoge);
		}

		[Test]
		public void Stueckliste_zeigt_Leisten_und_Summe()
		{
			Feld<NumericUpDown>("nUD_AnzStutz").Value = 3;
			int vorher = Directory.CreateDirectory(CupsPdf).GetFiles().Length;
			VorschauDrucken = true;
			Rufe("b_StList_Click");
			Assert.Contains("PrintPreviewDialog", dialoge);
			Assert.IsTrue(NeuesPdf(vorher));   // printed from the preview
			var texte = Texte(f.GrStList).ToList();
			string leiste = f.aktPos.Bole.BezeichnungLeiste;
			Assert.AreEqual(2, texte.Count(t => t == leiste));   // position row and total row
			CollectionAssert.IsSubsetOf(new[] { "P 1", "3", "8", "24" }, texte);
			RahmenUndInhalt(Seiten().Single(), 78);
		}

		[Test]
		public void Tiff_und_Emf_schreiben_die_Seiten()
		{
			frm_main.reg.AusgabePathes.tiffAusgabeAuto = frm_main.reg.AusgabePathes.emfAusgabeAuto = true;
			frm_main.reg.AusgabePathes.tiffAusgabePfad = frm_main.reg.AusgabePathes.emfAusgabePfad = dir;
			Rufe("b_tif_Click");
			using (var tif = Image.FromFile(Path.Combine(dir, "P 1.tiff")))
				Assert.AreEqual(new Size(826, 1169), tif.Size);   // libgdiplus stores page 1 only (no SaveAdd)
			Rufe("b_emf_Click");
			Assert.IsTrue(File.Exists(Path.Combine(dir, "P 1(1).emf")));
			Assert.IsTrue(File.Exists(Path.Combine(dir, "P 1(2).emf")));
			Assert.IsFalse(File.Exists(Path.Combine(dir, "P 1(3).emf")));
		}

		const string CupsPdf = "/tmp/cups-pdf";   // "Out" of /etc/cups/cups-pdf.conf, see .ci/run

		static bool NeuesPdf(int vorher)
		{
			for (int i = 0; i < 100 && Directory.GetFiles(CupsPdf).Length == vorher; i++) Thread.Sleep(100);
			return Directory.GetFiles(CupsPdf).Length > vorher;
		}

		[Test]
		public void Speichern_mit_PDF_druckt_in_die_Datei()
		{
			frm_main.reg.AusgabePathes.PDFAusgabeAuto = true;
			frm_main.reg.AusgabePathes.PDFAusgabePfad = Path.Combine(dir, "pdf");
			frm_main.reg.AusgabePathes.PdfDateiName = "P1.pdf";
			frm_main.reg.DruckerName = "PDF";
			int vorher = Directory.CreateDirectory(CupsPdf).GetFiles().Length;
			Rufe("b_Print_Preview_Click");   // a preview before must not catch the print
			Feld<ToolStripButton>("b_Save_pdf").PerformClick();
			Assert.IsTrue(File.Exists(frm_main.reg.File_Path));
			// Mono writes the job (PostScript) to the file and hands it to CUPS, where cups-pdf makes the PDF.
			Assert.Greater(new FileInfo(Path.Combine(dir, "pdf", "P1.pdf")).Length, 1000);
			Assert.IsTrue(NeuesPdf(vorher));
			// a print from the preview afterwards goes to the printer again
			Assert.IsFalse(Feld<PrintDocument>("prndoc").PrinterSettings.PrintToFile);
			File.Delete(Path.Combine(dir, "pdf", "P1.pdf"));
			vorher = Directory.GetFiles(CupsPdf).Length;
			VorschauDrucken = true;
			Rufe("b_Print_Preview_Click");
			Assert.IsTrue(NeuesPdf(vorher));
			Assert.IsFalse(File.Exists(Path.Combine(dir, "pdf", "P1.pdf")));
		}
	}
}
