using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using YoutubeDownloader2;

namespace Tests
{
    /// <summary>
    /// Het programma, gestart zoals Program.Main het doet, bediend vanuit de test thread zoals een
    /// gebruiker het zou doen
    /// </summary>
    class App : IDisposable
    {
        /// <summary>
        /// Fout uit de UI thread van het programma
        /// </summary>
        static Exception error;
        /// <summary>
        /// Vraagt de UI thread het programma opnieuw te starten
        /// </summary>
        static AutoResetEvent next = new AutoResetEvent(false);

        static App()
        {
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { error = e.Exception; };
            // Mono's Windows Forms post alle async events naar de eerste UI thread, dus elk programma
            // draait op dezelfde thread
            Thread thread = new Thread(delegate()
            {
                while (next.WaitOne())
                {
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(frmMain).Assembly.Location);
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public frmMain form;

        public App()
        {
            Site.start();
            next.Set();
            waitFor(() => (form = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed)) != null);
        }

        public T ui<T>(Func<T> action)
        {
            return (T)form.Invoke(action);
        }

        public Control control(string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        public string text(string name)
        {
            return ui(() => control(name).Text);
        }

        public bool enabled(string name)
        {
            return ui(() => control(name).Enabled);
        }

        /// <summary>
        /// Klikken zonder te wachten, want de knop kan een dialoog openen
        /// </summary>
        public void click(string name)
        {
            form.BeginInvoke((Action)(() => ((Button)control(name)).PerformClick()));
        }

        public void select(string combo, string item)
        {
            ui(() => { ComboBox box = (ComboBox)control(combo); box.SelectedIndex = box.FindStringExact(item); return 0; });
        }

        /// <summary>
        /// Video openen zoals de gebruiker een URL intypt en op Openen klikt
        /// </summary>
        public void open(string id)
        {
            ui(() => control("txtUrl").Text = "http://www.youtube.com/watch?v=" + id);
            click("btnOpen");
            waitFor(() => text("lblTitel") != "");
        }

        /// <summary>
        /// Wachten op een dialoog boven het hoofdvenster en die beantwoorden
        /// </summary>
        /// <returns>wat het antwoord teruggeeft</returns>
        public T answer<T>(Func<Form, T> answer)
        {
            Form dialog = null;
            waitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible)) != null);
            return (T)dialog.Invoke((Func<T>)(() => answer(dialog)));
        }

        /// <summary>
        /// Opslaan als: de teksten van de dialoog (bestandstype, bestandsnaam) en het bestand invullen,
        /// of annuleren bij null
        /// </summary>
        public string[] saveAs(string file)
        {
            return answer(dialog =>
            {
                ComboBox[] boxes = dialog.Controls.OfType<ComboBox>().ToArray();
                string[] shown = { boxes[0].Text, boxes[1].Text };
                boxes[1].Text = file;
                ((Button)(file == null ? dialog.CancelButton : dialog.AcceptButton)).PerformClick();
                return shown;
            });
        }

        public void waitFor(Func<bool> condition)
        {
            Stopwatch time = Stopwatch.StartNew();
            while (!condition())
            {
                if (error != null)
                {
                    throw new Exception("Fout in het programma", error);
                }
                if (time.Elapsed.TotalSeconds > 30)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
            {
                form.Invoke((Action)form.Dispose);
            }
        }
    }

    /// <summary>
    /// De stand-in van de videosite (stubs/VideoSite) met de video's van de tests
    /// </summary>
    static class Site
    {
        public static readonly string folder = Path.Combine(Path.GetTempPath(), "videosite-" + Guid.NewGuid());
        public static readonly string server = ConfigurationManager.AppSettings["server"];

        static Site()
        {
            video("abc123", "Testvideo");
            ffmpeg("-f lavfi -i testsrc=d=3:s=320x240 -f lavfi -i sine=d=3 -shortest abc123/18.mp4");
            ffmpeg("-i abc123/18.mp4 -an -c copy abc123/137.mp4");
            ffmpeg("-i abc123/18.mp4 -vn -c copy abc123/140.m4a");
            // groot genoeg om tijdens de download te annuleren of te sluiten
            video("groot", "Grote video");
            using (FileStream big = File.Create(Path.Combine(folder, "groot", "18.mp4")))
            {
                big.SetLength(1L << 30);
            }
            video("weg", "Verdwenen video");
            File.Copy(Path.Combine(folder, "abc123", "18.mp4"), Path.Combine(folder, "weg", "18.mp4"));

            string[] arguments = { folder, server + "/" };
            new Thread(delegate() { VideoSite.Program.Main(arguments); }) { IsBackground = true }.Start();
            for (int tries = 0; ; tries++)
            {
                try
                {
                    new WebClient().DownloadString(server + "/get_video_info");
                    break;
                }
                catch (WebException) when (tries < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Zorgt dat de stand-in draait
        /// </summary>
        public static void start()
        {
        }

        static void video(string id, string title)
        {
            Directory.CreateDirectory(Path.Combine(folder, id));
            File.WriteAllLines(Path.Combine(folder, id, "info"), new[] { "title=" + title, "author=Tester" });
        }

        public static string ffmpeg(string arguments, string program = "ffmpeg")
        {
            ProcessStartInfo start = new ProcessStartInfo(program, "-v error " + (program == "ffmpeg" ? "-y " : "") + arguments);
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }
    }
}
