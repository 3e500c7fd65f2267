// Stand-in for the device's COM imaging factory, which the desktop does not have: decodes the
// image bytes with System.Drawing and draws them on a device context through Graphics.FromHdc.
using System;
using System.Drawing;
using System.IO;

namespace PocketLib2.Imaging
{
    public class ImagingFactory : IImagingFactory
    {
        public void CreateImageFromBuffer(byte[] buffer, uint size, BufferDisposalFlag disposalFlag, out IImage image)
        {
            using (MemoryStream stream = new MemoryStream(buffer, 0, (int)size))
            using (Image decoded = Image.FromStream(stream))
                image = new BitmapImage(new Bitmap(decoded));
        }

        private class BitmapImage : IImage
        {
            private readonly Bitmap bitmap;

            public BitmapImage(Bitmap bitmap)
            {
                this.bitmap = bitmap;
            }

            public void Draw(IntPtr hdc, ref Rectangle dstRect, IntPtr srcRect)
            {
                using (Graphics g = Graphics.FromHdc(hdc))
                    g.DrawImage(bitmap, dstRect.X, dstRect.Y, dstRect.Width - dstRect.X, dstRect.Height - dstRect.Y);
            }
        }
    }
}
