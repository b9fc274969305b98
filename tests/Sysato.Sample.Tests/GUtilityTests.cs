/*
 * Tests for the System.Drawing helpers: shrinking images to JPEG, drawing text over limited lines,
 * rounded rectangle paths, saving as PNG, and drawing images fetched over HTTP. Inputs are
 * solid-colour PNGs made in memory, and the URL test serves one from a local HttpListener on a
 * free loopback port, so no outside network is used.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Sysato.Sample.Utilities;
using Xunit;

namespace Sysato.Sample.Tests
{
    /// <summary>
    /// 需要 libgdiplus 和一种字体（.ci/run 会安装）
    /// </summary>
    public class GUtilityTests
    {
        private static byte[] Png(int width, int height, Color color)
        {
            using var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            using var ms = new MemoryStream();
            bitmap.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }

        /// <summary>
        /// Also asserts that the helper's output is JPEG, whatever the input format.
        /// </summary>
        private static Size JpegSize(byte[] bytes)
        {
            using var image = Image.FromStream(new MemoryStream(bytes));
            Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
            return image.Size;
        }

        [Fact]
        public void CreateSmallerImageKeepsTheAspectRatio()
        {
            // Sides are fitted inside the box keeping the ratio: 400×200 into 100×100 gives
            // 100×50, 200×400 gives 50×100, and an image already inside is not enlarged; with one
            // size of 50, 400×200 gives 50×25.
            Assert.Equal(new Size(100, 50), JpegSize(GUtility.CreateSmallerImage(Png(400, 200, Color.Red), 100, 100)));
            Assert.Equal(new Size(50, 100), JpegSize(GUtility.CreateSmallerImage(Png(200, 400, Color.Red), 100, 100)));
            Assert.Equal(new Size(80, 40), JpegSize(GUtility.CreateSmallerImage(Png(80, 40, Color.Red), 100, 100)));
            Assert.Equal(new Size(50, 25), JpegSize(GUtility.CreateSmallerImage(Png(400, 200, Color.Red), 50)));
            Assert.Equal(new Size(40, 20), JpegSize(GUtility.CreateSmallerImage(Png(40, 20, Color.Red), 50)));
        }

        [Fact]
        public void DrawStringLinesStopsAtTheWidthAndLineCount()
        {
            const string text = "abcdefghijklmnopqrstuvwxyz";
            using var bitmap = new Bitmap(300, 200);
            using var g = Graphics.FromImage(bitmap);
            var family = FontFamily.GenericSansSerif;

            // Returns how many characters were drawn across up to lineCount lines no wider than
            // width; a width of 1 draws none.
            int Draw(int width, int lineCount) => g.DrawStringLines(family, 12, FontStyle.Regular, text, Brushes.Black,
                new Point(0, 0), width, 4, lineCount);

            Assert.Equal(text.Length, Draw(1000, 1));
            var oneLine = Draw(60, 1);
            using var font = new Font(family, 12, FontStyle.Regular, GraphicsUnit.Point);
            // The one-line count must be the longest prefix that fits: it measures within 60 and
            // one more character goes past it.
            Assert.InRange(g.MeasureString(text.Substring(0, oneLine), font).Width, 1, 60);
            Assert.True(g.MeasureString(text.Substring(0, oneLine + 1), font).Width > 60);
            Assert.InRange(Draw(60, 2), oneLine + 1, text.Length - 1);
            Assert.Equal(0, Draw(1, 2));
        }

        [Fact]
        public void AddRectangleAddsRoundedCornersInsideTheRectangle()
        {
            var rectangle = new Rectangle(10, 10, 100, 50);
            using var plain = new GraphicsPath();
            using var rounded = new GraphicsPath();

            plain.AddRectangle(rectangle, 0, 0, 0, 0);
            rounded.AddRectangle(rectangle, 10, 10, 10, 10);

            // Zero radii give the plain four-point rectangle; rounding adds curve points but keeps
            // the bounds equal to the rectangle.
            Assert.Equal(4, plain.PointCount);
            Assert.True(rounded.PointCount > plain.PointCount);
            Assert.Equal((RectangleF)rectangle, rounded.GetBounds());
        }

        [Fact]
        public void SaveAsImageGivesPng()
        {
            using var bitmap = new Bitmap(10, 10);

            // The first four bytes are the PNG signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, bitmap.SaveAsImage()[..4]);
        }

        [Fact]
        public async Task DrawImagesFromAUrl()
        {
            var port = FreePort();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var image = Png(40, 40, Color.Red);
            // Answers every request, whatever its path, with the same 40×40 red PNG.
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    var context = await listener.GetContextAsync();
                    await context.Response.OutputStream.WriteAsync(image);
                    context.Response.Close();
                }
            });
            var url = $"http://127.0.0.1:{port}/red.png";
            using var client = new HttpClient();
            using var bitmap = new Bitmap(100, 50);
            using var g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);

            // The image covers 10,10 to 30,30, so pixel 20,20 is red while 5,5 stays white even
            // after the empty-URL call over the whole bitmap, which therefore draws nothing.
            await g.DrawImageFromUrl(client, url, 10, 10, 20, 20);
            await g.DrawImageAvatarFromUrl(client, url, 50, 0, 40, 40);
            await g.DrawImageAvatarFromUrl(client, "", 0, 0, 100, 50);

            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(20, 20).ToArgb());
            Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(5, 5).ToArgb());
            var avatar = bitmap.GetPixel(70, 20);
            // The avatar centre is checked loosely to allow blending, while its corner pixel at
            // 51,1 stays white, so the avatar is not drawn as a full square.
            Assert.True(avatar.R > 200 && avatar.G < 60 && avatar.B < 60, avatar.ToString());
            Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(51, 1).ToArgb());
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port, which is read and then released for the
            // HttpListener.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
