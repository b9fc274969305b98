/*
 * GDI+ helpers for composing images: downscaling image bytes to JPEG, fitting text into a width
 * line by line, encoding to PNG, building corner shapes into a GraphicsPath, and filling ellipses
 * or paths with images from bytes or downloaded over HttpClient. The drawing helpers are extension
 * methods on Graphics; those that fill shapes set its SmoothingMode to AntiAlias and leave it set.
 * DrawStringLines builds on DrawStringLine, and DrawImageAvatarFromUrl runs the download through
 * CreateSmallerImage before painting.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Drawing.Imaging;

namespace Sysato.Sample.Utilities
{
    public static class GUtility
    {
        /// <summary>
        /// Downscales so the longer side fits its limit, keeping the aspect ratio, and always
        /// returns JPEG bytes; a square image is measured by its height.
        /// </summary>
        public static byte[] CreateSmallerImage(byte[] bytes, int newMaxWidth, int newMaxHeight)
        {
            using var stream = new MemoryStream(bytes);
            using (var img = Image.FromStream(stream))
            {
                // Only the longer side is compared with its limit; the other side follows from the
                // aspect ratio and is not compared with its own limit.
                int newWidth, newHeight;
                //如果图片宽度或高度大于允许值则使用图片的宽度或高度除以系数  让图片保持原有纵横比
                if (img.Width > img.Height)
                {
                    // Already small enough: the image is re-encoded as JPEG at its own size rather
                    // than returned as given, so callers always get JPEG.
                    if (img.Width <= newMaxWidth)
                    {
                        using var mss = new MemoryStream();
                        img.Save(mss, System.Drawing.Imaging.ImageFormat.Jpeg);
                        return mss.ToArray();
                    }

                    newWidth = newMaxWidth;
                    // The height follows the width ratio and is truncated by the int cast:
                    // 1600×1200 with a width limit of 400 gives 400 / 1600 × 1200 = 300.
                    newHeight = (int)((float)newWidth / img.Width * img.Height);
                }
                else
                {
                    if (img.Height <= newMaxHeight)
                    {
                        using var mss = new MemoryStream();
                        img.Save(mss, System.Drawing.Imaging.ImageFormat.Jpeg);
                        return mss.ToArray();
                    }

                    newHeight = newMaxHeight;
                    // Portrait example: 600×1200 with a height limit of 300 gives 300 / 1200 × 600
                    // = 150 wide.
                    newWidth = (int)((float)newHeight / img.Height * img.Width);
                }

                // The source is drawn at 0,0 across the whole new size, so all of it is scaled
                // into this bitmap.
                Image bitmap = new System.Drawing.Bitmap(newWidth, newHeight);

                using (var graphic = Graphics.FromImage(bitmap))
                {
                    graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; //设置高质量插值法
                    graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //设置高质量
                    graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality; //设置高质量
                    graphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality; //设置高质量
                    graphic.DrawImage(img, 0, 0, newWidth, newHeight); //绘制缩小后的图片


                    using (var ms = new MemoryStream()) //将图片放在内存中
                    {
                        bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); //保存图片到内存中
                        return ms.ToArray();
                    }
                }
            }
        }
        
        /// <summary>
        /// 生成缩略图
        /// </summary>
        public static byte[] CreateSmallerImage(byte[] bytes, int newMaxWidth)
        {
            // Only the width is limited here and the height follows proportionally: 1000×500 with
            // a limit of 200 gives 200×100; narrower images are re-encoded to JPEG at their own
            // size.
            using var stream = new MemoryStream(bytes);
            using (var img = Image.FromStream(stream))
            {
                int newWidth, newHeight;
                //如果图片宽度或高度大于允许值则使用图片的宽度或高度除以系数  让图片保持原有纵横比
                
                if (img.Width <= newMaxWidth)
                {
                    using var mss = new MemoryStream();
                    img.Save(mss, System.Drawing.Imaging.ImageFormat.Jpeg);
                    return mss.ToArray();
                }

                newWidth = newMaxWidth;
                newHeight = (int)((float)newWidth / img.Width * img.Height);

                Image bitmap = new System.Drawing.Bitmap(newWidth, newHeight);

                using (var graphic = Graphics.FromImage(bitmap))
                {
                    graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; //设置高质量插值法
                    graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //设置高质量
                    graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality; //设置高质量
                    graphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality; //设置高质量
                    graphic.DrawImage(img, 0, 0, newWidth, newHeight); //绘制缩小后的图片


                    using (var ms = new MemoryStream()) //将图片放在内存中
                    {
                        bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); //保存图片到内存中
                        return ms.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// 绘制文字，并返回已绘制长度
        /// </summary>
        /// <param name="g"></param>
        /// <param name="fontFamily"></param>
        /// <param name="emSize"></param>
        /// <param name="fontStyle"></param>
        /// <param name="text"></param>
        /// <param name="brush"></param>
        /// <param name="point"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public static int DrawStringLine(this Graphics g, FontFamily fontFamily, int emSize, FontStyle fontStyle,
            string text,
            Brush brush, Point point, int width)
        {
            // The font size is in points. The prefix grows one character at a time and each is
            // measured; the loop stops at the first prefix wider than width, and the longest one
            // that fits is drawn at point with its length returned.
            var font = new Font(fontFamily, emSize, fontStyle, GraphicsUnit.Point);
            int rLength = 0;
            for (int i = 1; i <= text.Length; i++)
            {
                if (g.MeasureString(text.Substring(0, i), font).Width > width)
                {
                    break;
                }

                rLength = i;
            }

            // Nothing is drawn when text is empty or even its first character is too wide; the 0
            // returned tells DrawStringLines to stop.
            if (rLength > 0)
            {
                g.DrawString(text.Substring(0, rLength), font, brush, point);
            }

            return rLength;
        }

        /// <summary>
        /// 绘制多行文字
        /// </summary>
        /// <param name="g"></param>
        /// <param name="fontFamily"></param>
        /// <param name="emSize"></param>
        /// <param name="fontStyle"></param>
        /// <param name="text"></param>
        /// <param name="brush"></param>
        /// <param name="point"></param>
        /// <param name="width"></param>
        /// <param name="lineInstance"></param>
        /// <param name="lineCount"></param>
        /// <returns></returns>
        public static int DrawStringLines(this Graphics g, FontFamily fontFamily, int emSize, FontStyle fontStyle,
            string text,
            Brush brush, Point point, int width, int lineInstance, int lineCount)
        {
            // Draws up to lineCount lines, each taking as many leading characters as fit in width,
            // and returns the total characters drawn so the caller can tell what was left over.
            int top = 0;
            int rLength = 0;
            for (var i = 0; i < lineCount; i++)
            {
                int length = g.DrawStringLine(fontFamily, emSize, fontStyle, text, brush,
                    new Point(point.X, point.Y + top), width);

                // 返回的长度为0时
                if (length == 0)
                {
                    // Stops early when the remaining text is empty or not even one character fits.
                    break;
                }

                // The drawn prefix is removed before the next line, and each line moves down by
                // lineInstance + emSize. Example: 30 characters with 12 fitting per line and
                // lineCount 2 draw lines at top 0 and lineInstance + emSize and return 24.
                text = text.Substring(length);
                rLength += length;
                top += lineInstance + emSize;
            }

            return rLength;
        }

        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            // Searches the installed GDI+ encoders by MIME type in order; null when none matches.
            var codecs = ImageCodecInfo.GetImageEncoders();
            for (var j = 0; j < codecs.Length; j++)
                if (codecs[j].MimeType == mimeType)
                    return codecs[j];
            return null;
        }

        public static byte[] SaveAsImage(this Image image)
        {
            using var stream = new MemoryStream();
            var pngCodecInfo = GetEncoderInfo("image/png");
            var myEncoder = Encoder.Quality;
            var myEncoderParameters = new EncoderParameters(1);
            var myEncoderParameter = new EncoderParameter(myEncoder, 1000L);
            myEncoderParameters.Param[0] = myEncoderParameter;
            // The image is written as PNG with the Quality encoder parameter attached.
            image.Save(stream, pngCodecInfo, myEncoderParameters);
            return stream.ToArray();
        }

        public static void DrawText(this Graphics graphics, FontFamily fontFamily, int emSize, FontStyle fontStyle,
            string text,
            Brush brush, PointF pointF)
        {
            // The font is disposed once drawn; at a point the text is drawn without wrapping.
            using var font = new Font(fontFamily, emSize, fontStyle);
            graphics.DrawString(text, font, brush, pointF);
        }

        public static void DrawText(this Graphics graphics, FontFamily fontFamily, int emSize, FontStyle fontStyle,
            string text,
            Brush brush, RectangleF rectangleF)
        {
            using var font = new Font(fontFamily, emSize, fontStyle);

            // With a layout rectangle, DrawString wraps the text to the rectangle's width and
            // clips it to the rectangle.
            graphics.DrawString(text, font, brush, rectangleF);
        }

        public static async Task DrawImageFromUrl(this Graphics graphics, HttpClient client, string url, int x, int y,
            int width,
            int height)
        {
            // Download failures surface as exceptions from GetByteArrayAsync; the image is
            // stretched to width×height without keeping its aspect ratio.
            var bytes = await client.GetByteArrayAsync(url);

            using (var s = Image.FromStream(new MemoryStream(bytes)))
            {
                graphics.DrawImage(s, x, y, width, height);
            }
        }

        public static void AddRectangle(this GraphicsPath path, Rectangle rectangle, int topLeftRadiu,
            int topRightRadiu,
            int bottomRightRadiu, int bottomLeftRadiu)
        {
            // All pieces are added as separate figures to a new path, which is appended to the
            // given path at the end; a zero radius skips that corner.
            var p = new GraphicsPath();
            p.AddRectangle(rectangle);

            if (topLeftRadiu != 0)
            {
                //绘制左上角的圆弧  
                var tl = new GraphicsPath();
                // Top-left piece: a quarter pie from 180° sweeping 90° inside the 2r×2r square at
                // the corner, plus the r×r square at the corner itself.
                tl.AddPie(rectangle.Left, rectangle.Top, topLeftRadiu * 2, topLeftRadiu * 2, 180F, 90F);
                tl.AddRectangle(new Rectangle(rectangle.Left, rectangle.Top, topLeftRadiu, topLeftRadiu));
                p.AddPath(tl, false);
            }

            if (topRightRadiu != 0)
            {
                //右上角  
                var tr = new GraphicsPath();
                // Top-right: the 2r square starts at Right − 2r and the pie runs from 270° through
                // 90°.
                tr.AddPie(rectangle.Right - topRightRadiu * 2, rectangle.Top, topRightRadiu * 2, topRightRadiu * 2,
                    270F, 90F);
                tr.AddRectangle(new Rectangle(rectangle.Right - topRightRadiu, rectangle.Top, topRightRadiu,
                    topRightRadiu));
                p.AddPath(tr, false);
            }

            if (bottomLeftRadiu != 0)
            {
                //左下角  
                var bl = new GraphicsPath();
                // Bottom-left: the pie starts at 180° and sweeps −90°, back to 90°, within the
                // square at Bottom − 2r.
                bl.AddPie(rectangle.Left, rectangle.Bottom - bottomLeftRadiu * 2, bottomLeftRadiu * 2, bottomLeftRadiu * 2, 180F, -90F);
                bl.AddRectangle(new Rectangle(rectangle.Left, rectangle.Bottom - bottomLeftRadiu, bottomLeftRadiu, bottomLeftRadiu));
                p.AddPath(bl, false);
            }

            if (bottomRightRadiu != 0)
            {
                //右下角  
                var br = new GraphicsPath();
                // Bottom-right: the pie covers 0° to 90° within the square at Right − 2r, Bottom −
                // 2r.
                br.AddPie(rectangle.Right - bottomRightRadiu * 2, rectangle.Bottom - bottomRightRadiu * 2, bottomRightRadiu * 2, bottomRightRadiu * 2, 0F, 90F);
                br.AddRectangle(new Rectangle(rectangle.Right - bottomRightRadiu, rectangle.Bottom - bottomRightRadiu, bottomRightRadiu, bottomRightRadiu));
                p.AddPath(br, false);
            }

            path.AddPath(p, false);
        }

        public static async Task DrawImageAvatarFromUrl(this Graphics graphics, HttpClient client, string url, int x,
            int y,
            int width, int height)
        {
            // A null or empty URL draws nothing.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            var bytes = await client.GetByteArrayAsync(url);

            // The download is first shrunk so its longer side fits width or height: 800×600 into
            // 100×100 becomes 100×75.
            bytes = CreateSmallerImage(bytes, width, height);

            using (var s = Image.FromStream(new MemoryStream(bytes)))
            using (var brush = new TextureBrush(s, WrapMode.Tile))
            {
                // The tiled brush is shifted so the image's top-left lands at x,y; FillEllipse
                // then paints only inside the ellipse bounded by x, y, width and height, and any
                // part of that box beyond the image is covered by repeated tiles.
                brush.TranslateTransform(x, y);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;

                //我们在图片渲染好的位置开始填充，是一个圆型的头像
                graphics.FillEllipse(brush, new Rectangle(x, y, width, height));
            }
        }

        public static async Task DrawImageByPathFromUrl(this Graphics graphics, HttpClient client, string url,
            GraphicsPath path)
        {
            // The brush is anchored at the smallest X and Y of the path's points, the top-left of
            // its bounding box; an empty path makes Min throw InvalidOperationException.
            var translateTransfromX = path.PathPoints.Min(x => x.X);
            var translateTransfromY = path.PathPoints.Min(x => x.Y);

            var bytes = await client.GetByteArrayAsync(url);

            using (var s = Image.FromStream(new MemoryStream(bytes)))
            using (var brush = new TextureBrush(s, WrapMode.Tile))
            {
                // The image keeps its own size and tiles if the path is larger; only the area
                // inside the path is painted.
                brush.TranslateTransform(translateTransfromX, translateTransfromY);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;

                graphics.FillPath(brush, path);
            }
        }

        public static async Task DrawImageByPath(this Graphics graphics, byte[] bytes, GraphicsPath path)
        {
            // Works like DrawImageByPathFromUrl but uses bytes already in memory.
            var translateTransfromX = path.PathPoints.Min(x => x.X);
            var translateTransfromY = path.PathPoints.Min(x => x.Y);

            using (var s = Image.FromStream(new MemoryStream(bytes)))
            using (var brush = new TextureBrush(s, WrapMode.Tile))
            {
                brush.TranslateTransform(translateTransfromX, translateTransfromY);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;

                graphics.FillPath(brush, path);
            }
        }
    }
}
