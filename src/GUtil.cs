/*
 * Draws the card game's graphics: it loads card sprite sheets and overlay images from embedded
 * resources picked by screen resolution, then paints cards, hands, counters and indicators onto a
 * caller's Graphics. The constructor fixes every pixel size for the VGA or QVGA layout, then loads
 * two sheets as GDI+ bitmaps and eight overlays through the imaging factory. Cards are cut from a
 * sheet by grid cell. Overlays go through drawIImage, which reloads an overlay's stream and image
 * fields when drawing it throws. GetHumanHandDx gives the start x and step that DrawHumanHand uses
 * to spread a hand across a width.
 */
using System;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using PocketUno.Engine;
using PocketLib2.Imaging;

namespace PocketUno
{
	public class GUtil
	{
		/// <summary>
		/// These shared cards reach DrawCard through the DrawClosedCard, DrawClosedCardTurnEnd and
		/// DrawEmptyCard helpers, so their sheet cells come from the same Col and Row lookup as any
		/// other card.
		/// </summary>
		public static readonly Card ClosedCard = new Card(CardColor.BLACK, CardValue.BACK);
		public static readonly Card ClosedCardTurnEnd = new Card(CardColor.BLACK, CardValue.BLACK2);
		public static readonly Card EmptyCard = new Card(CardColor.BLACK, CardValue.EMPTY);

		/// <summary>
		/// Static, so every instance shares it; each constructor sets the same magenta key again.
		/// </summary>
		private static readonly ImageAttributes magentaTransparent = new ImageAttributes();
		private static readonly Font countFont = new Font("Tahoma", 7, FontStyle.Regular);
		/// <summary>
		/// Its alignment is set to centre both ways in the constructor, so numbers sit in the
		/// middle of the count circle.
		/// </summary>
		private static readonly StringFormat countFormat = new StringFormat(StringFormatFlags.NoWrap);
		public readonly int HUMAN_HAND_SX;
		public readonly int HUMAN_HAND_SELECTED_DY;

		public readonly int ROTATE_IND_W;
		public readonly int ROTATE_IND_H;
		public readonly int ROTATE_IND_CW_X;
		public readonly int ROTATE_IND_CW_Y;
		public readonly int ROTATE_IND_CCW_X;
		public readonly int ROTATE_IND_CCW_Y;

		public readonly int CARD_W;
		public readonly int CARD_H;
		public readonly int CARD_S_X;
		public readonly int CARD_S_Y;
		public readonly int CARD_S_W;
		public readonly int CARD_S_H;
		public readonly int CARD_HS_X;
		public readonly int CARD_HS_Y;
		public readonly int CARD_HS_W;
		public readonly int CARD_HS_H;
		public readonly int HUMAN_HAND_CARD_DX;
		public readonly int COUNT_D;

		public readonly int PILE_CARD_DX;

		public readonly int MESSAGE_IMAGE_W;
		public readonly int MESSAGE_IMAGE_H;

		public readonly int DIFFICULTY_INDICATOR_X;
		public readonly int DIFFICULTY_INDICATOR_Y;
		public readonly int DIFFICULTY_INDICATOR_W;
		public readonly int DIFFICULTY_INDICATOR_H;

		// icons
		private readonly IImagingFactory iFactory;
		private IImage cardShadowImage;
		private MemoryStream cardShadowImageStream;
		private IImage cardSelectedImage;
		private MemoryStream cardSelectedImageStream;
		private IImage cardEmptyImage;
		private MemoryStream cardEmptyImageStream;
		private IImage unoImage;
		private MemoryStream unoImageStream;
		private IImage selectColorImage;
		private MemoryStream selectColorImageStream;
		private IImage cwImage;
		private MemoryStream cwImageStream;
		private IImage ccwImage;
		private MemoryStream ccwImageStream;
		private IImage lockImage;
		private MemoryStream lockImageStream;

		private readonly Stream tableBitmapStream;
		private readonly Image tableBitmap;
		private readonly Stream tableSBitmapStream;
		private readonly Image tableSBitmap;

		private readonly string imagesPath;

