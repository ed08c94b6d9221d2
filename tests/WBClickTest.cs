using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class WBClickTest
    {
        static int Main()
        {
            WebBrowser webBrowser = new WebBrowser();
            WBClick wbClick = new WBClick(webBrowser);
            int raised = 0;
            wbClick.MouseDown0 += delegate { raised++; };
            webBrowser.Controls.Add(new Panel());
            bool ok = raised == 1;
            webBrowser.Dispose();
            ok = ok && wbClick.Handle == IntPtr.Zero;
            Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
            return ok ? 0 : 1;
        }
    }
}
