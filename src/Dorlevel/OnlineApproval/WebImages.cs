using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Resources;

namespace Dorlevel.OnlineApproval
{
    /// <summary>
    /// WebImages.resx'in tasarımcı sınıfı (resx ve bit eşlemleri depoda yok): sonuç sayfasının Accept, Decline, Error ve
    /// Warning resimleri, en sade biçimleriyle (renkli daire) çizilir.
    /// </summary>
    internal class WebImages
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new WebImagesResourceManager();
                return resourceMan;
            }
        }

        private class WebImagesResourceManager : ResourceManager
        {
            private ResourceSet resourceSet;

            public override ResourceSet GetResourceSet(CultureInfo culture, bool createIfNotExists, bool tryParents)
            {
                lock (this)
                {
                    if (resourceSet == null)
                        resourceSet = new WebImagesResourceSet();
                    return resourceSet;
                }
            }
        }

        private class WebImagesResourceSet : ResourceSet
        {
            public WebImagesResourceSet()
            {
                var colors = new Dictionary<string, Color>
                {
                    { "Accept", Color.FromArgb(92, 184, 92) },
                    { "Decline", Color.FromArgb(217, 83, 79) },
                    { "Error", Color.FromArgb(169, 68, 66) },
                    { "Warning", Color.FromArgb(240, 173, 78) }
                };
                foreach (var color in colors)
                    Table.Add(color.Key, Circle(color.Value));
            }

            private static Bitmap Circle(Color color)
            {
                var bitmap = new Bitmap(64, 64);
                using (Graphics g = Graphics.FromImage(bitmap))
                using (var brush = new SolidBrush(color))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.Clear(Color.Transparent);
                    g.FillEllipse(brush, 2, 2, 60, 60);
                }
                return bitmap;
            }
        }
    }
}
