/*
 * Polls the clipboard every 500 ms and raises NewURL when its text contains a YouTube watch link
 * other than the last one reported. The Windows Forms timer drives each check, validUrl decides
 * what counts as a link, and prevMatch is the only state kept between ticks.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace YoutubeDownloader2
{
    class clipboardmonitor
    {
        public delegate void NewURLEvent(string url);
        public event NewURLEvent NewURL;

        /// <summary>
        /// Copying other text leaves this unchanged, so recopying the same link does not fire
        /// again.
        /// </summary>
        string prevMatch;
        Timer tmr;

        public clipboardmonitor()
        {
            tmr = new Timer();
            tmr.Tick+=new EventHandler(tmr_Tick);
            tmr.Interval = 500;
            tmr.Enabled = true;
        }

        void tmr_Tick(object sender, EventArgs e)
        {
            try
            {
                IDataObject iData = Clipboard.GetDataObject();

                // Determines whether the data is in a format you can use.
                if (iData != null && iData.GetDataPresent(DataFormats.Text))
                {
                    string URL = (string)iData.GetData(DataFormats.Text);
                    if (validUrl(URL))
                        if (URL != prevMatch)
                        {
                            // The handler receives the whole clipboard text, not only the matched
                            // link.
                            NewURL(URL);
                            prevMatch = URL;
                        }
                }
            }
            catch (ExternalException)
            {
                // Another application holds the clipboard open: this tick is skipped, the next one tries again.
            }
        }

        public bool validUrl(string url)
        {
            Regex regex;
            Match match;
            regex = new Regex(@"(http://)?(www\.)?youtube.[A-Za-z]{2,6}/watch\?.*?v=([A-Za-z0-9._%-]+)");
            match = regex.Match(url);
            return match.Success;
        }
    }
}
