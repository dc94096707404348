using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("PadSubmitAssistant.Tests")]

namespace PadSubmitAssistant
{
    static class Program
    {
        /// <summary>
        /// PadSubmitAssistant PAD_URL [-autoSubmit] [-autoClose] [-reSubmit]: walks every site of
        /// sites.xml for the PAD file at PAD_URL. Returns 1 without opening the window when the
        /// run can't start.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            FormSubmit form = Start(args);
            if (form == null)
                return 1;
            Application.Run(form);
            return 0;
        }

        /// <summary>
        /// Downloads the PAD file to tmp.xml in the working directory, where autofill reads it,
        /// and returns a FormSubmit set up for every site of sites.xml from its first. Says why
        /// and returns null for a missing or unknown argument, a PAD that can't be fetched or
        /// read, or no site.
        /// </summary>
        internal static FormSubmit Start(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: PadSubmitAssistant PAD_URL [-autoSubmit] [-autoClose] [-reSubmit]");
                return null;
            }
            bool autoSubmit = false, autoClose = false, reSubmit = false;
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "-autoSubmit")
                    autoSubmit = true;
                else if (args[i] == "-autoClose")
                    autoClose = true;
                else if (args[i] == "-reSubmit")
                    reSubmit = true;
                else
                {
                    Console.Error.WriteLine("Unknown argument: " + args[i]);
                    return null;
                }
            }

            string urlPad = args[0];
            string filePath = System.Environment.CurrentDirectory + "\\tmp.xml";
            try
            {
                FormSubmit.HttpDownloadFile(urlPad, filePath);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot fetch the PAD file " + urlPad + ": " + ex.Message);
                return null;
            }
            Pad p = new Pad();
            if (!p.Get(filePath))
            {
                Console.Error.WriteLine("Cannot read the PAD file " + urlPad);
                return null;
            }
            string[] allSitesID = Site.GetAllSitesID();
            if (allSitesID.Length == 0)
            {
                Console.Error.WriteLine("No site in sites.xml");
                return null;
            }

            FormSubmit form = new FormSubmit();
            form.urlPad = urlPad;
            form.categoryText = p.category;
            form.myEmail = p.contact_email;
            form.regnowId = p.regnow;
            form.shareItId = p.ShareIt;
            form.bmtMicroId = p.BMTMicro;
            form.plimusId = "";
            form.sellSharewareId = "";
            form.esellerateId = "";
            form.element5ID = "";
            form.allSitesID = allSitesID;
            form.total = allSitesID.Length;
            form.siteIndex = 0;
            form.autoSubmit = autoSubmit;
            form.autoClose = autoClose;
            form.reSubmit = reSubmit;
            return form;
        }
    }
}
