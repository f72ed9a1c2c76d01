/*
 * Tests drive the whole program through App, which starts the form on one shared UI thread next to
 * the local video site serving Site.folder. Each test opens videos, picks combo entries and
 * answers dialogs, then checks labels, enabled states and the files written. Parallel runs are
 * turned off because every App reuses that single UI thread and the static error field, and App
 * finds its form as the first open frmMain.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using YoutubeDownloader2;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FormTests
    {
        static string newFile(string extension)
        {
            // A Guid name in the site folder keeps files from different tests apart, so a
            // File.Exists check starts out false.
            return Path.Combine(Site.folder, Guid.NewGuid() + "." + extension);
        }

        /// <summary>
        /// Wachten tot het form weer vrij is na een opslaan, en alles voltooid is
        /// </summary>
        static void waitDone(App app)
        {
            app.waitFor(() => app.enabled("btnOpslaan"));
            // The label check tells a finished job apart from a cancelled or failed one, which
            // also re-enables the save button.
            Assert.Equal("Alle taken zijn voltooid", app.text("lblProgress"));
        }

        [Fact]
        public void start()
        {
            using (App app = new App())
            {
                Version version = typeof(frmMain).Assembly.GetName().Version;
                // Only Major.Minor.Build appear in the label, so a revision number is left out.
                Assert.Equal("versie " + version.Major + "." + version.Minor + "." + version.Build, app.text("lblVersion"));
                Assert.NotNull(app.ui(() => app.form.Icon));
                Assert.Equal(new System.Drawing.Size(220, 19), app.ui(() => ((PictureBox)app.control("loaderInfo")).Image.Size));
                ComboBox doel = (ComboBox)app.control("cmbDoel");
                // The entries come in VideoConverter's target order, and index 0 (no conversion)
                // is the one selected at start.
                Assert.Equal(new[] { "Niet geconverteerd", "MP3 audio (*.mp3)", "M4A audio (*.m4a)" }, app.ui(() => doel.Items.Cast<object>().Select(i => i.ToString()).ToArray()));
                Assert.Equal(0, app.ui(() => doel.SelectedIndex));
            }
        }

        static void copy(string text)
        {
            // xclip reads the text from standard input, and closing it ends that text.
            Process xclip = Process.Start(new ProcessStartInfo("xclip", "-selection clipboard") { UseShellExecute = false, RedirectStandardInput = true });
            xclip.StandardInput.Write(text);
            xclip.StandardInput.Close();
            xclip.WaitForExit();
        }

        [Fact]
        public void clipboardWatch()
        {
            using (App app = new App())
            {
                copy("gewoon wat tekst");
                // A fixed wait gives the form's clipboard watch time to react, and text that is
                // not a video URL must leave txtUrl empty.
                Thread.Sleep(1500);
                Assert.Equal("", app.text("txtUrl"));

                copy("http://www.youtube.com/watch?v=abc123");
                app.waitFor(() => app.text("txtUrl") == "http://www.youtube.com/watch?v=abc123");

                // dezelfde URL op het clipboard komt maar een keer in het tekstvak
                app.ui(() => app.control("txtUrl").Text = "zelf getypt");
                Thread.Sleep(1500);
                Assert.Equal("zelf getypt", app.text("txtUrl"));
            }
        }

        [Fact]
        public void openUrl()
        {
            using (App app = new App())
            {
                app.ui(() => app.control("txtUrl").Text = "http://example.com/video");
                app.click("btnOpen");
                Assert.Equal("Het opgegeven URL is ongeldig.", app.answer(box =>
                {
                    box.AcceptButton.PerformClick();
                    // The message is read by reflection from the box's non-public UIAMessage
                    // property, and it is still there after the box is closed.
                    return box.GetType().GetProperty("UIAMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                }));

                app.open("abc123");
                Assert.Equal("Testvideo", app.text("lblTitel"));
                // The view count is the number of get_video_info requests the site has served so
                // far, which depends on earlier tests, so only the format is checked.
                Assert.Matches(@"^\d+ x$", app.text("lblViews"));
                // The 3-second clip gives lengthText(3): 0 minutes + ":" + "03" = "0:03".
                Assert.Equal("0:03", app.text("lblLength"));
                Assert.Equal("Tester", app.text("lblUploader"));
                Assert.False(app.ui(() => app.control("loaderInfo").Visible));
                // The site sorts file names as strings, so "137.mp4" comes before "140.m4a" and
                // "18.mp4". The stream without audio is still offered.
                Assert.Equal(new[] { "MP4 1080p (geen audio)", "M4A audio", "MP4 360p" }, app.ui(() => ((ComboBox)app.control("cmbDownload")).Items.Cast<object>().Select(i => i.ToString()).ToArray()));
                Assert.True(app.enabled("btnOpslaan"));
            }
        }

        [Fact]
        public void chooseSource()
        {
            using (App app = new App())
            {
                app.open("abc123");
                app.select("cmbDownload", "MP4 360p");
                app.select("cmbDoel", "MP3 audio (*.mp3)");
                // The labels show itag 18 from the qualities table: 44100 Hz, 96 kbit/s, 640x360.
                Assert.Equal(new[] { "MP4 360p", ".mp4", "44100 Hz", "96 kbit/s", "640x360" }, new[] { "lblBronNaam", "lblBronExtensie", "lblBronSample", "lblBronBitrate", "lblBronResolutie" }.Select(app.text));
                Assert.True(app.enabled("cmbDoel"));

                // A source that is not convertable resets the target to index 0 and locks the
                // target combo.
                app.select("cmbDownload", "MP4 1080p (geen audio)");
                Assert.Equal("Niet geconverteerd", app.text("cmbDoel"));
                Assert.False(app.enabled("cmbDoel"));
            }
        }

        [Fact]
        public void saveAsIs()
        {
            using (App app = new App())
            {
                app.open("abc123");
                app.select("cmbDownload", "MP4 360p");

                // een weggeklikte dialoog ontgrendelt het form
                app.click("btnOpslaan");
                // The filter joins the name of target 0 with the source extension, and the
                // suggested file name is the video title.
                Assert.Equal(new[] { "Niet geconverteerd (*.mp4)", "Testvideo" }, app.saveAs(null));
                app.waitFor(() => app.enabled("btnOpslaan"));
                Assert.False(app.enabled("btnCancel"));

                string file = newFile("mp4");
                app.click("btnOpslaan");
                app.saveAs(file);
                waitDone(app);
                // Without conversion, the saved file matches the served media byte for byte.
                Assert.Equal(File.ReadAllBytes(Path.Combine(Site.folder, "abc123", "18.mp4")), File.ReadAllBytes(file));
            }
        }

        /// <summary>
        /// Download van de grote video starten en annuleren zodra de voortgang er staat, in dezelfde
        /// aanroep op de UI thread, zodat de download niet eerst af is
        /// </summary>
        /// <param name="whileDownloading">op de UI thread, vlak voor het annuleren</param>
        /// <returns>de voortgang die er stond</returns>
        static string cancelBigDownload(App app, string file, Action whileDownloading)
        {
            app.open("groot");
            app.click("btnOpslaan");
            app.saveAs(file);
            string progress = null;
            app.waitFor(() => app.ui(() =>
            {
                progress = app.control("lblProgress").Text;
                // The percentage text only appears after the first Progress event, so a download
                // is really running when cancel is clicked.
                if (!progress.StartsWith("Bezig met downloaden... ("))
                {
                    return false;
                }
                whileDownloading();
                ((Button)app.control("btnCancel")).PerformClick();
                return true;
            }));
            app.waitFor(() => app.text("lblProgress") == "Het downloaden is geannuleerd");
            return progress;
        }

        [Fact]
        public void cancelDownload()
        {
            using (App app = new App())
            {
                string file = newFile("mp4");
                // The big file is 1L << 30 bytes, and 1073741824 / 1024 / 1024 gives the 1024 MB
                // in the label.
                Assert.Matches(@"^Bezig met downloaden\.\.\. \(\d+% / 1024 MB / \d+ KB/s\)$", cancelBigDownload(app, file, delegate { }));
                Assert.False(File.Exists(file));
                Assert.True(app.enabled("btnOpslaan"));
                Assert.False(app.enabled("btnCancel"));
            }
        }

        [Fact]
        public void failedDownload()
        {
            using (App app = new App())
            {
                app.open("weg");
                // With the media deleted after opening, the site answers 404, so the download
                // reports failure.
                File.Delete(Path.Combine(Site.folder, "weg", "18.mp4"));
                string file = newFile("mp4");
                app.click("btnOpslaan");
                app.saveAs(file);
                app.waitFor(() => app.text("lblProgress").StartsWith("Het downloaden is mislukt."));
                Assert.False(File.Exists(file));
                Assert.True(app.enabled("btnOpslaan"));
            }
        }

        [Fact]
        public void closeGuard()
        {
            using (App app = new App())
            {
                bool refused = false;
                cancelBigDownload(app, newFile("mp4"), delegate
                {
                    app.form.Close();
                    // The form must still be visible right after Close while the download runs.
                    refused = app.form.Visible;
                });
                Assert.True(refused);

                // Once the download is cancelled, Close goes through, and App.Dispose then skips
                // the already disposed form.
                app.form.BeginInvoke((Action)app.form.Close);
                app.waitFor(() => app.form.IsDisposed);
            }
        }

        [Fact]
        public void saveConverted()
        {
            using (App app = new App())
            {
                // This snapshot of the *.tmp files proves the conversion leaves no temporary file
                // behind.
                string[] tempFiles = Directory.GetFiles(Path.GetTempPath(), "*.tmp");
                app.open("abc123");
                app.select("cmbDownload", "MP4 360p");
                app.select("cmbDoel", "MP3 audio (*.mp3)");
                string file = newFile("mp3");
                app.click("btnOpslaan");
                Assert.Equal("MP3 audio (*.mp3)", app.saveAs(file)[0]);
                waitDone(app);
                // ffprobe prints something like "mp3,3.01..." and splitting on '.' keeps "mp3,3",
                // so only whole seconds are compared.
                Assert.Equal("mp3,3", Site.ffmpeg("-show_entries format=format_name,duration -of csv=p=0 \"" + file + "\"", "ffprobe").Split('.')[0]);
                Assert.Equal(tempFiles, Directory.GetFiles(Path.GetTempPath(), "*.tmp"));

                // een doel met de extensie van de bron slaat de bron zelf op
                app.select("cmbDownload", "M4A audio");
                app.select("cmbDoel", "M4A audio (*.m4a)");
                file = newFile("m4a");
                app.click("btnOpslaan");
                // An M4A source with an M4A target needs no conversion, so the filter shows target
                // 0 and the combo is reset to it.
                Assert.Equal("Niet geconverteerd (*.m4a)", app.saveAs(file)[0]);
                waitDone(app);
                Assert.Equal(File.ReadAllBytes(Path.Combine(Site.folder, "abc123", "140.m4a")), File.ReadAllBytes(file));
                Assert.Equal("Niet geconverteerd", app.text("cmbDoel"));
            }
        }
    }
}
