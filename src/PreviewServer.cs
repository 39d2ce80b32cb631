using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace MySvgEditor
{
    /// <summary>
    /// Serves the files under one folder over HTTP, on a background thread for the program's life.
    /// </summary>
    public static class PreviewServer
    {
        private static readonly Dictionary<string, string> ContentTypes = new Dictionary<string, string>
        {
            { ".htm", "text/html" }, { ".html", "text/html" }, { ".svg", "image/svg+xml" }, { ".css", "text/css" },
            { ".js", "application/javascript" }, { ".png", "image/png" }, { ".jpg", "image/jpeg" }, { ".gif", "image/gif" },
        };

        public static void Start(string prefix, string folder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            var thread = new Thread(() =>
            {
                while (true)
                    Serve(listener.GetContext(), folder);
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private static void Serve(HttpListenerContext context, string folder)
        {
            // "/root/a.htm" is folder/root/a.htm.
            var path = Path.Combine(folder, context.Request.Url.LocalPath.TrimStart('/'));
            using (var response = context.Response)
            {
                if (!File.Exists(path))
                {
                    response.StatusCode = 404;
                    return;
                }
                string type;
                response.ContentType = ContentTypes.TryGetValue(Path.GetExtension(path).ToLowerInvariant(), out type) ? type : "application/octet-stream";
                var data = File.ReadAllBytes(path);
                response.ContentLength64 = data.Length;
                response.OutputStream.Write(data, 0, data.Length);
            }
        }
    }
}
