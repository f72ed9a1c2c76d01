// Stand-in voor de videosite, die vanaf deze machines niet bereikbaar is: een kleine HTTP server
// op 127.0.0.1 die een map met video's serveert. Elke video is een submap <video id>/ met een
// bestand info (regels als title=... en author=...) en de media als <itag>.<extensie>, bv. 18.mp4.
// get_video_info geeft de gegevens uit info, de duur gemeten met ffprobe, de views geteld uit de
// eigen aanvragen en een stream per mediabestand; /media/<video id>/<bestand> geeft de media.
// Gebruik: mono VideoSite.exe <map> [prefix, standaard http://127.0.0.1:8080/]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace VideoSite
{
    public static class Program
    {
        /// <summary>
        /// Map met de video's
        /// </summary>
        static string root;
        /// <summary>
        /// Aantal keer dat get_video_info per video gevraagd is
        /// </summary>
        static Dictionary<string, int> views = new Dictionary<string, int>();

        public static void Main(string[] args)
        {
            root = args[0];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 1 ? args[1] : "http://127.0.0.1:8080/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { serve(context); });
            }
        }

        static void serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string[] path = context.Request.Url.AbsolutePath.Split('/');
                if (path[1] == "get_video_info")
                {
                    byte[] answer = Encoding.UTF8.GetBytes(videoInfo(context.Request.QueryString["video_id"], "http://" + context.Request.Url.Authority));
                    response.ContentType = "application/x-www-form-urlencoded";
                    response.OutputStream.Write(answer, 0, answer.Length);
                }
                else if (path.Length == 4 && path[1] == "media" && File.Exists(Path.Combine(root, path[2], path[3])))
                {
                    using (FileStream media = File.OpenRead(Path.Combine(root, path[2], path[3])))
                    {
                        response.ContentLength64 = media.Length;
                        media.CopyTo(response.OutputStream);
                    }
                }
                else
                {
                    response.StatusCode = 404;
                }
                response.Close();
            }
            catch (Exception)
            {
                // de client heeft de verbinding verbroken
                response.Abort();
            }
        }

        /// <summary>
        /// Antwoord van get_video_info, form-urlencoded
        /// </summary>
        static string videoInfo(string id, string server)
        {
            string folder = Path.Combine(root, id ?? "");
            if (string.IsNullOrEmpty(id) || !Directory.Exists(folder))
            {
                return "status=fail&reason=" + Uri.EscapeDataString("Deze video bestaat niet.");
            }

            int count;
            lock (views)
            {
                views.TryGetValue(id, out count);
                views[id] = ++count;
            }

            StringBuilder answer = new StringBuilder("status=ok&view_count=" + count);
            foreach (string line in File.ReadAllLines(Path.Combine(folder, "info")))
            {
                int split = line.IndexOf('=');
                answer.Append("&" + line.Substring(0, split) + "=" + Uri.EscapeDataString(line.Substring(split + 1)));
            }

            List<string> streams = new List<string>();
            string[] files = Directory.GetFiles(folder);
            Array.Sort(files);
            foreach (string file in files)
            {
                int itag;
                if (int.TryParse(Path.GetFileNameWithoutExtension(file), out itag))
                {
                    if (streams.Count == 0)
                    {
                        answer.Append("&length_seconds=" + length(file));
                    }
                    streams.Add("itag=" + itag + "&url=" + Uri.EscapeDataString(server + "/media/" + id + "/" + Path.GetFileName(file)));
                }
            }
            return answer + "&url_encoded_fmt_stream_map=" + Uri.EscapeDataString(string.Join(",", streams));
        }

        /// <summary>
        /// Duur van de media in seconden, gemeten met ffprobe (0 als ffprobe ze niet kan lezen)
        /// </summary>
        static int length(string media)
        {
            ProcessStartInfo start = new ProcessStartInfo("ffprobe", "-v quiet -show_entries format=duration -of csv=p=0 \"" + media + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process ffprobe = Process.Start(start))
            {
                double seconds;
                double.TryParse(ffprobe.StandardOutput.ReadToEnd(), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);
                ffprobe.WaitForExit();
                return (int)Math.Round(seconds);
            }
        }
    }
}