        public GUtil(bool isVGA)
        {
            // Set the images path:
            this.imagesPath = "PocketUno.images." + (isVGA ? "vga." : "qvga.");

            if (isVGA)
            {
                HUMAN_HAND_SX = 5;
                HUMAN_HAND_SELECTED_DY = 10;

                ROTATE_IND_W = 71;
                ROTATE_IND_H = 76;
                ROTATE_IND_CW_X = 0;
                ROTATE_IND_CW_Y = 0;
                ROTATE_IND_CCW_X = 0;
                ROTATE_IND_CCW_Y = 0;

                CARD_W = 100;
                CARD_H = 140;
                CARD_S_X = 658;
                CARD_S_Y = 2;
                CARD_S_W = CARD_W + 6;
                CARD_S_H = CARD_H + 6;
                CARD_HS_X = 661;
                CARD_HS_Y = 5;
                CARD_HS_W = CARD_W + 3;
                CARD_HS_H = CARD_H + 3;
                HUMAN_HAND_CARD_DX = 3;
                COUNT_D = 28;

                PILE_CARD_DX = 20;

                MESSAGE_IMAGE_W = 140;
                MESSAGE_IMAGE_H = 140;

                DIFFICULTY_INDICATOR_X = 911;
                DIFFICULTY_INDICATOR_Y = 678;
                DIFFICULTY_INDICATOR_W = 14;
                DIFFICULTY_INDICATOR_H = 22;
            }
            else
            {
                HUMAN_HAND_SX = 5;
                HUMAN_HAND_SELECTED_DY = 10;

                ROTATE_IND_W = 36;
                ROTATE_IND_H = 39;
                ROTATE_IND_CW_X = 664;
                ROTATE_IND_CW_Y = 85;
                ROTATE_IND_CCW_X = 664;
                ROTATE_IND_CCW_Y = 135;

                CARD_W = 50;
                CARD_H = 70;
                CARD_S_X = 658;
                CARD_S_Y = 2;
                CARD_S_W = CARD_W + 6;
                CARD_S_H = CARD_H + 6;
                CARD_HS_X = 661;
                CARD_HS_Y = 5;
                CARD_HS_W = CARD_W + 3;
                CARD_HS_H = CARD_H + 3;
                HUMAN_HAND_CARD_DX = 3;
                COUNT_D = 14;

                PILE_CARD_DX = 10;

                MESSAGE_IMAGE_W = 70;
                MESSAGE_IMAGE_H = 70;

                DIFFICULTY_INDICATOR_X = 664;
                DIFFICULTY_INDICATOR_Y = 186;
                DIFFICULTY_INDICATOR_W = 7;
                DIFFICULTY_INDICATOR_H = 11;
            }
            // The stream is kept in a field because a GDI+ Bitmap made from a stream needs that
            // stream open for as long as the bitmap is used.
            this.tableBitmapStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(imagesPath + "carddeck.png");
            this.tableBitmap = new Bitmap(tableBitmapStream);
            this.tableSBitmapStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(imagesPath + "carddeck_s.png");
            this.tableSBitmap = new Bitmap(tableSBitmapStream);
            // Activating the image engine: the device's COM factory does not exist on the desktop,
            // so the stand-in that decodes with System.Drawing takes its place.
            this.iFactory = new ImagingFactory();

            // These loads need imagesPath and iFactory, so they must stay after both are assigned.
            this.loadIImage("cardshadow.png", out cardShadowImageStream, out cardShadowImage);
            this.loadIImage("cardselected.png", out cardSelectedImageStream, out cardSelectedImage);
            this.loadIImage("cardempty.png", out cardEmptyImageStream, out cardEmptyImage);
            this.loadIImage("selectcolor.png", out selectColorImageStream, out selectColorImage);
            this.loadIImage("calluno.png", out unoImageStream, out unoImage);
            this.loadIImage("cw.png", out cwImageStream, out cwImage);
            this.loadIImage("ccw.png", out ccwImageStream, out ccwImage);
            this.loadIImage("lock.png", out lockImageStream, out lockImage);

            // A key range from Magenta to Magenta makes only pixels of exactly that colour
            // transparent in every DrawImage call that passes these attributes.
            magentaTransparent.SetColorKey(Color.Magenta, Color.Magenta);

            countFormat.Alignment = StringAlignment.Center;
            countFormat.LineAlignment = StringAlignment.Center;
        }

        public string ImagesPath
        {
            get { return imagesPath; }
        }

        /// <summary>
        /// The imaging factory reads the image from the stream's raw buffer, so the manifest
        /// resource, an UnmanagedMemoryStream, is copied into a MemoryStream first. Only the first
        /// Length bytes of the buffer are passed, because GetBuffer can return a larger array than
        /// the data.
        /// </summary>
        private void loadIImage(string name, out MemoryStream stream, out IImage image)
        {
            stream = new MemoryStream();
            using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(
                imagesPath + name))
                resource.CopyTo(stream);
            // The stream goes back through the out parameter and is stored in a field next to its
            // image, so the buffer the image was made from stays reachable.
            this.iFactory.CreateImageFromBuffer(stream.GetBuffer(), (uint)stream.Length,
                BufferDisposalFlag.None, out image);
        }

