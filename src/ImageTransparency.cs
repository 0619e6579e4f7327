/*
 * Returns a new same-size bitmap with the image's alpha scaled by opacity, drawing the image once
 * through a color matrix.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageUtils
{
    public static class ImageTransparency
    {
        public static Image ChangeOpacity(Image img, float opacity)
        {
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                ColorMatrix matrix = new ColorMatrix();
                // Matrix33 multiplies each pixel's alpha while the identity elsewhere keeps RGB;
                // opacity 0.5 turns alpha 255 into about 128.
                matrix.Matrix33 = opacity;
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                    g.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            return bmp;
        }
    }
}
