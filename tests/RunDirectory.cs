/*
 * Gives each test a fresh temporary folder as the current directory, so files such as sites.xml
 * and tmp.xml land in it, and a small HTTP server on a free loopback port that serves the PAD
 * file. The constructor makes both, and a background thread answers requests until Dispose closes
 * the listener. Dispose then restores the old directory and deletes the folder. OnUiThread and
 * Click are helpers for driving forms from the tests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PadSubmitAssistant.Tests
{
    /// <summary>
    /// A temporary working directory for one test, as the program's own folder, with a PAD file
    /// served on 127.0.0.1.
    /// </summary>
    public sealed class RunDirectory : IDisposable
    {
        /// <summary>
        /// Has no Element5 product ID, so the form's element5ID is expected to be empty.
        /// </summary>
        public const string PadXml = "<?xml version=\"1.0\"?><XML_DIZ_INFO>"
            + "<Company_Info><Contact_Info><Author_First_Name>Ann</Author_First_Name><Author_Last_Name>Lee</Author_Last_Name>"
            + "<Contact_Email>ann@example.com</Contact_Email></Contact_Info></Company_Info>"
            + "<Program_Info><Program_Type>Shareware</Program_Type><Program_Target_Platform>Windows</Program_Target_Platform>"
            + "<Program_Category_Class>Utilities::Backup</Program_Category_Class></Program_Info>"
            + "<Affiliates><Affiliates_Regnow_Product_ID>123-1</Affiliates_Regnow_Product_ID>"
            + "<Affiliates_BMTMicro_Product_ID>77</Affiliates_BMTMicro_Product_ID>"
            + "<Affiliates_ShareIt_Product_ID>55</Affiliates_ShareIt_Product_ID></Affiliates></XML_DIZ_INFO>";

        /// <summary>
        /// Saved so Dispose can restore it. The current directory belongs to the whole process,
        /// which is why the assembly turns off parallel test runs.
        /// </summary>
        private readonly string oldDirectory = Environment.CurrentDirectory;
        private readonly HttpListener server = new HttpListener();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "pad-" + Guid.NewGuid().ToString("N"));
        public readonly string BaseUrl;

        public RunDirectory()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            // Binding to port 0 lets the system pick a free port, and the probe is stopped so
            // HttpListener can take that port for its prefix.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            server.Prefixes.Add(BaseUrl);
            server.Start();
            // A background thread, so a thread blocked in GetContext can't keep the test process
            // alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string PadUrl
        {
            get { return BaseUrl + "pad.xml"; }
        }

        public string SiteUrl(int id)
        {
            return BaseUrl + "submit" + id + "/";
        }

        /// <summary>
        /// Writes sites.xml with sites 1 to count, each with its own submission page.
        /// </summary>
        public void WriteSites(int count)
        {
            StringBuilder xml = new StringBuilder("<sites>");
            for (int id = 1; id <= count; id++)
                xml.Append("<site><id>" + id + "</id><site_name>site " + id + "</site_name><submit_url>" + SiteUrl(id) + "</submit_url></site>");
            File.WriteAllText(Path.Combine(Folder, "sites.xml"), xml.Append("</sites>").ToString());
        }

        // pad.xml is the PAD file, broken.xml is not XML, and anything else is not found.
        private void Serve()
        {
            while (server.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext throws once Dispose closes the listener, and returning here is
                    // how the serving thread ends.
                    context = server.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string path = context.Request.Url.AbsolutePath;
                // Any path other than /pad.xml gets the same non-XML body. Only /broken.xml pairs
                // it with status 200, so the program gets a reply that downloads but doesn't
                // parse.
                byte[] body = Encoding.UTF8.GetBytes(path == "/pad.xml" ? PadXml : "not a PAD <");
                context.Response.StatusCode = path == "/pad.xml" || path == "/broken.xml" ? 200 : 404;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            server.Close();
            // Restored before the delete, since Windows can't delete a folder that is the current
            // directory.
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Runs body on its own STA thread, as the program's Main runs, and rethrows its failure.
        /// </summary>
        public static void OnUiThread(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            // Windows Forms dialogs need a single-threaded apartment, and the test runner's
            // threads don't promise one.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Capture keeps the original stack trace, so a failed assert inside body fails the
            // test and points to its own line.
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Searches child controls at every depth. If no control has that name, the [0] index
        /// throws.
        /// </summary>
        public static void Click(Control form, string buttonName)
        {
            ((Button)form.Controls.Find(buttonName, true)[0]).PerformClick();
        }
    }
}
