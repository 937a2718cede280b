/*
 * Caches one image per lowercased extension. The first file seen with an extension has its
 * associated icon extracted and added to both image lists, and later files with that extension
 * reuse the stored index.
 */
namespace BatchGetFileNameSpirit.Utils
{
    #region Imports
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    #endregion Imports

    /// <summary>
    /// 为文件提供图标：同一扩展名的文件共用一个图标，只添加一次到图像列表
    /// </summary>
    public class IconImageProvider
    {
        private readonly ImageList _smallImageList;
        private readonly ImageList _largeImageList;
        private readonly Dictionary<string, int> _indexByExtension = new Dictionary<string, int>();

        public IconImageProvider(ImageList smallImageList, ImageList largeImageList)
        {
            _smallImageList = smallImageList;
            _largeImageList = largeImageList;
        }

        /// <summary>
        /// 获取文件图标在图像列表中的索引
        /// </summary>
        /// <param name="fullFileName">文件的完整路径</param>
        /// <returns></returns>
        public int GetIconImageIndex(string fullFileName)
        {
            // Lowercasing makes "A.TXT" and "a.txt" share one entry and one image.
            string extension = Path.GetExtension(fullFileName).ToLower();
            int index;
            if (!_indexByExtension.TryGetValue(extension, out index))
            {
                Icon icon = Icon.ExtractAssociatedIcon(fullFileName);
                _smallImageList.Images.Add(icon);
                _largeImageList.Images.Add(icon);
                // The index is read from the small list only, so it matches the large list only if
                // both lists start with the same count and are filled only through this method.
                index = _smallImageList.Images.Count - 1;
                _indexByExtension.Add(extension, index);
            }
            return index;
        }
    }
}
