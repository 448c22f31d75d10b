/*
 * Checks for an update by downloading a version-info file, then comparing its entries with a local
 * directory and that directory's Version.sbinfo. CHECK_FOR_UPDATES normalises the paths, stores
 * them in a static ChecUpdEventArgs and starts the download. The completion handler then fills
 * that object with the directory listing, the remote list, the files to update and to delete and
 * the settings from the downloaded file, and raises GECHECKT. If the download fails or is
 * cancelled, GECHECKT is not raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using SB_FileLibraries;

namespace PrivoFen
{
	public class UpdateCheck
	{
		public delegate void ChecUpdEventHandler(ChecUpdEventArgs e);

		private static ChecUpdEventHandler gechecktHandler;

		/// <summary>
		/// Shared between CHECK_FOR_UPDATES and the completion handler; each call replaces it with
		/// a new object.
		/// </summary>
		private static ChecUpdEventArgs E;

		/// <summary>
		/// Static event, so subscribers stay attached across checks until removed.
		/// </summary>
		public static event ChecUpdEventHandler GECHECKT
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				gechecktHandler = (ChecUpdEventHandler)Delegate.Combine(gechecktHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				gechecktHandler = (ChecUpdEventHandler)Delegate.Remove(gechecktHandler, value);
			}
		}

        public static void CHECK_FOR_UPDATES(string versInfoURL, string versInfoTempSpeicherOrt, string verglDirectory)
        {
            // Both paths are made absolute, and the event args carry these absolute forms.
            FileInfo fileInfo = new FileInfo(versInfoTempSpeicherOrt);
            versInfoTempSpeicherOrt = fileInfo.FullName;
            DirectoryInfo directoryInfo = new DirectoryInfo(verglDirectory);
            verglDirectory = directoryInfo.FullName;
            E = new ChecUpdEventArgs(versInfoURL, versInfoTempSpeicherOrt, verglDirectory);
            WebClient wbCFU = new WebClient();
            wbCFU.DownloadFileCompleted += wbCFU_DownloadFileCompleted;
            SM_Libr.Herunterladen(wbCFU, versInfoURL, versInfoTempSpeicherOrt, true);
        }

        /// <summary>
        /// Fills the ref parameters from three lists: the entries in NetVersionFullName, those in
        /// the local Version.sbinfo, and the current contents of MainApplikationDir. updateList
        /// comes from comparing the remote list with the directory contents, and loeschList from
        /// all three; the callers' lists are replaced, not extended. A null NetVersionFullName
        /// throws before anything is read.
        /// </summary>
        public static void ErstelleUpdateUndLoeschList(string NetVersionFullName, string MainApplikationDir, ref List<DateiInfo> updateList, ref List<DateiInfo> loeschList, ref SettingsInfo settInfo)
        {
            if (NetVersionFullName != null)
            {
                List<DateiInfo> filesList = DateiInfo.VersInfoAblesen(NetVersionFullName);
                // The local version file sits directly in the directory: "C:\App" gives
                // "C:\App\Version.sbinfo".
                List<DateiInfo> filesList2 = DateiInfo.VersInfoAblesen(MainApplikationDir + "\\Version.sbinfo");
                List<DateiInfo> filesList3 = DateiInfo.OrdnerAblesen(MainApplikationDir);
                // Settings come from the same downloaded version file as the remote list.
                settInfo = SettingsInfo.SettingsInfoAblesen(NetVersionFullName);
                updateList = SM_Libr.GibNeuereFiles(filesList, filesList3);
                loeschList = SM_Libr.GibLoeschFiles(filesList, filesList2, filesList3);
            }
            else
            {
                throw new Exception("No Version File");
            }
        }

        private static void wbCFU_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled download ends here: nothing is raised, and E keeps Error null
            // and Cancelled false.
            if (e.Error == null && !e.Cancelled)
            {
                // These two lists are read again inside ErstelleUpdateUndLoeschList; the event
                // carries these separate reads as LocDirList and VersNetList.
                E.LocDirList = DateiInfo.OrdnerAblesen(E.verglDirectory);
                E.VersNetList = DateiInfo.VersInfoAblesen(E.versInfoTempSpeicherOrt);
                List<DateiInfo> updateList = null;
                List<DateiInfo> loeschList = null;
                SettingsInfo settInfo = null;
                // The args' absolute paths are passed, so the comparison uses the directory the
                // check was started with.
                UpdateCheck.ErstelleUpdateUndLoeschList(E.versInfoTempSpeicherOrt, E.verglDirectory, ref updateList, ref loeschList, ref settInfo);
                E.UpdateList = updateList;
                E.LoeschList = loeschList;
                E.settInfo = settInfo;
                if (gechecktHandler != null)
                {
                    gechecktHandler(E);
                }
            }
        }
        /// <summary>
        /// Inputs are fixed by private setters at construction; the completion handler fills the
        /// result lists and settings.
        /// </summary>
        public class ChecUpdEventArgs
        {
            private string _versInfoURL;

            private string _versInfoTempSpeicherOrt;

            private string _verglDirectory;

            private List<DateiInfo> _locDirList;

            private List<DateiInfo> _versNetList;

            private List<DateiInfo> _updateList;

            private List<DateiInfo> _loeschList;

            private SettingsInfo _settInfo;

            private Exception _error;

            private bool _cancelled;

            public string versInfoURL
            {
                get
                {
                    return _versInfoURL;
                }
                private set
                {
                    _versInfoURL = value;
                }
            }

            public string versInfoTempSpeicherOrt
            {
                get
                {
                    return _versInfoTempSpeicherOrt;
                }
                private set
                {
                    _versInfoTempSpeicherOrt = value;
                }
            }

            public string verglDirectory
            {
                get
                {
                    return _verglDirectory;
                }
                private set
                {
                    _verglDirectory = value;
                }
            }

            public List<DateiInfo> LocDirList
            {
                get
                {
                    return _locDirList;
                }
                set
                {
                    _locDirList = value;
                }
            }

            public List<DateiInfo> VersNetList
            {
                get
                {
                    return _versNetList;
                }
                set
                {
                    _versNetList = value;
                }
            }

            public List<DateiInfo> UpdateList
            {
                get
                {
                    return _updateList;
                }
                set
                {
                    _updateList = value;
                }
            }

            public List<DateiInfo> LoeschList
            {
                get
                {
                    return _loeschList;
                }
                set
                {
                    _loeschList = value;
                }
            }

            public SettingsInfo settInfo
            {
                get
                {
                    return _settInfo;
                }
                set
                {
                    _settInfo = value;
                }
            }

            public Exception Error
            {
                get
                {
                    return _error;
                }
                set
                {
                    _error = value;
                }
            }

            public bool Cancelled
            {
                get
                {
                    return _cancelled;
                }
                set
                {
                    _cancelled = value;
                }
            }

            /// <summary>
            /// Error and Cancelled start as null and false, and nothing in UpdateCheck changes them
            /// afterwards.
            /// </summary>
            public ChecUpdEventArgs(string versInfoURL, string versInfoTempSpeicherOrt, string verglDirectory)
            {
                Error = null;
                Cancelled = false;
                this.versInfoURL = versInfoURL;
                this.versInfoTempSpeicherOrt = versInfoTempSpeicherOrt;
                this.verglDirectory = verglDirectory;
            }
        }
    }
}
