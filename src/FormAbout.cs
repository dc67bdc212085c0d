using System.Windows.Forms;

namespace PowerChk
{
    /// <summary>The About box. The caller sets labelLocalSvr to tell how the HTTP server listens.</summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }
    }
}
