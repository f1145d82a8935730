// Stand-in for Windows.Storage.Streams: random access streams over global::System.IO streams.
using System;
using System.IO;
using Windows.Foundation;

namespace Windows.Storage.Streams
{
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

    // A stream over a file (a new handle of its own for each clone) or over memory.
    public sealed class RandomAccessStream : IRandomAccessStream
    {
        readonly string path;
        readonly FileAccess access;

        public Stream Stream { get; }
        public bool CanRead => Stream.CanRead;
        public bool CanWrite => Stream.CanWrite;
        public string ContentType { get; }

        public RandomAccessStream(string path, FileAccess access, string contentType)
        {
            this.path = path;
            this.access = access;
            ContentType = contentType;
            Stream = new FileStream(path, access == FileAccess.Read ? FileMode.Open : FileMode.OpenOrCreate, access, FileShare.ReadWrite | FileShare.Delete);
        }

        public IRandomAccessStream CloneStream()
        {
            return new RandomAccessStream(path, access, ContentType);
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
