using Microsoft.WindowsAPICodePack.Taskbar;

namespace YoutubeDownloader2
{
    /// <summary>
    /// Voortgang tonen in de windows taskbar
    /// </summary>
    class TaskBarController
    {
        /// <summary>
        /// Voortgang in de taskbar zetten
        /// </summary>
        /// <param name="percentage"></param>
        public void setProgress(int percentage)
        {
            TaskbarManager.Instance.SetProgressValue(percentage, 100);
        }
    }
}
