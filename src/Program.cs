/*
 * Shows a form filled by a WebBrowser and prints each MouseDown that the WBClick wrapper raises,
 * with its button and location, to the console until the form closes.
 */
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
            // Docking to Fill keeps the browser sized to the form's whole client area as the form
            // is resized.
            WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };
            form.Controls.Add(webBrowser);
            // Mono's WebBrowser has no engine: a Panel stands in for the page's window
            if (Type.GetType("Mono.Runtime") != null)
                webBrowser.Controls.Add(new Panel { Dock = DockStyle.Fill });

            new WBClick(webBrowser).MouseDown += delegate(object sender, MouseEventArgs e)
            {
                Console.WriteLine("MouseDown " + e.Button + " " + e.Location);
            };
            Application.Run(form);
        }
    }
}
