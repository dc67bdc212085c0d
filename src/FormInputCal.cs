using System;
using System.Windows.Forms;

namespace PowerChk
{
    /// <summary>
    /// Asks for a calibration value. The caller sets labelText and labelUnit, and after ShowDialog reads
    /// textBoxInput.Text when blnEsc is false, which only the OK button makes it.
    /// </summary>
    public partial class FormInputCal : Form
    {
        public bool blnEsc = true;

        public FormInputCal()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            blnEsc = false;
        }
    }
}
