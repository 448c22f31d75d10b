/*
 * Holds one downloader run's inputs (target directory, unpack flag, URLs) and its outcome: cancel
 * flag, error and file paths, which the form sets before raising its completion event.
 */
using System;
using System.Collections.Generic;

namespace Downloader
{
	public class DownlEventArgs
	{
		private string _zielDir;

		private bool _entpacken;

		private string[] _urls;

		private bool _cancelled;

		private Exception _error;

		/// <summary>
		/// Accumulates across all URLs of a run; with unpacking on it receives the extracted paths
		/// rather than the archive's path.
		/// </summary>
		public List<string> DownloadetFilesList = new List<string>();

		public string ZielDir
		{
			get
			{
				return _zielDir;
			}
			set
			{
				_zielDir = value;
			}
		}

		public bool Entpacken
		{
			get
			{
				return _entpacken;
			}
			set
			{
				_entpacken = value;
			}
		}

		public string[] Urls
		{
			get
			{
				return _urls;
			}
			set
			{
				_urls = value;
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

		public DownlEventArgs(string zielDir, bool entpacken, params string[] urls)
		{
			ZielDir = zielDir;
			Entpacken = entpacken;
			Urls = urls;
		}
	}
}
