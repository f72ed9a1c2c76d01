using System;
using System.ComponentModel;
using System.Net;

namespace YoutubeDownloader2
{
    /// <summary>
    /// Downloaden van een bestand via http, zonder het form te blokkeren
    /// </summary>
    class Downloader
    {
        public delegate void CompleteEventHandler(object sender, bool success, string filename);
        public delegate void ProgressEventHandler(object sender, int percentage, long totalBytes, long downloadSpeed);
        /// <summary>
        /// Download afgelopen, op de UI thread
        /// </summary>
        public event CompleteEventHandler Complete;
        /// <summary>
        /// Voortgang van de download, op de UI thread
        /// </summary>
        public event ProgressEventHandler Progress;

        private WebClient client;
        /// <summary>
        /// Bestand waar naartoe gedownload wordt
        /// </summary>
        private string file;
        /// <summary>
        /// Starttijd voor de snelheid
        /// </summary>
        private DateTime start;

        public Downloader()
        {
            client = new WebClient();
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
        }

        /// <summary>
        /// Bestand downloaden, de events komen op de thread die dit aanroept
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        public void downloadFile(string url, string filename)
        {
            file = filename;
            start = DateTime.Now;
            client.DownloadFileAsync(new Uri(url), filename);
        }

        /// <summary>
        /// Lopende download stoppen, Complete meldt daarna false
        /// </summary>
        public void cancelDownload()
        {
            client.CancelAsync();
        }

        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // snelheid in KB/s sinds de start
            double seconds = Math.Max((DateTime.Now - start).TotalSeconds, 0.001);
            Progress(this, e.ProgressPercentage, e.TotalBytesToReceive, (long)(e.BytesReceived / 1024 / seconds));
        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Complete(this, !e.Cancelled && e.Error == null, file);
        }
    }
}
