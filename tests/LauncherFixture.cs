using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SwgLauncher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/* An installed client in a folder of its own, its registry values, and the file server and website
   (python3's http.server on 127.0.0.1:80, reached through the host names mapped in /etc/hosts) */
public class LauncherFixture : IDisposable
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "swglauncher-tests-" + Process.GetCurrentProcess().Id);
    public static readonly string Install = Path.Combine(Root, "install");
    public static readonly string Galaxies = Path.Combine(Install, "Galaxies");
    public static readonly string Www = Path.Combine(Root, "www");
    public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

    private Process m_Server;

    public LauncherFixture()
    {
        Directory.CreateDirectory(Galaxies);
        Directory.CreateDirectory(Path.Combine(Www, "update"));
        Recorder("Awakening.exe");
        Recorder("Awakening_Config.exe");

        RegistryKey taltaRex = Registry.CurrentUser.CreateSubKey(@"Software\TaltaRex");
        taltaRex.SetValue("", Install);
        taltaRex.SetValue("GalaxiesPath", Galaxies);
        taltaRex.SetValue("FirstLaunch", 0);
        RegistryKey swgAwakening = Registry.CurrentUser.CreateSubKey(@"Software\SWGAwakening");
        swgAwakening.SetValue("", Install);
        /* Mono writes its registry to disk seconds later: the programs that the tests start read it there */
        taltaRex.Flush();
        swgAwakening.Flush();

        /* Each launcher's overlay keeps its response open, and the tests open many launchers */
        ServicePointManager.DefaultConnectionLimit = 100;

        m_Server = Process.Start(new ProcessStartInfo("python3", "-m http.server 80 --bind 127.0.0.1 --directory " + Www) { UseShellExecute = false, RedirectStandardError = true });
        m_Server.ErrorDataReceived += (s, e) => { };
        m_Server.BeginErrorReadLine();
        Assert.True(Wait(() => Listening(80), 10000), "the test's web server did not start on port 80");
    }

    public void Dispose()
    {
        m_Server.Kill();
        Directory.Delete(Root, true);
    }

    /* The game's programs: recorder.exe, which logs each start to started.log beside it */
    public static void Recorder(string name)
    {
        File.Copy(Path.Combine(Bin, "recorder.exe"), Path.Combine(Install, name), true);
    }

    public static string StartedLog()
    {
        string log = Path.Combine(Install, "started.log");
        return File.Exists(log) ? File.ReadAllText(log) : "";
    }

    public static string Serve(string name, string content)
    {
        File.WriteAllText(Path.Combine(Www, name), content);
        return Md5(Path.Combine(Www, name));
    }

    /* checklist.chk as md5sum writes it: "hash  name" */
    public static void Checklist(params string[] names)
    {
        if (!File.Exists(Path.Combine(Www, "live.cfg")))
        {
            Serve("live.cfg", "[ClientGame]\n");
        }
        File.WriteAllLines(Path.Combine(Www, "checklist.chk"), names.Select(n => Md5(Path.Combine(Www, n)) + "  " + n));
    }

    public static string Md5(string path)
    {
        using (MD5 md5 = MD5.Create())
        {
            return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(path))).Replace("-", "").ToLower();
        }
    }

    /* Pumps the window messages until the condition holds or the time is up */
    public static bool Wait(Func<bool> condition, int milli)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition() && watch.ElapsedMilliseconds < milli)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return condition();
    }

    public static bool Listening(int port)
    {
        try
        {
            using (TcpClient client = new TcpClient("127.0.0.1", port))
            {
                return true;
            }
        }
        catch (SocketException)
        {
            return false;
        }
    }

    public static T Get<T>(object owner, string name)
    {
        Type type = owner as Type ?? owner.GetType();
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
        return (T)type.GetField(name, flags).GetValue(owner is Type ? null : owner);
    }

    /* A new run of the patcher, as at a start of the launcher (its state is static) */
    public static void ResetPatcher()
    {
        Get<System.Collections.IDictionary>(typeof(clsPatcher), "m_Hash").Clear();
        typeof(clsPatcher).GetField("FilesVerified", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
        clsPatcher.Cancel = false;
        clsConfigManager.Verified = false;
    }

    public static Process Run(string exe, string arguments)
    {
        ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
        info.EnvironmentVariables["TERM"] = "dumb";
        return Process.Start(info);
    }
}

[CollectionDefinition("Launcher")]
public class LauncherCollection : ICollectionFixture<LauncherFixture>
{
}
