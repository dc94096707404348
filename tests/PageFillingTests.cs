/*
 * Checks three pieces used while filling pages: LDMaker's edit distance, StringCompute's
 * similarity rate and the FormCaptcha dialog. The first two are plain calls with expected numbers.
 * The dialog test runs on an STA thread from RunDirectory.OnUiThread and answers the modal dialog
 * from its own Shown event, so ShowDialog returns without anyone typing.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PadSubmitAssistant.Tests
{
    public class PageFillingTests
    {
        [Fact]
        public void LDMakerCountsTheFewestSingleCharacterEdits()
        {
            Assert.Equal(0, new LDMaker("Backup", "Backup").GetLD());
            Assert.Equal(1, new LDMaker("Backup", "Backop").GetLD());
            Assert.Equal(1, new LDMaker("Backup", "Backups").GetLD());
            Assert.Equal(1, new LDMaker("Backup", "Bckup").GetLD());
            Assert.Equal(3, new LDMaker("", "abc").GetLD());
            // kitten to sitting takes three edits: k becomes s, e becomes i, and g is added at the
            // end.
            Assert.Equal(3, new LDMaker("kitten", "sitting").GetLD());
        }

        [Fact]
        public void StringComputeRatesCloseOptionsAboveFarOnes()
        {
            StringCompute compute = new StringCompute();
            compute.SpeedyCompute("Utilities::Backup", "Utilities::Backup");
            Assert.Equal(1m, compute.ComputeResult.Rate);
            compute.SpeedyCompute("abcd", "abcf");
            // One differing character out of four, and the test expects the rate 0.75.
            Assert.Equal(0.75m, compute.ComputeResult.Rate);
            compute.SpeedyCompute("", "abc");
            Assert.Equal(0m, compute.ComputeResult.Rate);

            compute.SpeedyCompute("Utilities::Backup & Restore", "Utilities::Backup");
            decimal close = compute.ComputeResult.Rate;
            compute.SpeedyCompute("Games::Puzzle", "Utilities::Backup");
            // Only the ordering is checked here: a category that keeps the whole Utilities::Backup
            // text must rate above one from another branch.
            Assert.True(close > compute.ComputeResult.Rate);
        }

        [Fact]
        public void FormCaptchaShowsTheImageAndReturnsTheTypedCode()
        {
            RunDirectory.OnUiThread(() =>
            {
                Bitmap image = new Bitmap(40, 12);
                Image shown = null;
                FormCaptcha dialog = new FormCaptcha();
                dialog.captchaImage = image;
                dialog.setImage();
                // The handler runs once the modal loop has started, and clicking AcceptButton
                // closes the dialog, which is what lets ShowDialog return to the asserts.
                dialog.Shown += (sender, e) =>
                {
                    shown = ((PictureBox)dialog.Controls.Find("pictureBoxCaptcha", true)[0]).Image;
                    dialog.Controls.Find("textBoxCaptcha", true)[0].Text = "x7k2";
                    ((Button)dialog.AcceptButton).PerformClick();
                };
                dialog.ShowDialog();
                Assert.Same(image, shown);
                Assert.Equal("x7k2", dialog.captchaString);
            });
        }
    }
}
