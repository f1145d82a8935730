// Stand-in for UnityEngine.Texture and Texture2D: images that keep their pixels (no GPU).
using System;

namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5
    }

    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1
    }

    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public TextureWrapMode wrapMode { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public int anisoLevel { get; set; } = 1;
    }

    public class Texture2D : Texture
    {
        Color[] pixels;
        int w;
        int h;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height, format, mipmap, false)
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear)
        {
            this.format = format;
            Resize(width, height);
        }

        public TextureFormat format { get; private set; }

        public override int width
        {
            get { return w; }
            set { }
        }

        public override int height
        {
            get { return h; }
            set { }
        }

        // A blank image of the file's size (read from a PNG header; 2x2 otherwise).
        internal static Texture2D FromFile(string name, byte[] data)
        {
            bool png = data.Length >= 24 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G';
            int width = png ? data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19] : 2;
            int height = png ? data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23] : 2;
            Texture2D t = new Texture2D(width, height);
            t.name = name;
            return t;
        }

        public bool Resize(int width, int height)
        {
            w = width;
            h = height;
            pixels = new Color[width * height];
            return true;
        }

        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            this.format = format;
            return Resize(width, height);
        }

        public Color GetPixel(int x, int y)
        {
            x = wrapMode == TextureWrapMode.Clamp ? Mathf.Clamp(x, 0, w - 1) : (x % w + w) % w;
            y = wrapMode == TextureWrapMode.Clamp ? Mathf.Clamp(y, 0, h - 1) : (y % h + h) % h;
            return pixels[y * w + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < w && y < h)
            {
                pixels[y * w + x] = color;
            }
        }

        public Color[] GetPixels()
        {
            return (Color[])pixels.Clone();
        }

        public void SetPixels(Color[] colors)
        {
            if (colors.Length != pixels.Length)
            {
                throw new ArgumentException("Texture2D.SetPixels: size of data to be filled was larger than the size of the texture");
            }
            Array.Copy(colors, pixels, colors.Length);
        }

        public Color32[] GetPixels32()
        {
            return Array.ConvertAll(pixels, c => (Color32)c);
        }

        public void SetPixels32(Color32[] colors)
        {
            SetPixels(Array.ConvertAll(colors, c => (Color)c));
        }

        public void Apply()
        {
        }

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable = false)
        {
        }
    }
}
