/*
 * Verifies the client files against an MD5 checklist from the patch server, and separately checks
 * for and downloads a newer launcher. Run loads the checklist into m_Hash, makes sure live.cfg
 * matches it, then copies the remaining names into m_FileNames. It then walks them one index at a
 * time through StartNextVerification. A file that fails its hash is downloaded asynchronously, and
 * the completion handler re-checks it and continues the walk, so only one patch download is active
 * at a time. Status, progress and errors reach the UI only through the static events, and nothing
 * is reported when no handler is attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace SwgLauncher
{
    public static class clsPatcher
    {
        public delegate void ReportStatus(string status);

        public static event ReportStatus OnReportStatus;

        public delegate void ReportProgress(int progress);

        public static event ReportProgress OnReportProgress;

        public delegate void ReportOverallProgress(int progress);

        public static event ReportOverallProgress OnReportOverallProgress;

        public delegate void ReportError(string error);

        public static event ReportError OnReportError;

        public delegate void ReportUpdateProgress(int progress);

        public static event ReportUpdateProgress OnReportUpdate;

        public delegate void UpdateComplete();

        public static event UpdateComplete OnUpdateComplete;

        private static DirectoryInfo m_Awakening = null;

        /// <summary>
        /// Maps a file name to its lowercase hex MD5 as listed in the checklist.
        /// </summary>
        private static Dictionary<string, string> m_Hash = new Dictionary<string, string>();

        /// <summary>
        /// Replaced in Run by an array sized to the checklist. Its order fixes the order in which
        /// files are checked.
        /// </summary>
        private static string[] m_FileNames = new string[150];

        private static string m_PatcherPath = "http://files.realm.example/";

        private static string m_UpdatePath = "http://files.realm.example/update/";

        /// <summary>
        /// Checked only at the start of each file step. A download already running finishes, and
        /// the walk stops when its handler calls the next step.
        /// </summary>
        public static bool Cancel = false;
        private static int CurrentIndex = 0;
        private static int FilesVerified = 0;
        private static int TotalFiles = 0;

        /// <summary>
        /// Each line is split on single spaces. Field 0 is the hash, field 2 is the file name, and
        /// field 1 is ignored. Lines with fewer than three fields and the two excluded names are
        /// skipped. A name listed twice makes Add throw, which Run reports as a general exception.
        /// The method returns true on every path that does not throw.
        /// </summary>
        private static bool ReadChecksums()
        {
            WebRequest request = WebRequest.Create(m_PatcherPath + "checklist.chk");
            request.Proxy = null;

            WebResponse response = request.GetResponse();

            StreamReader reader = new StreamReader(response.GetResponseStream());

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] words = line.Split(new char[1] { ' ' });

                if (words.Length >= 3 && words[2] != "checklist.chk" && words[2] != "swgemu_live.cfg")
                {
                    m_Hash.Add(words[2], words[0]);
                }
            }

            reader.Close();

            return true;
        }

        private static bool CompareHash(string hash, FileInfo compareFile)
        {
            using (System.Security.Cryptography.MD5 md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(compareFile.FullName))
                {
                    // ComputeHash gives bytes such as 0xAB 0x01, which BitConverter turns into
                    // "AB-01" and which then becomes "ab01". Equals is case-sensitive, so
                    // checklist hashes must be lowercase to match.
                    string hashString = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLower();
                    return hash.Equals(hashString);
                }
            }
        }

        /// <summary>
        /// Returns true if any line of version.txt is a higher version than the running launcher.
        /// For example, "1.3" is newer than 1.2.0.0. Any failure, including the 2-second timeout,
        /// an empty line or a malformed version, returns false, so an unreachable server means no
        /// update.
        /// </summary>
        public static bool UpdateRequired()
        {
            try
            {
                Version launcherVersion = new Version(Application.ProductVersion);
                
                string path = m_UpdatePath + "version.txt";

                WebRequest request = WebRequest.Create(path);
                request.Proxy = null;
                request.Timeout = 2000;

                WebResponse response = request.GetResponse();

                StreamReader reader = new StreamReader(response.GetResponseStream());
                string line;
                Version downloadVersion;
                while ((line = reader.ReadLine()) != null)
                {
                    downloadVersion = new Version(line);
                    if (downloadVersion > launcherVersion)
                    {
                        reader.Close();
                        return true;
                    }
                }

                reader.Close();
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// swap.exe is deleted (errors ignored) and then downloaded synchronously, blocking the
        /// caller. If that download fails, OnReportError is raised and the .swp file is not
        /// fetched.
        /// </summary>
        public static void DownloadUpdate()
        {
            WebClient webClient = new WebClient();
            webClient.Proxy = null;

            try { File.Delete(clsConfigManager.AwakeningDirectory.FullName + "\\swap.exe"); }
            catch { }

            try { webClient.DownloadFile(new Uri(m_UpdatePath + "swap.exe"), clsConfigManager.AwakeningDirectory.FullName + "\\swap.exe"); }
            catch (Exception e) { Error(e.Message); return; }

            // The handlers are attached before DownloadFileAsync starts, so no progress or
            // completion event is missed.
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(update_DownloadProgressChanged);
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(update_DownloadFileCompleted);
            
            webClient.DownloadFileAsync(new Uri(m_UpdatePath + "SwgLauncher.swp"), clsConfigManager.AwakeningDirectory.FullName + "\\SwgLauncher.swp");
        }

        /// <summary>
        /// An error takes precedence. OnUpdateComplete is raised only when the .swp download
        /// finished without one.
        /// </summary>
        private static void update_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Error(e.Error.Message);
            }
            else if (OnUpdateComplete != null)
            {
                OnUpdateComplete();
            }
        }

        private static void update_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (OnReportUpdate != null)
            {
                OnReportUpdate(e.ProgressPercentage);
            }
        }

        /// <summary>
        /// Requires clsConfigManager.Initialize to have run. Otherwise AwakeningClient is null, and
        /// the resulting exception is reported as a general error. Exceptions from the checklist
        /// read, the live.cfg download or a missing live.cfg entry are reported the same way.
        /// </summary>
        public static void Run()
        {
            try
            {
                ReadChecksums();

                Status("Checksums initialized");

                m_Awakening = clsConfigManager.AwakeningClient.Directory;

                if (!clsConfigManager.InstallComplete)
                {
                    Status("Fatal patcher error, directory configuration invalid");
                    return;
                }

                FileInfo[] file = m_Awakening.GetFiles("live.cfg");

                // A live.cfg that is missing or does not match is downloaded synchronously and
                // hashed again. A second mismatch stops the run before any other file is checked.
                if (file.Length > 0 && CompareHash(m_Hash[file[0].Name], file[0]))
                {
                    Status("Live.cfg verified");
                }
                else
                {
                    WebClient webClient = new WebClient();
                    webClient.DownloadFile(m_PatcherPath + "live.cfg", clsConfigManager.AwakeningDirectory.FullName + "\\live.cfg");
                    webClient.Dispose();

                    if (CompareHash(m_Hash["live.cfg"], new FileInfo(clsConfigManager.AwakeningDirectory.FullName + "\\live.cfg")))
                    {
                        Status("Live.cfg updated");
                    }
                    else
                    {
                        Status("Fatal patcher error, file invalid after download");
                        return;
                    }
                }

                // live.cfg was handled above, so it is removed and not verified again in the file
                // walk.
                m_Hash.Remove("live.cfg");

                m_FileNames = new string[m_Hash.Count];
                m_Hash.Keys.CopyTo(m_FileNames, 0);

                TotalFiles = m_Hash.Count;

                CurrentIndex = 0;

                StartNextVerification();
            }
            catch (Exception)
            {
                Status("Fatal patcher error, general exception");
            }
        }

        /// <summary>
        /// Files that already match are skipped by recursion, one stack frame per consecutive
        /// verified file. A file that needs downloading ends the call, and
        /// webClient_DownloadFileCompleted resumes the walk later.
        /// </summary>
        private static void StartNextVerification()
        {
            if (Cancel)
            {
                return;
            }

            // When the index reaches the end, the install is marked verified even if FilesVerified
            // lags TotalFiles.
            if (CurrentIndex >= TotalFiles)
            {
                Status("Awakening verified. Have fun!"); 
                clsConfigManager.Verified = true;
                return;
            }

            string fileName = m_FileNames[CurrentIndex];

            Progress(0);

            // A file missing from the Awakening directory but present in the Galaxies directory is
            // copied first, then hash-checked like any other. GalaxiesDirectory is non-null here
            // because of the InstallComplete check in Run.
            if (!File.Exists(clsConfigManager.AwakeningDirectory.FullName + "\\" + fileName) &&
                File.Exists(clsConfigManager.GalaxiesDirectory.FullName + "\\" + fileName))
            {
                try
                {
                    Status("Copying " + fileName + " from Galaxies path");
                    File.Copy(clsConfigManager.GalaxiesDirectory.FullName + "\\" + fileName, clsConfigManager.AwakeningDirectory.FullName + "\\" + fileName);
                }
                catch (Exception)
                {
                    Status("Failure copying " + fileName + " from Galaxies path");
                    // A failed copy stops the walk without advancing CurrentIndex.
                    return;
                }
            }

            if (!Verify(m_Hash[fileName], new FileInfo(clsConfigManager.AwakeningDirectory.FullName + "\\" + fileName)))
            {
                Status("Downloading " + fileName);

                UriBuilder uri = new UriBuilder(m_PatcherPath + fileName);

                WebClient webClient = new WebClient();
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
                // The download overwrites the local file in place. CurrentIndex is not advanced
                // until the completion handler has verified the result.
                webClient.DownloadFileAsync(uri.Uri, clsConfigManager.AwakeningDirectory.FullName + "\\" + fileName);
            }
            else
            {
                CurrentIndex++;
                StartNextVerification(); 
            }
        }

        /// <summary>
        /// Counts each file that matches and reports overall progress as a truncated percentage.
        /// For example, 37 of 150 gives 0.2466, reported as 24. The per-file bar is set to 100.
        /// </summary>
        private static bool Verify(string hash, FileInfo file)
        {
            if (file.Exists && CompareHash(hash, file))
            {
                FilesVerified++;

                float progress = (float)FilesVerified / TotalFiles;

                if (FilesVerified == TotalFiles)
                {
                    clsConfigManager.Verified = true;
                }

                Progress((int)(progress * 100), true);
                Progress(100);

                Status(file.Name + " verified");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// e.Error is not checked. The outcome is judged only by hashing the file again, and a
        /// mismatch stops the walk at the same index.
        /// </summary>
        private static void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();

            string fileName = m_FileNames[CurrentIndex];

            if (!Verify(m_Hash[fileName], new FileInfo(clsConfigManager.AwakeningDirectory.FullName + "\\" + fileName)))
            {
                Status("Error - file invalid after download");
            }
            else
            {
                CurrentIndex++;
                StartNextVerification();
            }
        }

        private static void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            Progress(e.ProgressPercentage);
        }

        private static void Error(string error)
        {
            if (OnReportError != null)
            {
                OnReportError(error);
            }
        }

        private static void Status(string status)
        {
            if (OnReportStatus != null)
            {
                OnReportStatus(status);
            }
        }

        /// <summary>
        /// The overall flag routes the value to OnReportOverallProgress instead of the per-file
        /// OnReportProgress.
        /// </summary>
        private static void Progress(int progress, bool overall = false)
        {
            if (overall)
            {
                if (OnReportOverallProgress != null)
                {
                    OnReportOverallProgress(progress);
                }
            }
            else
            {
                if (OnReportProgress != null)
                {
                    OnReportProgress(progress);
                }
            }
        }

    }
}
