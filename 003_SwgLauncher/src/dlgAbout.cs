using System.Windows.Forms;

namespace SwgLauncher
{
    public partial class dlgAbout : Form
    {
        public dlgAbout(string version)
        {
            InitializeComponent();
            lblVersion.Text = "Version " + version;
        }
    }
}
