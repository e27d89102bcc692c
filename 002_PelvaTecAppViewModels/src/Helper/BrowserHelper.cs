using System.Diagnostics;

namespace PelvaTec.App.Helper
{
    public static class BrowserHelper
    {
        /// <summary>
        /// An empty browserPath starts explorer.exe, which opens the url in the default browser.
        /// </summary>
        public static void OpenBrowser(string browserPath, string url, bool useShellExecute)
        {
            string fileName = string.IsNullOrEmpty(browserPath) ? "explorer.exe" : browserPath;
            Process.Start(new ProcessStartInfo(fileName, "\"" + url + "\"") { UseShellExecute = useShellExecute });
        }
    }
}
