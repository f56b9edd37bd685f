// Stand-in for the TWAIN scanner library (Atalasoft.Twain). There is no scanner driver here, so one stand-in device
// "scans": each image file in the folder named by the DMS_SCANNER_FOLDER environment variable becomes a page, or,
// without that folder, the device draws one page itself. Pages are handed over through ImageAcquired.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Atalasoft.Imaging;

namespace Atalasoft.Twain
{
    public enum ImagePixelType
    {
        BlackAndWhite,
        Grayscale,
        Color
    }

    public enum UnitType
    {
        Inches
    }

    public enum TwainState
    {
        Closed,
        Open,
        SourceEnabled
    }

    public enum DeviceCapability
    {
        CAP_CAMERAPREVIEWUI
    }

    /// <summary>Device event names, as the program maps them onto its own list.</summary>
    public enum DeviceEventType
    {
        None,
        DeviceReady,
        PaperJam
    }

    public delegate void ImageAcquiredEventHandler(object sender, AcquireEventArgs e);
    public delegate void DeviceEventHandler(object sender, DeviceEventArgs e);
    public delegate void AsynchronousExceptionEventHandler(object sender, AsynchronousExceptionEventArgs e);

    public class AcquireEventArgs : EventArgs
    {
        internal AcquireEventArgs(Bitmap image, string fileName, int pending)
        {
            Image = image;
            FileName = fileName;
            PendingImages = pending;
            EndOfJob = pending == 0;
            ExtendedImageInfo = new Hashtable();
        }

        public Bitmap Image { get; private set; }
        public string FileName { get; private set; }
        public int PendingImages { get; private set; }
        public bool EndOfJob { get; private set; }
        public bool CancelPending { get; set; }
        public Hashtable ExtendedImageInfo { get; private set; }
    }

    public class DeviceEventArgs : EventArgs
    {
        public DeviceEventType Event { get; internal set; }
    }

    public class AsynchronousExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; internal set; }
    }

    public class Identity
    {
        public string ProductName { get; internal set; }
    }

    public class Device : IDisposable
    {
        readonly Acquisition _owner;

        internal Device(Acquisition owner, string name)
        {
            _owner = owner;
            Identity = new Identity { ProductName = name };
        }

        public Identity Identity { get; private set; }

        public TwainState State { get; private set; }

        public ImagePixelType PixelType { get; set; }

        public bool HideInterface { get; set; }

        public bool QueryCapability(DeviceCapability capability, bool supported) { return false; }

        public ImagePixelType[] GetSupportedPixelTypes() { return (ImagePixelType[])Enum.GetValues(typeof(ImagePixelType)); }

        public void Open() { State = TwainState.Open; }

        /// <summary>Scans every page at once and then reports the end of the job.</summary>
        public void Acquire()
        {
            if (State == TwainState.Closed) throw new InvalidOperationException("The device is not open.");
            State = TwainState.SourceEnabled;
            string folder = Environment.GetEnvironmentVariable("DMS_SCANNER_FOLDER");
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder).Where(IsImage).OrderBy(f => f).ToArray() : new string[0];
            int pages = Math.Max(1, files.Length);
            for (int i = 0; i < pages; i++)
            {
                AcquireEventArgs page;
                if (files.Length == 0) page = new AcquireEventArgs(DrawPage(), null, 0);
                else using (AtalaImage image = new AtalaImage(files[i])) page = new AcquireEventArgs(image.ToBitmap(), files[i], pages - 1 - i);
                _owner.OnImageAcquired(page);
                if (page.CancelPending) { State = TwainState.Open; _owner.OnAcquireCanceled(); return; }
            }
            State = TwainState.Open;
            _owner.OnAcquireFinished();
        }

        static bool IsImage(string file)
        {
            using (Stream stream = File.OpenRead(file)) return Imaging.Codec.RegisteredDecoders.GetDecoder(stream) != null;
        }

        static Bitmap DrawPage()
        {
            Bitmap page = new Bitmap(850, 1100);
            page.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(page))
            using (Font title = new Font(FontFamily.GenericSansSerif, 36, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font body = new Font(FontFamily.GenericSansSerif, 18, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Black, 40, 40, 770, 1020);
                g.DrawString("Scanned page", title, Brushes.Black, 80, 80);
                g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), body, Brushes.Black, 80, 140);
                for (int y = 220; y < 1000; y += 40) g.DrawLine(Pens.Black, 80, y, 770, y);
            }
            return page;
        }

        public void Close() { State = TwainState.Closed; }

        public void Dispose() { Close(); }
    }

    public class DeviceCollection : IEnumerable<Device>
    {
        readonly List<Device> _devices;

        internal DeviceCollection(List<Device> devices) { _devices = devices; }

        public int Count { get { return _devices.Count; } }

        public Device Default { get { return _devices.FirstOrDefault(); } }

        /// <summary>The device with this product name; an empty name gives the default device.</summary>
        public Device GetDevice(string name)
        {
            return string.IsNullOrEmpty(name) ? Default : _devices.FirstOrDefault(d => d.Identity.ProductName == name);
        }

        public IEnumerator<Device> GetEnumerator() { return _devices.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _devices.GetEnumerator(); }
    }

    public class Acquisition : IDisposable
    {
        public event ImageAcquiredEventHandler ImageAcquired;
        public event EventHandler AcquireFinished;
        public event EventHandler AcquireCanceled;
        public event DeviceEventHandler DeviceEvent;
        public event AsynchronousExceptionEventHandler AsynchronousException;

        public Acquisition()
        {
            Devices = new DeviceCollection(new List<Device> { new Device(this, "Stand-in Scanner") });
        }

        public DeviceCollection Devices { get; private set; }

        public bool SystemHasTwain { get { return true; } }

        internal void OnImageAcquired(AcquireEventArgs e)
        {
            if (ImageAcquired != null) ImageAcquired(this, e);
        }

        internal void OnAcquireFinished()
        {
            if (AcquireFinished != null) AcquireFinished(this, EventArgs.Empty);
        }

        internal void OnAcquireCanceled()
        {
            if (AcquireCanceled != null) AcquireCanceled(this, EventArgs.Empty);
        }

        public void Dispose() { }
    }
}
