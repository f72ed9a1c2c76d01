using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace YTDL
{
    /// <summary>
    /// Ophalen van de video informatie bij de videosite
    /// </summary>
    public class YTDL
    {
        public delegate void VideoInfoEventHandler(object sender, VideoInfo info);
        /// <summary>
        /// Nieuwe video informatie ontvangen, altijd op de UI thread
        /// </summary>
        public event VideoInfoEventHandler NewVideoInfo;

        /// <summary>
        /// Informatie van een video
        /// </summary>
        public class VideoInfo
        {
            public string title;
            public long views;
            /// <summary>
            /// Duur zoals getoond, bv. 3:25
            /// </summary>
            public string length;
            public string uploader;
            /// <summary>
            /// Kwaliteit id met de URL van de media
            /// </summary>
            public Dictionary<int, string> urls = new Dictionary<int, string>();
        }

        /// <summary>
        /// Informatie van een kwaliteit (het format id van de site)
        /// </summary>
        public class QualityInfo
        {
            public int id;
            public string name;
            public string extension;
            public int AudioSampleRate;
            public int AudioBitrate;
            public int VideoX;
            public int VideoY;
            /// <summary>
            /// Kan de VideoConverter deze bron omzetten (niet zonder audio)
            /// </summary>
            public bool convertable;

            public QualityInfo(int id, string name, string extension, int sampleRate, int bitrate, int x, int y, bool convertable)
            {
                this.id = id;
                this.name = name;
                this.extension = extension;
                AudioSampleRate = sampleRate;
                AudioBitrate = bitrate;
                VideoX = x;
                VideoY = y;
                this.convertable = convertable;
            }

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// Alle gekende kwaliteiten
        /// </summary>
        private static readonly QualityInfo[] qualities =
        {
            new QualityInfo(5, "FLV 240p", "flv", 22050, 64, 400, 240, true),
            new QualityInfo(17, "3GP 144p", "3gp", 22050, 24, 176, 144, true),
            new QualityInfo(18, "MP4 360p", "mp4", 44100, 96, 640, 360, true),
            new QualityInfo(22, "MP4 720p", "mp4", 44100, 192, 1280, 720, true),
            new QualityInfo(34, "FLV 360p", "flv", 44100, 128, 640, 360, true),
            new QualityInfo(35, "FLV 480p", "flv", 44100, 128, 854, 480, true),
            new QualityInfo(36, "3GP 240p", "3gp", 22050, 32, 320, 240, true),
            new QualityInfo(37, "MP4 1080p", "mp4", 44100, 192, 1920, 1080, true),
            new QualityInfo(43, "WebM 360p", "webm", 44100, 128, 640, 360, true),
            new QualityInfo(44, "WebM 480p", "webm", 44100, 128, 854, 480, true),
            new QualityInfo(45, "WebM 720p", "webm", 44100, 192, 1280, 720, true),
            new QualityInfo(137, "MP4 1080p (geen audio)", "mp4", 0, 0, 1920, 1080, false),
            new QualityInfo(140, "M4A audio", "m4a", 44100, 128, 0, 0, true)
        };

        /// <summary>
        /// Video informatie opvragen zonder het form te blokkeren
        /// </summary>
        /// <param name="url">URL van de video pagina</param>
        public void getVideoInfo(string url)
        {
            string id = Regex.Match(url, @"v=([A-Za-z0-9._%-]+)").Groups[1].Value;

            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            // het resultaat komt terug op de thread die het vroeg (de UI thread)
            client.DownloadStringCompleted += delegate(object sender, DownloadStringCompletedEventArgs e)
            {
                // site niet bereikbaar of status niet ok: geen event
                VideoInfo info = e.Error == null ? parseVideoInfo(e.Result) : null;
                if (info != null)
                {
                    NewVideoInfo(this, info);
                }
            };
            client.DownloadStringAsync(new Uri(ConfigurationManager.AppSettings["server"] + "/get_video_info?video_id=" + id));
        }

        /// <summary>
        /// Kwaliteit opzoeken
        /// </summary>
        /// <param name="id"></param>
        /// <returns>null voor een onbekende kwaliteit</returns>
        public QualityInfo getQuality(int id)
        {
            foreach (QualityInfo quality in qualities)
            {
                if (quality.id == id)
                {
                    return quality;
                }
            }
            return null;
        }

        /// <summary>
        /// Antwoord van get_video_info lezen
        /// </summary>
        /// <param name="answer"></param>
        /// <returns>null als de status niet ok is</returns>
        internal VideoInfo parseVideoInfo(string answer)
        {
            Dictionary<string, string> fields = parseFields(answer);
            if (!fields.ContainsKey("status") || fields["status"] != "ok")
            {
                return null;
            }

            VideoInfo info = new VideoInfo();
            info.title = fields["title"];
            info.uploader = fields["author"];
            info.views = long.Parse(fields["view_count"]);
            info.length = lengthText(int.Parse(fields["length_seconds"]));

            foreach (string stream in fields["url_encoded_fmt_stream_map"].Split(','))
            {
                Dictionary<string, string> streamFields = parseFields(stream);
                int id;
                // alleen gekende kwaliteiten, zodat getQuality voor elke url iets geeft
                if (streamFields.ContainsKey("itag") && int.TryParse(streamFields["itag"], out id) && getQuality(id) != null)
                {
                    info.urls[id] = streamFields["url"];
                }
            }
            return info;
        }

        /// <summary>
        /// Velden uit een form-urlencoded tekst lezen
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static Dictionary<string, string> parseFields(string text)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string field in text.Split('&'))
            {
                string[] pair = field.Split(new char[] { '=' }, 2);
                fields[WebUtility.UrlDecode(pair[0])] = pair.Length > 1 ? WebUtility.UrlDecode(pair[1]) : "";
            }
            return fields;
        }

        /// <summary>
        /// Duur als tekst, bv. 3:25 of 1:02:05
        /// </summary>
        /// <param name="seconds"></param>
        /// <returns></returns>
        internal static string lengthText(int seconds)
        {
            TimeSpan length = TimeSpan.FromSeconds(seconds);
            if (length.TotalHours >= 1)
            {
                return (int)length.TotalHours + ":" + length.ToString(@"mm\:ss");
            }
            return length.Minutes + ":" + length.ToString("ss");
        }
    }
}
