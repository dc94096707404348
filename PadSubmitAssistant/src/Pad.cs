/*
 * Reads a PAD XML file into eight public string fields, which callers read after calling Get. Get
 * loads the file, then copies the text of fixed absolute element paths under XML_DIZ_INFO into the
 * fields, using an empty string for any missing element. If the file is missing or cannot be
 * loaded, Clear empties every field and Get returns false.
 */
using System.Xml;
using System.IO;

namespace PadSubmitAssistant
{
	/// <summary>
	/// Parses the XML Pad file.
	/// </summary>
	internal class Pad
	{
		public string yourName;
		public string license;
		public string platform;
		public string category;
		public string contact_email;
		public string regnow;
		public string BMTMicro;
		public string ShareIt;
		
		public bool Get(string padFile)
		{
			if (!File.Exists(padFile)) { Clear(); return false; }
			XmlDataDocument xmld = new XmlDataDocument();
			// Setting the resolver to null stops Load from fetching external DTDs or entities that
			// the file may reference.
			xmld.XmlResolver = null;
			try
			{
				xmld.Load(padFile);
			}
			catch
			{
				Clear();
				return false;
			}

			// Missing name parts stay empty, so with neither element present yourName becomes a
			// single space, and with only a first name of Ann it becomes "Ann ".
			string firstName = "", lastName = "";
			XmlNode xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Company_Info/Contact_Info/Author_First_Name");
			if (xnode != null)
			{
				firstName = xnode.InnerText;
			}
			
			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Company_Info/Contact_Info/Author_Last_Name");
			if (xnode != null)
			{
				lastName = xnode.InnerText;
			}
			yourName = firstName+" "+lastName;
			
			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Program_Info/Program_Type");
			if (xnode != null)
			{
				license = xnode.InnerText;
			}
			else
			{
				license = "";
			}

			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Program_Info/Program_Target_Platform");
			if (xnode != null)
			{
				platform = xnode.InnerText;
			}
			else
			{
				platform = "";
			}

			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Program_Info/Program_Category_Class");
			if (xnode != null)
			{
				category = xnode.InnerText;
			}
			else
			{
				category = "";
			}

			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Company_Info/Contact_Info/Contact_Email");
			if (xnode != null)
			{
				contact_email = xnode.InnerText;
			}
			else
			{
				contact_email = "";
			}

			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Affiliates/Affiliates_Regnow_Product_ID");
			if (xnode != null)
			{
				regnow = xnode.InnerText;
			}
			else
			{
				regnow = "";
			}

			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Affiliates/Affiliates_BMTMicro_Product_ID");
			if (xnode != null)
			{
				BMTMicro = xnode.InnerText;
			}
			else
			{
				BMTMicro = "";
			}

			xnode = xmld.SelectSingleNode("/XML_DIZ_INFO/Affiliates/Affiliates_ShareIt_Product_ID");
			if (xnode != null)
			{
				ShareIt = xnode.InnerText;
			}
			else
			{
				ShareIt = "";
			}

			// True only means the file parsed; a document with a different root element still
			// returns true, with every field empty.
			return true;
		}

		/// <summary>
		/// Gives every field a defined empty value on failure, so no text from an earlier
		/// successful Get remains.
		/// </summary>
		private void Clear()
		{
			yourName = "";
			license = "";
			platform = "";
			category = "";
			contact_email = "";
			regnow = "";
			BMTMicro = "";
			ShareIt = "";
		}
	}
}
