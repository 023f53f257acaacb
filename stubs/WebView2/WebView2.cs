// Stand-in for the Microsoft.Web.WebView2 package, built off Windows where its runtime does not run.
// It renders no page: it keeps the address and the messages Form1 sends, writes each to the console,
// says when the (empty) page has loaded, prints nothing, and PostFromPage lets a test play the page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        public bool AllowExternalDrop { get; set; }
        public object CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        public double ZoomFactor { get; set; }
        public CoreWebView2 CoreWebView2 { get; private set; }
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        public Task EnsureCoreWebView2Async(object environment)
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2();
            return Task.CompletedTask;
        }

        // delivers a message as if the page had posted it
        public void PostFromPage(string message)
        {
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(message));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        public string Source { get; private set; }
        public List<string> Messages { get; } = new List<string>();
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        // as with the real control, the page has loaded only once the message loop runs again
        public void Navigate(string uri)
        {
            Source = uri;
            Console.WriteLine("Navigate " + uri);
            SynchronizationContext.Current.Post(_ =>
            {
                Console.WriteLine("NavigationCompleted");
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
            }, null);
        }

        public void PostWebMessageAsString(string message)
        {
            Messages.Add(message);
            Console.WriteLine("PostWebMessageAsString " + message);
        }

        public void ShowPrintUI() { }

        public Task<bool> PrintToPdfAsync(string path, object printSettings) => Task.FromResult(false);
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs { }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        readonly string message;
        public CoreWebView2WebMessageReceivedEventArgs(string message) { this.message = message; }
        public string TryGetWebMessageAsString() => message;
    }
}
