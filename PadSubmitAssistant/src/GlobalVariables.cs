namespace PadSubmitAssistant
{
    /// <summary>
    /// State shared by the whole run.
    /// </summary>
    public static class GlobalVariables
    {
        /// <summary>
        /// Set from FormSubmit.IsRegister when the form loads; without it a run stops after 10
        /// websites.
        /// </summary>
        public static bool isRegister;
    }
}
