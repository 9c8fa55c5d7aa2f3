/*
 * Holds the launcher's shared state as static fields: the install directories read from the
 * registry, flags for found, complete and verified installs, and the client option values shown in
 * the UI. UpdateExecutable works out the client and utility paths and whether the install is
 * complete. CheckConfig loads the sound, intro and multi-instance settings from options.cfg and
 * user.cfg into the fields. UpdateUserCfg and UpdateOptionCfg write those fields back by reading
 * the whole file and recreating it, keeping unrelated lines. Every method except UpdateExecutable
 * reads AwakeningDirectory without a null check, so a registry path must have been found first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace SwgLauncher
{
    public static class clsConfigManager
    {
        /// <summary>
        /// Set only by UpdateExecutable, from whether the client executable exists.
        /// </summary>
        public static bool ClientFound = false;
        public static bool UtilityFound = false;
        /// <summary>
        /// UpdateExecutable only ever sets this to true and does not clear it. It is the patcher's
        /// guard that both directories and both executables exist.
        /// </summary>
        public static bool InstallComplete = false;
        public static bool Verified = false;
        public static bool LauncherVersionCurrent = false;

        /// <summary>
        /// These defaults stay in effect when the cfg files are absent or lack the keys. The
        /// Update*Cfg methods write the current values back.
        /// </summary>
        public static bool SoundEnabled = true;
        public static bool MultipleInstances = true;
        public static bool SkipIntro = true;

        public static Color ThemeColor = Color.Black;
        public static Color OffsetColor = Color.Chartreuse;

        public static DirectoryInfo AwakeningDirectory = null;
        public static DirectoryInfo GalaxiesDirectory = null;

        /// <summary>
        /// Joined to AwakeningDirectory with a backslash to form full paths.
        /// </summary>
        private static string ClientName = "Awakening.exe";
        private static string ConfigName = "Awakening_Config.exe";

        public static FileInfo LoginCfg = null;
        public static FileInfo UserCfg = null;
        public static FileInfo OptionsCfg = null;
        public static FileInfo LiveCfg = null;
        public static FileInfo PreloadCfg = null;

        /// <summary>
        /// Set by Program when the launcher is started with -c.
        /// </summary>
        public static bool SwapInitiated = false;

        /// <summary>
        /// Runs before any member of the class is first used. An empty registry value leaves the
        /// matching directory null, not pointing at the current folder.
        /// </summary>
        static clsConfigManager()
        {
            string directory = clsRegistry.GetAwakeningDirectory();

            if (directory.Length > 0)
            {
                AwakeningDirectory = new DirectoryInfo(directory);
            }

            directory = clsRegistry.GetGalaxiesDirectory();

            if (directory.Length > 0)
            {
                GalaxiesDirectory = new DirectoryInfo(directory);
            }
        }

        public static FileInfo ConfigurationUtility = null;
        public static FileInfo AwakeningClient = null;

        /// <summary>
        /// For example, with an Awakening directory of C:\Game, this checks C:\Game\Awakening.exe
        /// and C:\Game\Awakening_Config.exe. If the directory is null or missing, every flag keeps
        /// its previous value.
        /// </summary>
        public static void UpdateExecutable()
        {
            if (AwakeningDirectory != null && AwakeningDirectory.Exists)
            {
                 AwakeningClient = new FileInfo(AwakeningDirectory.FullName + @"\" + ClientName);
                ClientFound = AwakeningClient.Exists;

                 ConfigurationUtility = new FileInfo(AwakeningDirectory.FullName + @"\" + ConfigName);
                UtilityFound = ConfigurationUtility.Exists;

                // A complete install also needs the Galaxies directory, because the patcher copies
                // missing files from it.
                if (ClientFound && UtilityFound && GalaxiesDirectory != null && GalaxiesDirectory.Exists)
                {
                    InstallComplete = true;
                }
            }
        }

        /// <summary>
        /// Recreates login.cfg from scratch, because CreateText truncates any existing file, so no
        /// earlier content survives. The live argument only chooses which login server address is
        /// written.
        /// </summary>
        public static void UpdateLoginCfg(bool live)
        {
            if (AwakeningDirectory.Exists)
            {
                StreamWriter writer = new FileInfo(AwakeningDirectory.FullName + @"\login.cfg").CreateText();
                writer.WriteLine("[ClientGame]");
                writer.WriteLine("loginServerPort0=44453");

                if (live)
                {
                    writer.WriteLine("loginServerAddress0=auth.realm.example");
                }
                else
                {
                    writer.WriteLine("loginServerAddress0=staging.realm.example");
                }

                writer.WriteLine();

                writer.WriteLine("[Station]");
                writer.WriteLine("subscriptionFeatures=1");
                writer.WriteLine("gameFeatures=65535");

                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Lines are matched by substring, and the value is everything after the first '='. If a
        /// key appears more than once, the last occurrence wins.
        /// </summary>
        public static void CheckConfig()
        {
            if (AwakeningDirectory.Exists)
            {
                if (File.Exists(AwakeningDirectory.FullName + @"\options.cfg"))
                {
                    List<string> lines = ReadConfigFile("options.cfg");

                     foreach (String line in lines)
                     {
                         if (line.Contains("disableMiles"))
                         {
                             // Example: the line "\tdisableMiles=1" yields "1", so SoundEnabled
                             // becomes false. The flag is inverted, so 0 means sound is on. A
                             // non-numeric value makes Int32.Parse throw to the caller.
                             int val = Int32.Parse(line.Substring(line.IndexOf('=') + 1));

                             if (val == 0)
                             {
                                 SoundEnabled = true;
                             }
                             else
                             {
                                 SoundEnabled = false;
                             }
                         }
                         else if (line.Contains("skipIntro"))
                         {
                             int skip = Int32.Parse(line.Substring(line.IndexOf('=') + 1));

                             if (skip == 1)
                             {
                                 SkipIntro = true;
                             }
                             else
                             {
                                 SkipIntro = false;
                             }
                         }
                     }
                }

                if (File.Exists(AwakeningDirectory.FullName + @"\user.cfg"))
                {
                    List<string> lines = ReadConfigFile("user.cfg");

                    foreach (string line in lines)
                    {
                        if (line.Contains("allowMultipleInstances"))
                        {
                            // The comparison is exact and case-sensitive. "true" enables the
                            // option, while "True" or "true " (with a trailing space) disables it.
                            MultipleInstances = line.Substring(line.IndexOf('=') + 1).Equals("true");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless user.cfg already exists. The lines are read fully before File.Create
        /// truncates the file, because the rewrite is built from that copy.
        /// </summary>
        public static void UpdateUserCfg()
        {
            if (AwakeningDirectory.Exists && File.Exists(AwakeningDirectory.FullName + @"\user.cfg"))
            {
                List<string> lines = ReadConfigFile("user.cfg");

                bool found = false;

                foreach (string s in lines)
                {
                    if (s.StartsWith("[SwgClient]"))
                    {
                        found = true;
                    }
                }

                StreamWriter writer = new StreamWriter(File.Create(AwakeningDirectory.FullName + @"\user.cfg"));

                // With no [SwgClient] section in the file, a new section holding the setting is
                // written at the top.
                if (!found)
                {
                    writer.WriteLine("[SwgClient]");
                    writer.WriteLine("\tallowMultipleInstances=" + (MultipleInstances ? "true" : "false"));
                }

                foreach (string s in lines)
                {
                    // Each [SwgClient] header is written as the bare header followed by the
                    // current value. Any text after the header on that line is dropped.
                    if (s.StartsWith("[SwgClient]"))
                    {
                        writer.WriteLine("[SwgClient]");
                        writer.WriteLine("\tallowMultipleInstances=" + (MultipleInstances ? "true" : "false"));
                    }
                    else if (!s.Contains("allowMultipleInstances"))
                    {
                        writer.WriteLine(s);
                    }
                }

                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Uses the same read-all-then-recreate pattern as UpdateUserCfg, but for two sections.
        /// Missing sections are written at the top. Existing headers are kept as read and followed
        /// by fresh values, and any line that mentions skipIntro, disableMiles or soundProvider is
        /// dropped wherever it appears.
        /// </summary>
        public static void UpdateOptionCfg()
        {
            if (AwakeningDirectory.Exists && File.Exists(AwakeningDirectory.FullName + @"\options.cfg"))
            {
                List<string> lines = ReadConfigFile("options.cfg");

                bool foundAudio = false;
                bool foundGame = false;

                foreach (string s in lines)
                {
                    if (s.StartsWith("[ClientAudio]"))
                    {
                        foundAudio = true;
                    }
                    else if (s.StartsWith("[ClientGame]"))
                    {
                        foundGame = true;
                    }
                }

                StreamWriter writer = new StreamWriter(File.Create(AwakeningDirectory.FullName + @"\options.cfg"));

                if (!foundAudio)
                {
                    writer.WriteLine("[ClientAudio]");
                    // SoundEnabled is written inverted: true gives disableMiles=0. The
                    // soundProvider line is always written with the same fixed value.
                    writer.WriteLine("\tdisableMiles=" + (SoundEnabled ? "0" : "1"));
                    writer.WriteLine("\tsoundProvider=\"Windows Speaker Configuration\"");
                }

                if (!foundGame)
                {
                    writer.WriteLine("[ClientGame]");
                    writer.WriteLine("\tskipIntro=" + (SkipIntro ? "1" : "0"));
                }

                foreach (string s in lines)
                {
                    if (s.StartsWith("[ClientAudio]"))
                    {
                        writer.WriteLine(s);
                        writer.WriteLine("\tdisableMiles=" + (SoundEnabled ? "0" : "1"));
                        writer.WriteLine("\tsoundProvider=\"Windows Speaker Configuration\"");

                        foundAudio = true;
                    }
                    else if (s.StartsWith("[ClientGame]"))
                    {
                        writer.WriteLine(s);
                        writer.WriteLine("\tskipIntro=" + (SkipIntro ? "1" : "0"));
                    }
                    else if(!s.Contains("skipIntro") && !s.Contains("disableMiles") && !s.Contains("soundProvider"))
                    {
                        writer.WriteLine(s);
                    }
                }

                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Loads the whole file into memory and closes the reader. This lets callers recreate the
        /// same file afterwards without an open handle on it.
        /// </summary>
        private static List<string> ReadConfigFile(string fileName)
        {
            StreamReader reader = new StreamReader(File.OpenRead(AwakeningDirectory.FullName + @"\" + fileName));
            List<string> lines = new List<string>();

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lines.Add(line);
            }

            reader.Close();

            return lines;
        }

        /// <summary>
        /// Only resolves the executables. The directories were already set by the static
        /// constructor.
        /// </summary>
        public static void Initialize()
        {
            UpdateExecutable();
        }
    }
}
