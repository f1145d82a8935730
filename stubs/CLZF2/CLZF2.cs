// Stands in for CLZF2 (LZF compression): hands on to System.IO.Compression's Deflate.
using System.IO;
using System.IO.Compression;

public class CLZF2
{
    public static byte[] Compress(byte[] inputBytes)
    {
        using (MemoryStream output = new MemoryStream())
        {
            using (DeflateStream deflate = new DeflateStream(output, CompressionLevel.Optimal))
            {
                deflate.Write(inputBytes, 0, inputBytes.Length);
            }
            return output.ToArray();
        }
    }

    /// <summary>
    /// Reads raw Deflate only, so bytes packed by the real LZF-based CLZF2 will not decode here.
    /// </summary>
    public static byte[] Decompress(byte[] inputBytes)
    {
        using (MemoryStream output = new MemoryStream())
        {
            using (DeflateStream inflate = new DeflateStream(new MemoryStream(inputBytes), CompressionMode.Decompress))
            {
                inflate.CopyTo(output);
            }
            return output.ToArray();
        }
    }
}
