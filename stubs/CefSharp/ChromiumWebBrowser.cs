// Stand-in for CefSharp's Chromium browser, a renderer that no registry here serves: it fetches the
// page over HTTP and shows the text that the server sent, or the error, instead of rendering it.
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace CefSharp
{
    public enum CefState { Default, Enabled, Disabled }

    public class BrowserSettings
    {
        public CefState FileAccessFromFileUrls { get; set; }
        public CefState UniversalAccessFromFileUrls { get; set; }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : TextBox
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
            Multiline = true;
            ReadOnly = true;
            TabStop = false;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
        }

        private bool initialized;

        public string Address { get; private set; }
        public BrowserSettings BrowserSettings { get; set; }
        public event EventHandler IsBrowserInitializedChanged;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (initialized)
                return;
            initialized = true;
            IsBrowserInitializedChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Load(string url)
        {
            Address = url;
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                    Text = client.DownloadString(url);
            }
            catch (WebException e)
            {
                Text = e.Message;
            }
        }

        public void ShowDevTools()
        {
            var form = new Form { Text = "DevTools", Width = 640, Height = 480 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = Address + Environment.NewLine + Text });
            form.Show();
        }
    }
}
