/*
 * Checks the launcher end to end. It writes a shell script named as the installer next to the test
 * binaries and runs the launcher under mono, expecting the script's exit code. Then it deletes the
 * script and runs the launcher again.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void ReturnsTheInstallersExitCodeOrMinusOneWithoutIt()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string installer = Path.Combine(dir, "Elrador VPN Installer.exe");
        WriteScript(installer, "exit 3");
        try
        {
            Assert.Equal(3, RunLauncher(dir));
        }
        finally
        {
            File.Delete(installer);
        }
        // With no installer the launcher exits with -1, which an 8-bit Unix exit status reports as
        // 255.
        Assert.Equal(255, RunLauncher(dir));
    }

    static int RunLauncher(string dir)
    {
        var process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "LaunchAtomSDKInstaller.exe") + "\"") { UseShellExecute = false });
        process.WaitForExit();
        return process.ExitCode;
    }

    internal static void WriteScript(string path, string body)
    {
        // The shebang lets the OS run the text directly, and chmod must finish first so the file
        // is executable before use.
        File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
        Process.Start(new ProcessStartInfo("chmod", "+x \"" + path + "\"") { UseShellExecute = false }).WaitForExit();
    }
}
