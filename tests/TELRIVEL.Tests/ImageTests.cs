using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TELRIVEL.Tests
{
    public class ImageTests
    {
        /// <summary>
        /// Shows a white form with a red left half at a known place on the screen and captures its
        /// client area with the given options; returns the colours of the two halves.
        /// </summary>
        private static Color[] Capture(int transparent, int colorConv, int white, string format)
        {
            string file = Path.GetTempFileName();
            using (Form form = new Form())
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(500, 400);
                form.ClientSize = new Size(100, 60);
                form.BackColor = Color.White;
                Panel red = new Panel();
                red.BackColor = Color.Red;
                red.Bounds = new Rectangle(0, 0, 50, 60);
                form.Controls.Add(red);
                form.Show();
                form.Refresh();
                Application.DoEvents();
                Rectangle r = form.RectangleToScreen(form.ClientRectangle);
                new Interface().TakeScreenShot(r.Left, r.Top, r.Right, r.Bottom, 255, 255, 255, 0, 0, 255, transparent, colorConv, white, format, file);
            }
            using (Bitmap image = new Bitmap(file))
            {
                Color[] halves = { image.GetPixel(25, 30), image.GetPixel(75, 30) };
                image.Dispose();
                File.Delete(file);
                return halves;
            }
        }

        private static void AssertColor(int r, int g, int b, Color color)
        {
            Assert.Equal(new[] { r, g, b }, new[] { (int)color.R, color.G, color.B });
        }

        [Fact]
        public void ScreenCapturesWithTheirBackgroundAndColourRules()
        {
            Color[] png = Capture(1, 0, 0, "PNG");
            AssertColor(255, 0, 0, png[0]);
            Assert.Equal(0, png[1].A);

            Color[] blackAndWhite = Capture(0, 1, 1, "BMP");
            AssertColor(0, 0, 0, blackAndWhite[0]);
            AssertColor(255, 255, 255, blackAndWhite[1]);

            // Not transparent nor white: the new background colour, then everything grey.
            Color[] grey = Capture(0, 2, 0, "TIFF");
            AssertColor(76, 76, 76, grey[0]);
            AssertColor(29, 29, 29, grey[1]);
        }

        /// <summary>
        /// Every pixel of the mosaic comes from inside a capture.
        /// </summary>
        private static void AssertOpaque(Bitmap image)
        {
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < image.Height; y++)
                    Assert.Equal(255, image.GetPixel(x, y).A);
        }

        [Fact]
        public void GoogleEarthImageOfAGridArea()
        {
            string file = Path.GetTempFileName();
            Interface appGE = new Interface();
            appGE.DefineUTM(14, 0, "m", 32614);
            Assert.Equal(1, appGE.InitGE(0));

            // A 1000 by 600 box grown by 10 % about its centre, in 2 by 2 tiles.
            double[] area = appGE.CE_GetPolygonImage(1, file, 0, "PNG", 10, 1, 500000, 2100000, 501000, 2100600, 1);
            Assert.Equal(new double[] { 499950, 2099970, 501050, 2100630 }, new[] { area[0], area[1], area[2], area[3] });
            Size two;
            using (Bitmap image = new Bitmap(file))
            {
                two = image.Size;
                Assert.Equal(ImageFormat.Png, image.RawFormat);
                AssertOpaque(image);
            }
            // One tile of the same area: half the size.
            appGE.CE_GetPolygonImage(0, file, 1, "BMP", 10, 1, 500000, 2100000, 501000, 2100600, 1);
            using (Bitmap image = new Bitmap(file))
            {
                Assert.InRange(image.Width, two.Width / 2 - 1, two.Width / 2 + 1);
                Assert.InRange(image.Height, two.Height / 2 - 1, two.Height / 2 + 1);
                // The stand-in's blank render window, in grey.
                Color pixel = image.GetPixel(image.Width / 2, image.Height / 2);
                Assert.True(pixel.R == pixel.G && pixel.G == pixel.B);
            }

            // Without a box: Google Earth's current view.
            appGE.SetViewUTM(500500, 2100300, 2000, 2000, 1, 0, 0);
            double[] view = appGE.CE_GetPolygonImage(0, file, 0, "PNG", 0, 0);
            using (Bitmap image = new Bitmap(file))
                AssertOpaque(image);
            Assert.Equal(500500, (view[0] + view[2]) / 2, 0);
            Assert.InRange(view[2] - view[0], 1990, 2100);
            File.Delete(file);

            // The latitude/longitude box of its corners, north, south, east, west.
            double[] box = appGE.CE_PMinMaxUTMCoords(500000, 2100827.4518, 501052.4989, 2101933.960);
            Assert.Equal(new[] { 19.01, 19, -98.99, -99 }, new[] { System.Math.Round(box[0], 5), System.Math.Round(box[1], 5), System.Math.Round(box[2], 5), System.Math.Round(box[3], 5) });
        }

        [Fact]
        public void APointComparedWithNullIsNotEqual()
        {
            CPointXY point = new CPointXY(500000, 2100827);
            Assert.False(point == null);
            Assert.True(point != null);
        }
    }
}
