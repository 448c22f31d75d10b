using System;
using System.Data;

namespace SB_FileLibraries
{
    /// <summary>
    /// Update settings read from the version-info DataSet XML (written with its schema), table
    /// "Settings", first row: DownloadURL (base address of the zipped program files), UpdaterFileName
    /// (file name of the updater program there) and StartFile (file to start after the update,
    /// relative to the program folder; empty = the main program).
    /// </summary>
    public class SettingsInfo
    {
        internal const string SettingsTableName = "Settings";
        public string DownloadURL { get; private set; }
        public string UpdaterFileName { get; private set; }
        public string StartFile { get; private set; }

        public SettingsInfo(DataRow settingsDR)
        {
            if (settingsDR != null)
            {
                DownloadURL = Convert.ToString(settingsDR["DownloadURL"]);
                UpdaterFileName = Convert.ToString(settingsDR["UpdaterFileName"]);
                StartFile = Convert.ToString(settingsDR["StartFile"]);
            }
        }
        public static SettingsInfo SettingsInfoAblesen(string versInfoXmlPath)
        {
            using (DataSet nds = new DataSet())
            {
                try
                {
                    nds.ReadXml(versInfoXmlPath, XmlReadMode.ReadSchema);
                    return new SettingsInfo(nds.Tables[SettingsTableName].Rows[0]);
                }
                catch (Exception) { }
            }
            return null;
        }
    }
}
