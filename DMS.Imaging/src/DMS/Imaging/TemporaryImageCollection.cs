/*
 * Tracks images paired with thumbnails so they can be disposed together. Add and Remove(item)
 * compare holders by equality, while Remove(thumbnail) matches by thumbnail reference. Clear and
 * Remove(item) always dispose the held image, but Remove(thumbnail) skips it when it is the
 * thumbnail's own image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Atalasoft.Imaging;
using Atalasoft.Imaging.WinControls;

namespace DMS.Imaging
{
    public class TemporaryImageCollection
    {
        private List<TemporaryImageHolder> _items = new List<TemporaryImageHolder>();
        public TemporaryImageCollection()
        {

        }

        /// <summary>
        /// Adding a holder that is already present disposes its Image and puts the holder back at
        /// the end of the list.
        /// </summary>
        public void Add(TemporaryImageHolder item)
        {
            this.Remove(item);
            this._items.Add(item);
        }

        public void Clear()
        {
            //remove from the list the tempoaray images
            foreach (TemporaryImageHolder item in this._items)
            {
                if (item.Image != null)
                    item.Image.Dispose();
            }

            // After their images are disposed, the holders are dropped and the list is left empty
            // and reusable.
            this._items.Clear();
        }

        public void Remove(TemporaryImageHolder item)
        {
            int index = this._items.IndexOf(item);
            if (index == -1)
                return;

            if (item.Image != null)
                item.Image.Dispose();
            this._items.Remove(item);
        }

        public void Remove(Thumbnail thumbnail)
        {
            TemporaryImageHolder remove = null;
            foreach (TemporaryImageHolder item in this._items)
            {
                if (item.Thumbnail == thumbnail)
                {
                    remove = item;
                    break;
                }
            }

            if (remove != null)
            {
                this._items.Remove(remove);

                // An image shared with the thumbnail is left undisposed, since the thumbnail still
                // holds it.
                if (remove.Image != null && remove.Image != remove.Thumbnail.Image)
                    remove.Image.Dispose();
            }
        }

        public bool Contains(Thumbnail thumbnail)
        {
            foreach (TemporaryImageHolder item in this._items)
            {
                if (item.Thumbnail == thumbnail)
                    return true;
            }

            return false;
        }


    }
}
