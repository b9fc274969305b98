/*
 * Decodes image bytes with ImageSharp, reshapes them and always re-encodes the result as PNG.
 * ResizeImageToSquare centre-crops to a square and shrinks it to at most maxSize. Resize scales to
 * an exact width and height only when both input sides are larger than the target. ResizeByRate
 * first centre-crops to the target aspect ratio, then applies the same rule as Resize, so the
 * scaling does not distort the image.
 */
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;
using SixLabors.ImageSharp.Formats.Png;
using System;
using System.IO;

namespace Sysato.Sample.Utilities
{
    public static class ImageUtility
    {
        public static byte[] ResizeImageToSquare(byte[] bytes, int maxSize)
        {
            using (var image = Image.Load<Rgba32>(bytes))
            {
                image.Mutate(ctx =>
                {
                    // The crop keeps the centred square whose side is the shorter edge. Example: a
                    // 400x300 image is cropped at x = (400-300)/2 = 50, leaving 300x300.
                    if (image.Width > image.Height)
                    {
                        ctx = ctx.Crop(new Rectangle((image.Width - image.Height) / 2, 0, image.Height, image.Height));
                    }
                    else if (image.Width < image.Height)
                    {
                        ctx = ctx.Crop(new Rectangle(0, (image.Height - image.Width) / 2, image.Width, image.Width));
                    }

                    // The crop has already made the image square, so resizing to maxSize x maxSize
                    // keeps its proportions. Continuing the example with maxSize 200, the result
                    // is 200x200. An image already within maxSize keeps its size.
                    if (image.Width > maxSize || image.Height > maxSize)
                    {
                        ctx = ctx.Resize(maxSize, maxSize);
                    }
                });
                MemoryStream ms = new MemoryStream();
                image.SaveAsPng(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 指定宽度，高度，进行缩放，如果设置的宽高值小于输入图片的指定宽高，则更新为设置的宽高，
        /// 否则设置为输入值
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static byte[] Resize(byte[] bytes, int width, int height)
        {
            using (var image = Image.Load<Rgba32>(bytes))
            {
                // Both sides must exceed the target for any scaling. A 800x300 image with a
                // 400x400 target is returned at its own size. When scaling does happen, the output
                // is exactly width x height, so 800x600 becomes 400x400 and the aspect ratio
                // changes.
                if (image.Width > width && image.Height > height)
                {
                    image.Mutate(ctx =>
                    {
                        ctx = ctx.Resize(width, height);
                    });
                }

                MemoryStream ms = new MemoryStream();
                image.SaveAsPng(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 这个方法用来解决输入和输出照片不成比例的情况：以中心为点缩小
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static byte[] ResizeByRate(byte[] bytes, int width, int height)
        {
            // This is the target ratio as a decimal. A height of zero throws
            // DivideByZeroException.
            var inputRate = Convert.ToDecimal(width) / height;
            using (var image = Image.Load<Rgba32>(bytes))
            {
                // The image is wider than the target, so its width is trimmed to height * ratio,
                // centred. Example: a 1000x500 image with a 400x400 target has ratio 1,
                // targetWidth 500 and crop x = (1000-500)/2 = 250, leaving 500x500.
                if (Convert.ToDecimal(image.Width) / image.Height > inputRate)
                {
                    var targetWidth = image.Height * inputRate;
                    image.Mutate(ctx =>
                    {
                        ctx = ctx.Crop(new Rectangle(Convert.ToInt32(image.Width - targetWidth) / 2, 0,
                        Convert.ToInt32(targetWidth), image.Height));
                    });
                }
                else
                {
                    // The image is narrower than the target or has the same ratio, so its height
                    // is trimmed to width / ratio, centred. Example: a 300x600 image with a
                    // 200x100 target has ratio 2, targetHeight 150 and crop y = (600-150)/2 = 225.
                    // With an equal ratio the full frame is kept.
                    var targetHeight = image.Width / inputRate;
                    image.Mutate(ctx =>
                    {
                        ctx = ctx.Crop(new Rectangle(0, Convert.ToInt32(image.Height - targetHeight) / 2,
                        image.Width, Convert.ToInt32(targetHeight)));
                    });
                }
                // After the crop the image already has the target ratio, so this resize scales
                // without distortion. Images not larger than the target on both sides keep their
                // cropped size.
                if (image.Width > width && image.Height > height)
                {
                    image.Mutate(ctx =>
                    {
                        ctx = ctx.Resize(width, height);
                    });
                }
                MemoryStream ms = new MemoryStream();
                image.SaveAsPng(ms);
                return ms.ToArray();
            }
        }
    }
}
