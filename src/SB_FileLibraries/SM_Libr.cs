using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace SB_FileLibraries
{
    public static class SM_Libr
    {
        /// <summary>
        /// Starts the download of url into zielDatei. asynchron: the download runs in the background
        /// and the WebClient's DownloadFileCompleted gets zielDatei as UserState; otherwise it is
        /// loaded before returning.
        /// </summary>
        public static void Herunterladen(WebClient webClient, string url, string zielDatei, bool asynchron)
        {
            if (asynchron)
                webClient.DownloadFileAsync(new Uri(url), zielDatei, zielDatei);
            else
                webClient.DownloadFile(new Uri(url), zielDatei);
        }

        /// <summary>Address of a program file on the server: it lies there zipped, as its relative path + ".zip".</summary>
        public static string GibFileURL(SettingsInfo settInfo, string fileName)
        {
            string basis = settInfo.DownloadURL.EndsWith("/") ? settInfo.DownloadURL : settInfo.DownloadURL + "/";
            return basis + fileName.Replace('\\', '/') + ".zip";
        }

        public static string GibFullFilePath(string directory, string fileName)
        {
            return Path.Combine(directory, fileName);
        }

        /// <summary>Files of the net version that are missing locally or newer than the local copy.</summary>
        public static List<DateiInfo> GibNeuereFiles(List<DateiInfo> netFiles, List<DateiInfo> lokFiles)
        {
            List<DateiInfo> neuere = new List<DateiInfo>();
            if (netFiles != null)
            {
                foreach (DateiInfo netDi in netFiles)
                {
                    DateiInfo lokDi = Suche(lokFiles, netDi.FileName);
                    if (lokDi == null || netDi > lokDi) neuere.Add(netDi);
                }
            }
            return neuere;
        }

        /// <summary>
        /// Local files that the last update installed (listed in the local version info) and that the
        /// net version no longer has. Files the update never installed are kept.
        /// </summary>
        public static List<DateiInfo> GibLoeschFiles(List<DateiInfo> netFiles, List<DateiInfo> altVersFiles, List<DateiInfo> lokFiles)
        {
            List<DateiInfo> loesch = new List<DateiInfo>();
            if (netFiles != null && altVersFiles != null)
            {
                foreach (DateiInfo altDi in altVersFiles)
                {
                    DateiInfo lokDi = Suche(lokFiles, altDi.FileName);
                    if (lokDi != null && Suche(netFiles, altDi.FileName) == null) loesch.Add(lokDi);
                }
            }
            return loesch;
        }

        private static DateiInfo Suche(List<DateiInfo> liste, string fileName)
        {
            return liste == null ? null : liste.Find(di => string.Compare(di.FileName, fileName, true) == 0);
        }
    }

    public static class Zip_Lib
    {
        /// <summary>Extracts all files of the zip into zielDir (overwriting) and returns their full paths.</summary>
        public static string[] EntpackeFiles(string zipDatei, string zielDir)
        {
            List<string> dateien = new List<string>();
            ICSharpCode.SharpZipLib.Zip.FastZipEvents ereignisse = new ICSharpCode.SharpZipLib.Zip.FastZipEvents();
            ereignisse.CompletedFile = (s, e) => dateien.Add(Path.GetFullPath(Path.Combine(zielDir, e.Name)));
            new ICSharpCode.SharpZipLib.Zip.FastZip(ereignisse).ExtractZip(zipDatei, zielDir, null);
            return dateien.ToArray();
        }
    }
}
