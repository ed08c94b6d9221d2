using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            WebBrowser webBrowser = new WebBrowser();
            webBrowser.Dock = DockStyle.Fill;
            form.Controls.Add(webBrowser);
            form.Load += delegate
            {
                // Stand-in for the browser engine's page window: Mono's WebBrowser has no engine
                if (Type.GetType("Mono.Runtime") != null)
                    webBrowser.Controls.Add(new Panel { Dock = DockStyle.Fill });

                WBClick wbClick = new WBClick(webBrowser);
                wbClick.MouseDown0 += delegate(object sender, MouseEventArgs e)
                {
                    Console.WriteLine("MouseDown0 " + e.Location);
                };
            };
            Application.Run(form);
        }
    }
}
