/*
 * Tests serve files from the fixture's web folder and run real executables in the install folder.
 * Restarts are detected by polling started.log for a line with the -c argument. A swap is proven
 * by comparing the launcher's MD5 with recorder.exe's.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SwgLauncher;
using Xunit;
using F = LauncherFixture;

/* The patcher's update check and error path, and the self-update through dlgInstall and the swap programs */
[Collection("Launcher")]
public class UpdateTests
{
    private static readonly string Launcher = Path.Combine(F.Install, "SwgLauncher.exe");
    /// <summary>
    /// The .swp file is the new launcher that the swap step moves over SwgLauncher.exe, leaving no
    /// .swp behind.
    /// </summary>
    private static readonly string Swap = Path.Combine(F.Install, "SwgLauncher.swp");

    /// <summary>
    /// Runs before each fact. Clearing started.log means StartedLog only shows starts made by the
    /// current test.
    /// </summary>
    public UpdateTests()
    {
        F.ResetPatcher();
        File.Delete(Path.Combine(F.Install, "started.log"));
    }

    [Fact]
    public void FileStillWrongAfterDownloadEndsInError()
    {
        F.Serve("bad.tre", "served");
        F.Checklist("live.cfg");
        // The entry's hash comes from live.cfg's MD5 with each '0' changed to '1', so it cannot
        // match the "served" content of bad.tre and the check after download fails.
        File.AppendAllText(Path.Combine(F.Www, "checklist.chk"), F.Md5(Path.Combine(F.Www, "live.cfg")).Replace('0', '1') + "  bad.tre\n");
        List<string> statuses = new List<string>();
        // The list is locked because the Wait predicate reads it while the patcher adds statuses.
        clsPatcher.ReportStatus report = s => { lock (statuses) statuses.Add(s); };
        clsPatcher.OnReportStatus += report;

        clsConfigManager.Initialize();
        clsPatcher.Run();

        Assert.True(F.Wait(() => { lock (statuses) return statuses.Contains("Error - file invalid after download"); }, 10000));
        clsPatcher.OnReportStatus -= report;
        Assert.False(clsConfigManager.Verified);
    }

    [Fact]
    public void UpdateRequiredOnlyForANewerVersion()
    {
        // "99.0" is above the test build's product version, so an update is due.
        F.Serve("update/version.txt", "99.0\n");
        Assert.True(clsPatcher.UpdateRequired());

        // An equal version counts as not newer.
        F.Serve("update/version.txt", Application.ProductVersion + "\n");
        Assert.False(clsPatcher.UpdateRequired());
    }

    [Fact]
    public void NewerVersionIsDownloadedSwappedInAndRestartedWithC()
    {
        File.Copy(Path.Combine(F.Bin, "SwgLauncher.exe"), Launcher, true);
        File.Copy(Path.Combine(F.Bin, "swap.exe"), Path.Combine(F.Www, "update", "swap.exe"), true);

        /* A download that fails is reported, not completed, so nothing is swapped in */
        string error = null;
        clsPatcher.ReportError report = s => error = s;
        clsPatcher.OnReportError += report;
        // SwgLauncher.swp is not yet in the update folder, so this download fails. Any partial
        // .swp is then deleted.
        clsPatcher.DownloadUpdate();
        Assert.True(F.Wait(() => error != null, 10000));
        clsPatcher.OnReportError -= report;
        File.Delete(Swap);

        File.Copy(Path.Combine(F.Bin, "recorder.exe"), Path.Combine(F.Www, "update", "SwgLauncher.swp"), true);
        F.Serve("update/version.txt", "99.0\n");
        try
        {
            // With 99.0 served, the launcher downloads the recorder as its .swp, hands off to swap
            // and exits.
            Process launcher = F.Run(Launcher, "");
            Assert.True(launcher.WaitForExit(60000), "the launcher did not end after the download");

            Assert.True(F.Wait(() => F.StartedLog().Contains("SwgLauncher.exe [-c] in "), 20000));
            Assert.Equal(F.Md5(Path.Combine(F.Bin, "recorder.exe")), F.Md5(Launcher));
            Assert.False(File.Exists(Swap));
        }
        finally
        {
            // Removing version.txt keeps later tests from seeing a pending update.
            File.Delete(Path.Combine(F.Www, "update", "version.txt"));
        }
    }

    [Fact]
    public void SwapWithoutSwpOnlyRestartsTheLauncher()
    {
        // The launcher already is the recorder, so only the restart shows that swap ran.
        F.Recorder("SwgLauncher.exe");
        File.Delete(Swap);

        Assert.True(F.Run(Path.Combine(F.Bin, "swap.exe"), "").WaitForExit(30000));

        Assert.True(F.Wait(() => F.StartedLog().Contains("SwgLauncher.exe [-c] in "), 10000));
        Assert.Equal(F.Md5(Path.Combine(F.Bin, "recorder.exe")), F.Md5(Launcher));
    }

    [Fact]
    public void AwakeningUpdateSwapsTheLauncherAndRestartsItWithC()
    {
        // A text file as the old launcher makes the MD5 match prove that it was overwritten.
        File.WriteAllText(Launcher, "old launcher");
        File.Copy(Path.Combine(F.Bin, "recorder.exe"), Swap, true);

        Assert.True(F.Run(Path.Combine(F.Bin, "AwakeningUpdate.exe"), "").WaitForExit(30000));

        Assert.True(F.Wait(() => F.StartedLog().Contains("SwgLauncher.exe [-c] in "), 10000));
        Assert.Equal(F.Md5(Path.Combine(F.Bin, "recorder.exe")), F.Md5(Launcher));
        Assert.False(File.Exists(Swap));
    }
}
