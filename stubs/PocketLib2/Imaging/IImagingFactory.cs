// Stand-in for the device's COM imaging interfaces as PocketLib2.Imaging of the maker's PocketLib2
// library declares them: a factory that makes images from encoded bytes, and the images it makes.
using System;
using System.Drawing;

namespace PocketLib2.Imaging
{
    public enum BufferDisposalFlag
    {
        None = 0
    }

    public interface IImagingFactory
    {
        void CreateImageFromBuffer(byte[] buffer, uint size, BufferDisposalFlag disposalFlag, out IImage image);
    }

    public interface IImage
    {
        /// <summary>
        /// dstRect is laid out as a RECT: its Width and Height fields carry the right and bottom
        /// edges. srcRect IntPtr.Zero draws the whole image.
        /// </summary>
        void Draw(IntPtr hdc, ref Rectangle dstRect, IntPtr srcRect);
    }
}
