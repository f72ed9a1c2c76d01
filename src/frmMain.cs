using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using YTDL;
using System.Threading;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Reflection;
using System.Diagnostics;

namespace YoutubeDownloader2
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Status van de applicatie
        /// </summary>
        private enum AppStatus
        {
            /// <summary>
            /// Wachten totdat acties worden gevraagd
            /// </summary>
            Idle,
            /// <summary>
            /// Downloaden van een bestand is bezig
            /// </summary>
            Downloading,
            /// <summary>
            /// Converteren is bezig
            /// </summary>
            Converting,
            /// <summary>
            /// De huidige taak is geannuleerd
            /// </summary>
            Canceled
        }

        /// <summary>
        /// Monitor van het clipboard
        /// </summary>
        private clipboardmonitor cbmon;
        /// <summary>
        /// YouTube downloader voor het downloaden van de video informatie
        /// </summary>
        private YTDL.YTDL ytdl;
        /// <summary>
        /// Tijdelijke video info
        /// </summary>
        YTDL.YTDL.VideoInfo tmpVideo;
        /// <summary>
        /// Downloader van een file
        /// </summary>
        private Downloader download;
        /// <summary>
        /// Bestemmingsfile tijdens encoden
        /// </summary>
        private string destinationFile = "";
        /// <summary>
        /// Converteren van een file
        /// </summary>
        private VideoConverter converter;
        /// <summary>
        /// TaskBar controller voor progressbar in windows
        /// </summary>
        private TaskBarController taskBar;
        /// <summary>
        /// De status van de applicatie
        /// </summary>
        private AppStatus appStat;

        /// <summary>
        /// Constructor van het form
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // monitor initialiseren
            cbmon = new clipboardmonitor();
            cbmon.NewURL += new YoutubeDownloader2.clipboardmonitor.NewURLEvent(cbmon_NewURL);

            // ytdl downloader
            ytdl = new YTDL.YTDL();
            ytdl.NewVideoInfo += new YTDL.YTDL.VideoInfoEventHandler(ytdl_NewVideoInfo);

            // downloader objecten
            download = new Downloader();
            download.Complete += new Downloader.CompleteEventHandler(download_Complete);
            download.Progress += new Downloader.ProgressEventHandler(download_Progress);

            // convert
            converter = new VideoConverter();
            converter.Progress += new VideoConverter.ProgressEventHandler(converter_Progress);
            converter.Complete += new VideoConverter.CompleteEventHandler(converter_Complete);

            // taskbar
            taskBar = new TaskBarController();

            // combo vullen
            fillDoelCombo(cmbDoel, 0);
        }

        /// <summary>
        /// Audio conversie voltooid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="sourceFile"></param>
        /// <param name="targetFile"></param>
        void converter_Complete(object sender, string sourceFile, string targetFile)
        {
            appStat = AppStatus.Idle;

            setProgress(100, "Alle taken zijn voltooid");
            taskBar.setProgress(100);
            
            // temp file opkuisen
            File.Delete(sourceFile);

            // weer unlocken
            // This handler is raised off the UI thread. lockForm touches controls, so it is
            // marshalled through Invoke. appStat is set to Idle first so that closing is allowed
            // again.
            this.Invoke(new lockFormCallback(lockForm), new object[] { false });
        }

        /// <summary>
        /// Voortgang bij het converteren van de file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="percentage"></param>
        void converter_Progress(object sender, int percentage)
        {
            setProgress(percentage, "Bezig met converteren... (" + percentage.ToString() + "%)");
        }

        /// <summary>
        /// Progress bijwerken ongeacht uit welke thread de progress wordt bijgewerkt
        /// </summary>
        /// <param name="percentage"></param>
        /// <param name="text"></param>
        private void setProgress(int percentage, string text)
        {
            // Progress can come from the conversion's worker thread. The call is re-sent through
            // Invoke so that the label and bar are only touched on the UI thread, and the calling
            // thread waits until that update has run.
            if (pbProgress.InvokeRequired || lblProgress.InvokeRequired)
            {
                this.Invoke(new setProgressCallback(setProgress), new object[] { percentage, text });
            }
            else
            {
                lblProgress.Text = text;
                // The bar keeps its default 0 to 100 range, so the percentage must stay within it.
                pbProgress.Value = percentage;
                taskBar.setProgress(percentage);
            }
        }

        /// <summary>
        /// Form vergrendelen Thread Safe
        /// </summary>
        /// <param name="locked"></param>
        void lockForm(bool locked)
        {
            btnCancel.Enabled = locked;
            txtUrl.Enabled = !locked;
            btnOpen.Enabled = !locked;
            cmbDownload.Enabled = !locked;
            btnOpslaan.Enabled = !locked;

            // A quality must be selected in cmbDownload here, because the cast result is read
            // straight away. The target combo is only toggled for convertable sources and
            // otherwise stays disabled at index 0.
            if (((YTDL.YTDL.QualityInfo)cmbDownload.SelectedItem).convertable)
            {
                cmbDoel.Enabled = !locked;
            }
        }

        /// <summary>
        /// Give progress of downloaden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="percentage"></param>
        /// <param name="totalBytes"></param>
        /// <param name="downloadSpeed"></param>
        void download_Progress(object sender, int percentage, long totalBytes, long downloadSpeed)
        {
            // This converts bytes to megabytes. For example, 3670016 bytes gives 3670016 / 1024 /
            // 1024 = 3.5 MB.
            double totalMb = totalBytes / 1024.0 / 1024.0;

            lblProgress.Text = "Bezig met downloaden... (" + percentage.ToString() + "% / " + Math.Round(totalMb, 2) + " MB / " + downloadSpeed + " KB/s)";
            pbProgress.Value = percentage;

            // taskbar progress
            taskBar.setProgress(percentage);
        }

        /// <summary>
        /// Download complete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="success"></param>
        /// <param name="filename"></param>
        void download_Complete(object sender, bool success, string filename)
        {
            if (success)
            {
                lblProgress.Text = "Downloaden voltooid";

                // controleren of een conversie nodig is
                if (cmbDoel.SelectedIndex > 0)
                {
                    // Cancel is switched off once the conversion starts.
                    btnCancel.Enabled = false;
                    lblProgress.Text = "Conversie starten...";
                    appStat = AppStatus.Converting;
                    // Here filename is the temporary download. The converter writes
                    // destinationFile, and converter_Complete deletes the temporary file
                    // afterwards.
                    converter.startConversionASync(filename, destinationFile, cmbDoel.SelectedIndex, 128);
                }
                else
                {
                    lblProgress.Text = "Alle taken zijn voltooid";
                    taskBar.setProgress(100);
                    appStat = AppStatus.Idle;
                    lockForm(false);
                }
            }
            else
            {
                // On failure or cancel the partly written file is removed. For a direct download
                // that is the path the user chose.
                File.Delete(filename);
                pbProgress.Value = 0;
                taskBar.setProgress(100);

                // Only btnCancel_Click sets Canceled, and it does so before stopping the download.
                // That is how a user cancel is told apart from a failure.
                if (appStat == AppStatus.Canceled)
                {
                    lblProgress.Text = "Het downloaden is geannuleerd";
                } else
                {
                    lblProgress.Text = "Het downloaden is mislukt. Blijft dit probleem zich voordoen? Kijk op videotool.example voor een nieuwe versie";
                }

                // Returning to Idle lets frmMain_FormClosing allow the window to close again.
                appStat = AppStatus.Idle;
                lockForm(false);
            }
        }

        /// <summary>
        /// Nieuwe info van de video ontvangen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="info"></param>
        void ytdl_NewVideoInfo(object sender, YTDL.YTDL.VideoInfo info)
        {
            lblInfo.Visible = false;
            loaderInfo.Visible = false;

            lblTitel.Text = info.title;
            lblTitel.Visible = true;

            lblViews.Text = info.views.ToString() + " x";
            lblViews.Visible = true;
            lblViewsTitel.Visible = true;

            lblLength.Text = info.length;
            lblLength.Visible = true;
            lblLengthTitel.Visible = true;

            lblUploader.Text = info.uploader;
            lblUploader.Visible = true;
            lblUploaderTitel.Visible = true;

            cmbDownload.Items.Clear();

            // combo vullen
            foreach (KeyValuePair<int, string> item in info.urls)
            {
                // Each key of info.urls is a quality id. btnOpslaan_Click later uses
                // QualityInfo.id to look up the download URL in tmpVideo.urls.
                cmbDownload.Items.Add(ytdl.getQuality(item.Key));
            }

            if (cmbDownload.Items.Count > 0)
            {
                // Selecting the first entry raises cmbDownload_SelectedIndexChanged, which fills
                // the source labels. With no URLs the combo stays empty and the save button is not
                // enabled here.
                cmbDownload.SelectedIndex = 0;
                btnOpslaan.Enabled = true;
            }

            // The info is kept so that saving can resolve the selected quality to its URL.
            tmpVideo = info;
        }

        /// <summary>
        /// Nieuwe YouTube URL op het clipboard
        /// </summary>
        /// <param name="url"></param>
        void cbmon_NewURL(string url)
        {
            txtUrl.Text = url;
        }

        /// <summary>
        /// Vullen van de doel combo
        /// </summary>
        /// <param name="doel"></param>
        /// <param name="selected"></param>
        private void fillDoelCombo(ComboBox doel, int selected)
        {
            // combo vullen
            for (int i = 0; i < converter.targetCount(); i++)
            {
                // The converter must already exist, which is why the constructor creates it before
                // filling this combo.
                doel.Items.Add(converter.getTarget(i));
            }

            // The selected index must be below converter.targetCount(), or setting it throws.
            doel.SelectedIndex = selected;
        }

        /// <summary>
        /// Openen van een url
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (cbmon.validUrl(txtUrl.Text))
            {
                // The button stays disabled until the URL text changes, because txtUrl_TextChanged
                // switches it back on.
                btnOpen.Enabled = false;
                // resetten labels en view wachtend op feedback
                lblInfo.Text = "Video informatie wordt opgehaald...";
                loaderInfo.Visible = true;

                // The result arrives through the NewVideoInfo event. ytdl_NewVideoInfo hides the
                // loader image and fills the labels.
                ytdl.getVideoInfo(txtUrl.Text);
            }
            else
            {
                MessageBox.Show("Het opgegeven URL is ongeldig.", "Youtube Downloader", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opslaan van het video bestand
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpslaan_Click(object sender, EventArgs e)
        {
            // interface locken
            lockForm(true);

            SaveFileDialog saveVideo = new SaveFileDialog();
            // The video title is offered as the default file name.
            saveVideo.FileName = lblTitel.Text;

            // download info form
            YTDL.YTDL.QualityInfo info = ((YTDL.YTDL.QualityInfo)cmbDownload.SelectedItem);

            // filter instellen
            if (cmbDoel.SelectedIndex == 0)
            {
                saveVideo.Filter = "Niet geconverteerd (*." + info.extension + ")|*." + info.extension;
            } else
            {
                VideoConverter.TargetFormat target = converter.getTarget(cmbDoel.SelectedIndex);
                // controleren of de extensie niet al correct is
                if (target.extension == info.extension)
                {
                    cmbDoel.SelectedIndex = 0;
                    saveVideo.Filter = "Niet geconverteerd (*." + info.extension + ")|*." + info.extension;
                }
                else
                {
                    saveVideo.Filter = target.ToString() + "|*." + target.extension;
                }
            }

            if (saveVideo.ShowDialog(this) == DialogResult.OK)
            {
                if (cmbDoel.SelectedIndex == 0)
                {
                    // direct download
                    download.downloadFile(tmpVideo.urls[info.id], saveVideo.FileName);
                } else
                {
                    // A conversion downloads first to a fresh temporary file. The chosen path is
                    // remembered for download_Complete.
                    destinationFile = saveVideo.FileName;
                    download.downloadFile(tmpVideo.urls[info.id], Path.GetTempFileName());
                }
                // The cancel button only acts in the Downloading or Converting state.
                appStat = AppStatus.Downloading;
            } else
            {
                // The save dialog was dismissed, so the form is unlocked without starting
                // anything.
                lockForm(false);
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Informatie panel bijwerken bij het wisselen van kwaliteit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDownload_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox item = (ComboBox)sender;
            YTDL.YTDL.QualityInfo info = ((YTDL.YTDL.QualityInfo)item.SelectedItem);

            lblBronNaam.Text = info.name;
            lblBronExtensie.Text = "." + info.extension;
            lblBronSample.Text = info.AudioSampleRate + " Hz";
            lblBronBitrate.Text = info.AudioBitrate + " kbit/s";
            lblBronResolutie.Text = info.VideoX + "x" + info.VideoY;

            lblBronInfo.Visible = false;
            lblBronBitrate.Visible = true;
            lblBronBitrateTitel.Visible = true;
            lblBronExtensie.Visible = true;
            lblBronExtensieTitel.Visible = true;
            lblBronNaam.Visible = true;
            lblBronNaamTitel.Visible = true;
            lblBronResolutie.Visible = true;
            lblBronResolutieTitel.Visible = true;
            lblBronSample.Visible = true;
            lblBronSampleTitel.Visible = true;

            // unlocken als conversie wel mogelijk is of niet
            if (info.convertable)
            {
                cmbDoel.Enabled = true;
            }
            else
            {
                // Sources that cannot be converted are forced to be saved unconverted.
                cmbDoel.SelectedIndex = 0;
                cmbDoel.Enabled = false;
            }
        }

        /// <summary>
        /// Bezig met intypen van een URL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUrl_TextChanged(object sender, EventArgs e)
        {
            btnOpen.Enabled = true;
        }

        /// <summary>
        /// Annuleren van de huidige taak
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (appStat == AppStatus.Downloading)
            {
                // The state is changed before cancelling, so the completion handler reads
                // Canceled.
                appStat = AppStatus.Canceled;
                download.cancelDownload();
            }
            else if (appStat == AppStatus.Converting)
            {
                appStat = AppStatus.Canceled;
                converter.stopConversion();
            }
        }

        /// <summary>
        /// Controleren of het form wel gesloten mag worden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // form niet laten gaan bij busy status
            if (appStat != AppStatus.Idle)
            {
                // Closing is refused in Downloading, Converting and Canceled. Canceled lasts until
                // a completion handler resets the state to Idle.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Versie laden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load_1(object sender, EventArgs e)
        {
            // This shows Major.Minor.Build of the entry assembly, for example "versie 2.1.0". The
            // revision is left out.
            lblVersion.Text = "versie " + Assembly.GetEntryAssembly().GetName().Version.Major + "." + Assembly.GetEntryAssembly().GetName().Version.Minor + "." + Assembly.GetEntryAssembly().GetName().Version.Build;
        }

        /// <summary>
        /// Klikken op de website link
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://videotool.example");
        }

        /// <summary>
        /// These delegates are used with Invoke to run lockForm and setProgress on the UI thread.
        /// </summary>
        private delegate void lockFormCallback(bool locked);
        private delegate void setProgressCallback(int percentage, string text);
    }
}
