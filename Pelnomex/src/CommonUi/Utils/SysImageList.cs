using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pelnomex.CommonUi.Utils
{
    public enum SysImageListSize
    {
        largeIcons,
        smallIcons
    }

    /// <summary>
    /// File icons by extension, in one shared list per size (like the system's image list):
    /// an icon has the same index in the small and the large list.
    /// </summary>
    public class SysImageList
    {
        private static readonly ImageList small = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
        private static readonly ImageList large = new ImageList { ImageSize = new Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };
        private static readonly Dictionary<string, int> indexes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public SysImageList() : this(SysImageListSize.smallIcons) { }

        public SysImageList(SysImageListSize size)
        {
            Size = size;
        }

        public SysImageListSize Size { get; private set; }

        public ImageList ImageList
        {
            get { return Size == SysImageListSize.largeIcons ? large : small; }
        }

        /// <summary>
        /// Index of the file's associated icon, added once per extension; -1 when the file is missing.
        /// </summary>
        /// <param name="forFile">true for a file (the callers' only case).</param>
        public int IconIndex(string path, bool forFile)
        {
            string ext = Path.GetExtension(path);
            int index;
            if (indexes.TryGetValue(ext, out index))
            {
                return index;
            }
            if (!File.Exists(path))
            {
                return -1;
            }
            Icon icon = Icon.ExtractAssociatedIcon(path);
            small.Images.Add(icon);
            large.Images.Add(icon);
            index = small.Images.Count - 1;
            indexes[ext] = index;
            return index;
        }
    }

    public static class SysImageListHelper
    {
        /// <summary>
        /// Shows the list's icons in the list view (as state images when forStateImages).
        /// </summary>
        public static void SetListViewImageList(ListView lv, SysImageList list, bool forStateImages)
        {
            if (forStateImages)
            {
                lv.StateImageList = list.ImageList;
            }
            else if (list.Size == SysImageListSize.largeIcons)
            {
                lv.LargeImageList = list.ImageList;
            }
            else
            {
                lv.SmallImageList = list.ImageList;
            }
        }
    }
}
