// Stand-in for UnityEngine.Serialization (SerializedStateWriter/Reader over one shared buffer, PPtrRemapper) and IUnitySerializable.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public interface IUnitySerializable
    {
        void Unity_Serialize(int depth);
        void Unity_Deserialize(int depth);
        void Unity_RemapPPtrs(int depth);
    }
}

namespace UnityEngine.Serialization
{
    // The buffer that the writer fills and the reader reads back; object references go to a table
    // and the buffer holds their index (-1 for null).
    internal static class SerializedState
    {
        internal static readonly MemoryStream buffer = new MemoryStream();
        internal static readonly List<object> references = new List<object>();
        internal static long readPosition;
    }

    public sealed class SerializedStateWriter
    {
        public static readonly SerializedStateWriter Instance = new SerializedStateWriter();

        // Empties the buffer and the reference table and rewinds the reader.
        public void Clear()
        {
            SerializedState.buffer.SetLength(0);
            SerializedState.references.Clear();
            SerializedState.readPosition = 0;
        }

        void Write(byte[] bytes)
        {
            SerializedState.buffer.Seek(0, SeekOrigin.End);
            SerializedState.buffer.Write(bytes, 0, bytes.Length);
        }

        public void WriteInt32(int value) { Write(BitConverter.GetBytes(value)); }
        public void WriteSingle(float value) { Write(BitConverter.GetBytes(value)); }
        public void WriteBoolean(bool value) { Write(new[] { value ? (byte)1 : (byte)0 }); }

        public void WriteString(string value)
        {
            if (value == null)
            {
                WriteInt32(-1);
                return;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            WriteInt32(bytes.Length);
            Write(bytes);
        }

        public void WriteUnityEngineObject(object value)
        {
            if (value == null || value is Object o && o == null)
            {
                WriteInt32(-1);
                return;
            }
            SerializedState.references.Add(value);
            WriteInt32(SerializedState.references.Count - 1);
        }

        // Pads the buffer to a multiple of 4 bytes.
        public void Align()
        {
            while (SerializedState.buffer.Length % 4 != 0)
            {
                Write(new byte[1]);
            }
        }
    }

    public sealed class SerializedStateReader
    {
        public static readonly SerializedStateReader Instance = new SerializedStateReader();

        byte[] Read(int count)
        {
            if (count < 0 || SerializedState.readPosition + count > SerializedState.buffer.Length)
            {
                throw new EndOfStreamException("Read past the end of the serialized state.");
            }
            byte[] bytes = new byte[count];
            SerializedState.buffer.Position = SerializedState.readPosition;
            SerializedState.buffer.Read(bytes, 0, count);
            SerializedState.readPosition += count;
            return bytes;
        }

        public int ReadInt32() { return BitConverter.ToInt32(Read(4), 0); }
        public float ReadSingle() { return BitConverter.ToSingle(Read(4), 0); }
        public bool ReadBoolean() { return Read(1)[0] != 0; }

        public string ReadString()
        {
            int length = ReadInt32();
            return length < 0 ? null : Encoding.UTF8.GetString(Read(length));
        }

        public object ReadUnityEngineObject()
        {
            int index = ReadInt32();
            return index < 0 ? null : SerializedState.references[index];
        }

        public void Align()
        {
            SerializedState.readPosition = (SerializedState.readPosition + 3) / 4 * 4;
        }
    }

    public sealed class PPtrRemapper
    {
        public static readonly PPtrRemapper Instance = new PPtrRemapper();
        readonly Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);

        // Maps an old instance to the one that replaces it (e.g. an original to its copy).
        public void SetNewInstance(object oldInstance, object newInstance)
        {
            map[oldInstance] = newInstance;
        }

        internal void Clear()
        {
            map.Clear();
        }

        public object GetNewInstanceToReplaceOldInstance(object value)
        {
            return value != null && map.TryGetValue(value, out object replacement) ? replacement : value;
        }
    }
}
