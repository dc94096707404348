/*
 * Walks a list of site IDs one at a time: it loads each site's submission page in the embedded
 * browser, fills that page's fields from the public values the caller sets, and records the
 * outcome. Control runs from the Load handler into submitASite and Nav. The browser's
 * DocumentCompleted event is wired to autofill, which fills fields, shows captchas in a modal
 * dialog, and may click submit or mark the site complete. The buttons and timer1 then call
 * submitNextSite, which advances siteIndex and calls submitASite again. State shared across these
 * steps is aSubmitSite, siteIndex, haveSubmittedNumber, submitCount and the window title, which
 * holds the current submission URL so autofill can tell the submission page from later pages. The
 * caller must set total, allSitesID, siteIndex and the field values before the form loads.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;
using SpeechLib;
using mshtml;

namespace PadSubmitAssistant
{
    public partial class FormSubmit : Form
    {
        /// <summary>
        /// Link written into each site's link field; it is also passed with the site id to the Site
        /// calls that look up and record submissions.
        /// </summary>
        public string urlPad;
        /// <summary>
        /// Category wording that fillCategory matches against option text when the current site has
        /// Directory set to 1.
        /// </summary>
        public string categoryText;
        /// <summary>
        /// Payment account IDs, each written only into the field id the current site names for it.
        /// Three of them are trimmed by downloadatoz, so they must not be null when that page
        /// loads.
        /// </summary>
        public string regnowId;
        public string shareItId;
        public string plimusId;
        public string sellSharewareId;
        public string bmtMicroId;
        public string esellerateId;
        public string element5ID;
        public string myEmail;
        /// <summary>
        /// Rebuilt by submitASite for every site and shown in label1 by Nav while the page loads.
        /// </summary>
        public string submitMessage;
        /// <summary>
        /// Number of sites to process; it is progressBar1's maximum, and submitNextSite closes the
        /// form once haveSubmittedNumber reaches it.
        /// </summary>
        public int total;
        /// <summary>
        /// Counts every site moved past, whichever way: marked complete, marked not complete, Next,
        /// timeout, or skipped as already submitted.
        /// </summary>
        public int haveSubmittedNumber;
        /// <summary>
        /// When true, submitASite starts both timers and autofill may click the submit control
        /// itself.
        /// </summary>
        public bool autoSubmit;
        /// <summary>
        /// When true, autofill marks a site complete on its own for HTTP 500 pages, for the marker
        /// texts, and for any loaded page other than the submission URL.
        /// </summary>
        public bool autoClose;
        /// <summary>
        /// Copied from the current site's ManualFill setting; with autoSubmit, it makes autofill
        /// stop before clicking and ask the user to finish.
        /// </summary>
        public bool manualFill;
        public bool isComplete;
        public bool markUnComplete;
        /// <summary>
        /// Set by Stop and at the end of the run; it stops the skip branch in submitASite from
        /// chaining to the next site.
        /// </summary>
        public bool abort;
        /// <summary>
        /// Site IDs as strings, read at siteIndex; each entry reached must parse as an int, because
        /// submitASite calls int.Parse on it.
        /// </summary>
        public string[] allSitesID;
        /// <summary>
        /// When true, sites already recorded for urlPad are loaded again instead of skipped.
        /// </summary>
        public bool reSubmit;
        /// <summary>
        /// Number of automatic submit clicks on the current site; reset to 0 in submitASite and
        /// capped at 2 in autofill.
        /// </summary>
        int submitCount;
        public string currentSubmitUrl;
        /// <summary>
        /// Index into allSitesID of the site being processed; only submitNextSite advances it.
        /// </summary>
        public int siteIndex;
        /// <summary>
        /// Configuration of the current site, loaded by submitASite; autofill, clickSubmit and the
        /// mark buttons all read it, so it must be set before the first page finishes loading.
        /// </summary>
        Site aSubmitSite;
        /// <summary>
        /// Read by autofill before each status prompt is spoken aloud.
        /// </summary>
        public bool voicePrompt = true;        

        public FormSubmit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the captcha image as the page currently renders it, or null. It is found by
        /// element name or id, or, when ImgName is empty, by the src/alt search in GetPicIndex. Any
        /// failure along the way returns null.
        /// </summary>
        public static System.Drawing.Image GetRegCodePic(System.Windows.Forms.WebBrowser browser, string ImgName, string Src, string Alt)
        {
            try
            {
                HTMLDocument aHTMLDocument = (HTMLDocument)browser.Document.DomDocument;//cast to HtmlDocument
                HTMLBody bd = (HTMLBody)aHTMLDocument.body;//find HtmlBody
                IHTMLControlRange aRange = (IHTMLControlRange)bd.createControlRange();//get its ControlRange
                IHTMLControlElement aRegCodeImage;//we will fill the corresponding image object
                int i;
                // With no name, the image is taken by position in the Images collection; with a
                // name, it is looked up in the All collection by that name or id.
                if (ImgName == "")
                {
                    i = GetPicIndex(browser, Src, Alt);
                    if (i == (-1))
                        return null;
                    aRegCodeImage = (IHTMLControlElement)browser.Document.Images[i].DomElement;
                }
                else
                {
                    aRegCodeImage = (IHTMLControlElement)browser.Document.All[ImgName].DomElement;
                }
                aRange.add(aRegCodeImage);//add the region code into the control range
                // The browser's Copy command on a control range puts the image pixels on the
                // clipboard. Clipboard calls need an STA thread, which the Windows Forms UI thread
                // is.
                aRange.execCommand("Copy", false, null);//call windows operations to copy the image to clipboard
                System.Drawing.Image aPictureData = Clipboard.GetImage();//get the just copied image in Clipboard
                // Clearing afterwards also discards whatever the user had on the clipboard before.
                Clipboard.Clear();
                return aPictureData;//return the dynamic region code
            }
            catch
            {
                // A failed COM cast, missing element or empty clipboard all end here; callers
                // treat null as no captcha to show.
                return null;
            }

        }
        /// <summary>
        /// Returns the index of the first image whose alt contains Alt, or, when Alt is empty,
        /// whose src contains Src, and -1 if none matches. When both are empty, Contains("") is
        /// true, so index 0 comes back whenever the page has any image. In alt mode, images without
        /// an alt are skipped.
        /// </summary>
        public static int GetPicIndex(System.Windows.Forms.WebBrowser browser, string Src, string Alt)
        {
            for (int i = 0; i < browser.Document.Images.Count; i++)
            {
                IHTMLImgElement image = (IHTMLImgElement)browser.Document.Images[i].DomElement;
                if (Alt == "")
                {
                    if (image.src.Contains(Src))
                        return i;
                }
                else
                {
                    if (!string.IsNullOrEmpty(image.alt))
                    {
                        if (image.alt.Contains(Alt))
                            return i;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Streams the response body of url into path in 1024-byte chunks, creating or overwriting
        /// the file, and returns path. Errors while writing are shown in a message box and path is
        /// still returned. Errors from creating the request or getting the response are not caught
        /// here.
        /// </summary>
        public static string HttpDownloadFile(string url, string path)
        {
            HttpWebRequest re = WebRequest.Create(url) as HttpWebRequest;
            HttpWebResponse response = re.GetResponse() as HttpWebResponse;
            Stream responseStream = response.GetResponseStream();
            Stream stream = null;

            try
            {
                stream = new FileStream(path, FileMode.Create);
                byte[] bArr = new byte[1024];
                // Read returns 0 only at the end of the stream, which ends the loop.
                int size = responseStream.Read(bArr, 0, bArr.Length);
                while (size > 0)
                {
                    stream.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, bArr.Length);
                }
                stream.Close();
                responseStream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The file and the response are let go whether or not the copy finished.
                if (stream != null)
                    stream.Close();
                response.Close();
            }
            return path;
        }

        /// <summary>
        /// Same clipboard capture as GetRegCodePic, except that the control range comes from the
        /// body of the frame named frameName, and the image, by name or by index, is looked up in
        /// that frame's document. A missing frame throws and so yields null.
        /// </summary>
        public static System.Drawing.Image GetRegCodePicFromIFrame(System.Windows.Forms.WebBrowser browser, string ImgName, string Src, string Alt, string frameName)
        {
            try
            {
                HTMLDocument aHTMLDocument = (HTMLDocument)browser.Document.Window.Frames[frameName].Document.DomDocument;//cast to HtmlDocument
                HTMLBody bd = (HTMLBody)aHTMLDocument.body;//find HtmlBody
                IHTMLControlRange aRange = (IHTMLControlRange)bd.createControlRange();//get its ControlRange
                IHTMLControlElement aRegCodeImage;//we will fill the corresponding image object
                int i;
                if (ImgName == "")
                {
                    i = GetPicIndexFromIFrame(browser, Src, Alt, frameName);
                    if (i == (-1))
                        return null;
                    aRegCodeImage = (IHTMLControlElement)browser.Document.Window.Frames[frameName].Document.Images[i].DomElement;
                }
                else
                {
                    aRegCodeImage = (IHTMLControlElement)browser.Document.Window.Frames[frameName].Document.All[ImgName].DomElement;
                }
                aRange.add(aRegCodeImage);//add the region code into the control range
                aRange.execCommand("Copy", false, null);//call windows operations to copy the image to clipboard
                System.Drawing.Image aPictureData = Clipboard.GetImage();//get the just copied image in Clipboard
                Clipboard.Clear();
                return aPictureData;//return the dynamic region code
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// Same matching rules as GetPicIndex, applied to the images of the frame named frameName;
        /// returns -1 when none match.
        /// </summary>
        public static int GetPicIndexFromIFrame(System.Windows.Forms.WebBrowser browser, string Src, string Alt, string frameName)
        {
            for (int i = 0; i < browser.Document.Window.Frames[frameName].Document.Images.Count; i++)
            {
                IHTMLImgElement image = (IHTMLImgElement)browser.Document.Window.Frames[frameName].Document.Images[i].DomElement;
                if (Alt == "")
                {
                    if (image.src.Contains(Src))
                        return i;
                }
                else
                {
                    if (!string.IsNullOrEmpty(image.alt))
                    {
                        if (image.alt.Contains(Alt))
                            return i;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Sets the value of the element with id idName. The setter is reached only when the page
        /// has a table with a row that contains a cell. The lookup is document-wide by id, so the
        /// same element is set once for every cell visited.
        /// </summary>
        private void setValueInTable(string idName, string elementValue)
        {
            HtmlElementCollection aColl = webBrowser1.Document.GetElementsByTagName("table");
            if (aColl != null)
            {
                foreach (HtmlElement item in aColl)
                {
                    HtmlElementCollection rowsColl = item.GetElementsByTagName("tr");
                    if (rowsColl.Count > 0)
                    {
                        foreach (HtmlElement row in rowsColl)
                        {

                            HtmlElementCollection cellsColl = row.GetElementsByTagName("td");
                            if (cellsColl.Count > 0)
                            {
                                foreach (HtmlElement cell in cellsColl)
                                {
                                    HtmlElement aItem = cell.Document.GetElementById(idName);
                                    if (aItem != null)
                                    {
                                        aItem.SetAttribute("value", elementValue);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Speaks strText with the first installed voice and default flags, so the call is
        /// synchronous and the UI waits until speech ends. Any failure, such as no voice installed,
        /// is shown in a message box.
        /// </summary>
        private void speak(string strText)
        {
            try
            {

                SpVoice v = new SpVoiceClass();
                v.Voice = v.GetVoices(string.Empty, string.Empty).Item(0);
                v.Speak(strText, SpeechVoiceSpeakFlags.SVSFDefault);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Centres label1 horizontally and places its bottom at the screen's vertical middle. For
        /// example, on a 1920x1080 screen with a 400x45 label, Left = 960 - 200 = 760 and Top = 540
        /// - 45 = 495.
        /// </summary>
        private void setLabel1Position()
        {
            int x, y;
            x = Screen.PrimaryScreen.Bounds.Width;
            y = Screen.PrimaryScreen.Bounds.Height;
            label1.Left = x / 2 - label1.Width / 2;
            label1.Top = y / 2 - label1.Height;
            label1.Visible = true;
        }
        /// <summary>
        /// Shows the waiting message and image, then starts the asynchronous navigation; autofill
        /// hides both when the document completes.
        /// </summary>
        public void Nav(String url)
        {
            toolStripStatusLabel1.Text = "";
            label1.Text = submitMessage;
            setLabel1Position();
            pictureBox2.Visible = true;
            webBrowser1.Navigate(url);
        }
        /// <summary>
        /// Fills one fixed page layout. It selects the category option, sets the link and one
        /// payment ID by fixed ids, copies the image whose alt contains the given text, and asks
        /// the user to type it in a modal dialog.
        /// </summary>
        private void fileflash(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            bool isOptionSelected = false;
            foreach (HtmlElement item in webBrowser1.Document.GetElementsByTagName("option"))
            {
                // An exact text match is selected and the loop stops; options before it have their
                // selected attribute cleared.
                if (item.InnerText == categoryText)
                {
                    item.SetAttribute("selected", "selected");
                    isOptionSelected = true;
                    break;
                }
                else
                {
                    item.SetAttribute("selected", "");
                }
            }
            // Each option whose Rate beats the best so far is marked selected, so the last one
            // marked has the highest Rate. Starting at 0 means an option whose Rate is 0 is never
            // chosen.
            if (!isOptionSelected)
            {

                StringCompute stringCompute = new StringCompute();
                decimal similarity = 0;
                foreach (HtmlElement item in webBrowser1.Document.GetElementsByTagName("option"))
                {
                    stringCompute.SpeedyCompute(item.InnerText, categoryText);
                    if (stringCompute.ComputeResult.Rate > similarity)
                    {
                        item.SetAttribute("selected", "selected");
                        similarity = stringCompute.ComputeResult.Rate;
                    }

                }
            }
            HtmlElement padUrlItem = webBrowser1.Document.GetElementById("edt_posting_pad_url");
            padUrlItem.SetAttribute("value", urlPad);
            HtmlElement regnowItem = webBrowser1.Document.GetElementById("edt_posting_regnow_id");
            regnowItem.SetAttribute("value", regnowId);
            pictureBox1.Image = GetRegCodePic(webBrowser1, "", "", "Captcha verification code");
            string captchaCode = "";
            // ShowDialog blocks until the captcha dialog closes; the text typed there is then
            // written into the captcha field.
            FormCaptcha afm = new FormCaptcha();
            afm.captchaImage = pictureBox1.Image;
            afm.setImage();
            afm.ShowDialog();
            captchaCode = afm.captchaString;

            HtmlElement captchaItem = webBrowser1.Document.GetElementById("edt_posting_captcha_code");
            captchaItem.SetAttribute("value", captchaCode);
            HtmlElementCollection elements = webBrowser1.Document.All;
            foreach (HtmlElement element in elements)
            {
                element.GetAttribute("value").Contains("Submit Software");
            }
        }
        /// <summary>
        /// True when the current document title contains "HTTP 500"; autofill uses it only when
        /// autoClose is set.
        /// </summary>
        private bool http500()
        {
            string documentTitle = webBrowser1.DocumentTitle;
            if (documentTitle.IndexOf("HTTP 500") == -1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// DocumentCompleted handler for every page load. On the submission page it fills the link,
        /// email, payment IDs, category, license and platform from aSubmitSite's field ids, handles
        /// the captcha, then submits or prompts. On any other page it may mark the site complete.
        /// </summary>
        void autofill(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string currentUrl = webBrowser1.Url.ToString();
            // submitNextSite navigates to about:blank between sites, and that load must not be
            // filled or counted.
            if (currentUrl == "about:blank")
                return;
            // An HTTP 500 page is passed to buttonMarkComplete_Click, which also tries a submit
            // click, records the site as submitted and moves on.
            if (http500() && autoClose)
            {
                buttonMarkComplete_Click(sender, e);
                return;
            }

            // Pad loads tmp.xml from the working directory; only its license and platform values
            // are used below.
            string filePath = System.Environment.CurrentDirectory + "\\tmp.xml";
            Pad p = new Pad();
            p.Get(filePath);
            toolStripStatusLabel2.Text = "extracting PAD file...";
            // DoEvents lets the status text repaint before the filling work runs on this same UI
            // thread.
            Application.DoEvents();
            label1.Visible = false;
            pictureBox2.Visible = false;
            // The window title holds the submission URL set by submitASite, so only a load of that
            // exact URL is filled. A page reached after submitting, or through a redirect, takes
            // the else branch.
            if (currentUrl == this.Text)
            {
                toolStripStatusLabel2.Text = "auto filling....";
                Application.DoEvents();
                // If the page's body text contains the site's have_exists_text marker, the site is
                // marked complete after a one-second pause and no filling happens; have_done_text
                // below works the same way.
                if (aSubmitSite.have_exists_text != null && aSubmitSite.have_exists_text.Trim() != "")
                {
                    string wholeText = "";
                    try
                    {
                        wholeText = webBrowser1.DocumentText;
                    }
                    catch
                    {
                        wholeText = "";
                    }
                    // The body's inner text is what gets searched; if reading it throws, the text
                    // is empty and the marker check fails.
                    try
                    {
                        wholeText = webBrowser1.Document.Body.InnerText;
                    }
                    catch
                    {
                        wholeText = "";
                    }
                    if (wholeText.IndexOf(aSubmitSite.have_exists_text) >= 0)
                    {
                        // Thread.Sleep blocks the UI for one second; DoEvents then handles the
                        // messages that queued meanwhile.
                        Thread.Sleep(1000);
                        Application.DoEvents();
                        buttonMarkComplete_Click(sender, e);
                        return;
                    }
                }
                if (aSubmitSite.have_done_text != null && aSubmitSite.have_done_text.Trim() != "")
                {
                    string wholeText = "";
                    try
                    {
                        wholeText = webBrowser1.DocumentText;
                    }
                    catch
                    {
                        wholeText = "";
                    }
                    try
                    {
                        wholeText = webBrowser1.Document.Body.InnerText;
                    }
                    catch
                    {
                        wholeText = "";
                    }
                    if (wholeText.IndexOf(aSubmitSite.have_done_text) >= 0)
                    {
                        Thread.Sleep(1000);
                        Application.DoEvents();
                        buttonMarkComplete_Click(sender, e);
                        return;
                    }
                }
                // License and platform use the same three-pass option matching as the category,
                // driven by the values loaded from Pad.
                if (aSubmitSite.id_license != "" && aSubmitSite.id_license != null)
                {
                    fillCategory(aSubmitSite.id_license, p.license);
                }
                if (aSubmitSite.id_platform != "" && aSubmitSite.id_platform != null)
                {
                    fillCategory(aSubmitSite.id_platform, p.platform);
                }

                if (aSubmitSite.Directory == 1)//directory get category regnow
                {
                    fillCategory(aSubmitSite.id_category, categoryText);//HTML select item
                }
                // The link field is found in one of three ways: by id, by the name attribute of
                // every input when the site says its name is shared, or through setValueInTable
                // when in_table is set.
                if (aSubmitSite.in_table == 0 && aSubmitSite.have_same_name_padurl == 0)
                {
                    HtmlElement padUrlItem = webBrowser1.Document.GetElementById(aSubmitSite.id_pad_url);
                    if (padUrlItem != null)
                    {
                        padUrlItem.SetAttribute("value", urlPad);
                        padUrlItem.Focus();
                    }
                }
                else if(aSubmitSite.in_table == 0)
                {
                    // Every input whose name equals the configured value receives the link, not
                    // only the first.
                    HtmlElementCollection inputs = webBrowser1.Document.GetElementsByTagName("input");
                    foreach (HtmlElement input in inputs)
                    {
                        if (input.GetAttribute("name") == aSubmitSite.id_pad_url)
                        {
                            input.SetAttribute("value", urlPad);
                        }
                    }
                }
                else
                {
                    setValueInTable(aSubmitSite.id_pad_url, urlPad);
                }
                // Only null is checked here, and a missing element is skipped; the email field
                // does not follow the in_table setting.
                if (aSubmitSite.id_contact_email != null)
                {
                    HtmlElement emailItem = webBrowser1.Document.GetElementById(aSubmitSite.id_contact_email);
                    if (emailItem != null)
                    {
                        emailItem.SetAttribute("value", myEmail);
                    }
                }
                // Each payment ID follows the same rule: with in_table set to 0 it is set by id if
                // the site names a field and the element exists; otherwise it goes through
                // setValueInTable.
                if (aSubmitSite.in_table == 0)
                {
                    if (aSubmitSite.id_regnow != null)
                    {
                        HtmlElement regnowItem = webBrowser1.Document.GetElementById(aSubmitSite.id_regnow);
                        if (regnowItem != null)
                        {
                            regnowItem.SetAttribute("value", regnowId);
                        }
                    }
                }
                else
                {
                    setValueInTable(aSubmitSite.id_regnow, regnowId);
                }
                if (aSubmitSite.in_table == 0)
                {
                    if (aSubmitSite.id_shareit != null)
                    {
                        HtmlElement shareItItem = webBrowser1.Document.GetElementById(aSubmitSite.id_shareit);
                        if (shareItItem != null)
                        {
                            shareItItem.SetAttribute("value", shareItId);
                        }
                    }
                }
                else
                {
                    setValueInTable(aSubmitSite.id_shareit, shareItId);
                }
                if (aSubmitSite.in_table == 0)
                {
                    if (aSubmitSite.id_Plimus != null)
                    {
                        HtmlElement plimusItem = webBrowser1.Document.GetElementById(aSubmitSite.id_Plimus);
                        if (plimusItem != null)
                        {
                            plimusItem.SetAttribute("value", plimusId);
                        }
                    }
                }
                else
                {
                    setValueInTable(aSubmitSite.id_Plimus, plimusId);
                }

                if (aSubmitSite.in_table == 0)
                {
                    if (aSubmitSite.id_esellerate != null)
                    {
                        HtmlElement esellerateItem = webBrowser1.Document.GetElementById(aSubmitSite.id_esellerate);
                        if (esellerateItem != null)
                        {
                            esellerateItem.SetAttribute("value", esellerateId);
                        }
                    }
                }
                else
                {
                    setValueInTable(aSubmitSite.id_esellerate, esellerateId);
                }
                if (aSubmitSite.in_table == 0)
                {
                    if (aSubmitSite.id_sell_shareware != null)
                    {
                        HtmlElement sellSharewareItem = webBrowser1.Document.GetElementById(aSubmitSite.id_sell_shareware);
                        if (sellSharewareItem != null)
                        {
                            sellSharewareItem.SetAttribute("value", sellSharewareId);
                        }
                    }
                }
                else
                {
                    setValueInTable(aSubmitSite.id_sell_shareware, sellSharewareId);
                }
                if (aSubmitSite.in_table == 0)
                {
                    if (aSubmitSite.id_bmtMicro != null)
                    {
                        HtmlElement bmtMicroItem = webBrowser1.Document.GetElementById(aSubmitSite.id_bmtMicro);
                        if (bmtMicroItem != null)
                        {
                            bmtMicroItem.SetAttribute("value", bmtMicroId);
                        }
                    }
                }
                else
                {
                    setValueInTable(aSubmitSite.id_bmtMicro, bmtMicroId);
                }

                // For sites with a captcha, the image is captured and shown in a modal dialog only
                // when the captcha field exists and is still empty; an already filled field is
                // left alone.
                if (aSubmitSite.captcha == 1)
                {
                    string captchaCode = "";
                    if (aSubmitSite.id_captcha != null)
                    {
                        HtmlElement captchaItem = webBrowser1.Document.GetElementById(aSubmitSite.id_captcha);
                        if (captchaItem != null)
                        {
                            captchaItem.Focus();
                            captchaCode = captchaItem.GetAttribute("value");
                        }
                        if (captchaCode.Trim() == "" && captchaItem != null)
                        {
                            // Nulls become "" because GetRegCodePic compares the name with "" and
                            // calls Contains on src and alt; a null there would throw and be
                            // caught, giving no image.
                            if (aSubmitSite.captcha_img_name == null)
                            {
                                aSubmitSite.captcha_img_name = "";
                            }
                            if (aSubmitSite.captcha_src == null)
                            {
                                aSubmitSite.captcha_src = "";
                            }
                            if (aSubmitSite.captcha_verification_code == null)
                            {
                                aSubmitSite.captcha_verification_code = "";
                            }
                            if (aSubmitSite.captcha_img_in_frame == 0)
                            {
                                pictureBox1.Image = GetRegCodePic(webBrowser1, aSubmitSite.captcha_img_name, aSubmitSite.captcha_src, aSubmitSite.captcha_verification_code);
                            }
                            else
                            {
                                pictureBox1.Image = GetRegCodePicFromIFrame(webBrowser1, aSubmitSite.captcha_img_name, aSubmitSite.captcha_src, aSubmitSite.captcha_verification_code, aSubmitSite.captcha_iframe_name);
                            }
                            if (pictureBox1.Image != null)
                            {
                                FormCaptcha afm = new FormCaptcha();
                                afm.captchaImage = pictureBox1.Image;
                                afm.setImage();
                                // Both timers are off while the dialog is open, so the 180-second
                                // timeout cannot move to the next site during typing. They are
                                // turned back on only when autoClose is set.
                                timer1.Enabled = false;
                                timer2.Enabled = false;
                                afm.ShowDialog();
                                if(autoClose)
                                {
                                    if (!timer1.Enabled)
                                        timer1.Enabled = true;
                                    if (!timer2.Enabled)
                                        timer2.Enabled = true;
                                }
                                captchaCode = afm.captchaString;
                                if (captchaItem != null)
                                {
                                    captchaItem.SetAttribute("value", captchaCode);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a captcha, the named field, if present, still gets focus.
                    if (aSubmitSite.id_captcha != null && aSubmitSite.id_captcha != "")
                    {
                        HtmlElement captchaItem = webBrowser1.Document.GetElementById(aSubmitSite.id_captcha);
                        if (captchaItem != null)
                        {
                            captchaItem.Focus();
                        }
                    }
                }

                // These two submission pages get extra handling, chosen by exact URL comparison.
                if (currentUrl == "http://www.downloadatoz.com/submit/")
                {
                    downloadatoz();
                }
                if (currentUrl == "http://download11.com/submit/")
                {
                    // This navigation loads a page whose URL differs from the window title. That
                    // load comes back through autofill into the else branch, which marks the site
                    // complete when autoClose is set.
                    download11();
                }
                // The submit decision follows: manual-fill sites and runs without autoSubmit only
                // prompt, and otherwise a click depends on submitCount and the captcha state.
                if (autoSubmit)
                {
                    if (manualFill)
                    {
                        toolStripStatusLabel2.Text = "This website cannot be automatically submitted, please fill out the remaining options, and then click Submit button.";
                        if (voicePrompt)
                        {
                            speak(toolStripStatusLabel2.Text);
                        }
                        Application.DoEvents();
                        return;
                    }
                    else
                    {
                        toolStripStatusLabel2.Text = "";
                        // A page that reloads after each click is submitted at most twice. For
                        // example, the first load clicks and sets submitCount to 1, the reload
                        // clicks again and sets it to 2, and a third load clicks nothing.
                        if (submitCount < 2)
                        {
                            // Without a captcha, the click happens at once.
                            if (aSubmitSite.captcha == 0)
                            {
                                clickSubmit();
                                submitCount++;
                                return;
                            }
                            else if (aSubmitSite.id_captcha != null)
                            {
                                HtmlElement captchaItem = webBrowser1.Document.GetElementById(aSubmitSite.id_captcha);
                                if (captchaItem != null)
                                {
                                    string captchaCode = captchaItem.GetAttribute("value");
                                    // With a captcha, the click happens only once the field holds
                                    // text; otherwise the user is prompted, by voice if enabled,
                                    // and the page stays as it is.
                                    if (captchaCode.Trim() != "")
                                    {
                                        clickSubmit();
                                        submitCount++;
                                        return;
                                    }
                                    else
                                    {
                                        toolStripStatusLabel2.Text = "please fill catcha and then click Submit button.";
                                        if (voicePrompt)
                                        {
                                            speak(toolStripStatusLabel2.Text);
                                        }
                                        Application.DoEvents();
                                    }
                                    return;
                                }
                            }
                            

                        }
                    }
                }
                else
                {
                    // Without autoSubmit, the user always finishes the form and clicks submit
                    // themselves.
                    toolStripStatusLabel2.Text = "please fill out the remaining options, and then click Submit button.";
                    if (voicePrompt)
                    {
                        speak(toolStripStatusLabel2.Text);
                    }
                    Application.DoEvents();
                    return;
                }
            }
            else
            {
                // Any completed load of a page other than the submission URL counts as the
                // submission's result when autoClose is set, and the site is marked complete after
                // a one-second pause.
                if (autoClose)
                {
                    Thread.Sleep(1000);
                    Application.DoEvents();
                    buttonMarkComplete_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Clicks the current site's submit control, trying in order the element with id btn_name,
        /// then every element whose value attribute contains btn_value, then, when both settings
        /// are empty, the first button element. Every exception is swallowed, and nothing is
        /// clicked from that point on.
        /// </summary>
        private void clickSubmit()
        {
            try
            {
                // If btn_name is set but no element has that id, control falls through to the
                // btn_value search.
                if (aSubmitSite.btn_name != null && aSubmitSite.btn_name != "")
                {
                    HtmlElement item = webBrowser1.Document.GetElementById(aSubmitSite.btn_name);
                    if (item != null)
                    {
                        item.InvokeMember("click");
                        return;
                    }
                }
                // Every matching element is clicked, not just the first, and the status counter
                // shows how many elements have been scanned.
                if (aSubmitSite.btn_value != null && aSubmitSite.btn_value.Trim() != "")
                {
                    int order = 0;
                    HtmlElementCollection elements = webBrowser1.Document.All;
                    foreach (HtmlElement element in elements)
                    {
                        order++;
                        toolStripStatusLabel2.Text = "auto submit... (" + order.ToString() + ")";
                        Application.DoEvents();
                        if (element.GetAttribute("value").Contains(aSubmitSite.btn_value))
                        {
                            element.InvokeMember("click");

                        }
                    }
                    return;
                }
                // Only an empty btn_name and an absent, empty or blank btn_value reach this; the
                // loop returns after clicking the first button.
                if (aSubmitSite.btn_name == "" && (aSubmitSite.btn_value == null || aSubmitSite.btn_value.Trim() == ""))
                {
                    int order = 0;
                    HtmlElementCollection buttons = webBrowser1.Document.GetElementsByTagName("button");
                    foreach (HtmlElement button in buttons)
                    {
                        order++;
                        toolStripStatusLabel2.Text = "auto submit... (" + order.ToString() + ")";
                        Application.DoEvents();
                        button.InvokeMember("click");
                        return;
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the site's second submission page with the link appended as the url query value.
        /// </summary>
        private void download11()
        {
            string url2OpenSubmitPage = "http://download11.com/submit/submit.php?url=" + urlPad;
            webBrowser1.Navigate(url2OpenSubmitPage);
        }
        /// <summary>
        /// Fills one fixed page layout: the link, email and one payment ID by fixed ids, then
        /// clicks every element whose value contains the submit label. A missing id throws.
        /// </summary>
        void softpedia(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement padUrlItem = webBrowser1.Document.GetElementById("pad_url");
            padUrlItem.SetAttribute("value", urlPad);
            HtmlElement emailItem = webBrowser1.Document.GetElementById("contact_email");
            emailItem.SetAttribute("value", myEmail);
            HtmlElement regnowItem = webBrowser1.Document.GetElementById("regnow");
            regnowItem.SetAttribute("value", regnowId);
            HtmlElementCollection elements = webBrowser1.Document.All;
            foreach (HtmlElement element in elements)
            {
                if (element.GetAttribute("value").Contains("SUBMIT PAD FILE"))
                {
                    element.InvokeMember("click");
                }
            }
        }
        /// <summary>
        /// Fills only the link field of one fixed page layout, by fixed id.
        /// </summary>
        void soft112(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement item = webBrowser1.Document.GetElementById("inputPad");
            item.SetAttribute("value", urlPad);

        }
        /// <summary>
        /// For each non-empty payment ID, it ticks the control with a fixed id and writes the ID
        /// into the field the site names. When all three IDs are blank, it ticks the control with
        /// id "none" instead.
        /// </summary>
        private void downloadatoz()
        {
            if (regnowId.Trim() != "")
            {
                HtmlElement regnowCheckType = webBrowser1.Document.GetElementById("regnow");
                if (regnowCheckType != null)
                {
                    regnowCheckType.SetAttribute("checked", "true");
                }
                HtmlElement regnowItem = webBrowser1.Document.GetElementById(aSubmitSite.id_regnow);//HTML input id
                if (regnowItem != null)
                {
                    regnowItem.SetAttribute("value", regnowId);
                } 
            }
            if (element5ID.Trim() != "")
            {
                HtmlElement element5Check = webBrowser1.Document.GetElementById("element5");
                if (element5Check != null)
                {
                    element5Check.SetAttribute("checked", "true");
                }
                HtmlElement element5Item = webBrowser1.Document.GetElementById(aSubmitSite.id_element5);
                if (element5Item != null)
                {
                    element5Item.SetAttribute("value", element5ID);
                } 
            }
            if (esellerateId.Trim() != "")
            {
                HtmlElement esellerateCheck = webBrowser1.Document.GetElementById("esellerate");
                if (esellerateCheck != null)
                {
                    esellerateCheck.SetAttribute("checked", "true");
                }
                HtmlElement esellerateItem = webBrowser1.Document.GetElementById(aSubmitSite.id_esellerate);
                if (esellerateItem != null)
                {
                    esellerateItem.SetAttribute("value", esellerateId);
                } 
            }
            if(regnowId.Trim()=="" && element5ID.Trim()=="" && esellerateId.Trim()=="")
            {
                HtmlElement noneCheck = webBrowser1.Document.GetElementById("none");
                if (noneCheck != null)
                {
                    noneCheck.SetAttribute("checked", "true");
                }
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {


        }



        /// <summary>
        /// Lays out the waiting label, image and buttons, sets the progress range to total, and
        /// starts the first site at allSitesID[siteIndex].
        /// </summary>
        private void FormSubmit_Load(object sender, EventArgs e)
        {

            int x = Screen.PrimaryScreen.Bounds.Width;

            // Centres the buttons on the screen width; for example, 1920 / 2 - 605 / 2 = 960 - 302
            // = 658.
            groupBoxButton.Left = x / 2 - groupBoxButton.Width / 2;
            progressBar1.Maximum = total;
            progressBar1.Minimum = 0;
            toolStripStatusLabel1.Text = "";
            label1.Text = submitMessage;
            setLabel1Position();


            pictureBox2.Visible = true;

            pictureBox2.Left = x / 2 - pictureBox2.Width / 2;
            // The waiting image sits 100 pixels above the label; for example, with the label top
            // at 495 and a 104-pixel image, Top = 495 - 104 - 100 = 291.
            pictureBox2.Top = label1.Top - pictureBox2.Height - 100;
            GlobalVariables.isRegister = IsRegister();
            submitASite(allSitesID[siteIndex]);

        }

        /// <summary>
        /// Clicks the submit control, records the site as submitted for urlPad, counts it and moves
        /// on. autofill calls this too, so every automatic completion also makes a submit click
        /// first.
        /// </summary>
        private void buttonMarkComplete_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = "";
            clickSubmit();
            PadSubmitAssistant.Site.submitASite(urlPad, aSubmitSite.id);
            haveSubmittedNumber++;
            submitNextSite();
        }
        /// <summary>
        /// Registered only if license.xml exists in the working directory and the web service
        /// returns exactly the string "true" for the stored key and this machine's code. Any
        /// service exception counts as not registered.
        /// </summary>
        private bool IsRegister()
        {
            bool isregister = false;
            string xmlPath = System.Environment.CurrentDirectory + "\\license.xml";
            if (!System.IO.File.Exists(xmlPath))
            {
                isregister = false;
            }
            else
            {
                XmlHelper x = new XmlHelper();
                string namekey = x.ReadLicense();
                string aMachioneCode = GetMachineCode();
                PadSubmitAssistant.SubmissionAssistant.TestWebService ws = new PadSubmitAssistant.SubmissionAssistant.TestWebService();
                string retValue = "false";
                try
                {
                    retValue = ws.IsRegistered(namekey, aMachioneCode);
                }
                catch
                {
                    retValue = "false";
                }
                if (retValue == "true")
                {
                    isregister = true;
                }
                else
                {
                    isregister = false;
                }
            }

            return isregister;
        }
        /// <summary>
        /// Joins the hard-disk ID and the CPU ID, in that order, and passes the result to the
        /// machine object's SHA1 method, so both IDs must stay in the same order for a code to
        /// match.
        /// </summary>
        private string GetMachineCode()
        {
            machine m = new machine();
            string cpuID = m.GetCPUID();
            string HardDiskID = m.GetHardDiskID();
            string SHA1Machine = m.GetSHA1MachineCode(HardDiskID + cpuID);
            return SHA1Machine;

        }

        /// <summary>
        /// Clears the page, then either stops the run or loads allSitesID[siteIndex + 1]. Because
        /// submitASite can call back here for skipped sites, a run of already submitted sites
        /// passes without any page load.
        /// </summary>
        private void submitNextSite()
        {
            // about:blank is ignored by autofill, so the next site's fields are not filled into
            // the old page.
            webBrowser1.Navigate("about:blank");
            timer2.Enabled = false;
            Application.DoEvents();
            // Without registration, the run stops once more than 10 sites are counted. For
            // example, the 11th site handled raises the count to 11, which shows the note and
            // closes the form.
            if (GlobalVariables.isRegister == false)
            {
                if (haveSubmittedNumber > 10)
                {
                    FormRegisterNote afrn = new FormRegisterNote();
                    afrn.ShowDialog();
                    this.Close();
                    return;
                }
            }
            // With total 3, the third site handled makes the count 3, so 3 < 3 fails and the form
            // closes with abort set.
            if (haveSubmittedNumber < total)
            {
                siteIndex++;
                submitASite(allSitesID[siteIndex]);
            }
            else
            {
                abort = true;
                this.Close();
            }

        }
        /// <summary>
        /// Records the site as not submitted for urlPad, counts it and moves on, without clicking
        /// anything.
        /// </summary>
        private void buttonMarkNotComplete_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = "";
            PadSubmitAssistant.Site.UnSubmitASite(urlPad, aSubmitSite.id);
            haveSubmittedNumber++;
            submitNextSite();

        }
        /// <summary>
        /// Returns the text after the last "::". For example, "Games::Puzzle::Logic" becomes
        /// "Puzzle::Logic" and then "Logic". A "::" at position 0 stops the loop, so "::X" is
        /// returned unchanged.
        /// </summary>
        private string getKeyWord(string optionText)
        {
            string keyText = optionText;
            while (keyText.IndexOf("::") > 0)
            {
                int i = keyText.IndexOf("::");
                keyText = keyText.Substring(i + 2);
            }
            return keyText;

        }
        /// <summary>
        /// Sets the control with this id to optionText, then selects an option in three passes:
        /// exact text, then text containing the part after the last "::", then the smallest LD
        /// score. Only the options under id are searched, and a page without that id is left as
        /// it is.
        /// </summary>
        private void fillCategory(string id, string optionText)
        {
            HtmlElement aCategory = webBrowser1.Document.GetElementById(id);
            // Options elsewhere on the page belong to other lists, so none of them is touched.
            if (aCategory == null)
                return;
            // Setting the value directly selects the matching option when an option's value
            // equals the text.
            aCategory.SetAttribute("value", optionText);
           
            bool isOptionSelected = false;
            foreach (HtmlElement item in aCategory.GetElementsByTagName("option"))
            {
                if (item.InnerText == optionText)
                {
                    item.SetAttribute("selected", "selected");
                    isOptionSelected = true;
                    break;
                }
                else
                {
                    item.SetAttribute("selected", "");
                }
            }
            // Keyword pass, for example "Utilities::Backup" matches any option whose text contains
            // "Backup".
            if (!isOptionSelected)
            {
                string keyText = getKeyWord(optionText);
                foreach (HtmlElement item in aCategory.GetElementsByTagName("option"))
                {

                    if (item.InnerText != null)
                    {
                        if (item.InnerText.IndexOf(keyText) >= 0)
                        {
                            item.SetAttribute("selected", "selected");
                            isOptionSelected = true;
                            break;
                        }
                    }

                }
            }
            // Every option beats the starting 1000000, so some option is always selected here. A
            // later option is marked only when its score is lower, and in a single-choice list the
            // last one marked is the one chosen.
            if (!isOptionSelected)
            {
                int ld = 1000000;
                foreach (HtmlElement item in aCategory.GetElementsByTagName("option"))
                {
                    if (item.InnerText != null)
                    {
                        LDMaker ldMaker = new LDMaker(item.InnerText, optionText);
                        int aRet = ldMaker.GetLD();
                        if (aRet < ld)
                        {
                            item.SetAttribute("selected", "selected");
                            ld = aRet;
                            isOptionSelected = true;
                        }
                    }

                }
            }
            // Invoking onchange runs any page script tied to the list; a failure there is ignored.
            try
            {
                aCategory.InvokeMember("onchange");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Ends the run at once; abort stays true for whoever reads the form afterwards.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            abort = true;
            this.Close();
        }

        /// <summary>
        /// Moves on without recording anything, but the site still counts toward total and toward
        /// the unregistered limit.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = "";
            haveSubmittedNumber++;
            submitNextSite();
        }

        /// <summary>
        /// Loads the configuration for siteID and, unless it was already submitted for urlPad and
        /// reSubmit is off, shows the waiting message and navigates to its submission URL. A null
        /// id or a missing or blank submit URL returns without navigating or counting anything.
        /// </summary>
        public void submitASite(string siteID)
        {
            // Resets the per-site click count and the timeout bar before anything else, so an
            // early return still starts from zero.
            submitCount = 0;
            // ProgressBar.Value throws if it exceeds Maximum, so haveSubmittedNumber must stay
            // within 0 and total.
            progressBar1.Value = haveSubmittedNumber;
            progressBar2.Value = 0;
            if (siteID == null)
                return;
            Site aSite = new Site();
            aSite.GetASite(siteID);
            aSubmitSite = aSite;
            if (aSite.submit_url == null)
                return;
            if (aSite.submit_url.Trim() == "")
                return;

            // int.Parse throws on an id that is not numeric.
            bool isSubmitted = PadSubmitAssistant.Site.IsHaveSubmit(urlPad, int.Parse(siteID));
            // Equivalent to "not yet submitted, or reSubmit is on".
            if ((!isSubmitted) || (isSubmitted && reSubmit))
            {
                // The title carries the submission URL so that autofill can match the loaded page
                // against it.
                this.Text = aSite.submit_url;
                currentSubmitUrl = aSite.submit_url;
                if (haveSubmittedNumber == 0)
                    submitMessage = "submitting  to " + aSite.site_name;
                else
                    submitMessage = "submitting  to " + aSite.site_name + " \n(" + haveSubmittedNumber.ToString() + " websites have been submitted.)";

                if (aSite.ManualFill == 1)
                {
                    manualFill = true;
                }
                else
                {
                    manualFill = false;
                }
                // timer1 gives the site 180 seconds before moving on, and timer2 drives the
                // countdown bar. timer1 is turned off first, because turning on a timer that still
                // runs for the last site would not restart its count.
                if (autoSubmit)
                {
                    timer1.Enabled = false;
                    timer1.Enabled = true;
                    timer2.Enabled = true;
                }
                Nav(aSite.submit_url);
            }
            else
            {
                // An already submitted site is counted, and the run moves straight to the next
                // site unless it was stopped.
                toolStripStatusLabel1.Text = aSite.site_name + " has been submitted in the past,be ignored this time";
                label1.Text = toolStripStatusLabel1.Text;
                setLabel1Position();
                if (!pictureBox2.Visible)
                {
                    pictureBox2.Visible = true;
                }
                haveSubmittedNumber++;
                progressBar1.Value = haveSubmittedNumber;
                if (!abort)
                {
                    submitNextSite();
                }
            }

        }

        /// <summary>
        /// After 180000 ms, it turns itself off and acts like the Next button; submitASite turns it
        /// on again for the next site.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            buttonClose_Click(sender, e);
        }

        /// <summary>
        /// Ticks once a second, so progressBar2, whose maximum is 180, fills in step with timer1's
        /// 180-second timeout and wraps to 0 after reaching 180.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (progressBar2.Value < progressBar2.Maximum)
            {
                progressBar2.Value += 1;
            }
            else
            {
                progressBar2.Value = 0;
            }
        }
    }
}