        public void DrawClosedCard(Graphics g, int x0, int y0)
        {
            this.DrawCard(g, ClosedCard, x0, y0);
        }

        public void DrawClosedCardTurnEnd(Graphics g, int x0, int y0)
        {
            this.DrawCard(g, ClosedCardTurnEnd, x0, y0);
        }

        public void DrawEmptyCard(Graphics g, int x0, int y0)
        {
            this.DrawCard(g, EmptyCard, x0, y0);
        }

        public void DrawCard(Graphics g, Card card, int x0, int y0)
        {
            if (card == null) return;
            // The source rectangle is the card's grid cell on the sheet. In QVGA a card with Col 2
            // and Row 1 is cut from x 100, y 70, size 50 by 70.
            g.DrawImage(tableBitmap, new Rectangle(x0, y0, CARD_W, CARD_H),
                CARD_W * card.Col, CARD_H * card.Row, CARD_W, CARD_H, GraphicsUnit.Pixel, magentaTransparent);
        }

        public void DrawFadedCard(Graphics g, Card card, int x0, int y0)
        {
            if (card == null) return;
            // Same cell arithmetic on the second sheet, so both sheets must share one grid layout.
            g.DrawImage(tableSBitmap, new Rectangle(x0, y0, CARD_W, CARD_H),
                CARD_W * card.Col, CARD_H * card.Row, CARD_W, CARD_H, GraphicsUnit.Pixel, magentaTransparent);
        }

        public int[] GetHumanHandDx(int cardsLength, int x0, int y0, int w)
        {
            // Total width with normal gaps. Five QVGA cards: 5 * 50 + 4 * 3 = 262.
            int sumW = cardsLength * CARD_W + (cardsLength > 1 ? (cardsLength - 1) * HUMAN_HAND_CARD_DX : 0);
            int sx, dx;
            // Too wide, so the cards overlap. Ten QVGA cards in w = 300: sumW is 527, dx = 250 / 9
            // = 27, sx = x0 + (300 - 243 - 50) / 2 = x0 + 3.
            if (sumW > w)
            {
                dx = (w - CARD_W) / (cardsLength - 1);
                sx = x0 + (w - dx * (cardsLength - 1) - CARD_W) / 2;
            }
            else
            {
                // The hand fits and is centred. Five QVGA cards in w = 300: sx = x0 + 19, dx = 53.
                sx = x0 + (w - sumW) / 2;
                dx = CARD_W + HUMAN_HAND_CARD_DX;
            }
            return new int[] { sx, dx };
        }

		public void DrawHumanHand(Graphics g, Player p, int x0, int y0, int w, bool closed, bool markPlayable)
		{
			Card[] cards = p.Hand;
			int selected = p.SelectedCard;
            int[] values = GetHumanHandDx(cards.Length, x0, y0, w);
            int sx = values[0];
			int dx = values[1];

			for (int i = 0; i < cards.Length; i++)
			{
				// A closed hand shows one card back per held card, so the count stays visible
				// while the faces stay hidden.
				if (closed)
				{
					this.DrawClosedCard(g, sx, y0);
				}
				else
				{
					if (!markPlayable || cards[i].Playable)
					{
						// The selected card is lifted by HUMAN_HAND_SELECTED_DY; a SelectedCard
						// value that matches no index lifts none.
						this.DrawCard(g, cards[i], sx, selected == i ? y0 - HUMAN_HAND_SELECTED_DY : y0);
					}
					else
					{
						this.DrawFadedCard(g, cards[i], sx, selected == i ? y0 - HUMAN_HAND_SELECTED_DY : y0);
					}
				}
				sx += dx;
			}
		}

		public void DrawPileCount(Graphics g, int x0, int y0, int count)
		{
			this.DrawCount(g, Color.Red, Color.White, x0, y0, count);
		}

		public void DrawCompCount(Graphics g, int x0, int y0, int count, Color backColor)
		{
			this.DrawCount(g, backColor, Color.Black, x0, y0, count);
		}

