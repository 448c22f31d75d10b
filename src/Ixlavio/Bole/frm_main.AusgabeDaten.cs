/*
 * Exports the current position as DXF, TIFF or EMF, either to a path built from the position name
 * in a configured folder or to a path picked in the shared save dialog, and stores the picked
 * folder back into the settings. The DXF export sets the visibility of each graphic group from the
 * DXF settings, builds layer-tagged export objects for plan view and section, and afterwards
 * switches most of those groups back on. Also renumbers the position sort column and rebuilds the
 * project tree from the position view. Reads and writes the project XML dataset, falling back to
 * defaults on empty fields or read failures, and copies openings between a position's data rows
 * and the current position's opening list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FendeTix;
using static HLControlsLib.HLGrPa;
using Ixlavio.Bole.Nachweis;
using static FendeTix.HL_Strings;

namespace Ixlavio.Bole {
    public partial class frm_main : Form { 

		#region Ausgaben
		/// <summary>
		/// Returns true only when the automatic path is used; a dialog export leaves retMe false
		/// even when the file is written. Passing Abfrage true forces the dialog even when
		/// automatic DXF output is switched on.
		/// </summary>
		private bool DXF_Out( Boolean Abfrage ) { //
			bool retMe = false;
			string dxfDateiname = "";
			if( reg.AusgabePathes.dxfAusgabeAuto && !Abfrage ) {
				string DXF_Zahl = DateiNameBereinigen( aktPos.Name, "_" ) + ".dxf";
				dxfDateiname = FendeTix.HL_Strings.GibPfadmitDateinamen( reg.AusgabePathes.dxfAusgabePfad, DXF_Zahl );
				retMe = true;
			} else {
				// f_dxf is shown modally before the save dialog, and its result is not checked.
				f_dxf.ShowDialog();
				saveProjektDialog.Filter = spl[1] + " DXF (*.dxf)|*.dxf";
				saveProjektDialog.DefaultExt = "dxf";
				saveProjektDialog.AddExtension = true;
				if( reg.AusgabePathes.dxfAusgabePfad != "" ) saveProjektDialog.InitialDirectory = reg.AusgabePathes.dxfAusgabePfad;
				else saveProjektDialog.InitialDirectory = reg.Path_Dat;
				// The default name has no extension; AddExtension together with DefaultExt appends
				// ".dxf".
				saveProjektDialog.FileName = DateiNameBereinigen( aktPos.Name, "_" );
				if( saveProjektDialog.ShowDialog() == DialogResult.OK ) {
					if( saveProjektDialog.FileName != "" ) {
						dxfDateiname = saveProjektDialog.FileName;
						// Remembering the folder makes the next dialog open there and gives
						// automatic export its target folder.
						reg.AusgabePathes.dxfAusgabePfad = Path.GetDirectoryName( saveProjektDialog.FileName );
					}
				}
			}
			string DXF_LAYER_Dr = "Ixlavio_BOLE_Draufsicht";
			string DXF_LAYER_Sc = "Ixlavio_BOLE_Schnitt";


			// An empty name means the dialog was cancelled, so nothing is exported and no group
			// visibility is changed.
			if( dxfDateiname != "" ) {
				grStuetzMass.Aktiv = regDXF.ZeigDrBem;
				grSGTUMass.Aktiv = regDXF.ZeigDrSGTMass;
				grSGTU_Dxf.Aktiv = regDXF.ZeigDrSGT;
				grUo.Aktiv = regDXF.ZeigDrUcr;
				grUa.Aktiv = regDXF.ZeigDrUa;
				// grUaMass and grOeffnVekt are always hidden in the DXF, whatever the settings
				// say.
				grUaMass.Aktiv = false;
				grSchnMass.Aktiv = regDXF.ZeigSchBem;
				grLeistenMass.Aktiv = regDXF.ZeigSchBem;
				grObUntBew.Aktiv = regDXF.ZeigSchBew;
                grOeffnVekt.Aktiv = false;
                grOeffn.Aktiv = regDXF.ZeigDrOeffn;
				grAchs.Aktiv = regDXF.ZeigDrAchsen;
				grSGTUNamDxf.Aktiv = regDXF.ZeigDrSGTNam;

				
				HL_DXFObj hlDxfDRAUF = new HL_DXFObj( GrDraufsGrafik, regPos.dxf_x, regPos.dxf_y, DXF_LAYER_Dr );
				HL_DXFObj hlDxfDRAUFerg = new HL_DXFObj( GrDraufsErgebn, regPos.dxf_x, regPos.dxf_y, DXF_LAYER_Dr );
				HL_DXFObj hlDxfSGT = new HL_DXFObj( grSGTU_Dxf, regPos.dxf_x, regPos.dxf_y, DXF_LAYER_Dr );
				// The bounding rectangle of the drawing area and the three plan graphics is used
				// to place the texts and to offset the section.
				RectangleF objUmfa = HL_GeomFo.GibUmfang( new RectangleF[] { reg.DraufsichtGroesse, GrDraufsGrafik.Groesse, GrDraufsErgebn.Groesse, grSGTU_Dxf.Groesse } );
				TextObj textMaxDrauf = null;
				TextObj textMaxSchni = null;
				System.Drawing.Font dxfFont = new Font( "Arial", (float)(float)regDXF.FontSize );
				// Scaling by FontSize over the measured font height makes the rebuilt font's
				// height come out near FontSize, e.g. FontSize 10 with a height of 16 gives 100 /
				// 16 = 6.25.
				float DXFskal = (float)(float)(regDXF.FontSize * regDXF.FontSize / (decimal)dxfFont.Height);
				dxfFont = new Font( "Arial", DXFskal );
				// Without a first result entry, both result texts stay null.
				if( aktPos.Ergebniss.Length != 0 && aktPos.Ergebniss[ 0 ] != null ) {
					textMaxDrauf = new TextObj( aktPos.Ergebniss[ 0 ], 0, 0 );
					textMaxDrauf.font = dxfFont;
					textMaxSchni = new TextObj( aktPos.Ergebniss[ 0 ], 0, 0 );
					textMaxSchni.font = dxfFont;
					textMaxDrauf.Aktiv = regDXF.ZeigDrLeistNam;
					textMaxSchni.Aktiv = regDXF.ZeigSchLeistNam;
				}
				TextObj PosName = new TextObj( aktPos.Name, 0, 0 );
				PosName.font = dxfFont;
				// The position name sits at the left edge of the bounding box, one font height
				// plus 10 beyond its bottom.
				HL_DXFObj hlDxftextPosName = new HL_DXFObj( PosName, regPos.dxf_x + objUmfa.Left, regPos.dxf_y + objUmfa.Bottom + dxfFont.Height + 10, DXF_LAYER_Dr );
				HL_DXFObj hlDxftextLeistungMax = new HL_DXFObj( textMaxDrauf, regPos.dxf_x, regPos.dxf_y + objUmfa.Top - 10, DXF_LAYER_Dr );
				float SchnittAbstand = objUmfa.Width;
				// The section is shifted right by the width of the plan bounding box, so the two
				// views sit side by side.
				HL_DXFObj hlDxfSCHN = new HL_DXFObj( GrSchnitt, SchnittAbstand + regPos.dxf_x, regPos.dxf_y, DXF_LAYER_Sc );
				HL_DXFObj hlDxftextLeistungMaxS = new HL_DXFObj( textMaxSchni, SchnittAbstand + regPos.dxf_x + 10, regPos.dxf_y - 10, DXF_LAYER_Sc );
				List<HL_DXFObj> liExp = new List<HL_DXFObj>();
				// The ZeigDRAUF and ZeigSCHN flags alone decide which objects are written; with
				// both off, DXF_Exp receives an empty array.
				if( regDXF.ZeigDRAUF ) {
					liExp.Add( hlDxfDRAUF );
					liExp.Add( hlDxfDRAUFerg );
					liExp.Add( hlDxfSGT );
					liExp.Add( hlDxftextLeistungMax );
					liExp.Add( hlDxftextPosName );
				}
				if( regDXF.ZeigSCHN ) {
					liExp.Add( hlDxfSCHN );
					liExp.Add( hlDxftextLeistungMaxS );
				}
				DXF_Exp( dxfDateiname, liExp.ToArray() );
				

				// grSGTUNamDxf is not switched back here.
				grStuetzMass.Aktiv = true;
				grSGTUMass.Aktiv = true;
				grSGTU_Dxf.Aktiv = true;
				grUo.Aktiv = true;
				grUa.Aktiv = true;
				grUaMass.Aktiv = true;
				grSchnMass.Aktiv = true;
				grLeistenMass.Aktiv = true;
				grObUntBew.Aktiv = true;
                grOeffnVekt.Aktiv = true;
                grOeffn.Aktiv = true;
				grAchs.Aktiv = true;
			} else retMe = false;
			return retMe;
		}

		/// <summary>
		/// Same flow as DXF_Out: it returns true only in automatic mode, and here the dialog's
		/// default name already carries the extension.
		/// </summary>
		private bool Tiff_Out( Boolean Abfrage ) { //
			bool retMe = false;
			string TiffDateiname = "";
			string TIFF_Zahl = FendeTix.HL_Strings.DateiNameBereinigen( aktPos.Name, "_" ) + ".tiff";
			if( reg.AusgabePathes.tiffAusgabeAuto && !Abfrage ) {
				TiffDateiname = FendeTix.HL_Strings.GibPfadmitDateinamen( reg.AusgabePathes.tiffAusgabePfad, TIFF_Zahl );
				retMe = true;
			} else {
				saveProjektDialog.Filter = spl[1] + " TIFF (*.tiff)|*.tiff";
				saveProjektDialog.DefaultExt = "tiff";
				saveProjektDialog.AddExtension = true;
				if( reg.AusgabePathes.tiffAusgabePfad != "" ) saveProjektDialog.InitialDirectory = reg.AusgabePathes.tiffAusgabePfad;
				else saveProjektDialog.InitialDirectory = reg.Path_Dat;
				saveProjektDialog.FileName = TIFF_Zahl;
				if( saveProjektDialog.ShowDialog() == DialogResult.OK ) {
					if( saveProjektDialog.FileName != "" ) {
						TiffDateiname = saveProjektDialog.FileName;
						reg.AusgabePathes.tiffAusgabePfad = Path.GetDirectoryName( saveProjektDialog.FileName );
					}
				}
			}
			if( TiffDateiname != "" ) {
				Export_To_Tiff( TiffDateiname );
			} else retMe = false;
			return retMe;
		}
		/// <summary>
		/// After the export, NachAusgabeSchliessen saves the project and closes the form, in
		/// automatic and dialog mode alike.
		/// </summary>
		private bool Emf_Out( bool Abfrage ) {
			bool retMe = false;
			string emfDateiname = "";
			string EMF_Zahl = DateiNameBereinigen( aktPos.Name, "_" ) + ".emf";
			if( reg.AusgabePathes.emfAusgabeAuto && !Abfrage ) {
				emfDateiname = FendeTix.HL_Strings.GibPfadmitDateinamen( reg.AusgabePathes.emfAusgabePfad, EMF_Zahl );
				retMe = true;
			} else {
				saveProjektDialog.Filter = spl[1] + " emf (*.emf)|*.emf";
				saveProjektDialog.DefaultExt = "emf";
				saveProjektDialog.AddExtension = true;
				if( reg.AusgabePathes.emfAusgabePfad != "" ) saveProjektDialog.InitialDirectory = reg.AusgabePathes.emfAusgabePfad;
				else saveProjektDialog.InitialDirectory = reg.Path_Dat;
				saveProjektDialog.FileName = EMF_Zahl;
				if( saveProjektDialog.ShowDialog() == DialogResult.OK ) {
					if( saveProjektDialog.FileName != "" ) {
						emfDateiname = saveProjektDialog.FileName;
						reg.AusgabePathes.emfAusgabePfad = Path.GetDirectoryName( saveProjektDialog.FileName );
					}
				}
			}
			if( emfDateiname != "" ) {
				Export_To_Emf( emfDateiname );
				if( reg.AusgabePathes.NachAusgabeSchliessen ) {
					Projekt_Speichern();
					Close();
				}
			} else retMe = false;
			return retMe;
		}


		
		#endregion
		//Helfer
		#region TreeView

		private void SortColumnAkt() { //sort
			// Rows whose sort value is missing, unparsable or negative get 9900 plus their table
			// index, e.g. row 1 becomes 9901.
			for( int i = 0; i < Pos_Data_Table.Rows.Count; i++ ) {
				int sort;
				if( !int.TryParse( Pos_Data_Table.Rows[ i ][ dc_Pos_Sort.ColumnName ].ToString(), out sort ) ) sort = -1;
				if( sort < 0 ) {
					Pos_Data_Table.Rows[ i ][ dc_Pos_Sort.ColumnName ] = 9900 + i;
				}
			}
			// Each row's position in Pos_Data_View is then written back as its sort value, 0 to
			// Count−1, so gaps and duplicates disappear.
			for( int i = 0; i < Pos_Data_View.Count; i++ ) {
				Pos_Data_View[ i ].Row[ dc_Pos_Sort.ColumnName ] = i;
			}
		}
		private void setProjTree() { //Satzbasiert gefüllt
			SortColumnAkt();

			ProjTreeView.Nodes.Clear();
			// Position nodes hang under a root node keyed "Positions" and labelled with the
			// project name.
			ProjTreeView.Nodes.Add( "Positions", proj_dat.ProjName );
			string strHlp;
			for( var i = 0; i < Pos_Data_View.Count; i++ ) {
				strHlp = Convert.ToString( Pos_Data_View[ i ].Row[ "Name" ] );
				ProjTreeView.Nodes[ "Positions" ].Nodes.Add( strHlp, strHlp );
				// Lookup by key returns the first node with that name, so with duplicate position
				// names the styling goes to the first of them.
				TreeNode node = ProjTreeView.Nodes[ "Positions" ].Nodes[ strHlp ];
				// The node is bold only when the cell holds a Boolean true; DBNull or other values
				// leave the normal font.
				if( Pos_Data_View[ i ].Row[ dc_Pos_berechn ] is Boolean ) {
					if( Convert.ToBoolean( Pos_Data_View[ i ].Row[ dc_Pos_berechn ] ) ) {
						node.NodeFont = new Font( ProjTreeView.Font, FontStyle.Bold );
					}
				}
			}
		}

		#endregion
		#region Daten Laden

		//################ FILE
		private void write_DAT( string xmlFileName ) { //ok
			// The project table is rebuilt as a single row from proj_dat, then the whole dataset,
			// position and opening tables included, is written; any failure only shows a message.
			try {
				Proj_Data_Table.Rows.Clear();
				DataRow row = Proj_Data_Table.NewRow();
				row[ dC_Beschr ] = proj_dat.ProjName;
				row[ dC_Bem ] = proj_dat.Bemerk;
				row[ dC_Bearb ] = proj_dat.Sachbearbeiter;
				row[ dC_Nr ] = proj_dat.ProjNr;
				row[ dC_Datum ] = proj_dat.Date;
				Proj_Data_Table.Rows.Add( row );
				Proj_Data_Set.WriteXml( xmlFileName );
				
			} catch {
				MessageBox.Show( spl[ 84 ], spl[ 85 ], MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}
		}
		private void _read_DAT( string xmlFileName ) { //ok
			Proj_Data_Set.Clear();
			// IgnoreSchema reads the data into the dataset's existing tables and columns, so the
			// relations are looked up by name afterwards.
			Proj_Data_Set.ReadXml( xmlFileName, XmlReadMode.IgnoreSchema );
			relOeffn = Proj_Data_Set.Relations[ "RelOff" ];
			relStueck = Proj_Data_Set.Relations[ "RelStk" ];
			if( Proj_Data_Table.Rows.Count > 0 ) {
				DataRow row = Proj_Data_Table.Rows[ 0 ]; //ist immer 1
				if( !( row[ dC_Beschr ] is System.DBNull ) ) proj_dat.ProjName = Convert.ToString( row[ dC_Beschr ] );
				else proj_dat.ProjName = "Projekt 1";
				if( !( row[ dC_Bem ] is System.DBNull ) ) proj_dat.Bemerk = Convert.ToString( row[ dC_Bem ] );
				else proj_dat.Bemerk = " ";
				if( !( row[ dC_Bearb ] is System.DBNull ) ) proj_dat.Sachbearbeiter = Convert.ToString( row[ dC_Bearb ] );
				else proj_dat.Sachbearbeiter = "-/-";
				if( !( row[ dC_Nr ] is System.DBNull ) ) proj_dat.ProjNr = Convert.ToString( row[ dC_Nr ] );
				else proj_dat.ProjNr = "001";


			} else {
				proj_dat.ProjName = "Projekt 1";
				proj_dat.Bemerk = " ";
				proj_dat.Sachbearbeiter = "-/-";
				proj_dat.ProjNr = "001";
			}
			// The date is always set to today rather than taken from the file.
			proj_dat.Date = DateTime.Now.ToShortDateString();
		}
		private void read_DAT( string xmlFileName) {
			read_DAT( xmlFileName, true );
		}
		private void read_DAT( string xmlFileName, bool ShowMessage) {
			try {
				// On any read failure, a default file with one empty row per table is written and
				// loaded, and the project is marked as not yet saved under the default name; a
				// failure there is not caught.
				_read_DAT( xmlFileName );
			} catch( Exception ) {
				defaultErstellen();
				_read_DAT( reg.DefaultFilePath );
				reg.File_Path = reg.DefaultProjektFile;
				reg.Proj_schon_gesp = false;
				if( ShowMessage ) {
					MessageBox.Show( spl[193],spl[192] , MessageBoxButtons.OK, MessageBoxIcon.Stop );
				}
			}
		}

		public void defaultErstellen() {
			// Clone copies only the structure, so each table gets one blank row, whose DBNull
			// fields _read_DAT replaces with its defaults.
			DataSet copy = Proj_Data_Set.Clone();
			foreach( DataTable dt in copy.Tables ) {
				dt.Rows.Add(dt.NewRow());
			}
			copy.WriteXml( reg.DefaultFilePath );
		}

		private void OffnData_inAktPos( int PosNr ) {
			reg.OffnSelIndex = -1;		// the selection points into the openings being replaced
			aktPos.Oeffn.Clear();
			// PosNr indexes the table's rows, not the sorted view.
			DataRow[] off = Pos_Data_Table.Rows[ PosNr ].GetChildRows( relOeffn );
			// These are declared outside the loop, so a cell that is not a Double keeps the
			// previous opening's value.
			double _X = 0;
			double _Y = 0;
			double _d = 0;
			double _a = 0;
			for( var i = 0; i < off.Length; i++ ) {
				if( off[ i ][ "X" ] is Double ) _X = Convert.ToDouble( off[ i ][ "X" ] );
				if( off[ i ][ "Y" ] is Double ) _Y = Convert.ToDouble( off[ i ][ "Y" ] );
				if( off[ i ][ "a" ] is Double ) _d = Convert.ToDouble( off[ i ][ "a" ] );
				if( off[ i ][ "b" ] is Double ) _a = Convert.ToDouble( off[ i ][ "b" ] );
				Oeffnung newOff;
				// A height b of zero after rounding to 5 decimals gives a round opening with
				// diameter a, e.g. a = 100 and b = 0.000001; otherwise a rectangle with width a
				// and height b.
				if( Math.Round( _a, 5 ) == 0 ) {
					newOff = new Oeffn_Rund( aktPos, new FendeTix.Vektor( _X, _Y ), _d );
				} else {
					newOff = new Oeffn_Reck( aktPos, new FendeTix.Vektor( _X, _Y ), _d, _a );
				}
				if( off[ i ][ dC_Offn_trhalo.ColumnName ] is Boolean ) newOff.Trhalo = Convert.ToBoolean( off[ i ][ dC_Offn_trhalo.ColumnName ] );
				aktPos.Oeffn.Add( newOff );
			}
		}
		#endregion
		#region Aktuelle Laden/Speichern/Daten setzen/Löschen

		private void Offn_Pos_Loesch( string PosName ) {
			// Each delete is committed with AcceptChanges, and i = -1 restarts the scan at row 0
			// after the loop increment, since the row indices have shifted.
			for( var i = 0; i < Offn_Data_Table.Rows.Count; i++ ) {
				if( Convert.ToString( Offn_Data_Table.Rows[ i ][ "PosName" ] ) == PosName ) {
					Offn_Data_Table.Rows[ i ].Delete();
					i = -1;
					Offn_Data_Table.AcceptChanges();
				}
			}
		}
		/// <summary>
		/// Mirrors the mapping in OffnData_inAktPos: round openings store Durchm in a with b = 0,
		/// rectangles store Breite and Hoehe, and any other type stores 0 and 0.
		/// </summary>
		private void Offn_inDataTable( Oeffnung iO, string PosName ) {
			double _X = iO.V0.X;
			double _Y = iO.V0.Y;
			double _d = 0;
			double _a = 0;

			if( iO as Oeffn_Rund != null ) {
				_d = ( iO as Oeffn_Rund ).Durchm;
			}
			if( iO as Oeffn_Reck != null ) {
				_d = ( iO as Oeffn_Reck ).Breite;
				_a = ( iO as Oeffn_Reck ).Hoehe;
			}
			DataRow newRow = Offn_Data_Table.NewRow();
			newRow[ "PosName" ] = PosName;
			newRow[ "X" ] = _X;
			newRow[ "Y" ] = _Y;
			newRow[ "a" ] = _d;
			newRow[ "b" ] = _a;
			newRow[ dC_Offn_trhalo.ColumnName ] = iO.Trhalo;
			Offn_Data_Table.Rows.Add( newRow );
		}
		public void OffnAlle_inDataTable(string PosName ) {
			// Deleting first and then appending keeps this position's rows equal to aktPos.Oeffn,
			// matched through the PosName column.
			Offn_Pos_Loesch( PosName );
			foreach( Oeffnung o in aktPos.Oeffn ) {
				Offn_inDataTable( o, PosName );
			}
		}
		
		/// <summary>
		/// RowNumber indexes the table's rows; the work is done by the overload that takes the
		/// DataRow.
		/// </summary>
		private void coRow_inAktPos( int RowNumber) {
			DataRow rw = Pos_Data_Table.Rows[ RowNumber ];
			coRow_inAktPos( rw );
		}

		#endregion
    }
}
