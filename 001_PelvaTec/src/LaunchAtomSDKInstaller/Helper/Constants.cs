/*
 * Holds installer executable file names, resolved against the entry assembly's folder when
 * launching.
 */
namespace PelvaTec.LaunchAtomSDKInstaller.Helper
{
    internal class Constants
    {
        internal const string AtomSDKInstallerExeName = "AtomSDKInstaller.exe";
        internal const string PelvaTecInstallerExeName = "Elrador VPN Installer.exe";
    }
}