		public void DrawCount(Graphics g, Color backColor, Color foreColor, int x0, int y0, int count)
		{
			// The circle is shifted one pixel up and left from the text rectangle below.
			Rectangle rNum = new Rectangle(x0 - 1, y0 - 1, COUNT_D, COUNT_D);
			// Passing Color.Empty draws the number with no circle behind it.
			if (backColor != Color.Empty)
			{
				using (Brush backBrush = new SolidBrush(backColor))
					g.FillEllipse(backBrush, rNum);
			}
			// A negative count draws only the circle.
			if (count >= 0)
			{
				using (Brush foreBrush = new SolidBrush(foreColor))
					g.DrawString(count.ToString(), countFont, foreBrush, new Rectangle(x0, y0, COUNT_D, COUNT_D), countFormat);
			}
		}

		public void DrawRotateIndicator(Graphics g, int x0, int y0, bool cw, bool drawLock)
		{
			if (cw)
				this.drawIImage(g, "cw.png", ref cwImageStream, ref cwImage,
					x0, y0, x0 + ROTATE_IND_W, y0 + ROTATE_IND_H);
			else
				this.drawIImage(g, "ccw.png", ref ccwImageStream, ref ccwImage,
					x0, y0, x0 + ROTATE_IND_W, y0 + ROTATE_IND_H);
			// The lock is drawn after the arrow and in the same rectangle, so it lies on top of
			// it.
			if (drawLock)
				this.drawIImage(g, "lock.png", ref lockImageStream, ref lockImage,
					x0, y0, x0 + ROTATE_IND_W, y0 + ROTATE_IND_H);
		}

		public void DrawCardEmpty(Graphics g, int x0, int y0)
		{
			// A 3-pixel margin on each side makes the overlay CARD_W + 6 by CARD_H + 6, the same
			// as CARD_S_W and CARD_S_H.
			this.drawIImage(g, "cardempty.png", ref cardEmptyImageStream, ref cardEmptyImage,
				x0 - 3, y0 - 3, x0 + CARD_W + 3, y0 + CARD_H + 3);
		}

		public void DrawHumanCardShadow(Graphics g, int x0, int y0)
		{
			this.drawIImage(g, "cardshadow.png", ref cardShadowImageStream, ref cardShadowImage,
				x0 - 3, y0 - 3, x0 + CARD_W + 3, y0 + CARD_H + 3);
		}

		public void DrawCardSelected(Graphics g, int x0, int y0)
		{
			this.drawIImage(g, "cardselected.png", ref cardSelectedImageStream, ref cardSelectedImage,
				x0 - 3, y0 - 3, x0 + CARD_W + 3, y0 + CARD_H + 3);
		}

		public void drawUnoPlayer(Graphics g, int x0, int y0)
		{
			// This centres the message over a card at x0: in QVGA off = (70 - 50) / 2 = 10, in VGA
			// (140 - 100) / 2 = 20; the top edge stays at y0.
			int off = (MESSAGE_IMAGE_W - CARD_W) / 2;
			this.drawIImage(g, "calluno.png", ref unoImageStream, ref unoImage,
				x0 - off, y0, x0 - off + MESSAGE_IMAGE_W, y0 + MESSAGE_IMAGE_H);
		}

		public void drawSelectColor(Graphics g, int x0, int y0)
		{
			int off = (MESSAGE_IMAGE_W - CARD_W) / 2;
			this.drawIImage(g, "selectcolor.png", ref selectColorImageStream, ref selectColorImage,
				x0 - off, y0, x0 - off + MESSAGE_IMAGE_W, y0 + MESSAGE_IMAGE_H);
		}

		/// <summary>
		/// Draws a COM imaging image into the Graphics' device context. IImage.Draw takes the
		/// rectangle as a RECT, so it holds the right and bottom edges, and every caller passes
		/// x0 + width and y0 + height. On failure the image is reloaded from its resource and the
		/// draw is tried again, at most three times in all. If all three tries fail, nothing is
		/// drawn and no exception reaches the caller.
		/// </summary>
		public void drawIImage(Graphics g, string imageName, ref MemoryStream stream, ref IImage iimage, int x0, int y0, int right, int bottom)
		{
			for (int i = 0; i < 3; i++)
				try
				{
					// While the device context is held, other drawing on this Graphics is not
					// allowed, so the finally block below releases it on both success and failure.
					IntPtr hdc = g.GetHdc();
					try
					{
						Rectangle posRect = new Rectangle(x0, y0, right, bottom);
						iimage.Draw(hdc, ref posRect, IntPtr.Zero);
					}
					finally
					{
						g.ReleaseHdc(hdc);
					}
					// A successful draw ends the loop, so the image is drawn once.
					break;
				}
				catch (Exception)
				{
					// Through the ref parameters, the reload replaces the caller's stream and
					// image fields, and the next pass draws with the new image.
					this.loadIImage(imageName, out stream, out iimage);
				}
		}

	}
}
