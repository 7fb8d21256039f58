// Stand-in for AForge.Imaging, written from the viewer's calls: the filters it applies, with
// the default settings that its calls imply. Colour filters work on 32-bit ARGB pixels; the
// grayscale ones return an 8-bit grayscale picture, as the viewer's messages expect.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using AForge.Imaging.Textures;

namespace AForge.Imaging.Filters
{
    public interface IFilter
    {
        Bitmap Apply(Bitmap image);
    }

    /// <summary>
    /// Reads a picture into ARGB pixels (0xAARRGGBB, row after row) and writes them back as a
    /// new picture.
    /// </summary>
    public abstract class PixelFilter : IFilter
    {
        protected static bool IsGrayscale(Bitmap image)
        {
            return image.PixelFormat == PixelFormat.Format8bppIndexed;
        }

        protected static int[] GetPixels(Bitmap image)
        {
            using (Bitmap copy = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(copy))
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                int[] pixels = new int[image.Width * image.Height];
                BitmapData data = copy.LockBits(new Rectangle(0, 0, copy.Width, copy.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < copy.Height; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * copy.Width, copy.Width);
                copy.UnlockBits(data);
                return pixels;
            }
        }

        protected static Bitmap ToBitmap(int[] pixels, int width, int height)
        {
            Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
                Marshal.Copy(pixels, y * width, data.Scan0 + y * data.Stride, width);
            result.UnlockBits(data);
            return result;
        }

        /// <summary>
        /// An 8-bit picture with a grey palette, one byte a pixel.
        /// </summary>
        protected static Bitmap ToGrayscale(byte[] levels, int width, int height)
        {
            Bitmap result = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            ColorPalette palette = result.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            result.Palette = palette;
            BitmapData data = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            for (int y = 0; y < height; y++)
                Marshal.Copy(levels, y * width, data.Scan0 + y * data.Stride, width);
            result.UnlockBits(data);
            return result;
        }

        protected static int R(int pixel) { return (pixel >> 16) & 255; }
        protected static int G(int pixel) { return (pixel >> 8) & 255; }
        protected static int B(int pixel) { return pixel & 255; }

        protected static int Argb(int alpha, double r, double g, double b)
        {
            return (alpha << 24) | (Clamp(r) << 16) | (Clamp(g) << 8) | Clamp(b);
        }

        protected static int Clamp(double value)
        {
            return (int)Math.Max(0, Math.Min(255, Math.Round(value)));
        }

        /// <summary>
        /// This stub always returns a new 32-bit ARGB picture for colour results. In AForge, Sepia
        /// and similar colour filters keep the source's pixel format, so a 24-bit picture comes
        /// back as 24-bit.
        /// </summary>
        public Bitmap Apply(Bitmap image)
        {
            int[] pixels = GetPixels(image);
            return Process(image, pixels, image.Width, image.Height);
        }

        protected abstract Bitmap Process(Bitmap image, int[] pixels, int width, int height);
    }

    public abstract class Grayscale : PixelFilter
    {
        private double red, green, blue;

        protected Grayscale(double red, double green, double blue)
        {
            this.red = red;
            this.green = green;
            this.blue = blue;
        }

        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            if (IsGrayscale(image))
                throw new ArgumentException("The picture is already grayscale.");
            byte[] levels = new byte[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
                levels[i] = (byte)Clamp(red * R(pixels[i]) + green * G(pixels[i]) + blue * B(pixels[i]));
            return ToGrayscale(levels, width, height);
        }
    }

    public class GrayscaleBT709 : Grayscale
    {
        public GrayscaleBT709() : base(0.2125, 0.7154, 0.0721) { }
    }

    public class GrayscaleRMY : Grayscale
    {
        public GrayscaleRMY() : base(0.5, 0.419, 0.081) { }
    }

