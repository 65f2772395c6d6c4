// Stand-in for Microsoft.Toolkit.Uwp.Notifications.ToastContentBuilder (Windows toast
// notifications, not to be had here): Show writes the toast's text to standard output.
namespace Microsoft.Toolkit.Uwp.Notifications
{
    public class ToastContentBuilder
    {
        private readonly List<string> texts = new List<string>();

        public ToastContentBuilder AddText(string text)
        {
            texts.Add(text);
            return this;
        }

        public void Show()
        {
            Console.WriteLine("Toast: " + string.Join(" ", texts));
        }
    }
}
