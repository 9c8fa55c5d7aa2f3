using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SwgLauncher;
using Xunit;
using F = LauncherFixture;
using Timer = System.Windows.Forms.Timer;

/* The launcher's window as Program.Main opens it, against the fixture's install and web server */
[Collection("Launcher")]
public class LauncherTests : IDisposable
{
    private frmLauncher m_Launcher;

    public LauncherTests()
    {
        F.ResetPatcher();
        File.Delete(Path.Combine(F.Install, "started.log"));
    }

    public void Dispose()
    {
        if (!m_Launcher.IsDisposed)
        {
            m_Launcher.Close();
        }
    }

    private void Open()
    {
        m_Launcher = new frmLauncher();
        m_Launcher.Show();
        /* Shown has run once the patcher reports */
        Assert.True(F.Wait(() => Control<Label>("lblProgress").Text != "Beginning verification process...", 5000));
    }

    private T Control<T>(string name)
    {
        return F.Get<T>(m_Launcher, name);
    }

    private static string InstallFile(string name)
    {
        string path = Path.Combine(F.Install, name);
        return File.Exists(path) ? File.ReadAllText(path) : "";
    }

    private void ClickStart()
    {
        Button start = Control<Button>("btnStart");
        start.Enabled = true;
        start.PerformClick();
    }

