using System;
using System.Windows.Forms;

namespace YoutubeDownloader2
{
    static class Program
    {
        /// <summary>
        /// Startpunt van de applicatie
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
