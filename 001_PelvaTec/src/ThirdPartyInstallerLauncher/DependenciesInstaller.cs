/*
 * Starts the installer executable that sits beside the entry assembly, polls it once a second
 * until it exits, and returns its exit code, or -1 if starting or waiting throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace PelvaTec.ThirdPartyInstallerLauncher
{
    public class DependenciesInstaller
    {

        public async Task<int> InstallDependencies()
        {
            return await InstallPelvaTec();
        }

        private async Task<int> InstallPelvaTec()
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), LaunchAtomSDKInstaller.Helper.Constants.PelvaTecInstallerExeName));
                using (Process process = Process.Start(startInfo))
                {
                    while (!process.HasExited)
                    {
                        // Polling with an awaited delay keeps the caller's thread free rather than
                        // blocking on WaitForExit.
                        await Task.Delay(1000);
                    }
                    return process.ExitCode;
                }
            }
            catch (Exception)
            {              
            }            
            return -1;
        }

    }
}
