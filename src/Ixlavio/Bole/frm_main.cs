using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Ixlavio.Bole
{
    public partial class frm_main : System.Windows.Forms.Form
    {
        //******************************************************************************************
        /// <summary>
        /// Aktuelle Ansicht als Default Datei setzen
        /// </summary>
        //******************************************************************************************
        public void AlsDefaultSetzen(Nachweis.Posit Pos)
        {
            //Daten aus Datenbank des aktuellen Projekt holen
            DataSet DefDatenSet = Proj_Data_Set.Copy();

            //neue Zeile erstellen, Werte in diese Zeile kopieren und Zeile neuer DefDatenSet hinzufuegen
            DataRow NeueZeile = DefDatenSet.Tables["Positions"].NewRow();
            // Fills the new row from the current position before the tables are cleared, so it
            // carries only the current view's values.
            coAktPos_inRow(ref NeueZeile);
            // Constraints are off so the position row can stand alone in the template while the
            // offset and piece tables stay empty.
            DefDatenSet.EnforceConstraints = false; //schaltet die Fremdschluessel ab

            //Bereinigt das DataSet
            DefDatenSet.Tables[Pos_Data_Table.TableName].Rows.Clear();		//alle ZeilenEinträge entfernen
            DefDatenSet.Tables[Offn_Data_Table.TableName].Rows.Clear();		//alle ZeilenEinträge entfernen
            DefDatenSet.Tables[Stueck_Data_Table.TableName].Rows.Clear();	//alle ZeilenEinträge entfernen
            DefDatenSet.Tables[Erg_Data_Table.TableName].Rows.Clear();		//alle ZeilenEinträge entfernen

            DefDatenSet.Tables[Pos_Data_Table.TableName].Rows.Add(NeueZeile);

            // Overwrites the default template file with a copy that holds just this one position.
            DefDatenSet.WriteXml(reg.DefaultFilePath);
        }

        /// <summary>
        /// Norm der letzten Seite als Default speichern.
        /// </summary>
        public void LetzteNormAlsDefaultSetzen(Nachweis.Posit pos)
        {
            // Any read failure is ignored; the default stays as it is and only this one value goes
            // unset.
            try
            {
                DataSet DefDatenSet = new DataSet();
                
                //Daten aus DefaultFile holen
                DefDatenSet.ReadXml(reg.DefaultFilePath, XmlReadMode.IgnoreSchema);
                // Each check guards against a template file that lacks the table, the column or
                // any row.
                if(DefDatenSet.Tables.Count > 0)
				{
					if(DefDatenSet.Tables.Contains("Positions"))
						if(DefDatenSet.Tables["Positions"].Columns.Contains("Norm"))
						{
							if(DefDatenSet.Tables["Positions"].Rows.Count > 0)
							{
								DefDatenSet.Tables["Positions"].Rows[0]["Norm"]
									= pos.Norm;
								DefDatenSet.WriteXml(reg.DefaultFilePath);
							}
						}
				}
            }
            catch (Exception)
            {
                //ignore  standard Def werden fuer Projekt correckt gesetzt, 
                //und hier einfach nur der eine Wert bei existierenden Lücken nicht gesetzt.
            }
        }




        public static void cb_InhaltFestlegen(ComboBox cb, object[] Inhalt)
		{
			// With equal counts only differing entries are replaced, so an unchanged list is left
			// untouched.
			if(cb.Items.Count == Inhalt.Length)
			{
				for (int i=0;i<Inhalt.Length;i++)
				{
					if(cb.Items[i].ToString() != Inhalt[i].ToString())
						cb.Items[i]=Inhalt[i];
				}
			} 
			else
			{
				// With a different count the list is rebuilt from the given entries.
				cb.Items.Clear();
				cb.Items.AddRange(Inhalt);
			}
		}
    }
}
