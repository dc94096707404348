using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace PadSubmitAssistant
{
    /// <summary>
    /// One submission site's configuration, read from sites.xml in the working directory, and the
    /// record of which sites were submitted for each PAD URL, kept in submitted.xml beside it.
    /// </summary>
    public class Site
    {
        public int id;
        public string site_name;
        public string submit_url;
        public int Directory;
        public int in_table;
        public int have_same_name_padurl;
        public int captcha;
        public int captcha_img_in_frame;
        public int ManualFill;
        public string have_exists_text;
        public string have_done_text;
        public string id_license;
        public string id_platform;
        public string id_category;
        public string id_pad_url;
        public string id_contact_email;
        public string id_regnow;
        public string id_shareit;
        public string id_Plimus;
        public string id_esellerate;
        public string id_sell_shareware;
        public string id_bmtMicro;
        public string id_element5;
        public string id_captcha;
        public string captcha_img_name;
        public string captcha_src;
        public string captcha_verification_code;
        public string captcha_iframe_name;
        public string btn_name;
        public string btn_value;

        /// <summary>
        /// Fills the fields from the site whose id is siteID: each field takes the text of the
        /// child element of the same name. An absent element leaves the field null, or 0 for an
        /// int, and an unknown id leaves every field so.
        /// </summary>
        public void GetASite(string siteID)
        {
            foreach (XmlNode site in LoadSites())
            {
                XmlNode idNode = site.SelectSingleNode("id");
                if (idNode == null || idNode.InnerText.Trim() != siteID)
                    continue;
                foreach (FieldInfo field in typeof(Site).GetFields())
                {
                    XmlNode value = site.SelectSingleNode(field.Name);
                    if (value == null)
                        continue;
                    if (field.FieldType == typeof(int))
                        field.SetValue(this, int.Parse(value.InnerText));
                    else
                        field.SetValue(this, value.InnerText);
                }
                return;
            }
        }

        /// <summary>
        /// Every site's id, in the order of sites.xml; none when the file is missing.
        /// </summary>
        public static string[] GetAllSitesID()
        {
            List<string> ids = new List<string>();
            foreach (XmlNode site in LoadSites())
            {
                XmlNode idNode = site.SelectSingleNode("id");
                if (idNode != null)
                    ids.Add(idNode.InnerText.Trim());
            }
            return ids.ToArray();
        }

        /// <summary>
        /// True only when the site is marked submitted for urlPad.
        /// </summary>
        public static bool IsHaveSubmit(string urlPad, int siteID)
        {
            return FindRecord(LoadSubmitted(), urlPad, siteID) != null;
        }

        /// <summary>
        /// Marks the site submitted for urlPad.
        /// </summary>
        public static void submitASite(string urlPad, int siteID)
        {
            XmlDocument doc = LoadSubmitted();
            if (FindRecord(doc, urlPad, siteID) == null)
            {
                XmlElement record = doc.CreateElement("site");
                record.SetAttribute("pad", urlPad);
                record.SetAttribute("id", siteID.ToString());
                doc.DocumentElement.AppendChild(record);
                doc.Save(SubmittedPath);
            }
        }

        /// <summary>
        /// Marks the site not submitted for urlPad.
        /// </summary>
        public static void UnSubmitASite(string urlPad, int siteID)
        {
            XmlDocument doc = LoadSubmitted();
            XmlNode record = FindRecord(doc, urlPad, siteID);
            if (record != null)
            {
                doc.DocumentElement.RemoveChild(record);
                doc.Save(SubmittedPath);
            }
        }

        private static XmlNodeList LoadSites()
        {
            string xmlPath = System.Environment.CurrentDirectory + "\\sites.xml";
            XmlDocument doc = new XmlDocument();
            if (File.Exists(xmlPath))
                doc.Load(xmlPath);
            return doc.SelectNodes("/*/*");
        }

        private static string SubmittedPath
        {
            get { return System.Environment.CurrentDirectory + "\\submitted.xml"; }
        }

        private static XmlDocument LoadSubmitted()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(SubmittedPath))
                doc.Load(SubmittedPath);
            else
                doc.AppendChild(doc.CreateElement("submitted"));
            return doc;
        }

        private static XmlElement FindRecord(XmlDocument doc, string urlPad, int siteID)
        {
            foreach (XmlElement record in doc.DocumentElement.SelectNodes("site"))
            {
                if (record.GetAttribute("pad") == urlPad && record.GetAttribute("id") == siteID.ToString())
                    return record;
            }
            return null;
        }
    }
}
