// Stand-in for the browser's DOM interfaces (mshtml) that FormSubmit uses to copy a captcha image
// from the page. No package serves them and that browser isn't on these machines: only the
// members that FormSubmit calls are declared, and nothing here implements them.
namespace mshtml
{
    public interface HTMLDocument
    {
        object body { get; }
    }

    public interface HTMLBody
    {
        object createControlRange();
    }

    public interface IHTMLControlElement
    {
    }

    public interface IHTMLControlRange
    {
        void add(IHTMLControlElement item);
        bool execCommand(string cmdID, bool showUI, object value);
    }

    public interface IHTMLImgElement
    {
        string src { get; }
        string alt { get; }
    }
}
