using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace PadSubmitAssistant
{
    /// <summary>
    /// Identifiers of this computer, from which IsRegister builds the machine code.
    /// </summary>
    public class machine
    {
        /// <summary>
        /// The first processor's ProcessorId, or "" where the platform offers none.
        /// </summary>
        public string GetCPUID()
        {
            return ReadFirst("SELECT ProcessorId FROM Win32_Processor", "ProcessorId");
        }

        /// <summary>
        /// The first disk's SerialNumber, or "" where the platform offers none.
        /// </summary>
        public string GetHardDiskID()
        {
            return ReadFirst("SELECT SerialNumber FROM Win32_DiskDrive", "SerialNumber");
        }

        /// <summary>
        /// The SHA-1 of s in its UTF-8 bytes, as upper-case hex.
        /// </summary>
        public string GetSHA1MachineCode(string s)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in sha1.ComputeHash(Encoding.UTF8.GetBytes(s)))
                {
                    hex.Append(b.ToString("X2"));
                }
                return hex.ToString();
            }
        }

        private string ReadFirst(string query, string property)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
                {
                    foreach (ManagementObject item in searcher.Get())
                    {
                        object value = item[property];
                        if (value != null)
                            return value.ToString().Trim();
                    }
                }
            }
            catch
            {
                // WMI is missing (as under Mono) or refused the query.
            }
            return "";
        }
    }
}
