/*
 * Sends one hand-built message into WBClick's WndProc through a subclass, then checks that a
 * single right-button MouseDown at 5,7 was raised and that Handle is zero after the browser is
 * disposed.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class WBClickTest : WBClick
    {
        WBClickTest(WebBrowser webBrowser) : base(webBrowser) { }

        static void Main()
        {
            WebBrowser webBrowser = new WebBrowser();
            WBClickTest wbClick = new WBClickTest(webBrowser);
            string raised = "";
            wbClick.MouseDown += delegate(object sender, MouseEventArgs e) { raised += e.Button + " " + e.X + "," + e.Y; };
            webBrowser.Controls.Add(new Panel());
            // The last argument packs X in its low 16 bits and Y in its high 16 bits, so 0x70005
            // gives X 5 and Y 7.
            Message m = Message.Create(webBrowser.Handle, 528, (IntPtr)516, (IntPtr)0x70005);
            wbClick.WndProc(ref m);
            webBrowser.Dispose();
            if (raised != "Right 5,7" || wbClick.Handle != IntPtr.Zero)
                throw new Exception("MouseDown raised: " + raised);
        }
    }
}
