using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace YoutubeDownloader2
{
    /// <summary>
    /// Converteren van een video naar audio met ffmpeg
    /// </summary>
    class VideoConverter
    {
        public delegate void ProgressEventHandler(object sender, int percentage);
        public delegate void CompleteEventHandler(object sender, string sourceFile, string targetFile);
        /// <summary>
        /// Voortgang van de conversie, vanuit de worker thread
        /// </summary>
        public event ProgressEventHandler Progress;
        /// <summary>
        /// Conversie afgelopen, vanuit de worker thread
        /// </summary>
        public event CompleteEventHandler Complete;

        /// <summary>
        /// Formaat waarnaar geconverteerd kan worden
        /// </summary>
        public class TargetFormat
        {
            /// <summary>
            /// Naam in de combo en in de filter van het opslaan
            /// </summary>
            public string name;
            public string extension;
            /// <summary>
            /// ffmpeg argumenten van het formaat
            /// </summary>
            public string arguments;

            public TargetFormat(string name, string extension, string arguments)
            {
                this.name = name;
                this.extension = extension;
                this.arguments = arguments;
            }

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// De doelen, index 0 is zonder conversie
        /// </summary>
        private static readonly TargetFormat[] targets =
        {
            new TargetFormat("Niet geconverteerd", "", ""),
            new TargetFormat("MP3 audio (*.mp3)", "mp3", "-f mp3 -c:a libmp3lame"),
            new TargetFormat("M4A audio (*.m4a)", "m4a", "-f ipod -c:a aac")
        };

        /// <summary>
        /// Het lopende ffmpeg proces
        /// </summary>
        private Process ffmpeg;

        public int targetCount()
        {
            return targets.Length;
        }

        public TargetFormat getTarget(int index)
        {
            return targets[index];
        }

        /// <summary>
        /// Conversie starten, ffmpeg wordt op een worker thread gevolgd
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="targetFile"></param>
        /// <param name="target">index van het doel</param>
        /// <param name="bitrate">audio bitrate in kbit/s</param>
        public void startConversionASync(string sourceFile, string targetFile, int target, int bitrate)
        {
            Process process = new Process();
            process.StartInfo.FileName = "ffmpeg";
            process.StartInfo.Arguments = "-nostdin -y -i \"" + sourceFile + "\" -vn " + targets[target].arguments + " -b:a " + bitrate + "k \"" + targetFile + "\"";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            ffmpeg = process;

            new Thread(delegate() { followConversion(process, sourceFile, targetFile); }).Start();
        }

        /// <summary>
        /// Lopende conversie stoppen, Complete volgt nog
        /// </summary>
        public void stopConversion()
        {
            if (ffmpeg != null && !ffmpeg.HasExited)
            {
                ffmpeg.Kill();
            }
        }

        /// <summary>
        /// Uitvoer van ffmpeg lezen tot het einde
        /// </summary>
        private void followConversion(Process process, string sourceFile, string targetFile)
        {
            double duration = 0;
            StringBuilder line = new StringBuilder();
            int c;
            // ffmpeg sluit zijn voortgangsregels af met \r
            while ((c = process.StandardError.Read()) != -1)
            {
                if (c != '\r' && c != '\n')
                {
                    line.Append((char)c);
                    continue;
                }
                int percentage = readProgress(line.ToString(), ref duration);
                if (percentage >= 0)
                {
                    Progress(this, percentage);
                }
                line.Clear();
            }
            process.WaitForExit();
            Complete(this, sourceFile, targetFile);
        }

        /// <summary>
        /// Voortgang uit een regel van ffmpeg halen
        /// </summary>
        /// <param name="line"></param>
        /// <param name="duration">duur van de bron in seconden, uit de Duration regel</param>
        /// <returns>het percentage, of -1 als de regel geen voortgang geeft</returns>
        internal static int readProgress(string line, ref double duration)
        {
            Match match = Regex.Match(line, @"(Duration: |time=)(\d+:\d\d:\d\d\.\d+)");
            if (!match.Success)
            {
                return -1;
            }
            double seconds = TimeSpan.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture).TotalSeconds;
            if (match.Groups[1].Value == "Duration: ")
            {
                duration = seconds;
                return -1;
            }
            if (duration <= 0)
            {
                return -1;
            }
            return (int)Math.Min(100, seconds * 100 / duration);
        }
    }
}
