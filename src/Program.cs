using System;
using System.IO;
using System.Windows.Forms;

namespace MySvgEditor
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Start();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Makes files/root beside the exe, where pages are copied for the preview, and serves files/
        /// at http://localhost:8085/.
        /// </summary>
        public static void Start()
        {
            var files = Path.Combine(Application.StartupPath, "files");
            Directory.CreateDirectory(Path.Combine(files, "root"));
            PreviewServer.Start("http://localhost:8085/", files);
        }
    }
}
