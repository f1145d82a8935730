// Stand-in for Windows.Storage.Streams: random access streams over System.IO streams.
using System;
using System.IO;
using Windows.Foundation;

namespace Windows.Storage.Streams
{
    /// <summary>
    /// Unlike the Windows IInputStream, which declares ReadAsync, this one has no read method, so
    /// data is read through RandomAccessStream.Stream.
    /// </summary>
    public interface IInputStream : IClosable
    {
    }

    public interface IOutputStream : IClosable
    {
        AsyncOperation<bool> FlushAsync();
    }

    public interface IRandomAccessStream : IInputStream, IOutputStream
    {
        bool CanRead { get; }
        bool CanWrite { get; }
        IRandomAccessStream CloneStream();
    }

    public interface IInputStreamReference
    {
        AsyncOperation<IInputStream> OpenSequentialReadAsync();
    }

    public interface IRandomAccessStreamReference
    {
        AsyncOperation<IRandomAccessStream> OpenReadAsync();
    }

    // A stream over a file; each clone has a handle of its own.
    public sealed class RandomAccessStream : IRandomAccessStream
    {
        readonly string path;
        readonly FileAccess access;

        public Stream Stream { get; }
        public bool CanRead => Stream.CanRead;
        public bool CanWrite => Stream.CanWrite;

        public RandomAccessStream(string path, FileAccess access)
        {
            this.path = path;
            this.access = access;
            Stream = new FileStream(path, access == FileAccess.Read ? FileMode.Open : FileMode.OpenOrCreate, access, FileShare.ReadWrite | FileShare.Delete);
        }

        public IRandomAccessStream CloneStream()
        {
            return new RandomAccessStream(path, access);
        }

        public AsyncOperation<bool> FlushAsync()
        {
            return new AsyncOperation<bool>(() =>
            {
                Stream.Flush();
                return true;
            });
        }

        public void Close()
        {
            Stream.Dispose();
        }
    }
}
