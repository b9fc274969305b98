/*
 * Tests for the ImageSharp helpers that crop and resize images, checking the output size, that the
 * result is PNG, and which part of the source survives a crop.
 */
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.PixelFormats;
using Sysato.Sample.Utilities;
using Xunit;

namespace Sysato.Sample.Tests
{
    public class ImageUtilityTests
    {
        private static byte[] Png(Image<Rgba32> image)
        {
            using var ms = new MemoryStream();
            image.SaveAsPng(ms);
            return ms.ToArray();
        }

        private static byte[] Png(int width, int height)
        {
            using var image = new Image<Rgba32>(width, height, Color.White);
            return Png(image);
        }

        /// <summary>
        /// Reads only the image header, asserting PNG format, and returns the size.
        /// </summary>
        private static Size PngSize(byte[] bytes)
        {
            var info = Image.Identify(bytes, out IImageFormat format);
            Assert.Equal("PNG", format.Name);
            return info.Size();
        }

        [Fact]
        public void ResizeImageToSquareCropsAndShrinksToMaxSize()
        {
            // The square side is the shorter source side, here 200, shrunk to the maximum only
            // when larger: 100 gives 100×100, while 500 leaves 200×200.
            Assert.Equal(new Size(100, 100), PngSize(ImageUtility.ResizeImageToSquare(Png(300, 200), 100)));
            Assert.Equal(new Size(200, 200), PngSize(ImageUtility.ResizeImageToSquare(Png(300, 200), 500)));
            Assert.Equal(new Size(200, 200), PngSize(ImageUtility.ResizeImageToSquare(Png(200, 300), 500)));
        }

        [Fact]
        public void ResizeShrinksOnlyWhenBothSidesExceed()
        {
            // Both sides above the target shrink to it; against 100×250, the height of 200 is
            // within bounds, so the image stays 300×200.
            Assert.Equal(new Size(100, 100), PngSize(ImageUtility.Resize(Png(300, 200), 100, 100)));
            Assert.Equal(new Size(300, 200), PngSize(ImageUtility.Resize(Png(300, 200), 100, 250)));
        }

        [Fact]
        public void ResizeByRateCropsTheCentre()
        {
            // Red image with a blue band over columns 100 to 299, its centre 200×200 square; blue
            // at both corners of the result shows the crop took that centre.
            using var image = new Image<Rgba32>(400, 200, Color.Red);
            for (var x = 100; x < 300; x++)
            {
                for (var y = 0; y < 200; y++)
                {
                    image[x, y] = Color.Blue;
                }
            }

            using var result = Image.Load<Rgba32>(ImageUtility.ResizeByRate(Png(image), 100, 100));

            Assert.Equal(new Size(100, 100), result.Size());
            Assert.Equal(Color.Blue.ToPixel<Rgba32>(), result[0, 0]);
            Assert.Equal(Color.Blue.ToPixel<Rgba32>(), result[99, 99]);
        }
    }
}
