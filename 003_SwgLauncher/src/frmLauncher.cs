/*
 * The launcher's main window. The constructor wires private events and background workers. Load
 * checks the install and may show an install dialog. Shown starts the patcher, the server status
 * poller and a one-shot background image fetch. Worker-thread callbacks, from clsPatcher's events
 * and m_ServerStatus.OnUpdate, reach the UI only through Control.Invoke on the private events,
 * whose handlers set labels, progress bars and the panel background. The Config dropdown does not
 * auto-close, so a polling worker and the mouse enter and leave flags decide when to close it. The
 * Start button copies menu choices into clsConfigManager, saves them and runs the client.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace SwgLauncher
{
    public partial class frmLauncher : Form
    {
        /* Variables */
        private int m_Progress;
        /// <summary>
        /// True from the Config dropdown's DropDownOpened until its DropDownClosed; read by the
        /// configPoller thread.
        /// </summary>
        private bool m_ConfigShown;
        /// <summary>
        /// Set on entering a Config item and cleared on leaving one or on hovering a top-level menu
        /// item; when the dropdown is shown and this is false, the poller closes it.
        /// </summary>
        private bool m_ConfigHasFocus;
        /// <summary>
        /// Picks Chartreuse rather than Black for the Start text in btnStart_Paint.
        /// </summary>
        private bool m_StartButtonMouseDown;
        #region Delegates
        /// <summary>
        /// Raised only through Invoke from configPoller, so the dropdown is closed on the UI
        /// thread.
        /// </summary>
        private delegate void HideConfig();

        private event HideConfig OnHideConfig;

        /// <summary>
        /// These update events are what the worker-thread callbacks pass to Invoke; their handlers
        /// touch controls and must run on the UI thread.
        /// </summary>
        private delegate void UpdateStatus(string status);

        private event UpdateStatus OnUpdateStatus;

        private delegate void UpdateCurrent(int progress);

        private event UpdateCurrent OnUpdateCurrent;

        private delegate void UpdateOverall(int progress);

        private event UpdateOverall OnUpdateOverall;

        private delegate void UpdateBackgroundImage(Image bkg);

        private event UpdateBackgroundImage OnBackgroundImageUpdate;

        private delegate void UpdateServerStatus(string status, Color foreColor, string uptime, string lastOnline);
        private bool m_LiveServer = true;

        private event UpdateServerStatus OnUpdateServerStatus;
        #endregion
        #region Control Variables
        /// <summary>
        /// Runs for the form's whole life and stops only when FormClosing calls CancelAsync.
        /// </summary>
        private BackgroundWorker configPoller = new BackgroundWorker();
        /// <summary>
        /// Started in Shown and disposed in its RunWorkerCompleted handler.
        /// </summary>
        private BackgroundWorker patcherTask = new BackgroundWorker();
        private BackgroundWorker statusPoller = new BackgroundWorker();
        /// <summary>
        /// Runs a single image fetch when the form is shown.
        /// </summary>
        private BackgroundWorker m_imagePoller = new BackgroundWorker();
        private clsServerStatus m_ServerStatus = new clsServerStatus();
        #endregion

        /// <summary>
        /// InitializeComponent must come first, because every later step touches controls it
        /// creates.
        /// </summary>
        public frmLauncher()
        {
            /* Standard Windows Designer Method */
            InitializeComponent();
            /* Create the config poller to hide the options window when it loses focus */

            configPoller.WorkerSupportsCancellation = true;

            configPoller.DoWork += configPoller_DoWork;

            OnHideConfig += HideConfigToolStrip;

            // The poller only calls Invoke once the dropdown has been opened, which needs a
            // visible form, so starting it before Load is harmless.
            configPoller.RunWorkerAsync();

            /* Setup hooks for the server status poller */
            m_imagePoller.DoWork += m_imagePoller_DoWork;
            m_ServerStatus.OnUpdate += m_ServerStatus_OnUpdate;
            OnUpdateServerStatus += UpdateServerStatusDelegate;
            /* End server status hooks */

            /* Wire up our delgate-based interfaces */
            OnUpdateCurrent += UpdateCurrentProgress;
            OnUpdateStatus += UpdateStatusLabel;
            OnUpdateOverall += UpdateOverallProgress;
            OnBackgroundImageUpdate += BackgroundImageSwitcher;
            /* End delegate interfaces */
            /* Progress bars won't line up correctly, so I have to offset their y-value */
            progOverall.yOffset = -5;
            progCurrent.yOffset = -5;


            /* Create the patcher task to keep the client up to date */
            patcherTask.WorkerSupportsCancellation = true;

            patcherTask.DoWork += patcherTask_DoWork;
            /* Hook the interfaces in the static methods */
            clsPatcher.OnReportProgress += clsPatcher_OnReportProgress;
            clsPatcher.OnReportStatus += clsPatcher_OnReportStatus;
            clsPatcher.OnReportOverallProgress += clsPatcher_OnReportOverallProgress;
            // RunWorkerAsync is called from the UI thread in Shown, so this completion handler
            // runs on the UI thread and may touch btnStart directly.
            patcherTask.RunWorkerCompleted += patcherTask_RunWorkerCompleted;
            /* End patcher task setup */
            btnStart.ForeColor = clsConfigManager.ThemeColor;
        }

        /// <summary>
        /// Runs on a pool thread; RetrieveBackgroundImage hands the image to the UI thread itself.
        /// </summary>
        private void m_imagePoller_DoWork(object sender, DoWorkEventArgs e)
        {
            RetrieveBackgroundImage();
        }

        private void BackgroundImageSwitcher(Image bkg)
        {
            pnlMain.SwitchBackground(bkg);
        }

        /// <summary>
        /// Reached only through Invoke, so the label writes happen on the UI thread.
        /// </summary>
        private void UpdateServerStatusDelegate(string status, Color foreColor, string uptime, string lastOnline)
        {
            lblServerStatus.Text = status;
            lblServerStatus.ForeColor = foreColor;
            lblUptime.Text = uptime;
            lblLastOnline.Text = lastOnline;

        }

        void m_ServerStatus_OnUpdate(string description, Color foreColor, string uptime, string lastOnline)
        {
            // Invoke blocks the status poller's thread until the four values are on screen.
            this.Invoke(OnUpdateServerStatus, new object[]{description, foreColor, uptime, lastOnline});
        }


        void clsPatcher_OnReportOverallProgress(int progress)
        {
            // Exceptions from Invoke are discarded, for example when the patcher still reports
            // after the form's handle has been destroyed at close.
            try
            {
                this.Invoke(OnUpdateOverall, new object[] { progress });
            }
            catch 
            {
            }
        }

        void patcherTask_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Enabling depends only on clsConfigManager.Verified at completion time.
            if (clsConfigManager.Verified)
            {
                btnStart.Enabled = true;
            }
            // Shown is the only caller of RunWorkerAsync, so the worker is not needed after this.
            patcherTask.Dispose();
        }

        void patcherTask_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the whole patch synchronously on the worker thread; clsPatcher.Cancel, set in
            // FormClosing, is the stop signal.
            clsPatcher.Run();
        }

        void clsPatcher_OnReportStatus(string status)
        {
            try
            {
                this.Invoke(OnUpdateStatus, new object[] { status });
            }
            catch 
            {
            }
        }

        void clsPatcher_OnReportProgress(int progress)
        {
            try
            {
                this.Invoke(OnUpdateCurrent, new object[] { progress });
            }
            catch 
            {
            }
        }

        /* Background worker which closes the config tool strip when it loses focus */
        private void configPoller_DoWork(object sender, DoWorkEventArgs e)
        {
            // Checks every 200 ms. Example: with the dropdown open, the mouse moves from an item
            // onto "Web"; the flag clears, and within about 200 ms the dropdown closes.
            while (!configPoller.CancellationPending)
            {
                if (m_ConfigShown && !m_ConfigHasFocus)
                {
                    // The resulting DropDownClosed clears m_ConfigShown, so the next tick does not
                    // close it again.
                    this.Invoke(OnHideConfig);
                }
                Thread.Sleep(200);
            }

        }

        /* Pass a file object and this will start a new process running that file with its working directory being the directory of the file */
        private void StartProcess(FileInfo f)
        {
            // f must be non-null, and nothing here catches a failed start. The working directory
            // is the file's own folder, so relative paths the program uses resolve there.
            Process p = new Process();
            p.StartInfo.CreateNoWindow = false;
            p.StartInfo.FileName = f.FullName;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            p.StartInfo.WorkingDirectory = f.DirectoryName;
            p.Start();
        }

        /* Delegated Methods */
        private void UpdateStatusLabel(string status)
        {
            lblProgress.Text = status;
        }
        private void UpdateCurrentProgress(int progress)
        {
            progCurrent.Progress = progress;
        }

        private void UpdateOverallProgress(int progress)
        {
            // A second way Start gets enabled, besides patch completion: overall progress reaching
            // exactly 100 while Verified.
            if (progress == 100 && clsConfigManager.Verified)
            {
                btnStart.Enabled = true;
            }
            progOverall.Progress = progress;
        }

        /* Interface Event Handlers */
        private void frmLauncher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposing the tray icon removes it at exit; the two flags then ask the patcher and
            // the config poller to stop.
            notifyIcon.Dispose();
            clsPatcher.Cancel = true;
            configPoller.CancelAsync();
        }
        private void btnTopG_Click(object sender, EventArgs e)
        {
            // Passing a web address to Process.Start hands it to the shell, which opens the
            // default browser.
            Process.Start("http://topg.org/Star-Wars-Galaxies/in-400120");
        }
        private void btnXtremeTop_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.xtremetop100.com/in.php?site=1132353305");
        }
        private void facebookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.facebook.com/examplegalaxyserver");
        }
        private void twitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://twitter.com/examplegalaxyserver");
        }
        private void forumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://galaxyserver.example/index.php");
        }
        private void btnAll_MouseDown(object sender, MouseEventArgs e)
        {
            // Casts sender to Button, so these handlers only suit buttons.
            Button btn = (Button)sender;
            btn.ForeColor = clsConfigManager.OffsetColor;
        }
        private void btnAll_MouseUp(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            btn.ForeColor = clsConfigManager.ThemeColor;
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Checked live server means true, test server false. The menu values are copied before
            // UpdateOptionCfg and UpdateUserCfg so the saved config holds the current choices
            // before the client starts.
            clsConfigManager.UpdateLoginCfg(liveServerToolStripMenuItem.Checked);
            clsConfigManager.SkipIntro = skipIntroToolStripMenuItem.Checked;
            clsConfigManager.SoundEnabled = soundEnabledToolStripMenuItem.Checked;
            clsConfigManager.MultipleInstances = multipleInstancesToolStripMenuItem.Checked;
            
            clsConfigManager.UpdateOptionCfg();
            clsConfigManager.UpdateUserCfg();

            StartProcess(clsConfigManager.AwakeningClient);
        }
        private void btnConfig_Click(object sender, EventArgs e)
        {
            StartProcess(clsConfigManager.ConfigurationUtility);
        }
        private void btnServerSelect_Click(object sender, EventArgs e)
        {
            // Flips the stored live/test choice.
            m_LiveServer = !m_LiveServer;
        }
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Show comes before restoring the window state, so a hidden window reappears at normal
            // size.
            Show();
            WindowState = FormWindowState.Normal;
        }
        private void frmLauncher_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Initialize must run before any read of InstallComplete, Verified or ThemeColor below.
        /// </summary>
        private void frmLauncher_Load(object sender, EventArgs e)
        {
            /* Setup variables */
            clsConfigManager.Initialize();
            // The size is set before JediFont is read; btnStart_Paint reuses this font.
            clsFontLoader.SetFontSize(24);
            btnStart.Font = clsFontLoader.JediFont;

            /* Validate the install exists */
            if (!clsConfigManager.InstallComplete)
            {
                MessageBox.Show("Awakening is not installed properly." + Environment.NewLine +
                       "Ensure Star Wars Galaxies and the Awakening client are installed." + Environment.NewLine +
                       "If they are and you're still experiencing issues, please re-install Awakening",
                       "Error");
                // Close plus return skips the rest of Load; Shown then sees IsDisposed.
                Close();
                return;
            }

            if (!clsConfigManager.Verified)
            {

                // Stays disabled until the patcher completes or overall progress reaches 100 with
                // Verified true.
                btnStart.Enabled = false;
            }
            /* Install View */
            if (clsPatcher.UpdateRequired() && !clsConfigManager.SwapInitiated)
            {
                dlgInstall dlgDownload = new dlgInstall();
                dlgDownload.ShowDialog();
            }
            btnStart.ForeColor = clsConfigManager.ThemeColor;
            // With AutoClose off, clicking an option leaves the dropdown open; only the poller, a
            // form move or a normal close shut it.
            configToolStripMenuItem.DropDown.AutoClose = false;

            /* News Pannel */
            pnlNews.Visible = false;
            lblNews.Text = "News and things, stuff that's happening." + Environment.NewLine + "You get the idea";
        }
        /* Obtain the overlay image from the website */
        private void RetrieveBackgroundImage()
        {
            try
            {
                // A null proxy makes the request connect directly, ignoring system proxy settings.
                HttpWebRequest imgRequest = (HttpWebRequest)WebRequest.Create("http://www.galaxyserver.example/launcher-overlay.png");
                imgRequest.Proxy = null;

                HttpWebResponse swgHTTPResponse = (HttpWebResponse)imgRequest.GetResponse();

                if (OnBackgroundImageUpdate != null)
                {
                    // The response stays open, because Image.FromStream needs its stream for as
                    // long as the image lives.
                    this.Invoke(OnBackgroundImageUpdate, Image.FromStream(swgHTTPResponse.GetResponseStream()));
                }
            }
            catch (Exception e)
            {
                // Any failure, whether network, image decoding or Invoke, only reaches debug
                // output, and the current background stays.
                System.Diagnostics.Debug.WriteLine(@"Unable to retrieve background image from website for following reason: " + e);
            }
        }

        /* The following methods keep the config tool strip open on mouse click */
        private void toolStripMenuItem_CheckClick(object sender, EventArgs e)
        {
            // The Config items have no CheckOnClick, so this toggle flips them; CheckStateChanged
            // then copies the value into clsConfigManager. Example: Sound Enabled checked, one
            // click, Checked becomes false, so SoundEnabled becomes false.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = !item.Checked;
        }
        private void configToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Focus starts true so the poller does not close the dropdown before the mouse reaches
            // an item.
            m_ConfigShown = true;
            m_ConfigHasFocus = true;
        }

        private void configToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            m_ConfigShown = false;
        }

        private void soundEnabledToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // Shared by all four Config items; moving between items fires MouseEnter right after,
            // so the dropdown normally stays open.
            m_ConfigHasFocus = false;
        }

        private void soundEnabledToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            m_ConfigHasFocus = true;
        }
        private void HideConfigToolStrip()
        {
            configToolStripMenuItem.DropDown.Close();
        }
        private void toolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Hovering a top-level item while the dropdown is open counts as leaving it.
            if (m_ConfigShown && m_ConfigHasFocus)
            {
                m_ConfigHasFocus = false;
            }
        }
        /* End tool strip methods */
        private void testServerToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps live and test exclusive. Example: checking Test sets Live false; Live's
            // handler then sets Test true, which is unchanged, so no further event fires and the
            // chain stops.
            if (testServerToolStripMenuItem.Checked)
            {
                liveServerToolStripMenuItem.Checked = false;
            }
            else
            {
                liveServerToolStripMenuItem.Checked = true;
            }
        }

        private void liveServerToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (liveServerToolStripMenuItem.Checked)
            {
                testServerToolStripMenuItem.Checked = false;
            }
            else
            {
                testServerToolStripMenuItem.Checked = true;
            }
        }

        private void launchUtilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when the utility is unknown or its file is absent.
            if ((clsConfigManager.ConfigurationUtility != null) && (File.Exists(clsConfigManager.ConfigurationUtility.FullName)))
            {
                StartProcess(clsConfigManager.ConfigurationUtility);
            }
        }

        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A bare file name, resolved by the process start against the current directory
                // and search path; any failure is ignored.
                Process.Start("KSWGProfCalcEditor.exe");
            }
            catch
            {
                
            }
        }
        /* End event handlers */

        /* This occurs when the launcher is shown first */
        private void frmLauncher_Shown(object sender, EventArgs e)
        {
            // Load closes the form on an incomplete install, and Shown can still follow (Mono raises it).
            if (IsDisposed)
            {
                return;
            }

            // Runs before the option menus are filled from clsConfigManager below.
            clsConfigManager.CheckConfig();
            /* Prompt the user to configure their client on the first launch */
            if (clsRegistry.GetFirstLaunch() == "1")
            {
                // A "1" flag makes the utility open once; UpdateFirstLaunch then changes the flag.
                StartProcess(clsConfigManager.ConfigurationUtility);
                clsRegistry.UpdateFirstLaunch();
            }

            // Each assignment can raise CheckStateChanged, which writes the same value back into
            // clsConfigManager.
            soundEnabledToolStripMenuItem.Checked = clsConfigManager.SoundEnabled;
            skipIntroToolStripMenuItem.Checked = clsConfigManager.SkipIntro;
            multipleInstancesToolStripMenuItem.Checked = clsConfigManager.MultipleInstances;

            /* Background Workers Start Here */
            patcherTask.RunWorkerAsync();
            // Workers start only after the form is on screen, so their first Invoke calls find a
            // window handle.
            m_ServerStatus.StartPoller();
            m_imagePoller.RunWorkerAsync();
        }

        private void soundEnabledToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            clsConfigManager.SoundEnabled = soundEnabledToolStripMenuItem.Checked;
        }

        private void multipleInstancesToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            clsConfigManager.MultipleInstances = multipleInstancesToolStripMenuItem.Checked;
        }

        private void skipIntroToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            clsConfigManager.SkipIntro = skipIntroToolStripMenuItem.Checked;
        }

        private void frmLauncher_Move(object sender, EventArgs e)
        {
            // The dropdown is closed when the form moves; both flags reset so the poller has
            // nothing left to close.
            if (m_ConfigShown)
            {
                HideConfigToolStrip();
            }
            m_ConfigShown = false;
            m_ConfigHasFocus = false;
        }

        private void newsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The News menu item starts hidden in the designer, so this toggle is reached only
            // once that item is made visible.
            pnlNews.Visible = !pnlNews.Visible;
        }

        private void btnStart_Paint(object sender, PaintEventArgs e)
        {
            // Load gave the button the 24-point Jedi font, so no font is made for each paint.
            Font font = btnStart.Font;

            // Gray when disabled, Chartreuse while pressed, Black otherwise; drawn at (13, 3)
            // since the button has no Text of its own.
            if (btnStart.Enabled)
            {
                if (m_StartButtonMouseDown)
                {
                    e.Graphics.DrawString("Start", font, Brushes.Chartreuse, 13, 3);
                }
                else
                {
                    e.Graphics.DrawString("Start", font, Brushes.Black, 13, 3);
                }
            }
            else
            {
                e.Graphics.DrawString("Start", font, Brushes.Gray, 13, 3);
            }
        }

        private void btnStart_MouseDown(object sender, MouseEventArgs e)
        {
            m_StartButtonMouseDown = true;
        }

        private void btnStart_MouseUp(object sender, MouseEventArgs e)
        {
            m_StartButtonMouseDown = false;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, so the launcher waits until the about dialog closes.
            dlgAbout dlgDisplayAbout = new dlgAbout(Application.ProductVersion);
            dlgDisplayAbout.ShowDialog();
        }
    }
}
