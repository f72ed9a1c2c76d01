/*
 * Tests the parsing of a video-info query string into a VideoInfo, the formatting of lengths, the
 * lookup of qualities by itag, the reading of progress from ffmpeg output lines, and stopping a
 * running conversion. readProgress keeps the duration from an earlier line in its ref argument, so
 * the progress test feeds its lines in a set order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;
using YoutubeDownloader2;

namespace Tests
{
    public class RuleTests
    {
        [Fact]
        public void videoInfoAnswer()
        {
            YTDL.YTDL ytdl = new YTDL.YTDL();
            // The whole stream map is escaped once more because it sits inside the outer query.
            // The first url is escaped on its own as well, so its & and = stay inside its
            // comma-separated entry. Itag 999 is an unknown quality.
            string streams = Uri.EscapeDataString("itag=22&url=" + Uri.EscapeDataString("http://host/a?x=1&y=2") + ",itag=999&url=http%3A%2F%2Fhost%2Fb,itag=5&url=http%3A%2F%2Fhost%2Fc");
            YTDL.YTDL.VideoInfo info = ytdl.parseVideoInfo("status=ok&title=Een+titel%21&author=Iemand&view_count=1234567890123&length_seconds=205&url_encoded_fmt_stream_map=" + streams);

            Assert.Equal("Een titel!", info.title);
            Assert.Equal("Iemand", info.uploader);
            // 1234567890123 is larger than an int can hold, so views must be read as a long.
            Assert.Equal(1234567890123, info.views);
            // 205 seconds is 3 minutes and 25 seconds.
            Assert.Equal("3:25", info.length);
            // een onbekende kwaliteit valt weg, zodat getQuality voor elke url een kwaliteit geeft
            Assert.Equal(new Dictionary<int, string> { { 22, "http://host/a?x=1&y=2" }, { 5, "http://host/c" } }, info.urls);

            // A status other than ok gives null rather than a partial VideoInfo.
            Assert.Null(ytdl.parseVideoInfo("status=fail&reason=Niet+gevonden"));
        }

        [Theory]
        [InlineData(9, "0:09")]
        [InlineData(3725, "1:02:05")]
        public void lengthText(int seconds, string text)
        {
            // 9 gives 0:09 with the seconds padded; 3725 is 1 hour, 2 minutes and 5 seconds.
            Assert.Equal(text, YTDL.YTDL.lengthText(seconds));
        }

        [Fact]
        public void qualities()
        {
            YTDL.YTDL ytdl = new YTDL.YTDL();
            Assert.Equal("MP4 360p", ytdl.getQuality(18).ToString());
            Assert.True(ytdl.getQuality(18).convertable);
            // zonder audio valt er niets te converteren
            Assert.False(ytdl.getQuality(137).convertable);
            Assert.Null(ytdl.getQuality(999));
        }

        [Fact]
        public void conversionProgress()
        {
            double duration = 0;
            // A time line seen while the duration is still 0 gives -1.
            Assert.Equal(-1, VideoConverter.readProgress("size=       0kB time=00:00:10.00 bitrate=N/A", ref duration));
            Assert.Equal(-1, VideoConverter.readProgress("  Duration: 00:01:40.00, start: 0.000000, bitrate: 1411 kb/s", ref duration));
            // The Duration 00:01:40 is stored as 100 seconds.
            Assert.Equal(100, duration);
            // 25.26 seconds of 100 gives 25.
            Assert.Equal(25, VideoConverter.readProgress("size=     395kB time=00:00:25.26 bitrate= 128.0kbits/s speed=50x", ref duration));
            // A time slightly past the duration still reports 100.
            Assert.Equal(100, VideoConverter.readProgress("size=    1563kB time=00:01:40.05 bitrate= 128.0kbits/s speed=50x", ref duration));
            Assert.Equal(-1, VideoConverter.readProgress("Stream #0:0: Audio: pcm_s16le, 44100 Hz, mono", ref duration));
        }

        [Fact]
        public void stopConversion()
        {
            // A 600-second tone keeps the conversion running long enough to be stopped midway.
            Site.ffmpeg("-f lavfi -i sine=d=600 -c:a pcm_s16le lang.wav");
            string source = Path.Combine(Site.folder, "lang.wav");
            VideoConverter converter = new VideoConverter();
            int progress = -1;
            ManualResetEvent running = new ManualResetEvent(false);
            string[] complete = null;
            converter.Progress += delegate(object sender, int percentage) { progress = percentage; running.Set(); };
            converter.Complete += delegate(object sender, string sourceFile, string targetFile) { complete = new[] { sourceFile, targetFile }; };

            converter.startConversionASync(source, source + ".mp3", 1, 128);
            Assert.True(running.WaitOne(10000));
            converter.stopConversion();
            // Complete is still raised after stopping, carrying the source and target paths.
            SpinWait.SpinUntil(() => complete != null, 10000);
            Assert.Equal(new[] { source, source + ".mp3" }, complete);
            // Progress below 100 shows the conversion was cut short.
            Assert.InRange(progress, 0, 99);
        }
    }
}
