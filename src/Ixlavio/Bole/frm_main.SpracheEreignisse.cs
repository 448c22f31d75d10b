/*
 * Loads one language's interface texts from an embedded text resource into the spl array, then
 * writes them into the form's menus, group boxes, labels, tab pages, combo entries, tooltips and
 * status-bar help lines. The other handlers pass checkbox, field and toolbar changes into the
 * current position (aktPos or regPos) and then either call FormularAktualisieren or mark the
 * position as not taken over. Most of them do nothing while BeimAktualis is set, so values the
 * form writes during its own refresh do not come back as edits. Enter and Leave handlers highlight
 * the dimension line that belongs to the focused field in the plan or section sketch and switch
 * the result tab. SpracheAkt depends on set_sp_list having filled spl first, because every text is
 * read from spl by index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO;
using System.Resources;
using System.Timers;
using System.Diagnostics;
using System.Reflection;
using System.Runtime;

//
// Benutzungsschnittstelle für die Berechnung von Bolzenbewehrungsleisten
// zur Aufnahme von Querkraft in Flachdecken
// 
namespace Ixlavio.Bole
{
	/// <summary>
	/// Zusammenfassung für frm_main.
	/// </summary>

	// Hauptformular    (Komponentenarchitektur)

	public partial class frm_main : System.Windows.Forms.Form
	{
		// Hilfsfunktionen, Spracheinstellung

		private void set_sp_list()
		{
			//   liest Sprach-text-Datei in aktuelles Sprachparameterfeld
			System.IO.StreamReader sr;
			// The language files are embedded as manifest resources whose names are the namespace
			// plus the file name. If a file is renamed or moved, GetManifestResourceStream returns
			// null and the StreamReader constructor throws.
			Assembly currentExecutable = Assembly.GetExecutingAssembly();
			// Each listed enum value picks its own file. Any value without its own case uses the
			// sp_ger resource from the default branch.
			switch (sprache)
			{
				// Encoding.Default decodes the bytes with the platform's default encoding, so each
				// resource file must be saved in that encoding for accented letters to read
				// correctly.
				case Sprachen.PL: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_pol.txt"), System.Text.Encoding.Default); break;
				case Sprachen.ENG: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_eng.txt"), System.Text.Encoding.Default); break;
				case Sprachen.FRA: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_fra.txt"), System.Text.Encoding.Default); break;
				case Sprachen.ITA: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_it.txt"), System.Text.Encoding.Default); break;
				case Sprachen.BIH: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_bih.txt"), System.Text.Encoding.Default); break;
				case Sprachen.HR: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_hr.txt"), System.Text.Encoding.Default); break;
				case Sprachen.HU: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_hu.txt"), System.Text.Encoding.Default); break;
				case Sprachen.SI: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_si.txt"), System.Text.Encoding.Default); break;
				case Sprachen.SRB: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_srb.txt"), System.Text.Encoding.Default); break;
				case Sprachen.TCH: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_tch.txt"), System.Text.Encoding.Default); break;
				case Sprachen.NL: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_nl.txt"), System.Text.Encoding.Default); break;
				case Sprachen.FI: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_fi.txt"), System.Text.Encoding.Default); break;
				case Sprachen.BG: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_bg.txt"), System.Text.Encoding.Default); break;
				default: sr = new StreamReader(currentExecutable.GetManifestResourceStream("Ixlavio.Bole.sp_ger.txt"), System.Text.Encoding.Default); break;
			}

			// Line i of the file becomes spl[i], so a text's index is its zero-based line number;
			// for example, spl[454] is the 455th line. If the file has fewer lines than
			// spl.Length, ReadLine returns null at end of stream and the remaining entries stay
			// null.
			for (int i = 0; i < spl.Length; i++)
				spl[i] = sr.ReadLine();

			//   spl  (Sprachlisten - Array)
			// ======================================================================================

		}


		/// <summary>
		/// Reloads spl for the current sprache, reapplies every translated text on this form and
		/// then asks the two sub-forms to update theirs. reg.BeiSprachakt stays true for the whole
		/// run, so code that checks it can tell a language switch apart from an edit.
		/// </summary>
		public void SpracheAkt()
		{
			//  alle Spracheinstellungen werden aktualisiert

			reg.BeiSprachakt = true;

			// Must run before any assignment below, because each one indexes into the freshly
			// loaded spl.
			set_sp_list();

			// Indices are line positions in the language files, so inserting or removing a line in
			// a file shifts every text after it on all these controls.
			dateiToolStripMenuItem.Text = spl[1];
			projektToolStripMenuItem.Text = spl[2];
			extrasToolStripMenuItem.Text = spl[3];
			einstellungenToolStripMenuItem.Text = spl[454];
			hilfeToolStripMenuItem.Text = spl[5];

			neuesProjektToolStripMenuItem.Text = spl[6];
			projektOeffnenToolStripMenuItem.Text = spl[7];
			projektSpeichernToolStripMenuIt.Text = spl[8];
			projektSpeichernAlsToolStripMenuItem.Text = spl[9];
			neuePositionToolStripMenuItem.Text = spl[16];
			positionLöschenToolStripMenuItem.Text = spl[17];

			druckereinstellungenToolStripMenuItem.Text = spl[10];
			seitenansichtToolStripMenuItem.Text = spl[11];
			druckToolStripMenuItem.Text = spl[12];
			dXFOutToolStripMenuItem.Text = spl[14];
			// The toolbar DXF button copies the menu text set on the line above, so both always
			// show the same string.
			tS_DXF.Text = dXFOutToolStripMenuItem.Text;
			tiffOutToolStripMenuItem.Text = spl[63];
			emfOutToolStripMenuItem.Text = spl[64];
			beendenToolStripMenuItem.Text = spl[15];

			menuProjektToolStripMenuItem.Text = spl[21];

			spracheToolStripMenuItem.Text = spl[41];

			optionenToolStripMenuItem.Text = spl[4];
			dxfToolStripMenuItem.Text = spl[525];
			hilfeToolStripMenuItem.Text = spl[5];
			hilfedateiToolStripMenuItem.Text = spl[458];
			zulassungToolStripMenuItem.Text = spl[460];
			infoToolStripMenuItem.Text = spl[459];
			versionsverlaufToolStripMenuItem.Text = spl[571];

			TItoolStripMenuItem.Text = spl[511];
			gutachtenVerbundachweisToolStripMenuItem.Text = spl[512];
			flachdecketoolStripMenuItem.Text = spl[568];
			bodenplatteToolStripMenuItem.Text = spl[569];
			verbundnachweisToolStripMenuItem.Text = spl[570];

			gBEinw.Text = spl[71];
			lab_Last.Text = spl[72];
			lab_Last_dyn.Text = spl[190];

			gBAbm.Text = spl[73];
			lab_h.Text = spl[74];
			lab_d.Text = spl[75];
			lab_Stbx.Text = spl[76];
			lab_Stby.Text = spl[77];
			lab_co.Text = spl[78];
			lab_cu.Text = spl[79];

			gB_PlArt.Text = spl[425];
			lab_PlattArt.Text = spl[80];
			lab_Bod_Press.Text = spl[191];

			chB_VBNmit.Text = spl[326];
			gB_Beta.Text = spl[269];
			gB_kappaMan.Text = spl[519];
			chB_kappaaMan.Text = spl[520];

			gBMat.Text = spl[81];
			lab_BetKl.Text = spl[82];
			lab_StKl.Text = spl[83];

			gB_BewGradxy.Text = spl[84];

			gB_Leist.Text = spl[88];
			lab_BoleArt.Text = spl[89];
			l_BolzDurchmesser.Text = spl[532];

			tP_Drauf.Text = spl[160];
			tP_Schnitt.Text = spl[161];
			tP_Erg.Text = spl[329];
			tP_VBN.Text = spl[171];


			// The items are overwritten in place rather than cleared and re-added, so the count
			// and order stay as they were. At least three entries must already exist, or the
			// indexer throws.
			coB_PlArt.Items[0] = spl[163];	// Platten - Kombo
			coB_PlArt.Items[1] = spl[164];
			coB_PlArt.Items[2] = spl[165];

			l_minAnLei.Text = spl[251];

			l_maxBD.Text = "max Ø " + spl[312];
			l_MinBD.Text = "min Ø " + spl[312];

			// Each solution entry is the translated word plus a fixed number, giving for example
			// "<word> 1" and "<word> 2".
			coB_Loesung.Items[0] = spl[317] + " 1";
			coB_Loesung.Items[1] = spl[317] + " 2";

			// The edge buttons show text 166 padded with three spaces on each side. Their tooltip
			// below uses the same text without padding.
			b_RandL.Text = "   " + spl[166] + "   ";
			b_RandR.Text = "   " + spl[166] + "   ";
			b_RandO.Text = "   " + spl[166] + "   ";
			b_RandU.Text = "   " + spl[166] + "   ";

			b_RandL.ToolTipText = spl[166];
			b_RandR.ToolTipText = spl[166];
			b_RandO.ToolTipText = spl[166];
			b_RandU.ToolTipText = spl[166];

			// b_zoom_Undo takes its tooltip through the toolTips component, because SetToolTip
			// accepts a Control, while the ToolStrip items below carry their own ToolTipText.
			toolTips.SetToolTip(b_zoom_Undo, spl[389]);

			zoomUndoToolStripMenuItem.Text = spl[389];
			zoomUndoToolStripMenuItem.ToolTipText = spl[389];

			f_BewGr.Text = spl[84];


			b_ProjNeu.ToolTipText = spl[235];
			b_ProjOeffn.ToolTipText = spl[236];
			b_Save.ToolTipText = spl[437];
			b_Save_pdf.ToolTipText = b_Save.ToolTipText;
			b_Save_As.ToolTipText = spl[9];
			b_PosUeb.ToolTipText = spl[428];
			b_PosNeu.ToolTipText = spl[429];
			b_Print_Preview.ToolTipText = spl[237];
			b_Print_Settings.ToolTipText = spl[10];
			b_Print.ToolTipText = spl[238];
			b_StList.ToolTipText = spl[232];
			b_DXF.ToolTipText = spl[14];
			b_tif.ToolTipText = spl[63];
			b_emf.ToolTipText = spl[64];

			TB_PosName.ToolTipText = spl[239];
			b_PosLoesch.ToolTipText = spl[241];
			tSB_Oeffn.ToolTipText = spl[242];
			b_St_Rechteck.ToolTipText = spl[243];
			b_St_Rund.ToolTipText = spl[244];
			b_St_Oval.ToolTipText = spl[245];
			b_St_WandEnd.ToolTipText = spl[246];
			b_St_WandEck.ToolTipText = spl[247];
			b_St_WandEnd_Loch.ToolTipText = spl[494];

			// The four edge checkboxes share text 166 with the edge buttons. Every edge distance
			// field uses 170 and every edge angle field uses 172.
			toolTips.SetToolTip(chB_RandL, spl[166]);	//   Rand links
			toolTips.SetToolTip(chB_RandR, spl[166]);	//   Rand rechts
			toolTips.SetToolTip(chB_RandO, spl[166]);	//   Rand oben
			toolTips.SetToolTip(chB_RandU, spl[166]);	//   Rand unten
			toolTips.SetToolTip(nTB_RL_Ab, spl[170]);	//   Abstand
			toolTips.SetToolTip(nUD_RL_Wi, spl[172]);	//   Winkel
			toolTips.SetToolTip(nTB_RR_Ab, spl[170]);	//   usw
			toolTips.SetToolTip(nUD_RR_Wi, spl[172]);
			toolTips.SetToolTip(nTB_RO_Ab, spl[170]);
			toolTips.SetToolTip(nUD_RO_Wi, spl[172]);
			toolTips.SetToolTip(nTB_RU_Ab, spl[170]);
			toolTips.SetToolTip(nUD_RU_Wi, spl[172]);


			toolTips.SetToolTip(b_roxy, spl[248]);		// Beta voreinstellen
			toolTips.SetToolTip(cb_MaxBds, spl[249]);		//    gewünschte Bügeldurchmesser
			toolTips.SetToolTip(cB_minBds, spl[250]);

			toolTips.SetToolTip(nu_minAnzLei, spl[251]);

			toolTips.SetToolTip(nTB_VEd, spl[344]);		// auf Bemessungs/charakteristischen Beiwert Beta aufgeteilte
			toolTips.SetToolTip(nTB_VEd_dyn, spl[345]);	// Stütznormalkräfte
			toolTips.SetToolTip(nTB_h, spl[350]);
			toolTips.SetToolTip(nTB_d, spl[351]);
			toolTips.SetToolTip(nTB_co, spl[352]);
			toolTips.SetToolTip(nTB_cu, spl[352]);
			toolTips.SetToolTip(coB_PlArt, spl[353]);
			toolTips.SetToolTip(nTB_BodPress, spl[354]);
			toolTips.SetToolTip(chB_VBNmit, spl[355]);
			toolTips.SetToolTip(CoB_BetKl, spl[356]);
			toolTips.SetToolTip(CoB_StKl, spl[357]);

			toolTips.SetToolTip(nTB_rox, spl[358]);     // beta Berechnung
			toolTips.SetToolTip(nTB_roy, spl[359]);
			toolTips.SetToolTip(b_roxy, spl[360]);
			toolTips.SetToolTip(ntB_beta, spl[361]);    // beta 
			toolTips.SetToolTip(chB_Beta_Auto, spl[362]);
            toolTips.SetToolTip(chB_Betared, spl[515]);     // beta zwischen 1.0 und 1.15
            toolTips.SetToolTip(rB_Bett_genau, spl[363]);
			toolTips.SetToolTip(rB_bett_nachSit, spl[364]);
			toolTips.SetToolTip(nTB_M_Ed, spl[365]);
			toolTips.SetToolTip(nTB_M_Edx, spl[496]);
			toolTips.SetToolTip(nTB_M_Edy, spl[497]);

			toolTips.SetToolTip(cB_BolArt, spl[366]);  // Bolzenart
			toolTips.SetToolTip(chB_XL_Leiste, spl[367]);
			toolTips.SetToolTip(cB_minBds, spl[368]);                     // Durchmesser der Bolten, Regelung eventuell überschrieben durch min- und max-Werte
			toolTips.SetToolTip(cb_MaxBds, spl[369]);
			toolTips.SetToolTip(nu_minAnzLei, spl[370]);              // min Anzahl Leisten    

			toolTips.SetToolTip(nUD_AnzStutz, spl[374]);

			toolTips.SetToolTip(ProjTreeView, spl[375]);

			toolTips.SetToolTip(tB_PosBeschr, spl[464]);

			toolTips.SetToolTip(b_VerbNachw, spl[373]);

			TB_PosName.ToolTipText = spl[376];

			tSCB_Norm.ToolTipText = spl[380];

			gB_PosBeschr.Text = spl[463];
			gB_AnzPos.Text = spl[291];
			gB_SeitNr.Text = spl[560];

			// A new Fehlertexte is created on every language change, after spl has already been
			// reloaded.
			fehlerTexte = new Fehlertexte();

			// By the time the sub-forms update, spl and this form's texts are already in the new
			// language.
			f_VerNach.SpracheAkt();

			f_Oeffn.SpracheAkt();

			chB_XL_Leiste.Text = spl[577];

			chBSGTV.Text = spl[522];


			// Cleared only after all texts and both sub-forms have been updated.
			reg.BeiSprachakt = false;
		}

		/// <summary>
		/// Refills the print list with the Name of every row in Pos_Data_Table and then prints.
		/// Clearing the list first keeps names from an earlier selection out of this run.
		/// </summary>
		private void SerindruckTest_Click(object sender, EventArgs e)
		{
			iPositionenZumDrucken.Clear();
			foreach (DataRow row in Pos_Data_Table.Rows)
			{
				iPositionenZumDrucken.Add(row["Name"].ToString());
			}

			prn_print(false);

		}

		/// <summary>
		/// Checking Auto takes the Beta method from the radio buttons: genau when rB_Bett_genau is
		/// checked, faktoren otherwise. Unchecking copies the current Beta into Beta_man, so manual
		/// editing starts from the last used value, and switches the method to manuel.
		/// </summary>
		private void chB_Betta_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			// While BeimAktualis is true, the form itself is setting Checked during a refresh, so
			// the position must not be rewritten.
			if (!BeimAktualis)
			{
				if (chB_Beta_Auto.Checked)
				{
					if (rB_Bett_genau.Checked) aktPos.met_Beta = Ixlavio.Bole.Nachweis.tMet_Beta.genau;
					else aktPos.met_Beta = Ixlavio.Bole.Nachweis.tMet_Beta.faktoren;
				}
				else
				{
					aktPos.Beta_man = aktPos.Beta;			// zuletzt verwendeten bzw. automatisch geberechneten Beta-Wert ins manuelle Feld übernehmen
					aktPos.met_Beta = Ixlavio.Bole.Nachweis.tMet_Beta.manuel;
				}
				FormularAktualisieren(sender);
			}
		}

		private void chB_Betared_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!BeimAktualis)
			{
				// The checkbox state is stored as it is, then the form is recomputed.
				aktPos.BetRedCalc = chB_Betared.Checked;
				FormularAktualisieren(sender);
			}
		}

		private void chB_kappaaMan_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!BeimAktualis)
			{
				// The flag is stored inverted: a checked box sets Kappa_a_man to false, and an
				// unchecked box sets it to true.
				aktPos.Kappa_a_man = !chB_kappaaMan.Checked;
				FormularAktualisieren(sender);
			}
		}



		private void ntB_betta_Valid(object sender, System.EventArgs e)
		{

			// Adds a timing entry to tims made of "Valid", the long time string, a colon and the
			// current millisecond.
			tims.Add("Valid" + System.DateTime.Now.ToLongTimeString() + ":" + System.DateTime.Now.Millisecond.ToString());
			// Only a value that differs from the current Beta counts as a manual entry. Leaving
			// the field with the automatic value unchanged does not switch the method to manuel.
			if (ntB_beta.Double != aktPos.Beta && !BeimAktualis)
			{
				aktPos.Beta_man = ntB_beta.Double;
				aktPos.met_Beta = Ixlavio.Bole.Nachweis.tMet_Beta.manuel;
				FormularAktualisieren(sender);
			}
		}




		//  für Fokus auf Schnitt

		private void nTB_St_bx_Enter(object sender, System.EventArgs e)
		{
			// In the plan sketch, the x dimension is drawn blue with width 2.5 and the y and hole
			// dimensions are reset to black with width 1, so only the focused dimension stands
			// out. Tab 0 is selected only when at least one tab exists.
			if (grStuetzMass != null) grStuetzMass.Aktiv = true;
			if (TabConErg.TabCount > 0) TabConErg.SelectedIndex = 0;

			if (gr_xMass != null)
			{
				gr_xMass.color = System.Drawing.Color.Blue;
				if (gr_xMass.pen != null) gr_xMass.pen.Width = 2.5f;
			}

			if (gr_yMass != null)
			{
				gr_yMass.color = System.Drawing.Color.Black;
				if (gr_yMass.pen != null) gr_yMass.pen.Width = 1f;
			}
			if (gr_trHaLoMass != null)
			{
				gr_trHaLoMass.color = System.Drawing.Color.Black;
				gr_trHaLoMass.pen.Width = 1f;
			}

			// Refresh repaints at once, before focus moves to the field.
			GrafPaDr.Refresh();     // neu zeichnen
			nTB_St_bx.Focus();   // selektieren
		}

		private void nTB_St_by_Enter(object sender, System.EventArgs e)
		{
			if (grStuetzMass != null) grStuetzMass.Aktiv = true;
			if (TabConErg.TabCount > 0) TabConErg.SelectedIndex = 0;

			if (gr_xMass != null)
			{
				gr_xMass.color = System.Drawing.Color.Black;
				if (gr_xMass.pen != null) gr_xMass.pen.Width = 1f;
				}

			if (gr_yMass != null)
			{
				// The y dimension is highlighted for every column shape except WandEnd. For
				// WandEnd it is left as it is unless the first opening has Trhalo set.
				if (aktPos.St_form != Nachweis.tSt_Form.WandEnd)
				{
					gr_yMass.color = System.Drawing.Color.Blue;
					if (gr_yMass.pen != null) gr_yMass.pen.Width = 2.5f;
				}
				else  // für Rechteckwand auch horizontale Lochposition zeichnen
				{
					if (aktPos.Oeffn.Count > 0 && gr_trHaLoMass != null)
					{
						// In that case the hole dimension is activated and drawn blue instead, and
						// the y dimension is switched inactive.
						if (aktPos.Oeffn[0].Trhalo)   // einzelnes Loch am Ende  
						{
							gr_trHaLoMass.Aktiv = true;
							gr_trHaLoMass.color = System.Drawing.Color.Blue;
							gr_trHaLoMass.pen.Width = 2.5f;
							gr_yMass.Aktiv = false;
						}
					}

				}
			}

			GrafPaDr.Refresh();
			nTB_St_by.Focus();
		}

		private void nTB_Drauf_Leave(object sender, EventArgs e)
		{
			if (!BeimAktualis)
			{
				// Leaving a plan field returns the column dimension to black. Invalidate only
				// queues a repaint, unlike the Refresh used in the Enter handlers.
				grStuetzMass.color = Color.Black;
				GrafPaDr.Invalidate();
			}
		}


		private void nTB_Schnitt_Leave(object sender, EventArgs e)
		{
			if (!BeimAktualis)
			{
				// Same as the plan Leave handler, but for the section dimension and the section
				// panel.
				grSchnMass.color = Color.Black;
				GrafPaSchn.Invalidate();
			}
		}

		// für Ergebnis-Skizze
		private void OnPlArtEnter()
		{
			// Index 1 is the same tab page that SchnEnter selects.
			TabConErg.SelectedIndex = 1;     // Selektiert die Platten-Art-Skizze
		}

		private void cB_PlArt_Enter(object sender, System.EventArgs e)
		{
			OnPlArtEnter();
		}

		private void tCB_Pos_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void tCB_Pos_SelectedIndexChanged_1(object sender, EventArgs e)
		{

		}


        private void tCB_Pos_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void tCB_Pos_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void neuesProjektToolStripMenuItem_Click(object sender, EventArgs e)
        {
			Projekt_Neu();
		}




		//  Für Schnitt-Skizze
		private void SchnEnter()
		{
			// Shared first step of the section field Enter handlers: it activates the section
			// dimension in black and selects tab 1, but only when at least two tabs exist. Each
			// caller then draws its own dimension blue.
			if (grSchnMass != null)
			{
				grSchnMass.Aktiv = true;
				grSchnMass.color = System.Drawing.Color.Black;
			}

			if (TabConErg != null)
			{
				if (TabConErg.TabCount > 1) TabConErg.SelectedIndex = 1;
			}

		}

		private void nTB_h_Enter(object sender, System.EventArgs e)
		{
			SchnEnter();
			if (hMass != null)
			{
				hMass.color = System.Drawing.Color.Blue;
				if (hMass.pen != null) hMass.pen.Width = 2.5f;
			}
			GrafPaSchn.Refresh();
			nTB_h.Focus();
		}

		private void nTB_d_Enter(object sender, System.EventArgs e)
		{
			SchnEnter();
			if (dMass != null)
			{
				dMass.color = System.Drawing.Color.Blue;
				if (dMass.pen != null) dMass.pen.Width = 2.5f;
			}
			GrafPaSchn.Refresh();
			nTB_d.Focus();
		}

		private void nTB_co_Enter(object sender, System.EventArgs e)
		{
			SchnEnter();
			if (coMass != null)
			{
				coMass.color = System.Drawing.Color.Blue;
				// The cover dimensions co and cu are widened to 2, while h and d use 2.5.
				if (coMass.pen != null)	coMass.pen.Width = 2;
			}
			GrafPaSchn.Refresh();
			nTB_co.Focus();
		}

		private void nTB_cu_Enter(object sender, System.EventArgs e)
		{
			SchnEnter();
			if (cuMass != null)
			{
				cuMass.color = System.Drawing.Color.Blue;
				if (cuMass.pen != null) cuMass.pen.Width = 2;
			}
			GrafPaSchn.Refresh();
			nTB_cu.Focus();
		}


		// Maßstab rückgängig  Grundrisszeichnung

		private void b_zoom_Undo_Click(object sender, System.EventArgs e)
		{
			// Hides the undo button, restores the previous zoom and offset through ZoomVerschUndo
			// and queues a repaint. UntenRechtsZeigen shows the button again after the next zoom
			// gesture.
			b_zoom_Undo.Visible = false;
			GrafPaDr.ZoomVerschUndo();
			GrafPaDr.Invalidate();
		}

		// Maßstab rückgängig  Schnittzeichnung

		private void b_zoom_Schn_Undo_Click(object sender, System.EventArgs e)
		{
			b_zoom_Schn_Undo.Visible = false;
			GrafPaSchn.ZoomVerschUndo();
			GrafPaSchn.Invalidate();
		}

		// Maßstab Schnitt

		private void GrafPaSchn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			// Only the middle mouse button brings back the section undo button; other buttons are
			// ignored here.
			if (e.Button == MouseButtons.Middle) UntenRechtsZeigen(b_zoom_Schn_Undo, 3, 3);
		}

		private void GrafPaSchn_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Any wheel turn over the section panel shows its undo button.
			UntenRechtsZeigen(b_zoom_Schn_Undo, 3, 3);

		}




		private void GrafPaSchn_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Drawing.Point point = new System.Drawing.Point(e.X, e.Y);
			// Converts the pixel position into drawing coordinates. The int cast truncates toward
			// zero, so 12.7 shows "X = 12" and -3.9 shows "X = -3".
			FendeTix.PunktD p = GrafPaSchn.Trans_PntToPktD(point);

			tB_grPaSchn_X.Text = "X = " + ((int)p.X).ToString();
			tB_grPaSchn_Y.Text = "Y = " + ((int)p.Y).ToString();
		}

		private void toolStripContainer1_TopToolStripPanel_Click(object sender, EventArgs e)
		{

		}

		private void tSB_Bole_Click(object sender, EventArgs e)
		{
			// The two buttons switch only between DIN_Konv and DIN_BOLE; for any other norm the
			// click is ignored. For example, with DIN_Konv set and tSB_Bole unchecked, the norm
			// becomes DIN_BOLE and the form refreshes with a null sender.
			if (aktPos.Norm == Nachweis.tNorm.DIN_Konv || aktPos.Norm == Nachweis.tNorm.DIN_BOLE)
			{
				if (!tSB_Bole.Checked)
				{
					aktPos.Norm = Nachweis.tNorm.DIN_BOLE;
					FormularAktualisieren(null);
				}
			}
		}

		private void tSB_DIN_Click(object sender, EventArgs e)
		{
			// The mirror case of tSB_Bole_Click: when the DIN button is unchecked, the norm
			// becomes DIN_Konv.
			if (aktPos.Norm == Nachweis.tNorm.DIN_Konv || aktPos.Norm == Nachweis.tNorm.DIN_BOLE)
			{
				if (!tSB_DIN.Checked)
				{
					aktPos.Norm = Nachweis.tNorm.DIN_Konv;
					FormularAktualisieren(null);
				}
			}
		}


		private void GrafPaErg_MouseClick(object sender, MouseEventArgs e)
		{
			// Focusing the result panel on click lets it receive keyboard and mouse wheel input
			// afterwards.
			GrafPaErg.Focus();
			Point curPoint = e.Location;
			FendeTix.PunktD p = GrafPaErg.Trans_PntToPktD(curPoint);
		}

		private void frm_main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The closing event args are passed on, so pro_exit has access to the Cancel flag for
			// this close.
			pro_exit(e);
		}

		private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, so exiting from the menu goes through the same pro_exit
			// path as the window's close button.
			this.Close();
		}

		private void frm_main_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// FormClosed comes after the close can no longer be cancelled. Settings are saved
			// first, then the update setup file is started if a path has been set.
			pro_Einstell_Speichern();

			// Update ausführen
			if (UpdateSetupDatei != null)
			{
				Process.Start(UpdateSetupDatei);
			}
		}



		private void b_StList_Click(object sender, System.EventArgs e)
		{

			ShowStList();

		}

		/// <summary>
		/// If the project has never been saved, the user is asked first, and only Yes saves it,
		/// builds the parts list from Proj_Data_Set and shows it. If it has been saved before, it
		/// is saved again without asking. StZeile is reset to 0 in every case.
		/// </summary>
		private void ShowStList()
		{
			if (!reg.Proj_schon_gesp)
			{
				System.Windows.Forms.DialogResult r;
				r = System.Windows.Forms.MessageBox.Show(spl[233] + "\n" + spl[234], spl[232], System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				if (r == DialogResult.Yes)
				{
					Projekt_Speichern();
					GrStList = StueckList.GibStueckListObj(Proj_Data_Set);
					pro_parts();
				}
			}
			else
			{
				Projekt_Speichern();
				GrStList = StueckList.GibStueckListObj(Proj_Data_Set);
				pro_parts();
			}
			StZeile = 0;


		}

		private void b_ProjNeu_Click(object sender, EventArgs e)
		{
		}



		private void lab_cu_Click(object sender, EventArgs e)
		{

		}

		private void nUD_AnzStutz_ValueChanged(object sender, System.EventArgs e)
		{
			// Comparing with the stored value means a repeated ValueChanged with the same number
			// does not clear PosUebernommen. The cast truncates any decimal part of Value.
			if (regPos.AnzStutz != (int)(nUD_AnzStutz.Value) && !BeimAktualis)
			{
				regPos.AnzStutz = (int)(nUD_AnzStutz.Value);
				// This change only marks the position as not taken over; it does not recalculate
				// the form.
				regForm.PosUebernommen = false;
			}
		}

		private void nUD_SeitenNR_ValueChanged(object sender, EventArgs e)
		{
			if (regPos.SeitenNR != (int)(nUD_SeitenNR.Value) && !BeimAktualis)
			{
				regPos.SeitenNR = (int)(nUD_SeitenNR.Value);
				regForm.PosUebernommen = false;
			}

		}




		/// <summary>
		/// Validated fires after validation has passed. The description is written, and the
		/// position marked as not taken over, only when the text has actually changed.
		/// </summary>
		private void tB_PosBeschr_Validated(object sender, EventArgs e)
		{
			if (regPos.beschreibung != tB_PosBeschr.Text && !BeimAktualis)
			{
				regPos.beschreibung = tB_PosBeschr.Text;
				regForm.PosUebernommen = false;
			}
		}



		private void projektdatenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			f_Project.ShowDialog();
		}

		private void dxfToolStripMenuItem_Click(object sender, EventArgs e)
		{
			f_dxf.ShowDialog();
		}

		private void chB_XL_Leiste_CheckedChanged(object sender, EventArgs e)
		{
			// Only a real change outside a refresh updates XL_Leiste and recomputes the form.
			if (aktPos.XL_Leiste != chB_XL_Leiste.Checked && !BeimAktualis)
			{
				aktPos.XL_Leiste = chB_XL_Leiste.Checked;
				FormularAktualisieren(sender);
			}

		}


        private void GrafPaVBN_Paint(object sender, PaintEventArgs e)
        {
            

                // The panel limits come from the size of the bond check graphic and must be set
                // before PktPntMatrix is read, so the transform matches the current size.
                // set_grenzen takes the values in the order right, bottom, left, top.
                RectangleF pos = f_VerNach.GrVBN.Groesse;
				GrafPaVBN.set_grenzen(pos.Right, pos.Bottom, pos.Left, pos.Top, 2.0);
				Graphics g = e.Graphics;
				// With this transform in place, GrVBN.Paint draws in model coordinates rather than
				// pixels.
				g.Transform = GrafPaVBN.PktPntMatrix;

				f_VerNach.GrVBN.Paint(g, sender);

		}

		private void TabConErg_SelectedIndexChanged(object sender, EventArgs e)
		{

		}


		private void chB_VBNmit_CheckedChanged(object sender, EventArgs e)
		{
			// Unlike the position-data fields, toggling the bond check recomputes the form right
			// away.
			if (chB_VBNmit.Checked != regPos.mitVBN && !BeimAktualis)
			{
				regPos.mitVBN = chB_VBNmit.Checked;
				FormularAktualisieren(sender);
			}

		}


        private void b_St_Rund_Click(object sender, EventArgs e)
        {

        }

        private void gBEinw_Enter(object sender, EventArgs e)
        {

        }

		//-----------------   Hilfs-Infotexte  in Statusleiste  -------------------------------------------------------
        private void Control_MouseLeave(object sender, EventArgs e)
        {
			// Shared MouseLeave handler that clears the help line in the status bar. Each
			// MouseEnter handler below shows the same spl text that SpracheAkt set as that
			// control's tooltip, for example text 344 for nTB_VEd.
			sBP_Hilfe.Text = "";
		}


		private void nTB_VEd_MouseEnter(object sender, EventArgs e)
			{ sBP_Hilfe.Text = spl[344];
		}

		private void nTB_VEd_dyn_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[345];
		}


		private void nTB_h_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[350];
		}

		private void nTB_d_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[351];
		}

		private void nTB_co_cu_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[352];
		}

		private void cB_PlArt_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[353];
		}

		private void nTB_BodPress_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[354];
		}

		private void chB_VBNmit_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[355];
		}

		private void CoB_BetKl_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[356];
		}

		private void CoB_StKl_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[357];
		}

		private void nTB_rox_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[358];
		}

		private void nTB_roy_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[359];
		}

		private void b_ro_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[360];
		}

		private void ntB_beta_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[361];
		}

		private void chB_Beta_Auto_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[362];
		}

		private void chB_Betared_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[515];
		}

		private void rB_Bett_genau_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[363];
		}

		private void rB_bett_nachSit_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[364];
		}

		private void nTB_M_Ed_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[365];
		}

		private void nTB_M_Edx_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[496];
		}

		private void nTB_M_Edy_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[497];
		}

		private void cB_BolArt_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[366];
		}

		private void chB_XL_Leiste_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[367];
		}

		private void cB_minBds_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[368];
		}

		private void cb_MaxBds_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[369];
		}

		private void bBerech_MouseEnter(object sender, EventArgs e) 
		{
			// The calculate button's help text depends on whether the bond check is included: text
			// 372 when it is, text 371 when it is not.
			if (regPos.mitVBN) sBP_Hilfe.Text = spl[372];
			else sBP_Hilfe.Text = spl[371];
		}

		private void b_VerbNachw_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[373];
		}

		private void ProjTreeView_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[375];
		}

		private void TB_PosName_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[376];
		}

		private void tSCB_Norm_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[380];
		}

		private void tSB_Bole_MouseEnter(object sender, EventArgs e)
		{
			// Help text 381 belongs to the DIN_BOLE toggle and text 382 to the DIN_Konv toggle
			// below.
			sBP_Hilfe.Text = spl[381];
		}

		private void tSB_DIN_MouseEnter(object sender, EventArgs e)
		{
			sBP_Hilfe.Text = spl[382];
		}


	}
}
