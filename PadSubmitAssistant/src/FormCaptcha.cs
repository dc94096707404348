using System;
using System.Drawing;
using System.Windows.Forms;

namespace PadSubmitAssistant
{
    /// <summary>
    /// Modal dialog that shows a captcha image and returns the code the user types for it.
    /// </summary>
    public partial class FormCaptcha : Form
    {
        /// <summary>
        /// The image to show; setImage puts it on the dialog.
        /// </summary>
        public Image captchaImage;
        /// <summary>
        /// The text typed into the dialog, set when OK is clicked or Enter is pressed.
        /// </summary>
        public string captchaString;

        public FormCaptcha()
        {
            InitializeComponent();
        }

        public void setImage()
        {
            pictureBoxCaptcha.Image = captchaImage;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            captchaString = textBoxCaptcha.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
