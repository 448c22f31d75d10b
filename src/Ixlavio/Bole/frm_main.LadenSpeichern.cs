/*
 * Loads and saves the program settings and runs the project and position workflow of the main
 * form. Ini_Read fills the shared reg and regDXF objects from the settings XML. Where a parameter
 * file has a column, its value wins over the main file's. Ini_Write builds one row from those same
 * objects and writes it back, so the two must stay in step column by column. Positions move
 * between the working object aktPos and the data tables through the row index AktPosNrinDataTable,
 * which loading, renaming and deleting all set. Loading, new and save-as share the unsaved-changes
 * prompt and the flags Proj_schon_gesp and ProjGespeichert, which decide whether saving asks for a
 * file name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FendeTix;
using Ixlavio.Bole;
using Ixlavio.Bole.Nachweis;

namespace Ixlavio.Bole
{
    public partial class frm_main : Form
    {

        #region Ini_Methoden

        /// <summary>
        /// Reads every setting in a fixed order. Each one comes from the parameter file's row when
        /// that file has the column, otherwise from the main settings row. Any exception is
        /// swallowed and ends the read: settings read before it keep their new values, and the rest
        /// keep what they had.
        /// </summary>
        public void Ini_Read()
        {
            try
            {
                // Clearing first stops rows from an earlier read being appended to the rows the
                // file loads now; a missing settings file simply leaves the tables empty.
                Ini_Data_Set.Clear();
                if (File.Exists(frm_main.reg.Path_Ini)) Ini_Data_Set.ReadXml(frm_main.reg.Path_Ini);
                // A parameter file applies even without a main settings row: it gets the column
                // defaults as its fallback row.
                if (Ini_Data_Table.Rows.Count == 0 && !string.IsNullOrEmpty(frm_main.reg.Path_IniParam))
                    Ini_Data_Table.Rows.Add(Ini_Data_Table.NewRow());

                // Takes the first row only. Without a parameter file an empty table throws here,
                // so no setting is read at all.
                var IniRow = Ini_Data_Set.Tables[0].Rows[0];
                // Ini_Write fills this table just before writing Ini_Data_Set; the loop below
                // replays its rows.
                var FilesTable = LastFilesDataTable;

                var ds = new DataSet();
                DataTable dt;
                DataRow _IniRow;

                if (!string.IsNullOrEmpty(frm_main.reg.Path_IniParam))
                {
                    // The parameter file's first table and first row act as overrides. A parameter
                    // file without rows throws here and ends the read.
                    ds.ReadXml(frm_main.reg.Path_IniParam);
                    dt = ds.Tables[0];
                    _IniRow = ds.Tables[0].Rows[0];
                }
                else
                {
                    // With no parameter file this table has no columns, so every Contains check
                    // below is false and each setting falls back to the main row.
                    dt = new DataTable();
                    _IniRow = dt.NewRow();
                }

                var colname = dC_IniSprache.ColumnName;

                if (dt.Columns.Contains(colname))
                {
                    sprache = (Sprachen)System.Convert.ToInt32(_IniRow[colname]);
                }
                else if (!(IniRow[colname] is System.DBNull))
                {
                    sprache = (Sprachen)System.Convert.ToInt32(IniRow[colname]);
                }

                colname = dC_IniLastFile.ColumnName;

                // The last file path comes only from the parameter file; the main row's value is
                // not read for it.
                if (dt.Columns.Contains(colname))
                    frm_main.reg.File_Path = System.Convert.ToString(_IniRow[colname]);

                // Each stored path is passed to AddNewFile in table order; Ini_Write stores the
                // list in reverse.
                foreach (DataRow row in FilesTable.Rows)
                {
                    frm_main.reg.LastFiles.AddNewFile(row[dCLastFiles].ToString());
                }


                // The main-row fallback reads this column by the literal name "Autor", the same
                // name Ini_Write writes.
                colname = dC_IniAutor.ColumnName;

                // Autor
                if (dt.Columns.Contains(colname))
                    frm_main.reg.autor = System.Convert.ToString(_IniRow[colname]);
                else if (!(Ini_Data_Table.Rows[0]["Autor"] is System.DBNull))
                    frm_main.reg.autor = System.Convert.ToString(Ini_Data_Table.Rows[0]["Autor"]);

                colname = dC_Ini_StartFen.ColumnName;

                // Fenster_starten

                if (dt.Columns.Contains(colname))
                    frm_main.reg.StartFensterZeigen = System.Convert.ToBoolean(_IniRow[colname]);
                else if (!(Ini_Data_Table.Rows[0][dC_Ini_StartFen] is System.DBNull))
                    frm_main.reg.StartFensterZeigen = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_Ini_StartFen]);

                // An is-bool guard applies a main-row value only when the cell holds a boolean, so
                // DBNull or text leaves the current setting unchanged.
                colname = dc_Ini_AendAutoUebern.ColumnName;

                // Automatisch_übernehmen
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AenderAutomUebernehmen = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][colname] is bool)
                    frm_main.reg.AenderAutomUebernehmen = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][colname]);


                // For text settings, `as string != ""` is true for a non-empty string and also for
                // a cell that is not a string, because as then yields null. Only an exactly empty
                // string skips the assignment.
                colname = dC_ini_Druck.ColumnName;

                // Drucker
                if (dt.Columns.Contains(colname))
                    frm_main.reg.DruckerName = System.Convert.ToString(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_Druck] as string != "")
                    frm_main.reg.DruckerName = System.Convert.ToString(Ini_Data_Table.Rows[0][dC_ini_Druck]);




                colname = dC_ini_DatDruck.ColumnName;

                // Druck_Dateinamen
                if (dt.Columns.Contains(colname))
                    frm_main.reg.Datumdrucken = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_DatDruck] is bool)
                    frm_main.reg.Datumdrucken = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_ini_DatDruck]);

                // Only an exactly empty stored path falls back to the data folder Path_Dat.
                // Example: "" gives Path_Dat, while any other stored string is kept as it is.
                colname = dC_ini_AusgDxf.ColumnName;

                // DXF_Ausgabepfad
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.dxfAusgabePfad = System.Convert.ToString(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_AusgDxf] as string != "")
                    frm_main.reg.AusgabePathes.dxfAusgabePfad = System.Convert.ToString(Ini_Data_Table.Rows[0][dC_ini_AusgDxf]);
                else
                    frm_main.reg.AusgabePathes.dxfAusgabePfad = frm_main.reg.Path_Dat;

                colname = dC_ini_AusgEmf.ColumnName;

                // EMF_Ausgabepfad
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.emfAusgabePfad = System.Convert.ToString(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_AusgEmf] as string != "")
                    frm_main.reg.AusgabePathes.emfAusgabePfad = System.Convert.ToString(Ini_Data_Table.Rows[0][dC_ini_AusgEmf]);
                else
                    frm_main.reg.AusgabePathes.emfAusgabePfad = frm_main.reg.Path_Dat;

                colname = dC_ini_ausgTiff.ColumnName;

                // TIFF_Ausgabepfad
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.tiffAusgabePfad = System.Convert.ToString(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_ausgTiff] as string != "")
                    frm_main.reg.AusgabePathes.tiffAusgabePfad = System.Convert.ToString(Ini_Data_Table.Rows[0][dC_ini_ausgTiff]);
                else
                    frm_main.reg.AusgabePathes.tiffAusgabePfad = frm_main.reg.Path_Dat;

                colname = dC_ini_dxfAuto.ColumnName;

                // DXF_automatisch
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.dxfAusgabeAuto = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_dxfAuto] is bool)
                    frm_main.reg.AusgabePathes.dxfAusgabeAuto = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_ini_dxfAuto]);

                colname = dC_ini_emfAuto.ColumnName;

                // EMF_automatisch
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.emfAusgabeAuto = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_emfAuto] is bool)
                    frm_main.reg.AusgabePathes.emfAusgabeAuto = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_ini_emfAuto]);

                colname = dC_ini_tifAuto.ColumnName;

                // TIFF_automatisch
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.tiffAusgabeAuto = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_tifAuto] is bool)
                    frm_main.reg.AusgabePathes.tiffAusgabeAuto = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_ini_tifAuto]);

                colname = dC_ini_PosName.ColumnName;

                // Position
                if (dt.Columns.Contains(colname))
                    frm_main.reg.PositionsName = System.Convert.ToString(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_PosName] as string != "")
                    frm_main.reg.PositionsName = System.Convert.ToString(Ini_Data_Table.Rows[0][dC_ini_PosName]);

                colname = dC_ini_NachAusgSchl.ColumnName;

                // Nach_Ausgabe_Schliessen
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.NachAusgabeSchliessen = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_NachAusgSchl] is bool)
                    frm_main.reg.AusgabePathes.NachAusgabeSchliessen = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_ini_NachAusgSchl]);


                colname = dC_ini_dxfoblock.ColumnName;

                // dxf_ohneBlock
                if (dt.Columns.Contains(colname))
                    regDXF.OhneBlock = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_dxfoblock] is bool)
                    regDXF.OhneBlock = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_ini_dxfoblock]);


                colname = dC_ini_pdfAuto.ColumnName;

                // PDF_automatisch
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.PDFAusgabeAuto = System.Convert.ToBoolean(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_pdfAuto] is bool)
                    frm_main.reg.AusgabePathes.PDFAusgabeAuto = System.Convert.ToBoolean(Ini_Data_Table.Rows[0][dC_ini_pdfAuto]);

                // Here the guard accepts any string, including an empty one, unlike the != ""
                // checks above.
                colname = dC_ini_AusgPdf.ColumnName;

                // PDF_Ausgabepfad
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.PDFAusgabePfad = System.Convert.ToString(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][dC_ini_AusgPdf] is string)
                    frm_main.reg.AusgabePathes.PDFAusgabePfad = System.Convert.ToString(Ini_Data_Table.Rows[0][dC_ini_AusgPdf]);

                var columnini = dC_ini_freePdfPfad;
                colname = columnini.ColumnName;

                // freePDF_Pfad
                if (dt.Columns.Contains(colname))
                    frm_main.reg.AusgabePathes.freePDF_Pfad = System.Convert.ToString(_IniRow[colname]);
                else if (Ini_Data_Table.Rows[0][columnini] is string)
                    frm_main.reg.AusgabePathes.freePDF_Pfad = System.Convert.ToString(Ini_Data_Table.Rows[0][columnini]);

                // From here on there is no guard. A DBNull cell becomes an empty string in
                // ToString, but makes ToBoolean, ToDecimal or ToInt32 throw, which ends the read
                // and leaves the later settings untouched.
                colname = dC_ini_PdfDatNam.ColumnName;

                // PDF_Dateinamen
                frm_main.reg.AusgabePathes.PdfDateiName = System.Convert.ToString(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);


                colname = dC_ini_dxf_DrSGTNam.ColumnName;

                // Name Druck-Schnittgröße
                regDXF.ZeigDrSGTNam = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_eineDatei.ColumnName;

                // alle in eine Datei
                regDXF.EineDatei = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_zeigDrAchs.ColumnName;

                // zeigDrAchs
                regDXF.ZeigDrAchsen = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_zeigDrauf.ColumnName;

                // zeigDrauf
                regDXF.ZeigDRAUF = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigDrBem.ColumnName;

                // ZeigDrBem
                regDXF.ZeigDrBem = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigDrSGT.ColumnName;

                // ZeigDrSGT
                regDXF.ZeigDrSGT = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigDrSGTMass.ColumnName;

                // ZeigDrSGTMass
                regDXF.ZeigDrSGTMass = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigDrLeistNam.ColumnName;

                // ZeigDruLeistNam
                regDXF.ZeigDrLeistNam = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigDrOffn.ColumnName;

                // ZeigDrOffn
                regDXF.ZeigDrOeffn = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_zeigSchn.ColumnName;

                // ZeigSchn
                regDXF.ZeigSCHN = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigSchnBem.ColumnName;

                // ZeigSchnBem
                regDXF.ZeigSchBem = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigSchnBew.ColumnName;

                // ZeigSchnBew
                regDXF.ZeigSchBew = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigSchnLeistNam.ColumnName;

                // ZeigSchnLeistNam
                regDXF.ZeigSchLeistNam = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_zeigUa.ColumnName;

                // zeigUa
                regDXF.ZeigDrUa = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZeigUcr.ColumnName;

                // zeigUcr
                regDXF.ZeigDrUcr = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_ZusName.ColumnName;

                // ZusName
                regDXF.ZusNam = System.Convert.ToString(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_dxf_SchriftGroesse.ColumnName;

                // SchriftGröße
                regDXF.FontSize = System.Convert.ToDecimal(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dC_ini_Bew_in_mm.ColumnName;

                // Bew_in_mm
                frm_main.reg.Bewehr_in_mm = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dc_Ini_Hinweis_LeistLaenge.ColumnName;

                // Hinweis_LeistLaenge
                frm_main.reg.Hinweis_LaengeLeiste = System.Convert.ToBoolean(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                // The stored integer is cast to tNorm; Ini_Write fills this column from
                // aktPos.Norm.
                colname = dc_Ini_Norm.ColumnName;

                // Ini_Norm
                frm_main.reg.AktNorm = (Nachweis.tNorm)System.Convert.ToInt32(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

                colname = dc_Ini_GUID.ColumnName;

                // Ini_GUID
                frm_main.reg.Guid = System.Convert.ToString(dt.Columns.Contains(colname) ? _IniRow[colname] : IniRow[colname]);

            }
            catch (Exception)
            {
            }
        }

        // ini schreiben
        private void Ini_Write()
        {
            // Builds a single row from the current settings, in the same columns Ini_Read reads;
            // null strings are stored as empty strings.
            var currentIniRow = Ini_Data_Table.NewRow();

            currentIniRow["Sprache"] = sprache;
            currentIniRow[this.dC_IniLastFile] = frm_main.reg.File_Path ?? string.Empty;
            currentIniRow["Autor"] = frm_main.reg.autor ?? string.Empty;
            currentIniRow[dC_Ini_StartFen] = frm_main.reg.StartFensterZeigen;
            // Three columns are written as a constant false: this one, dC_ini_NachAusgSchl and
            // dC_ini_dxfoblock. Ini_Read still reads them back into reg and regDXF.
            currentIniRow[dc_Ini_AendAutoUebern] = false; // immer false
            // The printer comes from the print document's current settings, not from the
            // reg.DruckerName that Ini_Read fills.
            currentIniRow[dC_ini_Druck] = prndoc.PrinterSettings.PrinterName ?? string.Empty;
            currentIniRow[dC_ini_DatDruck] = frm_main.reg.Datumdrucken;
            currentIniRow[dC_ini_AusgDxf] = frm_main.reg.AusgabePathes.dxfAusgabePfad ?? string.Empty;
            currentIniRow[dC_ini_AusgEmf] = frm_main.reg.AusgabePathes.emfAusgabePfad ?? string.Empty;
            currentIniRow[dC_ini_ausgTiff] = frm_main.reg.AusgabePathes.tiffAusgabePfad ?? string.Empty;
            currentIniRow[dC_ini_dxfAuto] = frm_main.reg.AusgabePathes.dxfAusgabeAuto;
            currentIniRow[dC_ini_emfAuto] = frm_main.reg.AusgabePathes.emfAusgabeAuto;
            currentIniRow[dC_ini_tifAuto] = frm_main.reg.AusgabePathes.tiffAusgabeAuto;
            currentIniRow[dC_ini_PosName] = frm_main.reg.PositionsName ?? string.Empty;
            currentIniRow[dC_ini_NachAusgSchl] = false; //  immer false
            currentIniRow[dC_ini_dxfoblock] = false; // immer false
            currentIniRow[dC_ini_dxf_DrSGTNam] = regDXF.ZeigDrSGTNam;
            currentIniRow[dC_ini_dxf_eineDatei] = regDXF.EineDatei;
            currentIniRow[dC_ini_dxf_zeigDrAchs] = regDXF.ZeigDrAchsen;
            currentIniRow[dC_ini_dxf_zeigDrauf] = regDXF.ZeigDRAUF;
            currentIniRow[dC_ini_dxf_ZeigDrBem] = regDXF.ZeigDrBem;
            currentIniRow[dC_ini_dxf_ZeigDrSGT] = regDXF.ZeigDrSGT;
            currentIniRow[dC_ini_dxf_ZeigDrSGTMass] = regDXF.ZeigDrSGTMass;
            currentIniRow[dC_ini_dxf_ZeigDrLeistNam] = regDXF.ZeigDrLeistNam;
            currentIniRow[dC_ini_dxf_ZeigDrOffn] = regDXF.ZeigDrOeffn;
            currentIniRow[dC_ini_dxf_zeigSchn] = regDXF.ZeigSCHN;
            currentIniRow[dC_ini_dxf_ZeigSchnBem] = regDXF.ZeigSchBem;
            currentIniRow[dC_ini_dxf_ZeigSchnBew] = regDXF.ZeigSchBew;
            currentIniRow[dC_ini_dxf_ZeigSchnLeistNam] = regDXF.ZeigSchLeistNam;
            currentIniRow[dC_ini_dxf_zeigUa] = regDXF.ZeigDrUa;
            currentIniRow[dC_ini_dxf_ZeigUcr] = regDXF.ZeigDrUcr;
            currentIniRow[dC_ini_dxf_ZusName] = regDXF.ZusNam ?? string.Empty;
            currentIniRow[dC_ini_dxf_SchriftGroesse] = regDXF.FontSize;
            currentIniRow[dC_ini_Bew_in_mm] = frm_main.reg.Bewehr_in_mm;
            currentIniRow[dC_ini_pdfAuto] = frm_main.reg.AusgabePathes.PDFAusgabeAuto;
            currentIniRow[dC_ini_AusgPdf] = frm_main.reg.AusgabePathes.PDFAusgabePfad ?? string.Empty;
            currentIniRow[dC_ini_PdfDatNam] = frm_main.reg.AusgabePathes.PdfDateiName ?? string.Empty;
            currentIniRow[dc_Ini_Hinweis_LeistLaenge] = frm_main.reg.Hinweis_LaengeLeiste;
            currentIniRow[dc_Ini_Norm] = aktPos.Norm;

            // An empty stored GUID gets a freshly generated one in the row; reg.Guid itself is not
            // changed here.
            if (frm_main.reg.Guid == "")
            {
                currentIniRow[dc_Ini_GUID] = Guid.NewGuid().ToString();
            }
            else
            {
                currentIniRow[dc_Ini_GUID] = frm_main.reg.Guid;
            }


            // Clearing before adding keeps the table at exactly one row, which Ini_Read relies on
            // when it reads Rows[0].
            Ini_Data_Table.Rows.Clear();
            Ini_Data_Table.Rows.Add(currentIniRow);

            var filePathses = frm_main.reg.LastFiles.GibListePfade();

            LastFilesDataTable.Rows.Clear();

            // Paths are added from the last entry GibListePfade returns back to the first.
            // Example: a, b, c gives rows c, b, a.
            for (var i = filePathses.Length - 1; i >= 0; i--)
            {
                LastFilesDataTable.Rows.Add(filePathses[i]);
            }

            // With a parameter file the tables are updated in memory only; the settings file is
            // not written.
            if (string.IsNullOrEmpty(frm_main.reg.Path_IniParam))
                Ini_Data_Set.WriteXml(frm_main.reg.Path_Ini);
        }

        #endregion



        #region Projekt Methoden

        private Leiste LeisteLaden(DataRow dr, double ls)
        {
            // Keeps the stored start point and direction but sets the length to ls: the end
            // becomes start plus the unit vector times ls. Example: A(0,0), E(3,4) and ls 10 give
            // unit (0.6,0.8) and end (6,8). The casts need the cells to hold doubles.
            var PA = new PunktD((double)dr[dC_Sl_Ax], (double)dr[dC_Sl_Ay]);
            var PE = new PunktD((double)dr[dC_Sl_Ex], (double)dr[dC_Sl_Ey]);
            var neu_v = (new Vektor(PA, PE)).EinhVektor();
            neu_v = HL_GeomPV.Vekt_Multip(neu_v, ls);
            var neu_PE = HL_GeomPV.Vekt_Addit(new Vektor[] { PA.ToVektor(), neu_v }).ToPunktD();
            return new Leiste(PA, neu_PE);
        }

        private void PosvonDSladen(string PosName)
        {
            // Points AktPosNrinDataTable at the named row, then copies that row and its openings
            // into aktPos. A failure in either copy is swallowed, leaving aktPos partly updated,
            // and the form is refreshed in every case.
            AktPosNrinDataTable = RowNumber(PosName);
            try { coRow_inAktPos(AktPosNrinDataTable); OffnData_inAktPos(AktPosNrinDataTable); }
            catch (Exception) { }

            FormularAktualisieren(null);
        }


        public void PosvonDSBerechn()
        {
            // Runs only for a position marked as calculated. The steps are proof, arrangement, VBN
            // and output, in that order. Any exception stops the remaining steps without a
            // message.
            if (regPos.Berechnet)
            {
                try
                {
                    Berechne_Nachweis();

                    // Quotes in the name are doubled for the Select filter, so O'X becomes 'O''X'.
                    // mitBOLE is false only when the position has no piece rows and the proof
                    // result is nichterf; either condition alone leaves it true.
                    DataRow[] dr = Stueck_Data_Table.Select("PosName='" + (aktPos.Name ?? string.Empty).Replace("'", "''") + "'");
                    if (dr.Length == 0 && aktPos.DN.Ergebn == DNachweis.tErgebn.nichterf) regPos.mitBOLE = false;
                    else regPos.mitBOLE = true;
                    SetAnordnung(true);
                    BerechneVBN();
                    ErgebnisseAusgeben();
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Splits strips by length, compared at five decimals. Strips of the shortest length get
        /// BoleKurz and go to KurzeLei; all others get Bole and go to LangeLei. Example: lengths
        /// 1.2, 1.2, 2.5 give two short and one long. The output lists are appended to, not
        /// cleared.
        /// </summary>
        private void LeistenTrennen(List<Leiste> AlleLeisten, List<Leiste> KurzeLei, List<Leiste> LangeLei)
        {
            // These start values are replaced by any real length below 1e6 and above 0. An empty
            // list leaves them unequal, but the loops then have nothing to assign.
            var lmin = 1e6;
            var lmax = 0.0;
            foreach (var S in AlleLeisten)
            {
                var akt_L = S.Vekt.Laenge();
                lmin = HL_Math.min(lmin, akt_L);
                lmax = HL_Math.max(lmax, akt_L);
            }
            if (Math.Round(lmin, 5) != Math.Round(lmax, 5))
            {
                foreach (var S in AlleLeisten)
                {
                    if (Math.Round(lmin, 5) == Math.Round(S.Vekt.Laenge(), 5))
                    {
                        S.bole = aktPos.BoleKurz;
                        KurzeLei.Add(S);
                    }
                    else
                    {
                        S.bole = aktPos.Bole;
                        LangeLei.Add(S);
                    }
                }
            }
            else
            {
                // When all lengths match at five decimals, for example 1.000001 and 1.000004,
                // every strip counts as long.
                foreach (var S in AlleLeisten)
                {
                    S.bole = aktPos.Bole;
                    LangeLei.Add(S);
                }
            }
        }


        private void Position_Laden(string PosName)
        {
            // The flag covers the whole load-and-calculate sequence, and layout is suspended
            // meanwhile. Loading comes first because the calculation works on the aktPos it fills.
            BeimPositionLaden = true;
            this.SuspendLayout();

            PosvonDSladen(PosName);
            PosvonDSBerechn();
            this.ResumeLayout();
            BeimPositionLaden = false;
        }


        private void _PosNameAktualisieren(string neuName)
        {
            // Requires AktPosNrinDataTable to index the current position's row; the object and the
            // row are renamed together.
            aktPos.Name = neuName;
            Pos_Data_Table.Rows[AktPosNrinDataTable]["Name"] = neuName;
        }


        private void PositNameAendern(string neuName)
        {
            // Does nothing for an unchanged name. A name that NamenCheck rejects opens the name
            // dialog: a non-empty answer is applied without another check, and an empty one
            // restores the text box. The project is marked unsaved whenever the name differed,
            // even if the dialog was left empty.
            if (neuName != aktPos.Name)
            {
                if (NamenCheck(neuName))
                {
                    _PosNameAktualisieren(neuName);
                }
                else
                {
                    f_PosName_dialog.Text = spl[430];
                    f_PosName_dialog.l_Hinweis.Text = spl[431] + "  '" + neuName + "'  " + spl[432] + "\n" + spl[433];
                    f_PosName_dialog.ShowDialog();

                    if (f_PosName_dialog.NameResult != "")
                    {
                        TB_PosName.Text = f_PosName_dialog.NameResult;
                        _PosNameAktualisieren(f_PosName_dialog.NameResult);
                    }
                    else TB_PosName.Text = aktPos.Name;
                }
                regForm.ProjGespeichert = false;
            }
        }

        private void PositionLoeschen(string PosName)
        {
            var i_row = RowNumber(PosName);
            // The last remaining position can't be deleted; a warning is shown instead. Otherwise
            // the previous row becomes current, clamped at 0 (deleting row 3 selects 2, row 0
            // selects 0). The tree is then rebuilt, the node is selected by that index and the
            // file is written at once.
            if (Pos_Data_Table.Rows.Count > 1)
            {
                this.Pos_Data_Table.Rows[i_row].Delete();
                AktPosNrinDataTable = HL_Math.max(i_row - 1, 0);
                this.setProjTree();
                this.ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[AktPosNrinDataTable];
                write_DAT(frm_main.reg.File_Path);
            }
            else
                MessageBox.Show(spl[414], spl[17], MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        public void Position_Uebern_Als()
        {
            // Stores the current position under a new name as an additional row. aktPos is
            // renamed, a row with that name is added and located, and Position_Uebern copies the
            // data into it. The old row keeps its name and data, and an empty name from the dialog
            // cancels.
            f_PosName_dialog.Text = spl[16];
            f_PosName_dialog.l_Hinweis.Text = spl[434];
            f_PosName_dialog.ShowDialog();
            if (f_PosName_dialog.NameResult != "")
            {
                var neuName = f_PosName_dialog.NameResult;
                aktPos.Name = neuName;
                var PosRow = Pos_Data_Table.NewRow();
                PosRow["Name"] = neuName;
                Pos_Data_Table.Rows.Add(PosRow);
                AktPosNrinDataTable = RowNumber(neuName);
                Position_Uebern();
                regForm.ProjGespeichert = false;
                setProjTree();
                ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[neuName];
            }
        }


        public void Position_Uebern()
        {
            // Copies aktPos, its openings and its strips into the tables. The row is found by
            // name, so names must be unique for the right row to be written.
            coAktPos_inRow(RowNumber(aktPos.Name));
            OffnAlle_inDataTable(aktPos.Name);
            StueckList.Leisten_inDataTable(aktPos, Stueck_Data_Table);
            regForm.PosUebernommen = true;
        }


        public void Projekt_Speichern()
        {
            // Without a known file this goes through Projekt_Speichern_Als, which sets
            // Proj_schon_gesp before calling back here, so the second call takes the save branch.
            // After writing, the PDF is printed when automatic PDF output is on.
            if (reg.Proj_schon_gesp)
            {
                Position_Uebern();

                write_DAT(reg.File_Path);
                regForm.ProjGespeichert = true;
                if (reg.AusgabePathes.PDFAusgabeAuto) prn_print(true);
                blob(Proj_Data_Set, "Speichern", versionsText);
            }
            else
            {
                Projekt_Speichern_Als();
            }
        }


        private void Projekt_Laden(string pfad)
        {
            bool abbruch = false;

            // With unsaved changes, Yes saves, No discards and Cancel aborts. With no changes, a
            // Yes/No confirmation defaults to No.
            if (!regForm.ProjGespeichert)
            {
                string messg = spl[146];
                string caption = "Schöck BOLE  ";
                MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                DialogResult result;

                result = MessageBox.Show(messg, caption, buttons,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                switch (result)
                {
                    case DialogResult.Yes:
                        Projekt_Speichern();
                        // A cancelled Save As leaves the project unsaved: nothing is replaced.
                        abbruch = !reg.Proj_schon_gesp;
                        break;
                    case DialogResult.No:
                        // Discarding changes: the position counts as taken over and the project
                        // as saved, so the opened project does not inherit the old one's changes.
                        regForm.PosUebernommen = true;
                        regForm.ProjGespeichert = true;
                        break;
                    case DialogResult.Cancel:
                        abbruch = true;
                        break;
                }
            }
            else
            {
                string messg = spl[435];
                string caption = "Schöck BOLE  ";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;

                result = MessageBox.Show(messg, caption, buttons,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                switch (result)
                {
                    case DialogResult.Yes:
                        break;
                    case DialogResult.No:
                        abbruch = true;
                        break;
                }
            }

            if (!abbruch)
            {
                this.openProjektDialog.Filter = "BOLE|*.bole";
                this.openProjektDialog.Title = spl[100];
                this.openProjektDialog.InitialDirectory = reg.Path_Dat;

                // Aborting is assumed until a file is known. A given path that exists skips the
                // dialog; otherwise only a confirmed dialog clears the flag.
                abbruch = true;
                if (string.IsNullOrEmpty(pfad) || !File.Exists(pfad))
                {
                    if (this.openProjektDialog.ShowDialog() == DialogResult.OK)
                    {
                        reg.File_Path = openProjektDialog.FileName;
                        abbruch = false;
                    }
                }
                else
                {
                    reg.File_Path = pfad;
                    abbruch = false;
                }

                if (abbruch == false)
                {
                    // Set before reading: a file that can't be read resets it, so saving asks for a name.
                    reg.Proj_schon_gesp = true;
                    read_DAT(reg.File_Path);
                    this.Text = "Schöck BOLE:  " + reg.File_Path;
                    this.setProjTree();
                    // erste Position wird geladen
                    AktPosNrinDataTable = 0;
                    this.ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[0];
                }
            }
        }


        private void Projekt_Neu()
        {
            bool abbruch = false;

            // Same prompt as Projekt_Laden, but here No only marks the project as saved.
            if (!regForm.ProjGespeichert)
            {
                string messg = spl[146];
                string caption = "Schöck BOLE  ";
                MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                DialogResult result;

                result = MessageBox.Show(messg, caption, buttons,
                                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                switch (result)
                {
                    case DialogResult.Yes:
                        Projekt_Speichern();
                        // A cancelled Save As leaves the project unsaved: nothing is replaced.
                        abbruch = !reg.Proj_schon_gesp;
                        break;
                    case DialogResult.No:
                        regForm.ProjGespeichert = true;
                        break;
                    case DialogResult.Cancel:
                        abbruch = true;
                        break;
                }
            }
            else
            {
                string messg = spl[435];
                string caption = "Schöck BOLE  ";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;

                result = MessageBox.Show(messg, caption, buttons,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                switch (result)
                {
                    case DialogResult.Yes:
                        break;
                    case DialogResult.No:
                        abbruch = true;
                        break;
                }
            }

            if (!abbruch)
            {
                // The current standard is kept while the default project file is read and is put
                // back afterwards, so a new project starts with the standard already in use.
                var norm = aktPos.Norm;
                read_DAT(reg.DefaultFilePath);
                this.Text = "Schöck BOLE:  " + spl[147] + " " + NextProjNr.ToString();
                this.setProjTree();
                // erste Position wird geladen
                AktPosNrinDataTable = 0;
                this.ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[0];
                // Part of loading the new project: the position stays applied and the project saved.
                BeimPositionLaden = true;
                aktPos.Norm = norm;
                chB_Beta_Auto.Checked = true;
                FormularAktualisieren(null);
                BeimPositionLaden = false;
                // The counter numbers untitled projects in the title and is raised after use.
                // Resetting Proj_schon_gesp makes the first save ask for a file name.
                NextProjNr++;
                reg.Proj_schon_gesp = false;
            }
        }


        private void Projekt_Speichern_Als()
        {
            saveProjektDialog.Filter = "BOLE|*.bole";
            saveProjektDialog.DefaultExt = "bole";
            saveProjektDialog.AddExtension = true;

            saveProjektDialog.InitialDirectory = reg.Path_Dat;
            // The suggested file name is the project name cleaned by DateiNameBereinigen, with "_"
            // as the replacement.
            saveProjektDialog.FileName = HL_Strings.DateiNameBereinigen(proj_dat.ProjName, "_");

            if (saveProjektDialog.ShowDialog() == DialogResult.OK && saveProjektDialog.FileName != "")
            {
                // The flag and path are set before Projekt_Speichern, so that call writes to the
                // chosen file instead of reopening this dialog.
                reg.Proj_schon_gesp = true;
                reg.File_Path = saveProjektDialog.FileName;
                Projekt_Speichern();
                this.Text = "Schöck BOLE:  " + reg.File_Path;
                this.setProjTree();

                // The tree follows the sort order, not the rows: its node is found by the position's name.
                if (AktPosNrinDataTable < this.ProjTreeView.Nodes["Positions"].Nodes.Count && AktPosNrinDataTable >= 0)
                    this.ProjTreeView.SelectedNode = ProjTreeView.Nodes["Positions"].Nodes[aktPos.Name];
            }
        }


        #endregion


    }
}
