using System.Drawing;
using System.IO;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// The program's resources. The art is not part of this tree, so every bitmap and icon is a blank
    /// (transparent) image of the asked size and every sound is silent. Of the streams only the tips
    /// (Tips.xml) are here; any other is empty.
    /// </summary>
    public class ResourceModule : IResourceManager, IBitmaps, IIcons, ISounds, IXStream
    {
        public IBitmaps Bitmaps => this;
        public IIcons Icons => this;
        public ISounds Sounds => this;
        public IXStream XStream => this;

        public Bitmap this[string name] => new Bitmap(32, 32);
        public Bitmap this[string name, Size size] => new Bitmap(size.Width, size.Height);
        public Bitmap this[string name, int width, int height] => new Bitmap(width, height);

        Icon IIcons.this[string name] => ((IIcons)this)[name, General.__32x32];
        Icon IIcons.this[string name, Size size]
        {
            get
            {
                using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
                    return Icon.FromHandle(bitmap.GetHicon());
            }
        }

        ISound ISounds.this[string name] => new Sound(name);

        Stream IXStream.this[string name, string ext] => typeof(ResourceModule).Assembly.GetManifestResourceStream(name + ext) ?? new MemoryStream();

        private class Sound : ISound
        {
            public Sound(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }

            public void Play()
            {
            }
        }
    }
}
