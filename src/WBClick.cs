/*
 * Subclasses a WebBrowser's window so that mouse button presses, which arrive as parent-notify
 * messages, are raised as a MouseDown event. The handle is reattached whenever the control
 * recreates its window and released when that window is destroyed.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class WBClick : NativeWindow
    {
        public WBClick(WebBrowser webBrowser)
        {
            AssignHandle(webBrowser.Handle);

            webBrowser.HandleCreated += new EventHandler(OnHandleCreated);
            webBrowser.HandleDestroyed += new EventHandler(OnHandleDestroyed);
        }

        void OnHandleCreated(object sender, EventArgs e)
        {
            AssignHandle((sender as WebBrowser).Handle);
        }
        void OnHandleDestroyed(object sender, EventArgs e)
        {
            ReleaseHandle();
        }

        public event MouseEventHandler MouseDown;

        public virtual void OnMouseDown(MouseEventArgs e)
        {
            MouseEventHandler handler = MouseDown;
            if (handler != null)
                handler(this, e);
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_PARENTNOTIFY = 528;

            // The low word of WParam names the child event: 513, 516 and 519 are left, right and
            // middle button-down.
            int kind = (short)(long)m.WParam;

            if (m.Msg == WM_PARENTNOTIFY && (kind == 513 || kind == 516 || kind == 519))
            {
                // LParam packs the cursor position, with x in the low word and y in the high word.
                OnMouseDown(new MouseEventArgs(kind == 513 ? MouseButtons.Left : kind == 516 ? MouseButtons.Right : MouseButtons.Middle, 1, (short)(long)m.LParam, (short)((long)m.LParam >> 16), 0));
            }

            // Every message is still passed on, so the browser keeps its own handling.
            base.WndProc(ref m);
        }
    }
}
