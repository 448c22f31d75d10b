/*
 * Shows a small form that downloads a queue of URLs one by one into a target directory, optionally
 * unpacking each archive and then deleting it. Showing the form starts the first download, and
 * each completion either starts the next queued URL or fills the shared DownlEventArgs and raises
 * Heruntergeladen. The form's own closing handler is combined first in the constructor, so the
 * form closes before outside subscribers run. Cancel empties the queue and cancels the WebClient
 * in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SB_FileLibraries;

namespace Downloader
{
	public class frm_Downloader : Form
	{
		public delegate void DownlEventHandler(DownlEventArgs e);

		private TableLayoutPanel tLP1;

		private Label lDatNam;

		private ProgressBar progressBarUpd;

		private Button bStop;

		private DownlEventHandler heruntergeladenHandler;

		/// <summary>
		/// One result object for the whole run; every finished download adds to its file list.
		/// </summary>
		private DownlEventArgs E;

		/// <summary>
		/// URLs still to fetch; the front entry is removed as each download starts.
		/// </summary>
		private List<string> iDownloadUrlList;

		private IContainer components = null;

		/// <summary>
		/// Download in progress, kept so the Cancel button can call CancelAsync on it.
		/// </summary>
		private WebClient currWWebClient = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tLP1 = new System.Windows.Forms.TableLayoutPanel();
			this.lDatNam = new System.Windows.Forms.Label();
			this.progressBarUpd = new System.Windows.Forms.ProgressBar();
			this.bStop = new System.Windows.Forms.Button();
			this.tLP1.SuspendLayout();
			base.SuspendLayout();
			this.tLP1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tLP1.BackColor = System.Drawing.Color.Transparent;
			this.tLP1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tLP1.ColumnCount = 2;
			this.tLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tLP1.Controls.Add(this.lDatNam, 0, 0);
			this.tLP1.Controls.Add(this.progressBarUpd, 0, 1);
			this.tLP1.Controls.Add(this.bStop, 0, 2);
			this.tLP1.Location = new System.Drawing.Point(2, 3);
			this.tLP1.Name = "tLP1";
			this.tLP1.RowCount = 3;
			this.tLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.44444f));
			this.tLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.88889f));
			this.tLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.66667f));
			this.tLP1.Size = new System.Drawing.Size(420, 111);
			this.tLP1.TabIndex = 2;

			this.lDatNam.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lDatNam.AutoSize = true;
			this.lDatNam.BackColor = System.Drawing.Color.Transparent;
			this.lDatNam.Location = new System.Drawing.Point(3, 14);
			this.lDatNam.Name = "lDatNam";
			this.lDatNam.Size = new System.Drawing.Size(23, 13);
			this.lDatNam.TabIndex = 7;
			this.lDatNam.Text = "MB";
			this.lDatNam.Visible = false;

			this.progressBarUpd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.progressBarUpd.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.progressBarUpd.Location = new System.Drawing.Point(3, 39);
			this.progressBarUpd.Name = "progressBarUpd";
			this.progressBarUpd.Size = new System.Drawing.Size(414, 18);
			this.progressBarUpd.Step = 1;
			this.progressBarUpd.TabIndex = 6;
			this.progressBarUpd.Visible = false;

			this.bStop.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.bStop.AutoSize = true;
			this.bStop.Location = new System.Drawing.Point(172, 79);
			this.bStop.Name = "bStop";
			this.bStop.Size = new System.Drawing.Size(76, 23);
			this.bStop.TabIndex = 3;
			this.bStop.Text = "Cancel";
			this.bStop.UseVisualStyleBackColor = true;
			this.bStop.Visible = false;
			this.bStop.Click += new System.EventHandler(bStop_Click);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = PrivoFen.Properties.Resources.BreitBildSoft;
			base.ClientSize = new System.Drawing.Size(425, 117);
			base.ControlBox = false;
			base.Controls.Add(this.tLP1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frm_Downloader";
			this.Text = "Downloader";
			Shown += Downloader_Shown;
			this.tLP1.ResumeLayout(false);
			this.tLP1.PerformLayout();
			base.ResumeLayout(false);
		}

		public frm_Downloader(string zielDir, bool entpacken, params string[] urls)
		{
			InitializeComponent();
			DirectoryInfo directoryInfo = new DirectoryInfo(zielDir);
			zielDir = directoryInfo.FullName;
			// A copy, so removing queue entries leaves the caller's array and E.Urls untouched.
			iDownloadUrlList = new List<string>(urls);
			E = new DownlEventArgs(zielDir, entpacken, urls);
			heruntergeladenHandler += Downloader_Heruntergeladen;
		}

		/// <summary>
		/// Only shows the form; downloading starts from the Shown event. As a dialog the call
		/// returns once the form closes.
		/// </summary>
		public void Herunterladen(bool alsDialog)
		{
			if (alsDialog)
			{
				ShowDialog();
			}
			else
			{
				Show();
			}
		}

		public event DownlEventHandler Heruntergeladen
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				heruntergeladenHandler = (DownlEventHandler)Delegate.Combine(heruntergeladenHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				heruntergeladenHandler = (DownlEventHandler)Delegate.Remove(heruntergeladenHandler, value);
			}
		}

		private void Downloader_Heruntergeladen(DownlEventArgs e)
		{
			Close();
		}

		private void FileLaden(WebClient herunterladenWC, string Url, string zielDir)
		{
			herunterladenWC.DownloadProgressChanged += fileLadenWC_DownloadProgressChanged;
			herunterladenWC.DownloadFileCompleted += fileLadenWC_DownloadFileCompleted;
			UpdProgressAn();
			Uri uri = new Uri(Url);
			string text = uri.Segments[checked(uri.Segments.Length - 1)];
			if (!zielDir.EndsWith("\\"))
			{
				zielDir += "\\";
			}
			string text2 = zielDir + text;
			SM_Libr.Herunterladen(herunterladenWC, Url, text2, true);
		}

		private void UpdProgressAus()
		{
			bStop.Visible = false;
			progressBarUpd.Visible = false;
			lDatNam.Visible = false;
		}

		private void UpdProgressAn()
		{
			progressBarUpd.Value = 0;
			progressBarUpd.Visible = true;
			lDatNam.Text = "";
			lDatNam.Visible = true;
			bStop.Visible = true;
			tLP1.Refresh();
		}

		private void fileLadenWC_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			float num = e.TotalBytesToReceive;
			// Units switch at one million bytes: a total of 2500000 shows as 2.50MB and 450000 as
			// 450.00kB, while an unknown total of -1 also lands in kB.
			float num2 = (num >= 1000000f) ? 1000000f : 1000f;
			string text = (num >= 1000000f) ? "MB" : "kB";
			string text2 = "Download: " + Path.GetFileName(e.UserState.ToString()) + "  " + (e.BytesReceived / num2).ToString("F2") + text + " / " + (num / num2).ToString("F2") + text;
			lDatNam.Text = text2;
			// Scaled so a finished download shows 90 when unpacking follows (which then sets 95
			// and 100) and 98 otherwise.
			double num3 = E.Entpacken ? 0.9 : 0.98;
			progressBarUpd.Value = unchecked((int)((double)e.ProgressPercentage * num3));
		}

		private void fileLadenWC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// Only hides the progress controls; queue handling happens in
			// DownFilesWC_DownloadFileCompleted, attached to the same client.
			if (e.Cancelled)
			{
				UpdProgressAus();
			}
		}

		private string[] FilesEntpacken(string fileFullName)
		{
			lDatNam.Text = "unpack: " + Path.GetFileName(fileFullName);
			lDatNam.Refresh();
			// Cancel is hidden because it can only stop a WebClient, and extraction runs
			// synchronously on the UI thread.
			bStop.Visible = false;
			string directoryName = Path.GetDirectoryName(fileFullName);
			string[] array = null;
			array = Zip_Lib.EntpackeFiles(fileFullName, directoryName);
			progressBarUpd.Value = 95;
			File.Delete(fileFullName);
			progressBarUpd.Value = 100;
			return array;
		}

		/// <summary>
		/// Starts the next queued URL; with the queue empty it reports the run as cancelled with no
		/// error. Any exception shows a message box, empties the queue and reports it with
		/// Cancelled false.
		/// </summary>
		private void Lade_und_EntpackeDateien()
		{
			checked
			{
				try
				{
					if (iDownloadUrlList != null && iDownloadUrlList.Count > 0)
					{
						string text = iDownloadUrlList[0];
						iDownloadUrlList.RemoveAt(0);
						using (WebClient herunterladenWC = new WebClient())
						{
							currWWebClient = herunterladenWC;
							herunterladenWC.DownloadFileCompleted += DownFilesWC_DownloadFileCompleted;
							FileLaden(herunterladenWC, text, E.ZielDir);
						}
						return;
					}
					E.Cancelled = true;
					E.Error = null;
					if (heruntergeladenHandler != null)
					{
						heruntergeladenHandler(E);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Update error\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (iDownloadUrlList != null)
					{
						iDownloadUrlList.Clear();
					}
					E.Cancelled = false;
					E.Error = ex;
					if (heruntergeladenHandler != null)
					{
						heruntergeladenHandler(E);
					}
				}
			}
		}

		/// <summary>
		/// On success records the file, or its unpacked files, then starts the next URL or, once
		/// the queue is empty, reports Cancelled false and Error null. On cancel or error it
		/// reports at once, leaving remaining URLs unfetched; an exception while unpacking becomes
		/// the reported error.
		/// </summary>
		private void DownFilesWC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			checked
			{
				try
				{
					if (!e.Cancelled && e.Error == null)
					{
						if (E.Entpacken)
						{
							E.DownloadetFilesList.AddRange(FilesEntpacken(e.UserState.ToString()));
						}
						else
						{
							E.DownloadetFilesList.Add(e.UserState.ToString());
						}
						if (iDownloadUrlList != null && iDownloadUrlList.Count > 0)
						{
							Lade_und_EntpackeDateien();
							return;
						}
						E.Cancelled = e.Cancelled;
						E.Error = e.Error;
						if (heruntergeladenHandler != null)
						{
							heruntergeladenHandler(E);
						}
					}
					else
					{
						E.Cancelled = e.Cancelled;
						E.Error = e.Error;
						if (heruntergeladenHandler != null)
						{
							heruntergeladenHandler(E);
						}
					}
				}
				catch (Exception ex)
				{
					E.Cancelled = e.Cancelled;
					E.Error = ex;
					if (heruntergeladenHandler != null)
					{
						heruntergeladenHandler(E);
					}
				}
			}
		}

		private void Downloader_Shown(object sender, EventArgs e)
		{
			Lade_und_EntpackeDateien();
		}

		private void bStop_Click(object sender, EventArgs e)
		{
			// Emptied first so that even if the current file finishes instead of cancelling, no
			// further URL starts.
			iDownloadUrlList.Clear();
			if (!(currWWebClient == null || !currWWebClient.IsBusy)) currWWebClient.CancelAsync();
		}
	}
}