    public class Sepia : PixelFilter
    {
        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            if (IsGrayscale(image))
                throw new ArgumentException("Sepia needs a colour picture.");
            for (int i = 0; i < pixels.Length; i++)
            {
                int p = pixels[i];
                pixels[i] = Argb((p >> 24) & 255,
                    0.393 * R(p) + 0.769 * G(p) + 0.189 * B(p),
                    0.349 * R(p) + 0.686 * G(p) + 0.168 * B(p),
                    0.272 * R(p) + 0.534 * G(p) + 0.131 * B(p));
            }
            return ToBitmap(pixels, width, height);
        }
    }

    public class Threshold : PixelFilter
    {
        private int threshold = 128;

        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            if (!IsGrayscale(image))
                throw new ArgumentException("Threshold needs an 8-bit grayscale picture.");
            byte[] levels = new byte[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
                levels[i] = (byte)(B(pixels[i]) >= threshold ? 255 : 0);
            return ToGrayscale(levels, width, height);
        }
    }

    public class Sharpen : PixelFilter
    {
        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            int[] result = (int[])pixels.Clone();
            for (int y = 1; y < height - 1; y++)
                for (int x = 1; x < width - 1; x++)
                {
                    int i = y * width + x;
                    int[] n = { pixels[i - 1], pixels[i + 1], pixels[i - width], pixels[i + width] };
                    result[i] = Argb((pixels[i] >> 24) & 255,
                        5 * R(pixels[i]) - R(n[0]) - R(n[1]) - R(n[2]) - R(n[3]),
                        5 * G(pixels[i]) - G(n[0]) - G(n[1]) - G(n[2]) - G(n[3]),
                        5 * B(pixels[i]) - B(n[0]) - B(n[1]) - B(n[2]) - B(n[3]));
                }
            return ToBitmap(result, width, height);
        }
    }

    /// <summary>
    /// Each pixel takes the mean colour of the most frequent intensity around it.
    /// </summary>
    public class OilPainting : PixelFilter
    {
        private int brushSize = 5;

        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            int[] result = new int[pixels.Length];
            int radius = brushSize / 2;
            int[] count = new int[256], r = new int[256], g = new int[256], b = new int[256];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    Array.Clear(count, 0, 256); Array.Clear(r, 0, 256); Array.Clear(g, 0, 256); Array.Clear(b, 0, 256);
                    int best = 0;
                    for (int j = Math.Max(0, y - radius); j <= Math.Min(height - 1, y + radius); j++)
                        for (int i = Math.Max(0, x - radius); i <= Math.Min(width - 1, x + radius); i++)
                        {
                            int p = pixels[j * width + i];
                            int level = (R(p) + G(p) + B(p)) / 3;
                            count[level]++; r[level] += R(p); g[level] += G(p); b[level] += B(p);
                            if (count[level] > count[best])
                                best = level;
                        }
                    result[y * width + x] = Argb((pixels[y * width + x] >> 24) & 255,
                        r[best] / count[best], g[best] / count[best], b[best] / count[best]);
                }
            return ToBitmap(result, width, height);
        }
    }

    /// <summary>
    /// Each pixel takes the colour of a random pixel at most radius away.
    /// </summary>
    public class Jitter : PixelFilter
    {
        private int radius = 2;
        private Random random = new Random();

        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            int[] result = new int[pixels.Length];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int sx = Math.Max(0, Math.Min(width - 1, x + random.Next(-radius, radius + 1)));
                    int sy = Math.Max(0, Math.Min(height - 1, y + random.Next(-radius, radius + 1)));
                    result[y * width + x] = pixels[sy * width + sx];
                }
            return ToBitmap(result, width, height);
        }
    }

    /// <summary>
    /// Each 8 x 8 cell takes its mean colour.
    /// </summary>
    public class Pixellate : PixelFilter
    {
        private int cellSize = 8;

        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            for (int cy = 0; cy < height; cy += cellSize)
                for (int cx = 0; cx < width; cx += cellSize)
                {
                    int yEnd = Math.Min(height, cy + cellSize), xEnd = Math.Min(width, cx + cellSize);
                    long r = 0, g = 0, b = 0, a = 0, n = (yEnd - cy) * (xEnd - cx);
                    for (int y = cy; y < yEnd; y++)
                        for (int x = cx; x < xEnd; x++)
                        {
                            int p = pixels[y * width + x];
                            r += R(p); g += G(p); b += B(p); a += (p >> 24) & 255;
                        }
                    int mean = Argb((int)(a / n), r / n, g / n, b / n);
                    for (int y = cy; y < yEnd; y++)
                        for (int x = cx; x < xEnd; x++)
                            pixels[y * width + x] = mean;
                }
            return ToBitmap(pixels, width, height);
        }
    }

    /// <summary>
    /// Each pixel keeps preserveLevel of itself and adds filterLevel of itself weighted by the
    /// texture (0 to 1).
    /// </summary>
    public class Texturer : PixelFilter
    {
        private ITextureGenerator generator;
        private double filterLevel, preserveLevel;

        public Texturer(ITextureGenerator generator, double filterLevel, double preserveLevel)
        {
            this.generator = generator;
            this.filterLevel = filterLevel;
            this.preserveLevel = preserveLevel;
        }

        protected override Bitmap Process(Bitmap image, int[] pixels, int width, int height)
        {
            float[,] texture = generator.Generate(width, height);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int p = pixels[y * width + x];
                    double k = preserveLevel + filterLevel * texture[y, x];
                    pixels[y * width + x] = Argb((p >> 24) & 255, R(p) * k, G(p) * k, B(p) * k);
                }
            return ToBitmap(pixels, width, height);
        }
    }
}

namespace AForge.Imaging.Textures
{
    public interface ITextureGenerator
    {
        float[,] Generate(int width, int height);
    }

    /// <summary>
    /// Woven threads: crossing waves in both directions with a little noise, values 0 to 1.
    /// </summary>
    public class TextileTexture : ITextureGenerator
    {
        private Random random = new Random();

        public float[,] Generate(int width, int height)
        {
            float[,] texture = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double warp = Math.Abs(Math.Sin(x * Math.PI / 4));
                    double weft = Math.Abs(Math.Sin(y * Math.PI / 4));
                    double value = ((x / 4 + y / 4) % 2 == 0 ? warp : weft) * 0.8 + random.NextDouble() * 0.2;
                    texture[y, x] = (float)Math.Min(1, value);
                }
            return texture;
        }
    }
}
