/*
 * Drives the whole submission run through Program.Start against a RunDirectory. Each test gets its
 * own folder and PAD server, because xUnit makes a new instance per test and calls Dispose after
 * it. Pages never load, so the tests move from site to site by clicking the form's buttons or by
 * pumping messages until its timeout timer fires. They check the title, the counters and the
 * submission records that Site keeps for the PAD URL. Every form is built and used inside
 * OnUiThread.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PadSubmitAssistant.Tests
{
    /// <summary>
    /// The run as the program joins it: Program.Start builds the form, which walks the sites of
    /// sites.xml. Pages don't load here, so the buttons drive the walk.
    /// </summary>
    public class RunTests : IDisposable
    {
        private readonly RunDirectory run = new RunDirectory();

        public void Dispose()
        {
            run.Dispose();
        }

        [Fact]
        public void StartFillsTheFormFromThePadAndSites()
        {
            run.WriteSites(3);
            RunDirectory.OnUiThread(() =>
            {
                // -autoClose sets autoClose only, and autoSubmit and reSubmit stay false without
                // their own options.
                FormSubmit form = Program.Start(new[] { run.PadUrl, "-autoClose" });
                Assert.Equal(run.PadUrl, form.urlPad);
                Assert.Equal("Utilities::Backup", form.categoryText);
                Assert.Equal("ann@example.com", form.myEmail);
                Assert.Equal("123-1", form.regnowId);
                Assert.Equal("55", form.shareItId);
                Assert.Equal("77", form.bmtMicroId);
                Assert.Equal("", form.element5ID);
                // Site IDs come from sites.xml in file order, and siteIndex starts at the first of
                // them.
                Assert.Equal(new[] { "1", "2", "3" }, form.allSitesID);
                Assert.Equal(3, form.total);
                Assert.Equal(0, form.siteIndex);
                Assert.True(form.autoClose);
                Assert.False(form.autoSubmit);
                Assert.False(form.reSubmit);
                // Start keeps the downloaded PAD unchanged as tmp.xml in the working folder.
                Assert.Equal(RunDirectory.PadXml, File.ReadAllText(Path.Combine(run.Folder, "tmp.xml")));
            });
        }

        [Fact]
        public void StartRefusesARunItCannotMake()
        {
            RunDirectory.OnUiThread(() =>
            {
                // The null cases, in order: no arguments, a PAD URL before any sites.xml exists,
                // an option Start doesn't know, a PAD URL that answers 404, and a reply that isn't
                // XML. The last call shows that the two options together are accepted.
                Assert.Null(Program.Start(new string[0]));
                Assert.Null(Program.Start(new[] { run.PadUrl }));
                run.WriteSites(1);
                Assert.Null(Program.Start(new[] { run.PadUrl, "-fast" }));
                Assert.Null(Program.Start(new[] { run.BaseUrl + "missing.xml" }));
                Assert.Null(Program.Start(new[] { run.BaseUrl + "broken.xml" }));
                Assert.NotNull(Program.Start(new[] { run.PadUrl, "-autoSubmit", "-reSubmit" }));
            });
        }

        [Fact]
        public void ButtonsRecordTheSiteAndMoveOn()
        {
            run.WriteSites(4);
            // Site 2 is recorded as submitted before the run, and -reSubmit makes the form visit
            // it anyway.
            Site.submitASite(run.PadUrl, 2);
            RunDirectory.OnUiThread(() =>
            {
                FormSubmit form = Program.Start(new[] { run.PadUrl, "-reSubmit" });
                // Showing the form opens the first site and puts its URL in the title.
                form.Show();
                Assert.Equal(run.SiteUrl(1), form.Text);

                RunDirectory.Click(form, "buttonMarkComplete");
                Assert.True(Site.IsHaveSubmit(run.PadUrl, 1));
                Assert.Equal(run.SiteUrl(2), form.Text);

                RunDirectory.Click(form, "buttonMarkNotComplete");
                // The record made for site 2 before the run is expected to be gone once the site
                // is marked not complete.
                Assert.False(Site.IsHaveSubmit(run.PadUrl, 2));
                Assert.Equal(run.SiteUrl(3), form.Text);

                RunDirectory.Click(form, "buttonClose");
                Assert.False(Site.IsHaveSubmit(run.PadUrl, 3));
                Assert.Equal(run.SiteUrl(4), form.Text);
                // Each of the three buttons counts the site it leaves, whatever it records for
                // that site.
                Assert.Equal(3, form.haveSubmittedNumber);

                RunDirectory.Click(form, "buttonAbort");
                // Abort sets abort and disposes the form even though a site is still left.
                Assert.True(form.abort);
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void TheFormClosesWhenEverySiteIsCounted()
        {
            run.WriteSites(2);
            RunDirectory.OnUiThread(() =>
            {
                FormSubmit form = Program.Start(new[] { run.PadUrl });
                form.Show();
                RunDirectory.Click(form, "buttonClose");
                // With two sites, the first close moves to site 2. Only the second close, which
                // counts the last site, closes the form and sets abort.
                Assert.False(form.IsDisposed);
                RunDirectory.Click(form, "buttonClose");
                Assert.True(form.IsDisposed);
                Assert.True(form.abort);
            });
        }

        [Fact]
        public void AutoSubmitTimesOutEverySiteInTurn()
        {
            run.WriteSites(2);
            RunDirectory.OnUiThread(() =>
            {
                FormSubmit form = Program.Start(new[] { run.PadUrl, "-autoSubmit" });
                // timer1 is private, so reflection reaches it to cut the per-site timeout to 300
                // ms.
                Timer timeout = (Timer)typeof(FormSubmit).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                timeout.Interval = 300;
                form.Show();
                // Two sites at 300 ms each should finish well inside the 20 s limit, and Pump
                // returns as soon as the form is disposed.
                Pump(form, 20000);
                Assert.True(form.IsDisposed, "the run stopped at " + form.Text);
                Assert.Equal(2, form.haveSubmittedNumber);

                // A site moved past by hand leaves the next one its whole timeout.
                form = Program.Start(new[] { run.PadUrl, "-autoSubmit" });
                timeout = (Timer)typeof(FormSubmit).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                timeout.Interval = 2000;
                form.Show();
                Pump(form, 1000);
                RunDirectory.Click(form, "buttonClose");
                // Timeline: the close at about 1000 ms starts site 2, and the check comes at about
                // 2500 ms. A timer left running from site 1 would fire at 2000 ms and end site 2
                // early. A restarted timer fires near 3000 ms, after the check.
                Pump(form, 1500);
                Assert.False(form.IsDisposed, "the second site was cut off by the first site's timeout");
                Pump(form, 20000);
                Assert.True(form.IsDisposed, "the run stopped at " + form.Text);
            });
        }

        /// <summary>
        /// No message loop runs for a form opened with Show, so DoEvents is what handles timer
        /// ticks and other queued messages. The short sleep keeps the wait from spinning a core.
        /// </summary>
        private static void Pump(Form form, int milliseconds)
        {
            DateTime giveUp = DateTime.Now.AddMilliseconds(milliseconds);
            while (!form.IsDisposed && DateTime.Now < giveUp)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void ASiteSubmittedBeforeIsSkippedUnlessReSubmit()
        {
            run.WriteSites(2);
            Site.submitASite(run.PadUrl, 1);
            RunDirectory.OnUiThread(() =>
            {
                FormSubmit form = Program.Start(new[] { run.PadUrl });
                form.Show();
                // Site 1 is skipped without -reSubmit, yet it still counts toward
                // haveSubmittedNumber.
                Assert.Equal(run.SiteUrl(2), form.Text);
                Assert.Equal(1, form.haveSubmittedNumber);
                form.Close();

                form = Program.Start(new[] { run.PadUrl, "-reSubmit" });
                form.Show();
                Assert.Equal(run.SiteUrl(1), form.Text);
                Assert.Equal(0, form.haveSubmittedNumber);
                form.Close();
            });
        }

        [Fact]
        public void AnUnregisteredRunStopsWhenItsEleventhSiteIsCounted()
        {
            run.WriteSites(12);
            File.WriteAllText(Path.Combine(run.Folder, "license.xml"), "<license>ANN-LEE-1234</license>");
            // Set true first, so the assert after Start shows that the run with this key came out
            // unregistered.
            GlobalVariables.isRegister = true;
            RunDirectory.OnUiThread(() =>
            {
                FormSubmit form = Program.Start(new[] { run.PadUrl });
                form.Show();
                Assert.False(GlobalVariables.isRegister);
                bool noteShown = false;
                // Ticks every 50 ms, including inside the register note's own message loop if the
                // note blocks the click that opens it, and presses the note's OK button.
                Timer closeNote = new Timer { Interval = 50 };
                closeNote.Tick += (sender, e) =>
                {
                    // Copied first, because pressing OK closes the note and changes
                    // Application.OpenForms during the loop.
                    foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (open is FormRegisterNote)
                        {
                            noteShown = true;
                            RunDirectory.Click(open, "buttonOK");
                        }
                    }
                };
                closeNote.Start();
                for (int i = 0; i < 10; i++)
                    RunDirectory.Click(form, "buttonClose");
                Assert.False(form.IsDisposed);
                // Ten closes from site 1 leave site 11 open: ten sites have been counted and the
                // run hasn't stopped.
                Assert.Equal(run.SiteUrl(11), form.Text);

                // Counting the eleventh site is expected to bring up the register note and end the
                // run.
                RunDirectory.Click(form, "buttonClose");
                closeNote.Stop();
                Assert.True(noteShown);
                Assert.True(form.IsDisposed);
            });
        }
    }
}
