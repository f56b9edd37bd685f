/*
 * Pairs a thumbnail with an image that may or may not be the thumbnail's own; both are fixed at
 * construction and exposed read-only.
 */
using Atalasoft.Imaging.WinControls;
using Atalasoft.Imaging;

namespace DMS.Imaging
{
    public class TemporaryImageHolder
    {
        private Thumbnail _thumnbail;
        private AtalaImage _image;

        public TemporaryImageHolder(Thumbnail thumbnail, AtalaImage image)
        {
            _thumnbail = thumbnail;
            _image = image;
        }

        public AtalaImage Image { get { return _image; } }
        public Thumbnail Thumbnail { get { return _thumnbail; } }

     

    }
}
