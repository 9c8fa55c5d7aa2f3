using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SwgLauncher
{
    public partial class dlgInstall : Form
    {
        private delegate void UpdateProgress(int progress);

        public dlgInstall()
        {
            InitializeComponent();

            /* The patcher reports the download from its own threads */
            clsPatcher.OnReportUpdate += clsPatcher_OnReportUpdate;
            clsPatcher.OnUpdateComplete += clsPatcher_OnUpdateComplete;
            clsPatcher.OnReportError += clsPatcher_OnReportError;
        }

        private void dlgInstall_Shown(object sender, EventArgs e)
        {
            clsPatcher.DownloadUpdate();
        }

        void clsPatcher_OnReportUpdate(int progress)
        {
            this.Invoke(new UpdateProgress(UpdateDownloadProgress), new object[] { progress });
        }

        void clsPatcher_OnUpdateComplete()
        {
            this.Invoke(new MethodInvoker(StartSwap));
        }

        /* The update could not be downloaded: the launcher carries on with this version */
        void clsPatcher_OnReportError(string error)
        {
            MessageBox.Show(error, "Error");
            Close();
        }

        private void UpdateDownloadProgress(int progress)
        {
            progDownload.Progress = progress;
        }

        /* swap.exe replaces SwgLauncher.exe by the downloaded SwgLauncher.swp once the launcher has ended */
        private void StartSwap()
        {
            Process p = new Process();
            p.StartInfo.FileName = clsConfigManager.AwakeningDirectory.FullName + "\\swap.exe";
            p.StartInfo.WorkingDirectory = clsConfigManager.AwakeningDirectory.FullName;
            p.Start();

            /* Application.Exit closes the windows, but the dialog runs inside the main window's Load,
               whose message loop Mono keeps running: the launcher ends here */
            Application.Exit();
            Environment.Exit(0);
        }
    }
}