    /* Closes the dialog of the given title once it shows, and hands it to inspect */
    private static Timer CloseWhenShown(string title, Action<Form> inspect)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Text == title).ToArray())
            {
                inspect(form);
                form.Close();
            }
        };
        timer.Start();
        return timer;
    }

    [Fact]
    public void OpensWithMenusPanelsAndEmbeddedFont()
    {
        Open();

        Assert.Equal("Awakening Launcher", m_Launcher.Text);
        Assert.NotNull(Control<ctlBackgroundPanel>("pnlRight").BackgroundImage);
        Assert.Equal(6, Control<MenuStrip>("mainMenu").Items.Count);
        Font start = Control<Button>("btnStart").Font;
        Assert.Equal(clsFontLoader.JediFont.FontFamily.Name, start.FontFamily.Name);
        Assert.Equal(24, start.Size);
        Assert.True(start.Height > 0);
    }

    [Fact]
    public void IncompleteInstallShowsErrorAndCloses()
    {
        DirectoryInfo install = clsConfigManager.AwakeningDirectory;
        DirectoryInfo galaxies = clsConfigManager.GalaxiesDirectory;
        try
        {
            File.Delete(Path.Combine(F.Install, "Awakening.exe"));
            ShowsErrorAndCloses();
            F.Recorder("Awakening.exe");

            /* No install folder, then no Galaxies path, in the registry, as on a fresh machine */
            clsConfigManager.AwakeningDirectory = null;
            Registry.CurrentUser.OpenSubKey(@"Software\TaltaRex", true).DeleteValue("FirstLaunch", false);
            ShowsErrorAndCloses();
            clsConfigManager.AwakeningDirectory = install;
            clsConfigManager.GalaxiesDirectory = null;
            ShowsErrorAndCloses();
        }
        finally
        {
            F.Recorder("Awakening.exe");
            clsRegistry.UpdateFirstLaunch();
            clsConfigManager.AwakeningDirectory = install;
            clsConfigManager.GalaxiesDirectory = galaxies;
            clsConfigManager.UpdateExecutable();
        }
    }

    private void ShowsErrorAndCloses()
    {
        clsConfigManager.InstallComplete = false;
        string message = null;

        using (Timer timer = CloseWhenShown("Error", f => message = f.Text))
        {
            m_Launcher = new frmLauncher();
            m_Launcher.Show();
        }

        Assert.Equal("Error", message);
        Assert.True(m_Launcher.IsDisposed || !m_Launcher.Visible);
    }

    [Fact]
    public void VerifiesCopiesAndDownloadsThenEnablesStart()
    {
        F.Serve("good.tre", "good");
        File.WriteAllText(Path.Combine(F.Install, "good.tre"), "good");
        F.Serve("galaxies.tre", "from galaxies");
        File.WriteAllText(Path.Combine(F.Galaxies, "galaxies.tre"), "from galaxies");
        File.Delete(Path.Combine(F.Install, "galaxies.tre"));
        F.Serve("changed.tre", "new");
        File.WriteAllText(Path.Combine(F.Install, "changed.tre"), "old");
        F.Serve("missing.tre", "missing");
        File.Delete(Path.Combine(F.Install, "missing.tre"));
        string[] files = { "live.cfg", "good.tre", "galaxies.tre", "changed.tre", "missing.tre" };
        F.Checklist(files);

        Open();

        Assert.True(F.Wait(() => Control<Button>("btnStart").Enabled, 20000));
        Assert.Equal("Awakening verified. Have fun!", Control<Label>("lblProgress").Text);
        Assert.True(clsConfigManager.Verified);
        Assert.Equal(100, Control<ctlProgressBar>("progOverall").Progress);
        Assert.Equal(100, Control<ctlProgressBar>("progCurrent").Progress);
        foreach (string name in files)
        {
            Assert.Equal(F.Md5(Path.Combine(F.Www, name)), F.Md5(Path.Combine(F.Install, name)));
        }
    }

    [Fact]
    public void StartWritesTheConfigFilesAndStartsTheClient()
    {
        File.WriteAllText(Path.Combine(F.Install, "options.cfg"), "[ClientAudio]\n\tdisableMiles=0\n[ClientGame]\n\tskipIntro=1\n[Other]\n\tkeep=1\n");
        File.WriteAllText(Path.Combine(F.Install, "user.cfg"), "[SwgClient]\n\tallowMultipleInstances=true\n\tother=1\n");
        Open();

        Control<ToolStripMenuItem>("multipleInstancesToolStripMenuItem").PerformClick();
        ClickStart();

        Assert.True(F.Wait(() => F.StartedLog().Contains("Awakening.exe [] in " + F.Install), 10000));
        Assert.Contains("loginServerAddress0=auth.realm.example", InstallFile("login.cfg"));
        Assert.Contains("\tdisableMiles=0", InstallFile("options.cfg"));
        Assert.Contains("\tskipIntro=1", InstallFile("options.cfg"));
        Assert.Contains("\tkeep=1", InstallFile("options.cfg"));
        Assert.Contains("\tallowMultipleInstances=false", InstallFile("user.cfg"));
        Assert.Contains("\tother=1", InstallFile("user.cfg"));

        /* A user.cfg with no [SwgClient] keeps its own lines */
        File.WriteAllText(Path.Combine(F.Install, "user.cfg"), "[Other]\n\tkeep=2\n");
        ClickStart();
        Assert.Contains("\tkeep=2", InstallFile("user.cfg"));
        Assert.Contains("\tallowMultipleInstances=false", InstallFile("user.cfg"));
    }

    [Fact]
    public void ConfigMenuReadsTogglesAndClosesWhenTheMouseLeaves()
    {
        File.WriteAllText(Path.Combine(F.Install, "options.cfg"), "[ClientAudio]\n\tdisableMiles=1\n[ClientGame]\n\tskipIntro=0\n");
        File.WriteAllText(Path.Combine(F.Install, "user.cfg"), "[SwgClient]\n\tallowMultipleInstances=false\n");
        Open();
        ToolStripMenuItem config = Control<ToolStripMenuItem>("configToolStripMenuItem");
        ToolStripMenuItem sound = Control<ToolStripMenuItem>("soundEnabledToolStripMenuItem");

        Assert.False(sound.Checked);
        Assert.False(Control<ToolStripMenuItem>("skipIntroToolStripMenuItem").Checked);
        Assert.False(Control<ToolStripMenuItem>("multipleInstancesToolStripMenuItem").Checked);
        sound.PerformClick();
        Assert.True(clsConfigManager.SoundEnabled);

        config.ShowDropDown();
        Assert.False(F.Wait(() => !config.DropDown.Visible, 600));
        typeof(ToolStripItem).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sound, new object[] { EventArgs.Empty });
        Assert.True(F.Wait(() => !config.DropDown.Visible, 2000));

        Control<ToolStripMenuItem>("launchUtilityToolStripMenuItem").PerformClick();
        Assert.True(F.Wait(() => F.StartedLog().Contains("Awakening_Config.exe [] in " + F.Install), 10000));
    }

    [Fact]
    public void TestServerExcludesLiveAndGoesToLoginCfg()
    {
        Open();
        ToolStripMenuItem live = Control<ToolStripMenuItem>("liveServerToolStripMenuItem");
        ToolStripMenuItem test = Control<ToolStripMenuItem>("testServerToolStripMenuItem");

        test.PerformClick();
        Assert.False(live.Checked);
        ClickStart();
        Assert.Contains("loginServerAddress0=staging.realm.example", InstallFile("login.cfg"));

        live.PerformClick();
        Assert.False(test.Checked);
    }

    [Fact]
    public void FirstLaunchStartsTheClientSetupOnce()
    {
        Registry.CurrentUser.OpenSubKey(@"Software\TaltaRex", true).DeleteValue("FirstLaunch", false);

        Open();

        Assert.True(F.Wait(() => F.StartedLog().Contains("Awakening_Config.exe [] in " + F.Install), 10000));
        Assert.Equal("0", clsRegistry.GetFirstLaunch());
    }

    [Fact]
    public void RightPanelShowsTheServerOnlineWithItsUptime()
    {
        TcpListener status = new TcpListener(IPAddress.Loopback, 44455);
        status.Start();
        status.BeginAcceptTcpClient(Answer, status);

        try
        {
            Open();

            Assert.True(F.Wait(() => Control<Label>("lblServerStatus").Text == "Online", 5000));
            Assert.Equal("1:02:05", Control<Label>("lblUptime").Text);
            Assert.Equal(Color.LimeGreen, Control<Label>("lblServerStatus").ForeColor);
            Assert.Matches(@"^\d\d:\d\d:\d\d$", Control<Label>("lblLastOnline").Text);
        }
        finally
        {
            status.Stop();
        }
    }

    /* The status port answers every connection (the pollers of earlier windows connect too) */
    private static void Answer(IAsyncResult result)
    {
        TcpListener status = (TcpListener)result.AsyncState;
        try
        {
            using (TcpClient client = status.EndAcceptTcpClient(result))
            {
                byte[] xml = Encoding.UTF8.GetBytes("<zoneServer><name>Test</name><status>up</status><users><connected>1</connected><cap>10</cap><max>1</max><total>1</total></users><uptime>3725</uptime><timestamp>1</timestamp></zoneServer>");
                client.GetStream().Write(xml, 0, xml.Length);
            }
            status.BeginAcceptTcpClient(Answer, status);
        }
        catch (ObjectDisposedException)
        {
            /* stopped */
        }
    }

    [Fact]
    public void OverlayFromTheWebsiteFadesIn()
    {
        using (Bitmap overlay = new Bitmap(3, 2))
        {
            overlay.Save(Path.Combine(F.Www, "launcher-overlay.png"), ImageFormat.Png);
        }

        Open();

        Assert.True(F.Wait(() => Control<ctlBackgroundPanel>("pnlMain").BackgroundImage.Width == 3, 6000));
    }

    [Fact]
    public void CalculatorStartsWhenPresentAndOtherwiseNothingHappens()
    {
        string folder = Environment.CurrentDirectory;
        Environment.CurrentDirectory = F.Install;
        try
        {
            Open();
            ToolStripMenuItem calculator = Control<ToolStripMenuItem>("calculatorToolStripMenuItem");

            F.Recorder("KSWGProfCalcEditor.exe");
            calculator.PerformClick();
            Assert.True(F.Wait(() => F.StartedLog().Contains("KSWGProfCalcEditor.exe [] in " + F.Install), 10000));

            File.Delete(Path.Combine(F.Install, "KSWGProfCalcEditor.exe"));
            calculator.PerformClick();
        }
        finally
        {
            Environment.CurrentDirectory = folder;
        }
    }

    [Fact]
    public void AboutShowsTheVersion()
    {
        Open();
        string version = null;

        using (Timer timer = CloseWhenShown("About", f => version = F.Get<Label>(f, "lblVersion").Text))
        {
            Control<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
        }

        Assert.Equal("Version " + Application.ProductVersion, version);
    }
}
