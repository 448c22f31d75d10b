/*
 * Sets up the main window's menus, language choices, position panel and result tabs, and binds
 * their events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ComponentModel;
using Microsoft.Win32;
using System.Drawing.Drawing2D;


namespace Ixlavio.Bole
{
	public partial class frm_main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every control used here must already exist, because this method only sets properties and
		/// never creates controls.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new System.Drawing.Size(1125, 24);
			this.mainMenu.TabIndex = 1;
			this.mainMenu.Text = "menuStrip1";

			this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.neuesProjektToolStripMenuItem,
			this.projektOeffnenToolStripMenuItem,
			this.projektSpeichernToolStripMenuIt,
			this.projektSpeichernAlsToolStripMenuItem,
			this.toolStripMenuItem1,
			this.neuePositionToolStripMenuItem,
			this.positionLöschenToolStripMenuItem,
			this.toolStripSeparator2,
			this.druckereinstellungenToolStripMenuItem,
			this.seitenansichtToolStripMenuItem,
			this.druckToolStripMenuItem,
			this.toolStripSeparator3,
			this.exportToolStripMenuItem,
			this.toolStripSeparator17,
			this.tSMI_File0,
			this.tSMI_File1,
			this.tSMI_File2,
			this.tSMI_File3,
			this.toolStripSeparator18,
			this.beendenToolStripMenuItem});
			this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
			this.dateiToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
			this.dateiToolStripMenuItem.Text = "#Datei";
			this.dateiToolStripMenuItem.DropDownOpened += new System.EventHandler(this.dateiToolStripMenuItem_DropDownOpened);

			this.neuesProjektToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("neuesProjektToolStripMenuItem.Image")));
			this.neuesProjektToolStripMenuItem.Name = "neuesProjektToolStripMenuItem";
			this.neuesProjektToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.neuesProjektToolStripMenuItem.Text = "#Neues Projekt";
			this.neuesProjektToolStripMenuItem.Click += new System.EventHandler(this.neuesProjektToolStripMenuItem_Click);

			this.projektOeffnenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("projektOeffnenToolStripMenuItem.Image")));
			this.projektOeffnenToolStripMenuItem.Name = "projektOeffnenToolStripMenuItem";
			this.projektOeffnenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.projektOeffnenToolStripMenuItem.Text = "#Projekt Öffnen";
			this.projektOeffnenToolStripMenuItem.Click += new System.EventHandler(this.projektÖffnenToolStripMenuItem_Click);

			this.projektSpeichernToolStripMenuIt.Image = ((System.Drawing.Image)(resources.GetObject("projektSpeichernToolStripMenuIt.Image")));
			this.projektSpeichernToolStripMenuIt.Name = "projektSpeichernToolStripMenuIt";
			this.projektSpeichernToolStripMenuIt.ShortcutKeyDisplayString = "";
			this.projektSpeichernToolStripMenuIt.Size = new System.Drawing.Size(199, 22);
			this.projektSpeichernToolStripMenuIt.Text = "#Projekt &Speichern";
			this.projektSpeichernToolStripMenuIt.Click += new System.EventHandler(this.projektSpeichernToolStripMenuItem_Click);

			this.projektSpeichernAlsToolStripMenuItem.Name = "projektSpeichernAlsToolStripMenuItem";
			this.projektSpeichernAlsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.projektSpeichernAlsToolStripMenuItem.Text = "#Projekt Speichern als...";
			this.projektSpeichernAlsToolStripMenuItem.Click += new System.EventHandler(this.projektSpeichernAlsToolStripMenuItem_Click);

			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
			this.toolStripMenuItem1.Visible = false;

			this.neuePositionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("neuePositionToolStripMenuItem.Image")));
			this.neuePositionToolStripMenuItem.Name = "neuePositionToolStripMenuItem";
			this.neuePositionToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.neuePositionToolStripMenuItem.Text = "#Neue Position";
			this.neuePositionToolStripMenuItem.Visible = false;
			this.neuePositionToolStripMenuItem.Click += new System.EventHandler(this.b_UebAls_Click);

			this.positionLöschenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("positionLöschenToolStripMenuItem.Image")));
			this.positionLöschenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.positionLöschenToolStripMenuItem.Name = "positionLöschenToolStripMenuItem";
			this.positionLöschenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.positionLöschenToolStripMenuItem.Text = "#Position Löschen";
			this.positionLöschenToolStripMenuItem.Visible = false;
			this.positionLöschenToolStripMenuItem.Click += new System.EventHandler(this.b_PosLoesch_Click);

			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);

			this.druckereinstellungenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("druckereinstellungenToolStripMenuItem.Image")));
			this.druckereinstellungenToolStripMenuItem.Name = "druckereinstellungenToolStripMenuItem";
			this.druckereinstellungenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.druckereinstellungenToolStripMenuItem.Text = "#Druckereinstellungen";
			this.druckereinstellungenToolStripMenuItem.Click += new System.EventHandler(this.druckereinstellungenToolStripMenuItem_Click_1);

			this.seitenansichtToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("seitenansichtToolStripMenuItem.Image")));
			this.seitenansichtToolStripMenuItem.Name = "seitenansichtToolStripMenuItem";
			this.seitenansichtToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.seitenansichtToolStripMenuItem.Text = "#Seitenansicht";
			this.seitenansichtToolStripMenuItem.Click += new System.EventHandler(this.seitenansichtToolStripMenuItem_Click);

			this.druckToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("druckToolStripMenuItem.Image")));
			this.druckToolStripMenuItem.Name = "druckToolStripMenuItem";
			this.druckToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.druckToolStripMenuItem.Text = "#Drucken";
			this.druckToolStripMenuItem.Click += new System.EventHandler(this.druckToolStripMenuItem_Click);

			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(196, 6);

			this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.dXFOutToolStripMenuItem,
			this.emfOutToolStripMenuItem,
			this.tiffOutToolStripMenuItem});
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.exportToolStripMenuItem.Text = "Export";

			this.dXFOutToolStripMenuItem.Name = "dXFOutToolStripMenuItem";
			this.dXFOutToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.dXFOutToolStripMenuItem.Text = "#DXF Out";
			this.dXFOutToolStripMenuItem.Click += new System.EventHandler(this.dXFOutToolStripMenuItem_Click);

			this.emfOutToolStripMenuItem.Name = "emfOutToolStripMenuItem";
			this.emfOutToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.emfOutToolStripMenuItem.Text = "#emf Out";
			this.emfOutToolStripMenuItem.Click += new System.EventHandler(this.emfOutToolStripMenuItem_Click);

			this.tiffOutToolStripMenuItem.Name = "tiffOutToolStripMenuItem";
			this.tiffOutToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.tiffOutToolStripMenuItem.Text = "#tiff Out";
			this.tiffOutToolStripMenuItem.Click += new System.EventHandler(this.tiffOutToolStripMenuItem_Click);

			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(196, 6);

			this.tSMI_File0.Name = "tSMI_File0";
			this.tSMI_File0.Size = new System.Drawing.Size(199, 22);
			this.tSMI_File0.Text = "#File1";
			this.tSMI_File0.Click += new System.EventHandler(this.tSMI_File0_Click);

			this.tSMI_File1.Name = "tSMI_File1";
			this.tSMI_File1.Size = new System.Drawing.Size(199, 22);
			this.tSMI_File1.Text = "#File2";
			this.tSMI_File1.Click += new System.EventHandler(this.tSMI_File1_Click);

			this.tSMI_File2.Name = "tSMI_File2";
			this.tSMI_File2.Size = new System.Drawing.Size(199, 22);
			this.tSMI_File2.Text = "#File3";
			this.tSMI_File2.Click += new System.EventHandler(this.tSMI_File2_Click);

			this.tSMI_File3.Name = "tSMI_File3";
			this.tSMI_File3.Size = new System.Drawing.Size(199, 22);
			this.tSMI_File3.Text = "#File4";
			this.tSMI_File3.Click += new System.EventHandler(this.tSMI_File3_Click);

			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(196, 6);

			this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
			this.beendenToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.beendenToolStripMenuItem.Text = "#Beenden";
			this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);

			this.einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.spracheToolStripMenuItem,
			this.optionenToolStripMenuItem,
			this.dxfToolStripMenuItem});
			this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
			this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
			this.einstellungenToolStripMenuItem.Text = "#Einstellungen";

			this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.deutschToolStripMenuItem,
			this.englishToolStripMenuItem,
			this.polskiToolStripMenuItem,
			this.francaisToolStripMenuItem,
			this.italianoToolStripMenuItem,
			this.slovenscinaToolStripMenuItem,
			this.russischToolStripMenuItem,
			this.tschechischToolStripMenuItem,
			this.magyarToolStripMenuItem,
			this.hrvatskiToolStripMenuItem,
			this.NederlandsToolStripMenuItem,
			this.FinnishToolStripMenuItem,
			this.BulgarianToolStripMenuItem
			});
			this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
			this.spracheToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.spracheToolStripMenuItem.Text = "#Sprache";

			this.deutschToolStripMenuItem.CheckOnClick = true;
			this.deutschToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deutschToolStripMenuItem.Image")));
			this.deutschToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
			this.deutschToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.deutschToolStripMenuItem.Text = "Deutsch";
			this.deutschToolStripMenuItem.CheckedChanged += new System.EventHandler(this.deutschToolStripMenuItem_CheckedChanged);

			this.englishToolStripMenuItem.CheckOnClick = true;
			this.englishToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("englishToolStripMenuItem.Image")));
			this.englishToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.englishToolStripMenuItem.Text = "English";
			this.englishToolStripMenuItem.CheckedChanged += new System.EventHandler(this.englishToolStripMenuItem_CheckedChanged);

			this.polskiToolStripMenuItem.CheckOnClick = true;
			this.polskiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("polskiToolStripMenuItem.Image")));
			this.polskiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.polskiToolStripMenuItem.Name = "polskiToolStripMenuItem";
			this.polskiToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.polskiToolStripMenuItem.Text = "polski";
			this.polskiToolStripMenuItem.CheckedChanged += new System.EventHandler(this.polskiToolStripMenuItem_CheckedChanged);
			this.polskiToolStripMenuItem.Click += new System.EventHandler(this.polskiToolStripMenuItem_Click);

			this.francaisToolStripMenuItem.CheckOnClick = true;
			this.francaisToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("francaisToolStripMenuItem.Image")));
			this.francaisToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.francaisToolStripMenuItem.Name = "francaisToolStripMenuItem";
			this.francaisToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.francaisToolStripMenuItem.Text = "français";
			this.francaisToolStripMenuItem.CheckedChanged += new System.EventHandler(this.francaisToolStripMenuItem_CheckedChanged);

			this.italianoToolStripMenuItem.CheckOnClick = true;
			this.italianoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("italianoToolStripMenuItem.Image")));
			this.italianoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.italianoToolStripMenuItem.Name = "italianoToolStripMenuItem";
			this.italianoToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.italianoToolStripMenuItem.Text = "italiano";
			this.italianoToolStripMenuItem.CheckedChanged += new System.EventHandler(this.italianoToolStripMenuItem_CheckedChanged);

			this.slovenscinaToolStripMenuItem.CheckOnClick = true;
			this.slovenscinaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("slovenscinaToolStripMenuItem.Image")));
			this.slovenscinaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.slovenscinaToolStripMenuItem.Name = "slovenscinaToolStripMenuItem";
			this.slovenscinaToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.slovenscinaToolStripMenuItem.Text = "slovenski";
			this.slovenscinaToolStripMenuItem.CheckedChanged += new System.EventHandler(this.slovenscinaToolStripMenuItem_CheckedChanged);



			this.russischToolStripMenuItem.CheckOnClick = true;
			this.russischToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("russischToolStripMenuItem.Image")));
			this.russischToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.russischToolStripMenuItem.Name = "russischToolStripMenuItem";
			this.russischToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.russischToolStripMenuItem.Text = "русский";
			this.russischToolStripMenuItem.Visible = false;

			this.tschechischToolStripMenuItem.CheckOnClick = true;
			this.tschechischToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tschechischToolStripMenuItem.Image")));
			this.tschechischToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tschechischToolStripMenuItem.Name = "tschechischToolStripMenuItem";
			this.tschechischToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.tschechischToolStripMenuItem.Text = "čeština";
			this.tschechischToolStripMenuItem.CheckedChanged += new System.EventHandler(this.tschechischToolStripMenuItem_CheckedChanged);
			this.tschechischToolStripMenuItem.Click += new System.EventHandler(this.tschechischToolStripMenuItem_Click);

			this.magyarToolStripMenuItem.CheckOnClick = true;
			this.magyarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("magyarToolStripMenuItem.Image")));
			this.magyarToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.magyarToolStripMenuItem.Name = "magyarToolStripMenuItem";
			this.magyarToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.magyarToolStripMenuItem.Text = "magyar";
			this.magyarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.magyarToolStripMenuItem_CheckedChanged);

			this.hrvatskiToolStripMenuItem.CheckOnClick = true;
			this.hrvatskiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hrvatskiToolStripMenuItem.Image")));
			this.hrvatskiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.hrvatskiToolStripMenuItem.Name = "hrvatskiToolStripMenuItem";
			this.hrvatskiToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.hrvatskiToolStripMenuItem.Text = "hrvatski";
			this.hrvatskiToolStripMenuItem.CheckedChanged += new System.EventHandler(this.hrvatskiToolStripMenuItem_CheckedChanged);

			this.NederlandsToolStripMenuItem.CheckOnClick = true;
			this.NederlandsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("NederlandsToolStripMenuItem.Image")));
			this.NederlandsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.NederlandsToolStripMenuItem.Name = "NederlandsToolStripMenuItem";
			this.NederlandsToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.NederlandsToolStripMenuItem.Text = "Nederlands";
			this.NederlandsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.NederlandsToolStripMenuItem_CheckedChanged);

			this.FinnishToolStripMenuItem.CheckOnClick = true;
			this.FinnishToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FinnishToolStripMenuItem.Image")));
			this.FinnishToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.FinnishToolStripMenuItem.Name = "FinnishToolStripMenuItem";
			this.FinnishToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.FinnishToolStripMenuItem.Text = "Suomi";
			this.FinnishToolStripMenuItem.CheckedChanged += new System.EventHandler(this.finnishToolStripMenuItem_CheckedChanged);

			this.BulgarianToolStripMenuItem.CheckOnClick = true;
			this.BulgarianToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("BulgarianToolStripMenuItem.Image")));
			this.BulgarianToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.BulgarianToolStripMenuItem.Name = "BulgarianToolStripMenuItem";
			this.BulgarianToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
			this.BulgarianToolStripMenuItem.Text = "Български";
			this.BulgarianToolStripMenuItem.CheckedChanged += new System.EventHandler(this.bulgarianToolStripMenuItem_CheckedChanged);

			this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
			this.optionenToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.optionenToolStripMenuItem.Text = "#Optionen";
			this.optionenToolStripMenuItem.Click += new System.EventHandler(this.projektdatenToolStripMenuItem_Click);

			this.dxfToolStripMenuItem.Name = "dxfToolStripMenuItem";
			this.dxfToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.dxfToolStripMenuItem.Text = "#dxf";
			this.dxfToolStripMenuItem.Click += new System.EventHandler(this.dxfToolStripMenuItem_Click);

			this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.hilfedateiToolStripMenuItem,
			this.TItoolStripMenuItem,
			this.toolStripSeparator16,
			this.flachdecketoolStripMenuItem,
			this.bodenplatteToolStripMenuItem,
			this.verbundnachweisToolStripMenuItem,
			this.toolStripSeparator11,
			this.zulassungToolStripMenuItem,
			this.gutachtenVerbundachweisToolStripMenuItem,
			this.toolStripSeparator12,
			this.wwwStripMenuItem5,
			this.emailToolStripMenuItem,
			this.updateToolStripMenuItem,
			this.toolStripSeparator13,
			this.infoToolStripMenuItem,
			this.versionsverlaufToolStripMenuItem});
			this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
			this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
			this.hilfeToolStripMenuItem.Text = "#Hilfe";

			this.hilfedateiToolStripMenuItem.Name = "hilfedateiToolStripMenuItem";
			this.hilfedateiToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.hilfedateiToolStripMenuItem.Text = "#hilfedatei";
			this.hilfedateiToolStripMenuItem.Visible = false;
			this.hilfedateiToolStripMenuItem.Click += new System.EventHandler(this.hilfedateiToolStripMenuItem_Click);

			this.TItoolStripMenuItem.Name = "TItoolStripMenuItem";
			this.TItoolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.TItoolStripMenuItem.Text = "#Technische Information";
			this.TItoolStripMenuItem.Click += new System.EventHandler(this.TItoolStripMenuItem_Click);

			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(222, 6);

			this.flachdecketoolStripMenuItem.Name = "flachdecketoolStripMenuItem";
			this.flachdecketoolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.flachdecketoolStripMenuItem.Text = "#Flachdecke";
			this.flachdecketoolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemFlachdecke_Click);

			this.bodenplatteToolStripMenuItem.Name = "bodenplatteToolStripMenuItem";
			this.bodenplatteToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.bodenplatteToolStripMenuItem.Text = "#Bodenplatte";
			this.bodenplatteToolStripMenuItem.Click += new System.EventHandler(this.bodenplatteToolStripMenuItem_Click);

			this.verbundnachweisToolStripMenuItem.Name = "verbundnachweisToolStripMenuItem";
			this.verbundnachweisToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.verbundnachweisToolStripMenuItem.Text = "#Verbundnachweis";
			this.verbundnachweisToolStripMenuItem.Click += new System.EventHandler(this.verbundnachweisToolStripMenuItem_Click);

			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(222, 6);

			this.zulassungToolStripMenuItem.Name = "zulassungToolStripMenuItem";
			this.zulassungToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.zulassungToolStripMenuItem.Text = "#zulassung";
			this.zulassungToolStripMenuItem.Click += new System.EventHandler(this.zulassungToolStripMenuItem_Click);

			this.gutachtenVerbundachweisToolStripMenuItem.Name = "gutachtenVerbundachweisToolStripMenuItem";
			this.gutachtenVerbundachweisToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.gutachtenVerbundachweisToolStripMenuItem.Text = "#Gutachten Verbundachweis";
			this.gutachtenVerbundachweisToolStripMenuItem.Visible = false;
			this.gutachtenVerbundachweisToolStripMenuItem.Click += new System.EventHandler(this.gutachtenVerbundachweisToolStripMenuItem_Click);

			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(222, 6);

			this.wwwStripMenuItem5.Name = "wwwStripMenuItem5";
			this.wwwStripMenuItem5.Size = new System.Drawing.Size(225, 22);
			this.wwwStripMenuItem5.Text = "Internet";
			this.wwwStripMenuItem5.Click += new System.EventHandler(this.wwwStripMenuItem5_Click);

			this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
			this.emailToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.emailToolStripMenuItem.Text = "Email";
			this.emailToolStripMenuItem.Click += new System.EventHandler(this.emailToolStripMenuItem_Click);

			this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
			this.updateToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.updateToolStripMenuItem.Text = "Update";
			this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);

			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(222, 6);

			this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
			this.infoToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.infoToolStripMenuItem.Text = "#Info";
			this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);

			this.versionsverlaufToolStripMenuItem.Name = "versionsverlaufToolStripMenuItem";
			this.versionsverlaufToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.versionsverlaufToolStripMenuItem.Text = "#Versionsverlauf";
			this.versionsverlaufToolStripMenuItem.Click += new System.EventHandler(this.versionsverlaufToolStripMenuItem_Click);

			this.projektToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuProjektToolStripMenuItem});
			this.projektToolStripMenuItem.Name = "projektToolStripMenuItem";
			this.projektToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
			this.projektToolStripMenuItem.Text = "#Projekt";
			this.projektToolStripMenuItem.Visible = false;

			this.menuProjektToolStripMenuItem.Name = "menuProjektToolStripMenuItem";
			this.menuProjektToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.menuProjektToolStripMenuItem.Text = "#Menu Projekt";

			this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
			this.extrasToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.extrasToolStripMenuItem.Text = "#Extras";
			this.extrasToolStripMenuItem.Visible = false;

			this.tLP_Tree_Eing_Ergebn.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tLP_Tree_Eing_Ergebn.ColumnCount = 3;
			this.tLP_Tree_Eing_Ergebn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 179F));
			this.tLP_Tree_Eing_Ergebn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 322F));
			this.tLP_Tree_Eing_Ergebn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Tree_Eing_Ergebn.Controls.Add(this.tLP_Links, 0, 0);
			this.tLP_Tree_Eing_Ergebn.Controls.Add(this.tLP_Ergebnisse, 2, 0);
			this.tLP_Tree_Eing_Ergebn.Controls.Add(this.panel_Scroll_Eingabe, 1, 0);
			this.tLP_Tree_Eing_Ergebn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLP_Tree_Eing_Ergebn.Location = new System.Drawing.Point(1, 62);
			this.tLP_Tree_Eing_Ergebn.Margin = new System.Windows.Forms.Padding(0);
			this.tLP_Tree_Eing_Ergebn.Name = "tLP_Tree_Eing_Ergebn";
			this.tLP_Tree_Eing_Ergebn.RowCount = 1;
			this.tLP_Tree_Eing_Ergebn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Tree_Eing_Ergebn.Size = new System.Drawing.Size(1125, 633);
			this.tLP_Tree_Eing_Ergebn.TabIndex = 0;

			this.tLP_Links.ColumnCount = 1;
			this.tLP_Links.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Links.Controls.Add(this.toolStrip_Oben, 0, 0);
			this.tLP_Links.Controls.Add(this.ProjTreeView, 0, 1);
			this.tLP_Links.Controls.Add(this.panel_logo, 0, 6);
			this.tLP_Links.Controls.Add(this.panel3, 0, 5);
			this.tLP_Links.Controls.Add(this.gB_AnzPos, 0, 4);
			this.tLP_Links.Controls.Add(this.gB_PosBeschr, 0, 2);
			this.tLP_Links.Controls.Add(this.gB_SeitNr, 0, 3);
			this.tLP_Links.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLP_Links.Location = new System.Drawing.Point(4, 4);
			this.tLP_Links.Name = "tLP_Links";
			this.tLP_Links.RowCount = 7;
			this.tLP_Links.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tLP_Links.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Links.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
			this.tLP_Links.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
			this.tLP_Links.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
			this.tLP_Links.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
			this.tLP_Links.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
			this.tLP_Links.Size = new System.Drawing.Size(173, 625);
			this.tLP_Links.TabIndex = 1;

			this.toolStrip_Oben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip_Oben.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip_Oben.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.b_PosUeb,
			this.b_PosNeu,
			this.toolStripSeparator6,
			this.b_PosLoesch,
			this.toolStripSeparator19,
			this.tSB_nachOben,
			this.tSB_nachUnten,
			this.TB_PosName});
			this.toolStrip_Oben.Location = new System.Drawing.Point(0, 0);
			this.toolStrip_Oben.Name = "toolStrip_Oben";
			this.toolStrip_Oben.Size = new System.Drawing.Size(173, maxItem);
			this.toolStrip_Oben.Stretch = true;
			this.toolStrip_Oben.TabIndex = 118;
			this.toolStrip_Oben.Text = "toolStrip2";

			this.b_PosUeb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.b_PosUeb.Image = ((System.Drawing.Image)(resources.GetObject("b_PosUeb.Image")));
			this.b_PosUeb.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.b_PosUeb.Name = "b_PosUeb";
			this.b_PosUeb.Size = new System.Drawing.Size(23, 22);
			this.b_PosUeb.Text = "toolStripButton4";
			this.b_PosUeb.Click += new System.EventHandler(this.b_PosUeb_Click);
			this.b_PosUeb.MouseEnter += new System.EventHandler(this.b_SavePos_MouseEnter);
			this.b_PosUeb.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.b_PosNeu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.b_PosNeu.Image = ((System.Drawing.Image)(resources.GetObject("b_PosNeu.Image")));
			this.b_PosNeu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.b_PosNeu.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
			this.b_PosNeu.Name = "b_PosNeu";
			this.b_PosNeu.Size = new System.Drawing.Size(23, 22);
			this.b_PosNeu.Text = "toolStripButton3";
			this.b_PosNeu.Click += new System.EventHandler(this.b_UebAls_Click);
			this.b_PosNeu.MouseEnter += new System.EventHandler(this.b_PosNeu_MouseEnter);
			this.b_PosNeu.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, maxItem);

			this.b_PosLoesch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.b_PosLoesch.Image = ((System.Drawing.Image)(resources.GetObject("b_PosLoesch.Image")));
			this.b_PosLoesch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.b_PosLoesch.Margin = new System.Windows.Forms.Padding(3, 1, 6, 2);
			this.b_PosLoesch.Name = "b_PosLoesch";
			this.b_PosLoesch.Size = new System.Drawing.Size(23, 22);
			this.b_PosLoesch.Text = "toolStripButton4";
			this.b_PosLoesch.Click += new System.EventHandler(this.b_PosLoesch_Click);
			this.b_PosLoesch.MouseEnter += new System.EventHandler(this.b_PosLoesch_MouseEnter);
			this.b_PosLoesch.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(6, maxItem);

			this.tSB_nachOben.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tSB_nachOben.Image = ((System.Drawing.Image)(resources.GetObject("tSB_nachOben.Image")));
			this.tSB_nachOben.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tSB_nachOben.Name = "tSB_nachOben";
			this.tSB_nachOben.Size = new System.Drawing.Size(23, 22);
			this.tSB_nachOben.Text = "toolStripButton4";
			this.tSB_nachOben.Click += new System.EventHandler(this.tSB_nachOben_Click);

			this.tSB_nachUnten.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tSB_nachUnten.Image = ((System.Drawing.Image)(resources.GetObject("tSB_nachUnten.Image")));
			this.tSB_nachUnten.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tSB_nachUnten.Name = "tSB_nachUnten";
			this.tSB_nachUnten.Size = new System.Drawing.Size(23, 22);
			this.tSB_nachUnten.Text = "toolStripButton4";
			this.tSB_nachUnten.Click += new System.EventHandler(this.tSB_nachUnten_Click);

			this.TB_PosName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TB_PosName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
			this.TB_PosName.Name = "TB_PosName";
			this.TB_PosName.Size = new System.Drawing.Size(60, 20);
			this.TB_PosName.Visible = false;
			this.TB_PosName.Leave += new System.EventHandler(this.alphTB_PosName_main_Leave);
			this.TB_PosName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_PosName_KeyPress);
			this.TB_PosName.MouseEnter += new System.EventHandler(this.TB_PosName_MouseEnter);
			this.TB_PosName.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.ProjTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProjTreeView.FullRowSelect = true;
			this.ProjTreeView.HideSelection = false;
			this.ProjTreeView.LabelEdit = true;
			this.ProjTreeView.Location = new System.Drawing.Point(3, 28);
			this.ProjTreeView.Name = "ProjTreeView";
			this.ProjTreeView.Size = new System.Drawing.Size(167, 302);
			this.ProjTreeView.TabIndex = 0;
			this.ProjTreeView.TabStop = false;
			this.ProjTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.ProjTreeView_AfterLabelEdit);
			this.ProjTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ProjTreeView_AfterSelect);
			this.ProjTreeView.MouseEnter += new System.EventHandler(this.ProjTreeView_MouseEnter);
			this.ProjTreeView.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.panel_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_logo.BackgroundImage")));
			this.panel_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.panel_logo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_logo.Location = new System.Drawing.Point(3, 577);
			this.panel_logo.Name = "panel_logo";
			this.panel_logo.Size = new System.Drawing.Size(167, 45);
			this.panel_logo.TabIndex = 122;

			this.panel3.Controls.Add(this.pa_BOLE_U);
			this.panel3.Controls.Add(this.pa_BOLE_O);
			this.panel3.Controls.Add(this.pa_BOLE_F);
			this.panel3.Controls.Add(this.pa_BOLE_Stand);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 481);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(167, 90);
			this.panel3.TabIndex = 123;

			this.pa_BOLE_U.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pa_BOLE_U.BackgroundImage")));
			this.pa_BOLE_U.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pa_BOLE_U.Location = new System.Drawing.Point(93, 49);
			this.pa_BOLE_U.Name = "pa_BOLE_U";
			this.pa_BOLE_U.Size = new System.Drawing.Size(40, 33);
			this.pa_BOLE_U.TabIndex = 5;

			this.pa_BOLE_O.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pa_BOLE_O.BackgroundImage")));
			this.pa_BOLE_O.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pa_BOLE_O.Location = new System.Drawing.Point(15, 4);
			this.pa_BOLE_O.Name = "pa_BOLE_O";
			this.pa_BOLE_O.Size = new System.Drawing.Size(38, 40);
			this.pa_BOLE_O.TabIndex = 4;

			this.pa_BOLE_F.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pa_BOLE_F.BackgroundImage")));
			this.pa_BOLE_F.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pa_BOLE_F.Location = new System.Drawing.Point(15, 47);
			this.pa_BOLE_F.Name = "pa_BOLE_F";
			this.pa_BOLE_F.Size = new System.Drawing.Size(43, 36);
			this.pa_BOLE_F.TabIndex = 6;

			this.pa_BOLE_Stand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pa_BOLE_Stand.BackgroundImage")));
			this.pa_BOLE_Stand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pa_BOLE_Stand.Location = new System.Drawing.Point(85, 6);
			this.pa_BOLE_Stand.Name = "pa_BOLE_Stand";
			this.pa_BOLE_Stand.Size = new System.Drawing.Size(48, 32);
			this.pa_BOLE_Stand.TabIndex = 3;

			this.gB_AnzPos.AutoSize = true;
			this.gB_AnzPos.Controls.Add(this.tableLayoutPanel6);
			this.gB_AnzPos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gB_AnzPos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gB_AnzPos.Location = new System.Drawing.Point(3, 423);
			this.gB_AnzPos.Name = "gB_AnzPos";
			this.gB_AnzPos.Size = new System.Drawing.Size(167, 52);
			this.gB_AnzPos.TabIndex = 5;
			this.gB_AnzPos.TabStop = false;
			this.gB_AnzPos.Text = "#AnzStütz";

			this.tableLayoutPanel6.AutoSize = true;
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.55245F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.44755F));
			this.tableLayoutPanel6.Controls.Add(this.label22, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.p_AnzSt, 1, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 18);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(161, 31);
			this.tableLayoutPanel6.TabIndex = 1;

			this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label22.Location = new System.Drawing.Point(26, 8);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(24, 15);
			this.label22.TabIndex = 1;
			this.label22.Text = "n =";

			this.p_AnzSt.Controls.Add(this.nUD_AnzStutz);
			this.p_AnzSt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.p_AnzSt.Location = new System.Drawing.Point(77, 1);
			this.p_AnzSt.Margin = new System.Windows.Forms.Padding(1);
			this.p_AnzSt.Name = "p_AnzSt";
			this.p_AnzSt.Size = new System.Drawing.Size(83, 29);
			this.p_AnzSt.TabIndex = 9;
			this.p_AnzSt.MouseEnter += new System.EventHandler(this.nu_minAnzLeiMouseEnter);
			this.p_AnzSt.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.nUD_AnzStutz.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.nUD_AnzStutz.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nUD_AnzStutz.Location = new System.Drawing.Point(13, 5);
			this.nUD_AnzStutz.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.nUD_AnzStutz.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nUD_AnzStutz.Name = "nUD_AnzStutz";
			this.nUD_AnzStutz.Size = new System.Drawing.Size(52, 21);
			this.nUD_AnzStutz.TabIndex = 200;
			this.nUD_AnzStutz.TabStop = false;
			this.nUD_AnzStutz.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nUD_AnzStutz.ValueChanged += new System.EventHandler(this.nUD_AnzStutz_ValueChanged);
			this.gB_PosBeschr.Controls.Add(this.tB_PosBeschr);
			this.gB_PosBeschr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gB_PosBeschr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gB_PosBeschr.Location = new System.Drawing.Point(3, 336);
			this.gB_PosBeschr.Name = "gB_PosBeschr";
			this.gB_PosBeschr.Size = new System.Drawing.Size(167, 81);
			this.gB_PosBeschr.TabIndex = 124;
			this.gB_PosBeschr.TabStop = false;
			this.gB_PosBeschr.Text = "#PosBeschr";

			this.tB_PosBeschr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tB_PosBeschr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tB_PosBeschr.Location = new System.Drawing.Point(3, 18);
			this.tB_PosBeschr.Multiline = true;
			this.tB_PosBeschr.Name = "tB_PosBeschr";
			this.tB_PosBeschr.Size = new System.Drawing.Size(161, 60);
			this.tB_PosBeschr.TabIndex = 0;
			this.tB_PosBeschr.TabStop = false;
			this.tB_PosBeschr.MouseEnter += new System.EventHandler(this.tB_PosBeschr_MouseEnter);
			this.tB_PosBeschr.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.tB_PosBeschr.Validated += new System.EventHandler(this.tB_PosBeschr_Validated);

			this.gB_SeitNr.Controls.Add(this.nUD_SeitenNR);
			this.gB_SeitNr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gB_SeitNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gB_SeitNr.Location = new System.Drawing.Point(3, 423);
			this.gB_SeitNr.Name = "gB_SeitNr";
			this.gB_SeitNr.Size = new System.Drawing.Size(167, 1);
			this.gB_SeitNr.TabIndex = 124;
			this.gB_SeitNr.TabStop = false;
			this.gB_SeitNr.Text = "#Seitennummer";
			this.gB_SeitNr.Visible = false;

			this.nUD_SeitenNR.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.nUD_SeitenNR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nUD_SeitenNR.Location = new System.Drawing.Point(93, 6);
			this.nUD_SeitenNR.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.nUD_SeitenNR.Name = "nUD_SeitenNR";
			this.nUD_SeitenNR.Size = new System.Drawing.Size(52, 21);
			this.nUD_SeitenNR.TabIndex = 201;
			this.nUD_SeitenNR.TabStop = false;
			this.nUD_SeitenNR.ValueChanged += new System.EventHandler(this.nUD_SeitenNR_ValueChanged);
			this.tLP_Ergebnisse.AutoSize = true;
			this.tLP_Ergebnisse.ColumnCount = 1;
			this.tLP_Ergebnisse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Ergebnisse.Controls.Add(this.TabConErg, 0, 0);
			this.tLP_Ergebnisse.Controls.Add(this.tableLayoutPanel11, 0, 1);
			this.tLP_Ergebnisse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLP_Ergebnisse.Location = new System.Drawing.Point(505, 2);
			this.tLP_Ergebnisse.Margin = new System.Windows.Forms.Padding(1);
			this.tLP_Ergebnisse.Name = "tLP_Ergebnisse";
			this.tLP_Ergebnisse.RowCount = 2;
			this.tLP_Ergebnisse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Ergebnisse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tLP_Ergebnisse.Size = new System.Drawing.Size(618, 629);
			this.tLP_Ergebnisse.TabIndex = 0;

			this.TabConErg.Controls.Add(this.tP_Drauf);
			this.TabConErg.Controls.Add(this.tP_Schnitt);
			this.TabConErg.Controls.Add(this.tP_Erg);
			this.TabConErg.Controls.Add(this.tP_VBN);
			this.TabConErg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabConErg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.TabConErg.ImageList = this.imageListOk_No;
			this.TabConErg.Location = new System.Drawing.Point(3, 3);
			this.TabConErg.Name = "TabConErg";
			this.TabConErg.SelectedIndex = 0;
			this.TabConErg.Size = new System.Drawing.Size(612, 543);
			this.TabConErg.TabIndex = 123;
			this.TabConErg.TabStop = false;
			this.TabConErg.SelectedIndexChanged += new System.EventHandler(this.TabConErg_SelectedIndexChanged);
			this.tP_Drauf.Controls.Add(this.tLP_Graf);
			this.tP_Drauf.Location = new System.Drawing.Point(4, 24);
			this.tP_Drauf.Name = "tP_Drauf";
			this.tP_Drauf.Padding = new System.Windows.Forms.Padding(3);
			this.tP_Drauf.Size = new System.Drawing.Size(604, 515);
			this.tP_Drauf.TabIndex = 0;
			this.tP_Drauf.Text = "#Draufsicht";
			this.tP_Drauf.UseVisualStyleBackColor = true;
			this.tP_Drauf.MouseEnter += new System.EventHandler(this.tP_Drauf_MouseEnter);

			this.tLP_Graf.ColumnCount = 3;
			this.tLP_Graf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tLP_Graf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Graf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tLP_Graf.Controls.Add(this.tableLayoutPanel9, 1, 2);
			this.tLP_Graf.Controls.Add(this.tableLayoutPanel1, 2, 1);
			this.tLP_Graf.Controls.Add(this.tableLayoutPanel2, 1, 0);
			this.tLP_Graf.Controls.Add(this.GrafPaDr, 1, 1);
			this.tLP_Graf.Controls.Add(this.tLP_Graf_L, 0, 1);
			this.tLP_Graf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLP_Graf.Location = new System.Drawing.Point(3, 3);
			this.tLP_Graf.Margin = new System.Windows.Forms.Padding(0);
			this.tLP_Graf.Name = "tLP_Graf";
			this.tLP_Graf.RowCount = 3;
			this.tLP_Graf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tLP_Graf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLP_Graf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tLP_Graf.Size = new System.Drawing.Size(598, 509);
			this.tLP_Graf.TabIndex = 2;

			this.tableLayoutPanel9.ColumnCount = 4;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel9.Controls.Add(this.nTB_RU_Ab, 2, 0);
			this.tableLayoutPanel9.Controls.Add(this.label8, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.label18, 1, 1);
			this.tableLayoutPanel9.Controls.Add(this.p_WiR_U, 2, 1);
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Location = new System.Drawing.Point(70, 439);
			this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 2;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.42857F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.57143F));
			this.tableLayoutPanel9.Size = new System.Drawing.Size(458, 70);
			this.tableLayoutPanel9.TabIndex = 7;

			this.nTB_RU_Ab.AllowNegative = true;
			this.nTB_RU_Ab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.nTB_RU_Ab.Cursor = System.Windows.Forms.Cursors.Default;
			this.nTB_RU_Ab.DigitsInGroup = 0;
			this.nTB_RU_Ab.Flags = 0;
			this.nTB_RU_Ab.Location = new System.Drawing.Point(237, 7);
			this.nTB_RU_Ab.MaxDecimalPlaces = 4;
			this.nTB_RU_Ab.MaxWholeDigits = 9;
			this.nTB_RU_Ab.Name = "nTB_RU_Ab";
			this.nTB_RU_Ab.Prefix = "";
			this.nTB_RU_Ab.RangeMax = 1E+308;
			this.nTB_RU_Ab.RangeMin = 0D;
			this.nTB_RU_Ab.Size = new System.Drawing.Size(54, 21);
			this.nTB_RU_Ab.TabIndex = 6;
			this.nTB_RU_Ab.TabStop = false;
			this.nTB_RU_Ab.Text = "0";
			this.nTB_RU_Ab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nTB_RU_Ab.Visible = false;
			this.nTB_RU_Ab.TextChanged += new System.EventHandler(this.nTB_RU_Ab_TextChanged);
			this.nTB_RU_Ab.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nTB_R_Ab_KeyPress);
			this.nTB_RU_Ab.MouseEnter += new System.EventHandler(this.nTB_R_Ab_MouseEnter);
			this.nTB_RU_Ab.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.nTB_RU_Ab.Validated += new System.EventHandler(this.nTB_RU_Ab_Leave);

			this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label8.Location = new System.Drawing.Point(165, 10);
			this.label8.Margin = new System.Windows.Forms.Padding(1);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 16);
			this.label8.TabIndex = 8;
			this.label8.Text = "ar [mm] =";

			this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label18.Location = new System.Drawing.Point(165, 45);
			this.label18.Margin = new System.Windows.Forms.Padding(1);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(43, 16);
			this.label18.TabIndex = 8;
			this.label18.Text = "φ [˚] =";

			this.p_WiR_U.Controls.Add(this.nUD_RU_Wi);
			this.p_WiR_U.Dock = System.Windows.Forms.DockStyle.Fill;
			this.p_WiR_U.Location = new System.Drawing.Point(235, 37);
			this.p_WiR_U.Margin = new System.Windows.Forms.Padding(1);
			this.p_WiR_U.Name = "p_WiR_U";
			this.p_WiR_U.Size = new System.Drawing.Size(58, 32);
			this.p_WiR_U.TabIndex = 201;
			this.p_WiR_U.MouseEnter += new System.EventHandler(this.nUD_R_WiMouseEnter);
			this.p_WiR_U.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.nUD_RU_Wi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.nUD_RU_Wi.Location = new System.Drawing.Point(4, 7);
			this.nUD_RU_Wi.Maximum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.nUD_RU_Wi.Minimum = new decimal(new int[] {
			44,
			0,
			0,
			-2147483648});
			this.nUD_RU_Wi.Name = "nUD_RU_Wi";
			this.nUD_RU_Wi.Size = new System.Drawing.Size(51, 21);
			this.nUD_RU_Wi.TabIndex = 5;
			this.nUD_RU_Wi.TabStop = false;
			this.nUD_RU_Wi.Visible = false;
			this.nUD_RU_Wi.ValueChanged += new System.EventHandler(this.nUD_R_Wi_ValueChanged);

			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.Controls.Add(this.label9, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label20, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.nTB_RR_Ab, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.p_WiR_Re, 0, 4);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(528, 70);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.22642F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.679245F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.735849F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.54717F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.66038F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(70, 369);
			this.tableLayoutPanel1.TabIndex = 6;

			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label9.Location = new System.Drawing.Point(3, 134);
			this.label9.Margin = new System.Windows.Forms.Padding(0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 16);
			this.label9.TabIndex = 8;
			this.label9.Text = "ar [mm] =";

			this.label20.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label20.Location = new System.Drawing.Point(13, 193);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(43, 16);
			this.label20.TabIndex = 8;
			this.label20.Text = "φ [˚] =";

			this.nTB_RR_Ab.AllowNegative = true;
			this.nTB_RR_Ab.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.nTB_RR_Ab.Cursor = System.Windows.Forms.Cursors.Default;
			this.nTB_RR_Ab.DigitsInGroup = 0;
			this.nTB_RR_Ab.Flags = 0;
			this.nTB_RR_Ab.Location = new System.Drawing.Point(12, 153);
			this.nTB_RR_Ab.MaxDecimalPlaces = 4;
			this.nTB_RR_Ab.MaxWholeDigits = 9;
			this.nTB_RR_Ab.Name = "nTB_RR_Ab";
			this.nTB_RR_Ab.Prefix = "";
			this.nTB_RR_Ab.RangeMax = 1E+308;
			this.nTB_RR_Ab.RangeMin = 0D;
			this.nTB_RR_Ab.Size = new System.Drawing.Size(46, 21);
			this.nTB_RR_Ab.TabIndex = 6;
			this.nTB_RR_Ab.TabStop = false;
			this.nTB_RR_Ab.Text = "0";
			this.nTB_RR_Ab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nTB_RR_Ab.Visible = false;
			this.nTB_RR_Ab.TextChanged += new System.EventHandler(this.nTB_RR_Ab_TextChanged);
			this.nTB_RR_Ab.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nTB_R_Ab_KeyPress);
			this.nTB_RR_Ab.Leave += new System.EventHandler(this.nTB_RR_Ab_Leave);
			this.nTB_RR_Ab.MouseEnter += new System.EventHandler(this.nTB_R_Ab_MouseEnter);
			this.nTB_RR_Ab.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.p_WiR_Re.Controls.Add(this.nUD_RR_Wi);
			this.p_WiR_Re.Dock = System.Windows.Forms.DockStyle.Fill;
			this.p_WiR_Re.Location = new System.Drawing.Point(1, 210);
			this.p_WiR_Re.Margin = new System.Windows.Forms.Padding(1);
			this.p_WiR_Re.Name = "p_WiR_Re";
			this.p_WiR_Re.Size = new System.Drawing.Size(68, maxItem);
			this.p_WiR_Re.TabIndex = 9;
			this.p_WiR_Re.MouseEnter += new System.EventHandler(this.nUD_R_WiMouseEnter);
			this.p_WiR_Re.MouseLeave += new System.EventHandler(this.Control_MouseLeave);

			this.nUD_RR_Wi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.nUD_RR_Wi.Location = new System.Drawing.Point(11, 7);
			this.nUD_RR_Wi.Maximum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.nUD_RR_Wi.Minimum = new decimal(new int[] {
			44,
			0,
			0,
			-2147483648});
			this.nUD_RR_Wi.Name = "nUD_RR_Wi";
			this.nUD_RR_Wi.Size = new System.Drawing.Size(51, 21);
			this.nUD_RR_Wi.TabIndex = 5;
			this.nUD_RR_Wi.TabStop = false;
			this.nUD_RR_Wi.Visible = false;
			this.nUD_RR_Wi.ValueChanged += new System.EventHandler(this.nUD_R_Wi_ValueChanged);

			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.nTB_RO_Ab, 2, 0);
		}
	}
}
