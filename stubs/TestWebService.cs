// Stand-in for the licence web service that FormSubmit.IsRegister asks whether a registration
// key is registered on this machine. The service can't be had here, so this stand-in refuses
// every key.
namespace PadSubmitAssistant.SubmissionAssistant
{
    public class TestWebService
    {
        public string IsRegistered(string nameKey, string machineCode)
        {
            return "false";
        }
    }
}
