/*
 * Moves one position's input between a DataRow of the position table and the form's working
 * objects aktPos, regPos and f_BewGr: coRow_inAktPos loads a row into them, and coAktPos_inRow
 * writes them back and rebuilds the matching row in Erg_Data_Table. Both directions use the same
 * column names, so a column added on one side needs its partner on the other. Helpers search the
 * position table by the "Name" column to find rows and propose free names. Handlers forward menu
 * and button clicks, GetTableFromCSV reads a CSV file through ODBC, and the Rand_* properties keep
 * opposite edges exclusive.
 */
using Ixlavio.Global.BlobSASClient;
using System;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Collections.Generic;
using Globalization = System.Globalization;





namespace Ixlavio.Bole
{
	public partial class frm_main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies a row into aktPos, regPos and f_BewGr one column at a time. A value is taken only
		/// when the column exists and holds exactly the expected boxed type, so a missing column,
		/// DBNull or an int in a double column is skipped. Fields without an else branch then keep
		/// whatever the previous position left in them. Fields with an else branch reset to a fixed
		/// default, so old rows written before those columns existed still load.
		/// </summary>
		public void coRow_inAktPos(DataRow dRow)
		{
			if (dRow.Table.Columns.Contains("Name") && dRow["Name"] is string)
			{
				aktPos.Name = Convert.ToString(dRow["Name"]);
			}
			if (dRow.Table.Columns.Contains("Norm") && dRow["Norm"] is int)
			{
				// The stored int is cast straight to tNorm with no range check, so an unknown
				// number becomes an unnamed enum value.
				Nachweis.tNorm Norm = (Nachweis.tNorm)(Convert.ToInt32(dRow["Norm"]));
				// The three ifs run in sequence and remap older norms to a newer one. EC2_AT
				// becomes DIN_EN_2013 here, and the third if then turns it into DIN_EN_2015, so
				// every one of the three ends at DIN_EN_2015.
				if (Norm == Nachweis.tNorm.EC2_AT)
					Norm = Nachweis.tNorm.DIN_EN_2013;
				if (Norm == Nachweis.tNorm.DIN_EN_2011)
					Norm = Nachweis.tNorm.DIN_EN_2015;
				if (Norm == Nachweis.tNorm.DIN_EN_2013)
					Norm = Nachweis.tNorm.DIN_EN_2015;
				aktPos.Norm = Norm;
			}
			if (dRow.Table.Columns.Contains("VEd") && dRow["VEd"] is double)
			{
				aktPos.V_Ed = Convert.ToDouble(dRow["VEd"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("VEd_dyn") && dRow["VEd_dyn"] is double)
			{
				aktPos.V_Ed_dyn = Convert.ToDouble(dRow["VEd_dyn"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("BodPress") && dRow["BodPress"] is double)
			{
				aktPos.BodenPress = Convert.ToDouble(dRow["BodPress"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("fck_man") && dRow["fck_man"] is double)
			{
				aktPos.fck_man = Convert.ToDouble(dRow["fck_man"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("fyk_man") && dRow["fyk_man"] is double)
			{
				aktPos.f_yk_man = Convert.ToDouble(dRow["fyk_man"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("h") && dRow["h"] is double)
			{
				aktPos.h = Convert.ToDouble(dRow["h"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("d") && dRow["d"] is double)
			{
				aktPos.dm = Convert.ToDouble(dRow["d"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("co") && dRow["co"] is double)
			{
				aktPos.c_o = Convert.ToDouble(dRow["co"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("cu") && dRow["cu"] is double)
			{
				aktPos.c_u = Convert.ToDouble(dRow["cu"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("ds_x") && dRow["ds_x"] is double)
			{
				// Bar diameters and reinforcement ratios go to f_BewGr, not to aktPos.
				f_BewGr.dsx = Convert.ToDouble(dRow["ds_x"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("ds_y") && dRow["ds_y"] is double)
			{
				f_BewGr.dsy = Convert.ToDouble(dRow["ds_y"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("ro_x") && dRow["ro_x"] is double)
			{
				f_BewGr.rox = Convert.ToDouble(dRow["ro_x"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("ro_y") && dRow["ro_y"] is double)
			{
				f_BewGr.roy = Convert.ToDouble(dRow["ro_y"], Globalization.NumberFormatInfo.InvariantInfo);
			}
      if (dRow.Table.Columns.Contains("betta_man") && dRow["betta_man"] is double)
      {
        aktPos.Beta_man = Convert.ToDouble(dRow["betta_man"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("met_betta") && dRow["met_betta"] is int)
			{
				aktPos.met_Beta = (Nachweis.tMet_Beta)(Convert.ToInt32(dRow["met_betta"]));
			}
			if (dRow.Table.Columns.Contains("St_Form") && dRow["St_Form"] is int)
			{
				aktPos.St_form = (Nachweis.tSt_Form)(Convert.ToInt32(dRow["St_Form"]));
			}
			if (dRow.Table.Columns.Contains("St_bx") && dRow["St_bx"] is double)
			{
        aktPos.St_a = Convert.ToDouble(dRow["St_bx"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("St_by") && dRow["St_by"] is double)
			{
        aktPos.St_b = Convert.ToDouble(dRow["St_by"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("Rand1_Abst") && dRow["Rand1_Abst"] is double)
			{
				aktPos.Ra1_StAb = Convert.ToDouble(dRow["Rand1_Abst"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("Rand1_Wi") && dRow["Rand1_Wi"] is double)
			{
        aktPos.Ra1_Wi = Convert.ToDouble(dRow["Rand1_Wi"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("Rand2_Abst") && dRow["Rand2_Abst"] is double)
			{
				aktPos.Ra2_StAb = Convert.ToDouble(dRow["Rand2_Abst"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("Rand2_Wi") && dRow["Rand2_Wi"] is double)
			{
				aktPos.Ra2_Wi = Convert.ToDouble(dRow["Rand2_Wi"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("MEd_Knoten") && dRow["MEd_Knoten"] is double)
			{
				aktPos.M_Ed_Knoten_X = Convert.ToDouble(dRow["MEd_Knoten"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("MEd_Knoten_Y") && dRow["MEd_Knoten_Y"] is double)
			{
				aktPos.M_Ed_Knoten_Y = Convert.ToDouble(dRow["MEd_Knoten_Y"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("Sigma_cd") && dRow["Sigma_cd"] is double)
			{
        aktPos.Sigma_cd = Convert.ToDouble(dRow["Sigma_cd"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("AnzLeimin") && dRow["AnzLeimin"] is int)
			{
				aktPos.minAnzLeist = Convert.ToInt32(dRow["AnzLeimin"]);
			}
			if (dRow.Table.Columns.Contains("ZULGTisMGT") && dRow["ZULGTisMGT"] is bool)
			{
				aktPos.ZGTisMGT = Convert.ToBoolean(dRow["ZULGTisMGT"]);
			}
			if (dRow.Table.Columns.Contains("SGT_Name") && dRow["SGT_Name"] is string)
			{
        aktPos.Z_GT.Name = Convert.ToString(dRow["SGT_Name"]);
      }
			if (dRow.Table.Columns.Contains("SGT_Durchm") && dRow["SGT_Durchm"] is double)
			{
        aktPos.Z_GT.Durchm = Convert.ToDouble(dRow["SGT_Durchm"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("SGT_NeWi") && dRow["SGT_NeWi"] is double)
			{
				aktPos.Z_GT.NeigWink = Convert.ToDouble(dRow["SGT_NeWi"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("SGT_fyd") && dRow["SGT_fyd"] is double)
			{
				aktPos.Z_GT.f_yd = Convert.ToDouble(dRow["SGT_fyd"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			// These columns are looked up through DataColumn fields of the form instead of string
			// literals. The Contains test still goes by name, because the row may come from a
			// table that does not own those column objects.
			if (dRow.Table.Columns.Contains(dc_Pos_SGT_Abst.ColumnName) && dRow[dc_Pos_SGT_Abst] is double)
			{
        aktPos.S_GT_Abst = Convert.ToDouble(dRow[dc_Pos_SGT_Abst], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains(dc_Pos_SGT_h.ColumnName) && dRow[dc_Pos_SGT_h] is double)
			{
        aktPos.Z_GT.h = Convert.ToDouble(dRow[dc_Pos_SGT_h], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("GTM_Name") && dRow["GTM_Name"] is string)
			{
        aktPos.M_GT.Name = Convert.ToString(dRow["GTM_Name"]);
      }
			if (dRow.Table.Columns.Contains("GTM_Durchm") && dRow["GTM_Durchm"] is double)
			{
        aktPos.M_GT.Durchm = Convert.ToDouble(dRow["GTM_Durchm"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains("GTM_NeWi") && dRow["GTM_NeWi"] is double)
			{
				aktPos.M_GT.NeigWink = Convert.ToDouble(dRow["GTM_NeWi"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("GTM_fyd") && dRow["GTM_fyd"] is double)
			{
				aktPos.M_GT.f_yd = Convert.ToDouble(dRow["GTM_fyd"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("GTM_Abst") && dRow["GTM_Abst"] is double)
			{
        aktPos.M_GT_Abst = Convert.ToDouble(dRow["GTM_Abst"], Globalization.NumberFormatInfo.InvariantInfo);
      }
			if (dRow.Table.Columns.Contains(dc_Pos_GTM_h.ColumnName) && dRow[dc_Pos_GTM_h] is double)
			{
        aktPos.M_GT.h = Convert.ToDouble(dRow[dc_Pos_GTM_h], Globalization.NumberFormatInfo.InvariantInfo);
      }
      if (dRow.Table.Columns.Contains("Fuge") && dRow["Fuge"] is int)
			{
				aktPos.Fuge = (Nachweis.Posit.Verbundnachweis.tFuge)(Convert.ToInt32(dRow["Fuge"]));
			}
			if (dRow.Table.Columns.Contains("Last") && dRow["Last"] is double)
			{
				aktPos.Flaechenlast = Convert.ToDouble(dRow["Last"], Globalization.NumberFormatInfo.InvariantInfo);
			}
			if (dRow.Table.Columns.Contains("PlattenArt") && dRow["PlattenArt"] is int)
			{
				aktPos.PlattenArt = (Nachweis.tPlatte)(Convert.ToInt32(dRow["PlattenArt"]));
			}
			// This runs whether or not PlattenArt came from the row, so it also rewrites a value
			// left over in aktPos. While EinzelFundSperren is set, EF is turned into BodenPl.
			if (EinzelFundSperren)
				if (aktPos.PlattenArt == Nachweis.tPlatte.EF)
					aktPos.PlattenArt = Nachweis.tPlatte.BodenPl;
			if (dRow.Table.Columns.Contains("BoleArt") && dRow["BoleArt"] is int)
			{
				aktPos.BoleTyp = (Bolzenleiste.tBoleTypen)(Convert.ToInt32(dRow["BoleArt"]));
			}
			// A missing or non-int value falls back to D_masg rather than keeping the previous
			// position's solution type.
			if (dRow.Table.Columns.Contains("Loesung") && dRow["Loesung"] is int)
			{
				aktPos.Loesung = (Nachweis.tLoesng)(Convert.ToInt32(dRow["Loesung"]));
			}
			else
				aktPos.Loesung = Nachweis.tLoesng.D_masg;
			if (dRow.Table.Columns.Contains("VBNOption") && dRow["VBNOption"] is int)
			{
				aktPos.VBN_Option = (Nachweis.tVBN_Option)(Convert.ToInt32(dRow["VBNOption"]));
			}
			else
				aktPos.VBN_Option = Nachweis.tVBN_Option.BOLE_einsetz;
            if (dRow.Table.Columns.Contains("XL_Leiste") && dRow["XL_Leiste"] is bool)
            {
                aktPos.XL_Leiste = Convert.ToBoolean(dRow["XL_Leiste"]);
            }
            else
                aktPos.XL_Leiste = false;
            // Without a stored flag, composite verification defaults to on only for ElemPl plates.
            // For example, an old row with PlattenArt ElemPl and no mitVBN column gets mitVBN =
            // true.
            if (dRow.Table.Columns.Contains("mitVBN") && dRow["mitVBN"] is bool)
            {
                regPos.mitVBN = Convert.ToBoolean(dRow["mitVBN"]);
            }
            else
            {
                if (aktPos.PlattenArt == Nachweis.tPlatte.ElemPl)
                    regPos.mitVBN = true;
                else
                    regPos.mitVBN = false;
            }
            // Without a stored count, the position counts as one column.
            if (dRow.Table.Columns.Contains("Anzahl") && dRow["Anzahl"] is int)
			{
				regPos.AnzStutz = Convert.ToInt32(dRow["Anzahl"]);
			}
			else
				regPos.AnzStutz = 1;
			if (dRow.Table.Columns.Contains(dc_Pos_Beschr.ColumnName) && dRow[dc_Pos_Beschr] is string)
			{
				regPos.beschreibung = Convert.ToString(dRow[dc_Pos_Beschr]);
			}
			else
				regPos.beschreibung = "";
			if (dRow.Table.Columns.Contains(dC_Pos_BettaAbfr.ColumnName) && dRow[dC_Pos_BettaAbfr] is bool)
			{
				regPos.BettaAbfrZeigen = Convert.ToBoolean(dRow[dC_Pos_BettaAbfr]);
			}
			else
				regPos.BettaAbfrZeigen = true;
			if (dRow.Table.Columns.Contains(dC_Pos_Dxf_x.ColumnName) && dRow[dC_Pos_Dxf_x] is double)
			{
				regPos.dxf_x = Convert.ToDouble(dRow[dC_Pos_Dxf_x]);
			}
			if (dRow.Table.Columns.Contains(dC_Pos_Dxf_y.ColumnName) && dRow[dC_Pos_Dxf_y] is double)
			{
				regPos.dxf_y = Convert.ToDouble(dRow[dC_Pos_Dxf_y]);
			}
			if (dRow.Table.Columns.Contains(dc_Pos_betared.ColumnName) && dRow[dc_Pos_betared] is bool)
			{
				aktPos.BetRedCalc = Convert.ToBoolean(dRow[dc_Pos_betared]);
			}
			else
				aktPos.BetRedCalc = false;
			if (dRow.Table.Columns.Contains(dc_Pos_berechn.ColumnName) && dRow[dc_Pos_berechn] is bool)
			{
				regPos.Berechnet = Convert.ToBoolean(dRow[dc_Pos_berechn]);
			}
			else
				regPos.Berechnet = false;

			// The allowed bolt diameter list is rebuilt from scratch, so diameters from the
			// previous position never carry over.
			aktPos.B_ds.Clear();
			if (dRow.Table.Columns.Contains(dc_Pos_Bolz_d10.ColumnName) && (!(dRow[dc_Pos_Bolz_d10] is bool) || (bool)dRow[dc_Pos_Bolz_d10]))
				aktPos.B_ds.Add(10);
			// From 12 upward, a diameter is added unless its column exists and holds the bool
			// false. A missing column or DBNull therefore allows the diameter. For example, DBNull
			// in the 16 column still adds 16.
			if (!(dRow.Table.Columns.Contains(dc_Pos_Bolz_d12.ColumnName) && dRow[dc_Pos_Bolz_d12] is bool) || (bool)dRow[dc_Pos_Bolz_d12])
				aktPos.B_ds.Add(12);
			if (!(dRow.Table.Columns.Contains(dc_Pos_Bolz_d14.ColumnName) && dRow[dc_Pos_Bolz_d14] is bool) || (bool)dRow[dc_Pos_Bolz_d14])
				aktPos.B_ds.Add(14);
			if (!(dRow.Table.Columns.Contains(dc_Pos_Bolz_d16.ColumnName) && dRow[dc_Pos_Bolz_d16] is bool) || (bool)dRow[dc_Pos_Bolz_d16])
				aktPos.B_ds.Add(16);
			if (!(dRow.Table.Columns.Contains(dc_Pos_Bolz_d20.ColumnName) && dRow[dc_Pos_Bolz_d20] is bool) || (bool)dRow[dc_Pos_Bolz_d20])
				aktPos.B_ds.Add(20);
			if (!(dRow.Table.Columns.Contains(dc_Pos_Bolz_d25.ColumnName) && dRow[dc_Pos_Bolz_d25] is bool) || (bool)dRow[dc_Pos_Bolz_d25])
				aktPos.B_ds.Add(maxItem);
            // The page number is accepted only when the boxed value is an Int16. It is then
            // converted to UInt16, and anything else gives 0.
            if (dRow.Table.Columns.Contains(dc_Pos_SeitenNr.ColumnName) && dRow[dc_Pos_SeitenNr] is Int16)
                regPos.SeitenNR = Convert.ToUInt16(dRow[dc_Pos_SeitenNr]);
            else
                regPos.SeitenNR = 0;
            // coAktPos_inRow writes DBNull into both bounds. After a save and reload, these is-int
            // tests fail and the manual bounds already in aktPos stay unchanged.
            if (dRow.Table.Columns.Contains("BolzDurchmmin") && dRow["BolzDurchmmin"] is int)
			{
				aktPos.minBolzDurchm_man = Convert.ToInt32(dRow["BolzDurchmmin"]);
			}
			if (dRow.Table.Columns.Contains("BolzDurchmmax") && dRow["BolzDurchmmax"] is int)
			{
				aktPos.maxBolzDurchm_man = Convert.ToInt32(dRow["BolzDurchmmax"]);
			}
            // Kappa_a_man is forced to true on every load; no column is read for it.
            aktPos.Kappa_a_man = true;
		}


        /// <summary>
        /// Writes the current position into the row at that index. Rows[RowNumber] throws for -1,
        /// which is what RowNumber returns for an unknown name.
        /// </summary>
        private void coAktPos_inRow(int RowNumber)
        {
            System.Data.DataRow DRow = Pos_Data_Table.Rows[RowNumber];
            coAktPos_inRow(ref DRow);
        }
		/// <summary>
		/// Writes every field back in the same column layout that coRow_inAktPos reads. Every
		/// column named here must exist in the row's table, or the indexer throws.
		/// </summary>
		private void coAktPos_inRow(ref DataRow DRow)
		{
			
			DRow["Name"] = aktPos.Name;
			DRow["Norm"] = aktPos.Norm;
			DRow["VEd"] = aktPos.V_Ed;
			DRow["VEd_dyn"] = aktPos.V_Ed_dyn;
			DRow["BodPress"] = aktPos.BodenPress;
			DRow["fck_man"] = aktPos.fck_man;
			DRow["fyk_man"] = aktPos.f_yk_man;
			DRow["h"] = aktPos.h;
			DRow["d"] = aktPos.dm;
			DRow["co"] = aktPos.c_o;
			DRow["cu"] = aktPos.c_u;
			DRow["ro_x"] = aktPos.ro_x;
			DRow["ro_y"] = aktPos.ro_y;
			DRow["ds_x"] = f_BewGr.dsx;
			DRow["ds_y"] = f_BewGr.dsy;
      DRow["betta_man"] = aktPos.Beta_man;
      DRow["met_betta"] = aktPos.met_Beta;
			DRow["St_Form"] = aktPos.St_form;
			DRow["St_bx"] = aktPos.St_a;
			DRow["St_by"] = aktPos.St_b;
			DRow["Rand1_Abst"] = aktPos.Ra1_StAb;
			DRow["Rand1_Wi"] = aktPos.Ra1_Wi;
			DRow["Rand2_Abst"] = aktPos.Ra2_StAb;
			DRow["Rand2_Wi"] = aktPos.Ra2_Wi;
			DRow["MEd_Knoten"] = aktPos.M_Ed_Knoten_X;
			DRow["MEd_Knoten_Y"] = aktPos.M_Ed_Knoten_Y;
			DRow["Sigma_cd"] = aktPos.Sigma_cd;
			DRow["AnzLeimin"] = aktPos.minAnzLeist;
			DRow["ZULGTisMGT"] = aktPos.ZGTisMGT;
			DRow["SGT_Name"] = aktPos.Z_GT.Name;
			DRow["SGT_Durchm"] = aktPos.Z_GT.Durchm;
			DRow["SGT_NeWi"] = aktPos.Z_GT.NeigWink;
			DRow["SGT_fyd"] = aktPos.Z_GT.f_yd;
			DRow[dc_Pos_SGT_Abst.ColumnName] = aktPos.S_GT_Abst;
			DRow[dc_Pos_SGT_h.ColumnName] = aktPos.Z_GT.h;
			DRow["GTM_Name"] = aktPos.M_GT.Name;
			DRow["GTM_Durchm"] = aktPos.M_GT.Durchm;
			DRow["GTM_NeWi"] = aktPos.M_GT.NeigWink;
			DRow["GTM_fyd"] = aktPos.M_GT.f_yd;
			DRow["GTM_Abst"] = aktPos.M_GT_Abst;
			DRow[dc_Pos_GTM_h.ColumnName] = aktPos.M_GT.h;
			DRow["Fuge"] = aktPos.Fuge;
			DRow["Last"] = aktPos.Flaechenlast;
			DRow["PlattenArt"] = aktPos.PlattenArt;
			DRow["BoleArt"] = aktPos.BoleTyp;
			DRow["Loesung"] = aktPos.Loesung;
			// VBNOption is stored as an explicit int. The other enum fields are assigned as enum
			// values and left to the column to convert.
			DRow["VBNOption"] = (int)aktPos.VBN_Option;
			DRow["XL_Leiste"] = aktPos.XL_Leiste;
			DRow["mitVBN"] = regPos.mitVBN;
			DRow["Anzahl"] = regPos.AnzStutz;
			DRow[dc_Pos_Beschr.ColumnName] = regPos.beschreibung;
			DRow[dC_Pos_BettaAbfr.ColumnName] = regPos.BettaAbfrZeigen;
			DRow[dC_Pos_Dxf_x.ColumnName] = regPos.dxf_x;
			DRow[dC_Pos_Dxf_y.ColumnName] = regPos.dxf_y;
			DRow[dc_Pos_betared.ColumnName] = aktPos.BetRedCalc;
			DRow[dc_Pos_berechn.ColumnName] = Berechnet;
			DRow[dc_Pos_kappaaman.ColumnName] = aktPos.Kappa_a_man;
			DRow[dc_Pos_Bolz_d10.ColumnName] = aktPos.B_ds.Contains(10);
			DRow[dc_Pos_Bolz_d12.ColumnName] = aktPos.B_ds.Contains(12);
			DRow[dc_Pos_Bolz_d14.ColumnName] = aktPos.B_ds.Contains(14);
			DRow[dc_Pos_Bolz_d16.ColumnName] = aktPos.B_ds.Contains(16);
			DRow[dc_Pos_Bolz_d20.ColumnName] = aktPos.B_ds.Contains(20);
			DRow[dc_Pos_Bolz_d25.ColumnName] = aktPos.B_ds.Contains(maxItem);
            DRow[dc_Pos_SeitenNr.ColumnName] = regPos.SeitenNR;
            // Both manual bolt diameter bounds are cleared, so they are never stored with the
            // position.
            DRow["BolzDurchmmin"] = DBNull.Value;
			DRow["BolzDurchmmax"] = DBNull.Value;

			DataRow ergRow;
			// Removes every result row for this position before adding one new row, so a name has
			// at most one result row after this runs. Single quotes are doubled for the filter
			// syntax, so O'Neil becomes 'O''Neil'. A null name is filtered as the empty string.
			DataRow[] ergRows = Erg_Data_Table.Select("PosName = '" + (aktPos.Name ?? "").Replace("'", "''") + "'");
			foreach (DataRow rwRow in ergRows)
			{
				Erg_Data_Table.Rows.Remove(rwRow);
			}
			// The new row is added holding only the position name. It stays a name-only
			// placeholder unless the calculation block below fills it.
			ergRow = Erg_Data_Table.NewRow();
			ergRow[dcErg_PosNam] = aktPos.Name;
			Erg_Data_Table.Rows.Add(ergRow);
			// Result values are written only for a calculated position whose DN is a Nachw_Bole.
			// The row is already in the table, so filling it after Add still updates the table's
			// contents.
			if (Berechnet && aktPos.DN != null && aktPos.DN is Nachweis.Nachw_Bole)
			{
				Nachweis.Nachw_Bole bo = aktPos.DN as Nachweis.Nachw_Bole;
				ergRow[dcErg_LeistenName] = aktPos.Bole.BezeichnungLeiste;
				// The short bar's name is taken from BoleKurz only if at least one short bar
				// exists; otherwise it is an empty string.
				if (aktPos.LeistenKurz.Count > 0)
					ergRow[dcErg_LeistenKurzName] = aktPos.BoleKurz.BezeichnungLeiste;
				else
                    ergRow[dcErg_LeistenKurzName] = "";
				ergRow[dcErg_LeistenAnz] = aktPos.LeistenLang.Count;
				ergRow[dcErg_LeistenKurzAnz] = aktPos.LeistenKurz.Count;
				// Math.Round with no mode rounds halves to even, so 12.5 gives 12 and 13.5 gives
				// 14.
				ergRow[dcErg_AbstCrit] = Math.Round(bo.Abst_Ucr);
				ergRow[dcErg_UCritLaenge] = Math.Round(bo.U_crit.Laenge_netto);
				ergRow[dcErg_Ls] = aktPos.Bole.Ls;
				ergRow[dcErg_UOutLaenge] = Math.Round(bo.U_out.Laenge_netto);
				ergRow[dcErg_UOut_DX] = bo.DUa_X;
				ergRow[dcErg_UOut_DY] = bo.DUa_Y;
				ergRow[dcErg_UOut_X_L] = bo.DUa_X_L;
				ergRow[dcErg_UOut_X_R] = bo.DUa_X_R;
				ergRow[dcErg_UOut_Y_O] = bo.DUa_Y_O;
				ergRow[dcErg_UOut_Y_U] = bo.DUa_Y_U;
				// The shear reinforcement values are filled only when a composite verification
				// object exists; otherwise those cells stay empty.
				if (aktPos.VBN != null)
				{
					ergRow[dcErg_ZGT_Abst] = Math.Round(aktPos.VBN.maxSGTAbst);
					ergRow[dcErg_ZGT_Anf] = Math.Round(aktPos.VBN.ErfAnfSGT);
					ergRow[dcErg_ZGT_End] = Math.Round(aktPos.VBN.ErfEndSGT);
				}
			}
		}

		/// <summary>
		/// Uebergibt die Projektdaten zu einem Ereignis (Speichern, Ausdruck, Berechnung) mit der
		/// Programmversion an den Blob-Speicher.
		/// </summary>
		private void blob(DataSet daten, string ereignis, string version)
		{
			BlobSasClient.Hochladen(daten, ereignis, version);
		}

		/// <summary>
		/// Linear search that returns the index of the first row whose Name matches exactly, or -1
		/// if none does. Convert.ToString turns DBNull into an empty string, so such a row matches
		/// "".
		/// </summary>
		private int RowNumber(string PosName)
		{
			for (int i=0;i<Pos_Data_Table.Rows.Count;i++)
			{
				if (Convert.ToString(Pos_Data_Table.Rows[i]["Name"]) == PosName)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Returns false as soon as any row already uses the name. The comparison is ordinal and
		/// case-sensitive, so "Pos1" and "pos1" count as different names.
		/// </summary>
		public bool NamenCheck(string NeuName)
		{
			bool NNFrei = true;
			for (int i=0;i<Pos_Data_Table.Rows.Count;i++)
			{
				if (Convert.ToString(Pos_Data_Table.Rows[i]["Name"]) == NeuName)
				{
					NNFrei = false;
					break;
				}
			}
			return NNFrei;
		}

		/// <summary>
		/// Appends "-1", "-2", and so on to the current position's name, starting at 1. After each
		/// collision the whole table is scanned again with the next number. With rows "A-1" and
		/// "A-2" and current name "A", the result is "A-3". A null name gives "-1".
		/// </summary>
		public string Namen_vorschlag()
		{
			int i = 1;
			string Vorschlag;
			bool Gefunden;
			do
			{
				Gefunden = true;
				Vorschlag = aktPos.Name + "-" + i.ToString();
				for (int ii=0;ii<Pos_Data_Table.Rows.Count;ii++)
				{
					if (Convert.ToString(Pos_Data_Table.Rows[ii]["Name"])== Vorschlag)
					{
						Gefunden = false;
						i++;
						break;
					}
				}
			}while (!Gefunden);
			return Vorschlag;
		}

		private void menuItem_PosSpeiAls_Click(object sender, System.EventArgs e)
		{
			
		}

		private void menuItem_PosSpei_Click(object sender, System.EventArgs e)
		{
			
		}

		private void menuItem_ProjOeffn_Click(object sender, System.EventArgs e)
		{
			Projekt_Laden(null);
		}

		private void b_PosUeb_Click(object sender, System.EventArgs e)
		{
			Position_Uebern();
		}

		private void b_UebAls_Click(object sender, System.EventArgs e)
		{
			Position_Uebern_Als();
		}

		private void b_PosBestae_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Deletes the opening selected in grOeffn, then closes the context menu that raised the
		/// click.
		/// </summary>
		private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OeffnLöschen(grOeffn.SelIndex);
			Oeffn_coMenStr.Hide();
		}

		/// <summary>
		/// Reads a CSV file into a new DataTable. A missing file throws FileNotFoundException
		/// before any connection is built. The ODBC text driver uses the file's folder as its
		/// database and the bracketed file name as the table. Fill opens the closed connection
		/// itself and closes it again afterwards.
		/// </summary>
		private DataTable GetTableFromCSV(string path)
		{
			if(!System.IO.File.Exists( path ))
				throw new System.IO.FileNotFoundException();
			System.IO.FileInfo fileInfo= new System.IO.FileInfo( path );
			DataTable dtResult= new DataTable();
			string connStr = string.Format("Driver={{Microsoft Text Driver (*.txt; *.csv)}};Dbq={0};", fileInfo.DirectoryName);
			System.Data.Odbc.OdbcConnection conn = new System.Data.Odbc.OdbcConnection(connStr);
			System.Data.Odbc.OdbcDataAdapter adp = new System.Data.Odbc.OdbcDataAdapter(String.Format("select * from [{0}]", fileInfo.Name), conn);
			adp.Fill(dtResult);
			return dtResult;
		}

		/// <summary>
		/// Flag for the upper edge; the setter shows or hides that edge's distance and angle
		/// inputs.
		/// </summary>
		public bool Rand_O {
			get { return this._rand.O; }
			set { 
				this._rand.O = value;
				if (this._rand.O)
				{
					nTB_RO_Ab.Visible = true;
					nUD_RO_Wi.Visible = true;
				}
				else
				{
					nTB_RO_Ab.Visible = false;
					nUD_RO_Wi.Visible = false;
				}
				// The upper and lower edges exclude each other. Turning O on clears U and unchecks
				// b_RandU before the edge data is recalculated.
				if (this._rand.U && this._rand.O)
				{
					this._rand.U = false;
					this.b_RandU.Checked = false;
				}
				setRaenderVekt_u_Abst();			
			}
		}
		/// <summary>
		/// Flag for the lower edge; the setter mirrors Rand_O with the roles swapped.
		/// </summary>
		public bool Rand_U {
			get { return this._rand.U; }
			set { 
				this._rand.U = value;
				if (this._rand.U)
				{
					nTB_RU_Ab.Visible = true;
					nUD_RU_Wi.Visible = true;
				}
				else
				{
					nTB_RU_Ab.Visible = false;
					nUD_RU_Wi.Visible = false;
				}
				// Turning U on clears O and unchecks b_RandO, so at most one of the two stays set.
				if (this._rand.O && this._rand.U)
				{
					this._rand.O = false;
					this.b_RandO.Checked = false;
				}
				setRaenderVekt_u_Abst();			
			}
		}
		/// <summary>
		/// Flag for the left edge; the setter shows or hides its distance and angle inputs.
		/// </summary>
		public bool Rand_L {
			get { return this._rand.L; }
			set { 
				this._rand.L = value;
				if (this._rand.L)
				{
					nTB_RL_Ab.Visible = true;
					nUD_RL_Wi.Visible = true;
				}
				else
				{
					nTB_RL_Ab.Visible = false;
					nUD_RL_Wi.Visible = false;
				}
				// The left and right edges exclude each other, so turning L on clears R and
				// unchecks b_RandR.
				if (this._rand.L && this._rand.R)
				{
					this._rand.R = false;
					this.b_RandR.Checked = false;
				}
				setRaenderVekt_u_Abst();			
			}
		}
		/// <summary>
		/// Flag for the right edge; the setter mirrors Rand_L with the roles swapped.
		/// </summary>
		public bool Rand_R {
			get { return this._rand.R; }
			set { 
				this._rand.R = value;
				if (this._rand.R)
				{
					nTB_RR_Ab.Visible = true;
					nUD_RR_Wi.Visible = true;
				}
				else
				{
					nTB_RR_Ab.Visible = false;
					nUD_RR_Wi.Visible = false;
				}
				if (this._rand.R && this._rand.L)
				{
					this._rand.L = false;
					this.b_RandL.Checked = false;
				}
				// Runs on every set, including setting false, so the edge data is rebuilt after
				// each change to any edge.
				setRaenderVekt_u_Abst();			
			}
		}
	}
}
