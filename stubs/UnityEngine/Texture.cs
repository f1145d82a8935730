// Stand-in for UnityEngine.Texture and Texture2D: images that keep their pixels (no GPU).
using System;
using System.IO;
using System.IO.Compression;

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
            // Mipmap and linear are ignored here, and only one level of pixels is kept, whereas
            // Unity builds a mip chain when mipmap is true.
            this.format = format;
            Resize(width, height);
        }

        /// <summary>
        /// The format is only recorded here, and pixels stay as full Color values whatever it is,
        /// whereas Unity stores them in that format's layout and precision.
        /// </summary>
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

        public void Apply()
        {
        }

        // An 8-bit RGBA PNG, top row first (the texture's row 0 is its bottom).
        public byte[] EncodeToPNG()
        {
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            {
                for (int y = h - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    for (int x = 0; x < w; x++)
                    {
                        Color32 c = pixels[y * w + x];
                        z.Write(new[] { c.r, c.g, c.b, c.a }, 0, 4);
                    }
                }
            }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] header = new byte[13];
            BigEndian(header, 0, w);
            BigEndian(header, 4, h);
            header[8] = 8;
            header[9] = 6;
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", raw.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        // Reads an 8-bit, non-interlaced grey, grey-alpha, RGB or RGBA PNG into the texture.
        public bool LoadImage(byte[] data)
        {
            // Only PNG data is accepted here, and the texture's format is left as it was, whereas
            // Unity's LoadImage also reads JPG and switches the texture to a matching format.
            if (data == null || data.Length < 33 || data[1] != (byte)'P' || data[2] != (byte)'N' || data[3] != (byte)'G')
            {
                return false;
            }
            int width = 0, height = 0, channels = 0;
            MemoryStream idat = new MemoryStream();
            for (int pos = 8; pos + 8 <= data.Length;)
            {
                int length = data[pos] << 24 | data[pos + 1] << 16 | data[pos + 2] << 8 | data[pos + 3];
                string type = System.Text.Encoding.ASCII.GetString(data, pos + 4, 4);
                if (type == "IHDR")
                {
                    width = data[pos + 8] << 24 | data[pos + 9] << 16 | data[pos + 10] << 8 | data[pos + 11];
                    height = data[pos + 12] << 24 | data[pos + 13] << 16 | data[pos + 14] << 8 | data[pos + 15];
                    int colorType = data[pos + 17];
                    channels = colorType == 0 ? 1 : colorType == 4 ? 2 : colorType == 2 ? 3 : colorType == 6 ? 4 : 0;
                    if (data[pos + 16] != 8 || data[pos + 20] != 0 || channels == 0)
                    {
                        return false;
                    }
                }
                else if (type == "IDAT")
                {
                    idat.Write(data, pos + 8, length);
                }
                pos += 12 + length;
            }
            int stride = width * channels;
            byte[] image = new byte[(stride + 1) * height];
            idat.Position = 0;
            using (ZLibStream z = new ZLibStream(idat, CompressionMode.Decompress))
            {
                int read, total = 0;
                while (total < image.Length && (read = z.Read(image, total, image.Length - total)) > 0)
                {
                    total += read;
                }
            }
            byte[] prev = new byte[stride];
            byte[] row = new byte[stride];
            Resize(width, height);
            for (int y = 0; y < height; y++)
            {
                int filter = image[y * (stride + 1)];
                Array.Copy(image, y * (stride + 1) + 1, row, 0, stride);
                for (int i = 0; i < stride; i++)
                {
                    int a = i >= channels ? row[i - channels] : 0;
                    int b = prev[i];
                    int c = i >= channels ? prev[i - channels] : 0;
                    int p = a + b - c;
                    int predictor = filter == 1 ? a : filter == 2 ? b : filter == 3 ? (a + b) / 2
                        : filter == 4 ? (Math.Abs(p - a) <= Math.Abs(p - b) && Math.Abs(p - a) <= Math.Abs(p - c) ? a : Math.Abs(p - b) <= Math.Abs(p - c) ? b : c) : 0;
                    row[i] = (byte)(row[i] + predictor);
                }
                for (int x = 0; x < width; x++)
                {
                    int o = x * channels;
                    byte grey = row[o];
                    pixels[(height - 1 - y) * width + x] = channels <= 2
                        ? new Color32(grey, grey, grey, channels == 2 ? row[o + 1] : (byte)255)
                        : new Color32(row[o], row[o + 1], row[o + 2], channels == 4 ? row[o + 3] : (byte)255);
                }
                byte[] t = prev;
                prev = row;
                row = t;
            }
            return true;
        }

        static void BigEndian(byte[] into, int at, int value)
        {
            into[at] = (byte)(value >> 24);
            into[at + 1] = (byte)(value >> 16);
            into[at + 2] = (byte)(value >> 8);
            into[at + 3] = (byte)value;
        }

        static void WriteChunk(Stream s, string type, byte[] body)
        {
            byte[] head = new byte[8];
            BigEndian(head, 0, body.Length);
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head, 0, 8);
            s.Write(body, 0, body.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + body.Length; i++)
            {
                crc ^= i < 8 ? head[i] : body[i - 8];
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
                }
            }
            byte[] tail = new byte[4];
            BigEndian(tail, 0, (int)~crc);
            s.Write(tail, 0, 4);
        }

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable = false)
        {
        }
    }
}
