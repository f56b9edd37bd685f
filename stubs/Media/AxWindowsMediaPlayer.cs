// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer, WMPLib.IWMPControls):
// there is no media player here, so the control keeps the URL it is given and shows the file's name.
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public interface IWMPControls
    {
        void stop();
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize, WMPLib.IWMPControls
    {
        string _url;

        public string URL
        {
            get { return _url; }
            set { _url = value; Invalidate(); }
        }

        public WMPLib.IWMPControls Ctlcontrols { get { return this; } }

        public AxHost.State OcxState { get; set; }

        public void stop() { }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, string.IsNullOrEmpty(_url) ? "" : Path.GetFileName(_url), Font, ClientRectangle, ForeColor);
        }
    }
}
