/*
 * Describes the files of an installation and reads or writes those descriptions. DateiInfo holds
 * the name, size, UTC write time and optional version of one file. Entries come from a recursive
 * folder scan or from the Files table of a version-info XML dataset, and GibTableFiles writes a
 * list back into such a table. Comparison operators rank two entries by version or by date.
 * Sprachen picks the entry that best matches a culture, PageInfo reads the Pages table of the same
 * XML, and Resource_Lib writes an embedded resource to disk.
 */
using System;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace SB_FileLibraries
{
    /// <summary>
    /// Pairs any object with the culture it belongs to, so GibPassendeCultur can choose among
    /// localized variants.
    /// </summary>
    public class Sprachen
    {
        public Sprachen(Object refObject, CultureInfo cultureInfo)
        {
            RefObject = refObject;
            CultureInfo = cultureInfo;
        }
        public Object RefObject { get; set; }
        public CultureInfo CultureInfo { get; set; }
        /// <summary>
        /// Tries four rules in order: the same LCID, an entry whose tag equals the current
        /// culture's parent, an entry whose parent equals the current culture's parent, and finally
        /// the first entry. For current de-AT with entries en-US and de-DE, the third pass matches
        /// de-DE because both parents are de. A null or empty list returns null.
        /// </summary>
        public static Sprachen GibPassendeCultur(Sprachen[] liste, CultureInfo currentCultur)
        {
            if (liste != null && liste.Length > 0)
            {
                foreach(Sprachen s in liste)
                {
                    if(s.CultureInfo.LCID == currentCultur.LCID)
                    {
                        return s;
                    }
                }
                foreach (Sprachen s in liste)
                {
                    if (s.CultureInfo.IetfLanguageTag == getParrentCI(currentCultur).IetfLanguageTag)
                    {
                        return s;
                    }
                }
                foreach (Sprachen s in liste)
                {
                    if (getParrentCI(s.CultureInfo).IetfLanguageTag == getParrentCI(currentCultur).IetfLanguageTag)
                    {
                        return s;
                    }
                }
                return liste[0];
            }
            return null;
        }
        /// <summary>
        /// Returns the parent culture, or the culture itself when the parent is the invariant
        /// culture. So en-US gives en, and en stays en.
        /// </summary>
        public static System.Globalization.CultureInfo getParrentCI(CultureInfo ci)
        {
            if (ci.Parent.IetfLanguageTag != "")
            {
                return ci.Parent;
            } 
            return ci;
        }

    }


    public class DateiInfo
    {
        /// <summary>
        /// Fixed culture for converting cell values, so reading does not depend on the machine's
        /// settings.
        /// </summary>
        public static readonly CultureInfo ci = new CultureInfo("de-DE");
        /// <summary>
        /// These column names are shared by GetDataTable, the DataRow constructor and the static
        /// DataColumn fields.
        /// </summary>
        const string dcFileNameName = "FileName";
        const string dcSizeName = "Size";
        const string dcDataTimeName = "DateTime";
        const string dcVersionName = "Version";
        public string FileName { get; private set; }
        public long FileSize { get; set; }
        public Version FileVersion { get; private set; }
        public DateTime DatumUtc { get; private set; }
        private string text = "";       

        /// <summary>
        /// A null or unparsable version leaves FileVersion null, which makes comparisons fall back
        /// to the date.
        /// </summary>
        public DateiInfo(string fileName, long Size, DateTime dateTime, string version)
        {
            FileName = fileName;
            FileSize = Size;
            DatumUtc = dateTime;
            if (version != null)
            {
                try
                {
                    FileVersion = new Version(version);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Each property is taken only when its cell holds the expected type. A DBNull or a
        /// mismatched cell keeps the default: a null name, size 0 or DateTime.MinValue. An
        /// unparsable version string is ignored.
        /// </summary>
        public DateiInfo(DataRow filesDR)
        {
            if (filesDR != null)
            {
                if (filesDR[dcFileNameName] is string) FileName = Convert.ToString(filesDR[dcFileNameName], ci);
                if (filesDR[dcSizeName] is long) FileSize = Convert.ToInt64(filesDR[dcSizeName], ci);
                if (filesDR[dcDataTimeName] is DateTime) DatumUtc = Convert.ToDateTime(filesDR[dcDataTimeName], ci);
                try
                { if (filesDR[dcVersionName] is string) FileVersion = new Version(Convert.ToString(filesDR[dcVersionName], ci));}
                catch { }
            }
        }
        /// <summary>
        /// Builds the empty Files table, whose column names must match those the DataRow
        /// constructor reads.
        /// </summary>
        internal static DataTable GetDataTable()
        {
            DataTable dt = new DataTable(FilesTableName);
            dt.Columns.Add(new DataColumn(dcFileNameName, typeof(string)));
            dt.Columns.Add(new DataColumn(dcDataTimeName, typeof(DateTime)));
            dt.Columns.Add(new DataColumn(dcVersionName, typeof(string)));
            dt.Columns.Add(new DataColumn(dcSizeName, typeof(long)));
            return dt;
        }
        /// <summary>
        /// Compares versions when both entries have one, otherwise only the calendar dates. Times
        /// on the same day compare equal, so 08:00 and 17:00 of one day make neither &lt; nor &gt;
        /// true.
        /// </summary>
        public static bool operator < (DateiInfo di1, DateiInfo di2)
        {
            if (di1.FileVersion != null && di2.FileVersion != null)
            {
                return di1.FileVersion < di2.FileVersion;
            }
            else
            {
                return di1.DatumUtc.Date < di2.DatumUtc.Date;
            }
        }
        public static bool operator > (DateiInfo di1, DateiInfo di2)
        {
            if (di1.FileVersion != null && di2.FileVersion != null)
            {
                return di1.FileVersion > di2.FileVersion;
            }
            else
            {
                return di1.DatumUtc.Date > di2.DatumUtc.Date;
            }
        }
        /// <summary>
        /// Defined as the negation of the opposite operator, so two versionless entries from the
        /// same day are both &lt;= and &gt;=.
        /// </summary>
        public static bool operator <= (DateiInfo di1, DateiInfo di2)
        {
            return !(di1 > di2);
        }
        public static bool operator >= (DateiInfo di1, DateiInfo di2)
        {
            return !(di1 < di2);
        }
        /// <summary>
        /// Returns the summed byte count, not a new entry.
        /// </summary>
        public static long operator +(DateiInfo di1, DateiInfo di2)
        {
            return di1.FileSize + di2.FileSize;
        }

        public string VersText
        {
            get
            {
                return FileVersion != null ? FileVersion.ToString() : text;
            }
        }
        public string DatumText
        {
            get
            {
                return DatumUtc.ToShortDateString();
            }
        }
        public string FileSizeText
        {
            get
            {
                return GetFileSizeText(FileSize);
            }
        }
        public static string GetFileSizeText(long fileSize)
        {
            // Below 1,000,000 bytes it divides by 1024 and appends kB, otherwise it divides by
            // 1,040,000 and appends MB, with two decimals in the current culture. For example,
            // 2048 gives 2.00kB and 2,080,000 gives 2.00MB.
            if (fileSize < 1e6) return (fileSize / 1024.0).ToString("F2") + "kB";
            else                return (fileSize / 1.04e6).ToString("F2") + "MB";
        }
        /// <summary>
        /// Standalone columns with the same names and types that GetDataTable uses.
        /// </summary>
        internal static readonly DataColumn dcFile = new DataColumn(dcFileNameName, typeof(string));
        internal static readonly DataColumn dcDatum = new DataColumn(dcDataTimeName, typeof(DateTime));
        internal static readonly DataColumn dcVers = new DataColumn(dcVersionName, typeof(string));
        internal static readonly DataColumn dcSize = new DataColumn(dcSizeName, typeof(long));

        internal const string FilesTableName = "Files";

        /// <summary>
        /// Stores the version as text through VersText, and the column order is set by
        /// GetDataTable, not by this array. A null sequence throws on enumeration.
        /// </summary>
        public static DataTable GibTableFiles(IEnumerable<DateiInfo> dis)
        {
            DataTable dt = GetDataTable();
            foreach (DateiInfo x in dis)
            {
                dt.Rows.Add(new object[] { x.FileName, x.DatumUtc, x.VersText, x.FileSize });
            }
            return dt;
        }

        /// <summary>
        /// Recursively collects the folder's files matching the filter, or all files when the
        /// filter is null, then those of every subfolder. A null or missing folder yields an empty
        /// array.
        /// </summary>
        private static FileInfo[] DateiFinden(DirectoryInfo dirInf, string suchFilter, bool auchUnterordner)
        {
            List<FileInfo> al = new List<FileInfo>();
            if (dirInf != null && dirInf.Exists)
            {
                if (suchFilter != null) al.AddRange(dirInf.GetFiles(suchFilter));
                else al.AddRange(dirInf.GetFiles());
                if (auchUnterordner)
                {
                    DirectoryInfo[] dis = dirInf.GetDirectories();
                    foreach (DirectoryInfo udi in dis)
                    {
                        al.AddRange(DateiFinden(udi, suchFilter, auchUnterordner));
                    }
                }
            }
            return al.ToArray();
        }
        /// <summary>
        /// Lists every file below the folder except hidden ones and any named Version.sbinfo in any
        /// letter case. Returns null when the folder does not exist.
        /// </summary>
        public static List<DateiInfo> OrdnerAblesen(string directory)
        {
            DirectoryInfo dirInf = new DirectoryInfo(directory);
            if (dirInf.Exists)
            {
                List<DateiInfo> dis = new List<DateiInfo>();
                FileInfo[] fis = DateiFinden(dirInf, null, true);

                foreach (FileInfo fi in fis)
                {
                        string fileName;
                    bool ist_VersInfo = string.Compare(fi.Name, "Version.sbinfo", true) == 0;
                    if ((fi.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden) { }
                    else if (ist_VersInfo) { }
                    else
                    {
                        // The trailing separator turns full paths into names relative to the
                        // folder, so C:\P with C:\P\sub\a.dll gives sub\a.dll.
                        if (!directory.EndsWith(Path.DirectorySeparatorChar.ToString())) directory = directory + Path.DirectorySeparatorChar;
                        fileName = fi.FullName.Replace(directory, "");

                        string version = null;
                        // Only .exe and .dll files get a file version, so all other files are
                        // compared by date alone.
                        if (string.Compare(fi.Extension, ".exe", true) == 0 || string.Compare(fi.Extension, ".dll", true) == 0)
                        {
                            version = System.Diagnostics.FileVersionInfo.GetVersionInfo(fi.FullName).FileVersion;
                        }

                        dis.Add(new DateiInfo(fileName, fi.Length, fi.LastWriteTimeUtc, version));
                    }
                }
                return dis;
            }
            return null;
        }
        /// <summary>
        /// Reads the XML with its embedded schema and turns each Files row into an entry. Any read
        /// error or a missing Files table returns null instead of throwing.
        /// </summary>
        public static List<DateiInfo> VersInfoAblesen(string versInfoFilePfad)
        {
            using (System.Data.DataSet nds = new System.Data.DataSet())
            {
                try
                {
                    nds.ReadXml(versInfoFilePfad, XmlReadMode.ReadSchema);
                    List<DateiInfo> dis = new List<DateiInfo>();
                    foreach (DataRow dr in nds.Tables[FilesTableName].Rows)
                    {
                        dis.Add(new DateiInfo(dr));
                    }
                    return dis;
                }
                catch (Exception) { }
            }
            return null;
        }


        /// <summary>
        /// Keeps list order and duplicates.
        /// </summary>
        public static string[] GibFileNamen(IEnumerable<DateiInfo> dateiInfos)
        {
            List<string> fileNames = new List<string>();
            foreach (DateiInfo di in dateiInfos)
            {
                fileNames.Add(di.FileName);
            }
            return fileNames.ToArray();
        }
        /// <summary>
        /// One URL per entry in the same order, built by SM_Libr.GibFileURL from the settings and
        /// the relative name.
        /// </summary>
        public static string[] GibUrls(SettingsInfo settInfo, IEnumerable<DateiInfo> dateiInfos)
        {
            List<string> urls = new List<string>();
            foreach (DateiInfo di in dateiInfos)
            {
                urls.Add(SM_Libr.GibFileURL(settInfo, di.FileName));
            }
            return urls.ToArray();
        }
    }

    /// <summary>
    /// One row of the Pages table, holding a culture name and an HTML link as strings.
    /// </summary>
    public class PageInfo
    {
        internal static DataColumn dcCultureInfo = new DataColumn("CultureInfo", typeof(string));
        internal static DataColumn dcHTMLLink = new DataColumn("HTMLLink", typeof(string));
        public string CultureInfo { get; private set; }
        public string HTMLLink { get; private set; }
        public PageInfo(DataRow pagesDR)
        {
            if (pagesDR != null)
            {
                CultureInfo = Convert.ToString(pagesDR["CultureInfo"]);
                HTMLLink = Convert.ToString(pagesDR["HTMLLink"]);
            }
        }
        /// <summary>
        /// Returns null when the file is missing, the read fails or the Pages table is absent.
        /// </summary>
        public static List<PageInfo> PageInfoAblesen(string versInfofilePfad)
        {
            if (File.Exists(versInfofilePfad))
            {
                using (System.Data.DataSet nds = new System.Data.DataSet())
                {
                    try
                    {
                    List<PageInfo> pis = new List<PageInfo>();
                        nds.ReadXml(versInfofilePfad, XmlReadMode.ReadSchema);
                        foreach (DataRow dr in nds.Tables["Pages"].Rows)
                        {
                        pis.Add(new PageInfo(dr));
                        }
                        return pis;
                    }
                    catch (Exception) { }
                }
            }
            return null;
        }
    }

    public class Resource_Lib
        {
            /// <summary>
            /// Creates or truncates the file at Path and writes the resource bytes into it if the
            /// resource exists. It returns the open stream rewound to the start, which the caller
            /// must dispose. A resource that is not a byte array makes the cast throw.
            /// </summary>
            public System.IO.Stream getFile(string resourceName, string Path)
            {
                object tmp = SB_FileLibraries.Properties.Resources.ResourceManager.GetObject(resourceName);
                byte[] file = (byte[])(tmp);
                FileStream fs = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
                if (file != null)
                    fs.Write(file, 0, file.Length);
                fs.Position = 0;
                return fs;
            }

            public string[] getNames()
            {
                // Uses the runtime type of this instance, so the names come from the assembly that
                // defines that type.
                Type t = this.GetType();
                Assembly s;
            s = Assembly.GetAssembly(t);
                return s.GetManifestResourceNames();
            }
        }
    }
