/*
 * For both values of GUtil's vga flag, draws a rotate indicator and a closed card onto a black
 * bitmap and samples corner pixels.
 */
using System.Drawing;
using Xunit;

namespace PocketUno.Tests
{
    public class GUtilTests
    {
        [Fact]
        public void BothLayoutsDrawFromTheEmbeddedImages()
        {
            foreach (bool vga in new[] { false, true })
            {
                GUtil gutil = new GUtil(vga);
                using (Bitmap table = new Bitmap(gutil.CARD_W * 3, gutil.CARD_H * 2))
                using (Graphics g = Graphics.FromImage(table))
                {
                    g.Clear(Color.Black);
                    gutil.DrawRotateIndicator(g, 0, 0, true, false);
                    gutil.DrawClosedCard(g, gutil.CARD_W, 0);
                    // The indicator's last pixel must be white and the pixel diagonally past it
                    // still black, which pins the drawn size to ROTATE_IND_W by ROTATE_IND_H.
                    Assert.Equal(Color.White.ToArgb(), table.GetPixel(gutil.ROTATE_IND_W - 1, gutil.ROTATE_IND_H - 1).ToArgb());
                    Assert.Equal(Color.Black.ToArgb(), table.GetPixel(gutil.ROTATE_IND_W, gutil.ROTATE_IND_H).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), table.GetPixel(gutil.CARD_W * 2 - 1, gutil.CARD_H - 1).ToArgb());
                }
            }
        }
    }
}
