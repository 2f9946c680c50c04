// Stand-in for the plug-in's networking and browser bridge: WebClient (relative URIs resolve
// against the page's origin; absolute ones go out through the ordinary proxy setting),
// HttpUtility (hands on to System.Web.HttpUtility) and HtmlPage.Window.Eval (printed).
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace System.Net
{
    public class DownloadStringCompletedEventArgs : EventArgs
    {
        private readonly string result;
        internal DownloadStringCompletedEventArgs(string result, Exception error) { this.result = result; Error = error; }
        public Exception Error { get; }
        public string Result
        {
            get
            {
                if (Error != null) throw new InvalidOperationException("The download failed.", Error);
                return result;
            }
        }
    }

    public delegate void DownloadStringCompletedEventHandler(object sender, DownloadStringCompletedEventArgs e);

    public class WebClient
    {
        /// <summary>The page's origin, against which relative URIs resolve (the host's argument).</summary>
        public static Uri PageOrigin;

        private static int pending;

        /// <summary>Downloads started and not yet handed to their handler.</summary>
        public static int Pending { get { return pending; } }

        public event DownloadStringCompletedEventHandler DownloadStringCompleted;

        public void DownloadStringAsync(Uri address)
        {
            Uri uri = address.IsAbsoluteUri ? address : new Uri(PageOrigin, address);
            Threading.Interlocked.Increment(ref pending);
            Task.Run(async () =>
            {
                string text = null;
                Exception error = null;
                try
                {
                    if (uri.IsFile) text = File.ReadAllText(uri.LocalPath);
                    else using (var http = new HttpClient(new HttpClientHandler { Proxy = WebRequest.DefaultWebProxy }))
                            text = await http.GetStringAsync(uri);
                }
                catch (Exception ex) { error = ex; }
                Dispatcher.Current.BeginInvoke(() =>
                {
                    Threading.Interlocked.Decrement(ref pending);
                    DownloadStringCompleted?.Invoke(this, new DownloadStringCompletedEventArgs(text, error));
                });
            });
        }
    }
}

namespace System.Windows.Browser
{
    public static class HttpUtility
    {
        public static string UrlEncode(string s) { return System.Web.HttpUtility.UrlEncode(s); }
    }

    public class HtmlWindow
    {
        public object Eval(string code)
        {
            Console.WriteLine("Eval: " + code);
            return null;
        }
    }

    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }
}
