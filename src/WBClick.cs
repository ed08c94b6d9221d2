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

        public event MouseEventHandler MouseDown0;

        public virtual void OnMouseDown(MouseEventArgs e)
        {
            MouseEventHandler handler = MouseDown0;
            if (handler != null)
                handler(this, e);
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_PARENTNOTIFY = 528;

            if (m.Msg == WM_PARENTNOTIFY)
            {
                MouseEventArgs ee = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 10, 10, 0);

                OnMouseDown(ee);
            }

            base.WndProc(ref m);
        }
    }
}
