namespace PadSubmitAssistant.Properties
{
    using System.Drawing;

    /// <summary>
    /// The images that the forms show. Their art is missing: each is a blank placeholder of the
    /// size its control shows, made when it is read.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Icon of the Stop button.
        /// </summary>
        internal static Bitmap ooopic_1455806570
        {
            get { return new Bitmap(24, 24); }
        }

        /// <summary>
        /// Icon of the Next button.
        /// </summary>
        internal static Bitmap ooopic_1455806857
        {
            get { return new Bitmap(24, 24); }
        }

        /// <summary>
        /// Icon of the Mark as not completed button.
        /// </summary>
        internal static Bitmap ooopic_1455807785
        {
            get { return new Bitmap(24, 24); }
        }

        /// <summary>
        /// Icon of the Mark as complete button.
        /// </summary>
        internal static Bitmap ooopic_1455807696
        {
            get { return new Bitmap(24, 24); }
        }

        /// <summary>
        /// The waiting image shown while a page loads.
        /// </summary>
        internal static Bitmap wait2016021801
        {
            get { return new Bitmap(105, 104); }
        }
    }
}
