/*
 * Adds the app's link parameters to a url, joining with ? or &.
 */
using PelvaTec.App.Properties;

namespace PelvaTec.App.Helper
{
    public static class Common
    {
        public static string GenerateLink(string url)
        {
            return url + (url.Contains("?") ? "&" : "?") + Settings.Default.LinkParameters;
        }
    }
}
