/*
 * Awaits the dependencies installer and returns its integer result as this process's exit code.
 */
using System.Threading.Tasks;
using PelvaTec.ThirdPartyInstallerLauncher;

namespace PelvaTec.LaunchAtomSDKInstaller
{
    internal class Program
    {
        private static async Task<int> Main()
        {
            return await new DependenciesInstaller().InstallDependencies();
        }
    }
}
