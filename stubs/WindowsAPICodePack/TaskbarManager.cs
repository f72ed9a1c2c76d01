// Stand-in voor Microsoft.WindowsAPICodePack.Taskbar (Windows API Code Pack): de Windows taskbar
// bestaat niet op deze machines en NuGet levert het pakket hier niet. Alleen wat TaskBarController
// aanroept; de voortgang gaat nergens heen.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public class TaskbarManager
    {
        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public void SetProgressValue(int currentValue, int maximumValue)
        {
        }
    }
}
