using System;
using System.Windows.Forms;

namespace PadSubmitAssistant
{
    /// <summary>
    /// Modal note shown when an unregistered run reaches its limit of 10 websites.
    /// </summary>
    public partial class FormRegisterNote : Form
    {
        public FormRegisterNote()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
