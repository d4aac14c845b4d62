// Stand-in for MatBlazor (not served here): one toast shown by MatToastContainer.
namespace MatBlazor
{
    public class MatToast
    {
        public MatToast(string message, MatToastType type, string title, string cssClass)
        {
            Message = message;
            Type = type;
            Title = title;
            CssClass = cssClass;
        }

        public string Message { get; }
        public MatToastType Type { get; }
        public string Title { get; }
        public string CssClass { get; }
    }
}
