// Stand-in for Windows.Storage.FileProperties: an item's basic properties from the file system and a property store kept per path.
using System;
using System.Collections.Generic;
using System.IO;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Windows.Storage.FileProperties
{
    public enum ThumbnailMode
    {
        PicturesView,
        VideosView,
        MusicView,
        DocumentsView,
        ListView,
        SingleItem
    }

    [Flags]
    public enum PropertyPrefetchOptions
    {
        None = 0,
        MusicProperties = 1,
        VideoProperties = 2,
        ImageProperties = 4,
        DocumentProperties = 8,
        BasicProperties = 16
    }

    public sealed class BasicProperties
    {
        public ulong Size { get; }
        public DateTimeOffset DateModified { get; }
        public DateTimeOffset ItemDate { get; }

        internal BasicProperties(string path)
        {
            Size = File.Exists(path) ? (ulong)new FileInfo(path).Length : 0UL;
            DateModified = File.GetLastWriteTime(path);
            ItemDate = File.GetCreationTime(path);
        }
    }

    public interface IStorageItemContentProperties
    {
        AsyncOperation<StorageItemContentProperties> GetDocumentPropertiesAsync();
        AsyncOperation<StorageItemContentProperties> GetImagePropertiesAsync();
        AsyncOperation<StorageItemContentProperties> GetMusicPropertiesAsync();
        AsyncOperation<StorageItemContentProperties> GetVideoPropertiesAsync();
    }

    public interface IStorageItemExtraProperties
    {
        AsyncOperation<IDictionary<string, object>> RetrievePropertiesAsync(IIterable<string> propertiesToRetrieve);
        AsyncAction SavePropertiesAsync();
        AsyncAction SavePropertiesAsync(IIterable<IKeyValuePair<string, object>> propertiesToSave);
    }

    // The system properties come from the file system; others are what was saved for the path.
    public sealed class StorageItemContentProperties : IStorageItemContentProperties, IStorageItemExtraProperties
    {
        /// <summary>
        /// Saved properties live only in this process's memory, keyed by the exact path string, so
        /// they are lost on exit and never written into the file as WinRT does.
        /// </summary>
        static readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();
        readonly string path;

        internal StorageItemContentProperties(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Each of the four getters returns this same object, where WinRT returns separate
        /// document, image, music and video property classes with their own fields.
        /// </summary>
        public AsyncOperation<StorageItemContentProperties> GetDocumentPropertiesAsync()
        {
            return new AsyncOperation<StorageItemContentProperties>(() => this);
        }

        public AsyncOperation<StorageItemContentProperties> GetImagePropertiesAsync()
        {
            return new AsyncOperation<StorageItemContentProperties>(() => this);
        }

        public AsyncOperation<StorageItemContentProperties> GetMusicPropertiesAsync()
        {
            return new AsyncOperation<StorageItemContentProperties>(() => this);
        }

        public AsyncOperation<StorageItemContentProperties> GetVideoPropertiesAsync()
        {
            return new AsyncOperation<StorageItemContentProperties>(() => this);
        }

        public AsyncOperation<IDictionary<string, object>> RetrievePropertiesAsync(IIterable<string> propertiesToRetrieve)
        {
            return new AsyncOperation<IDictionary<string, object>>(() =>
            {
                BasicProperties basic = new BasicProperties(path);
                Dictionary<string, object> result = new Dictionary<string, object>();
                foreach (string name in propertiesToRetrieve)
                {
                    switch (name)
                    {
                        case "System.Size": result[name] = basic.Size; break;
                        case "System.DateModified": result[name] = basic.DateModified; break;
                        case "System.DateCreated": result[name] = basic.ItemDate; break;
                        case "System.FileName": result[name] = Path.GetFileName(path); break;
                        default:
                            if (saved.TryGetValue(path, out Dictionary<string, object> own) && own.TryGetValue(name, out object value))
                            {
                                result[name] = value;
                            }
                            break;
                    }
                }
                return result;
            });
        }

        /// <summary>
        /// Does nothing here, since the other overload stores its values at once and nothing is
        /// left pending.
        /// </summary>
        public AsyncAction SavePropertiesAsync()
        {
            return new AsyncAction(() => { });
        }

        public AsyncAction SavePropertiesAsync(IIterable<IKeyValuePair<string, object>> propertiesToSave)
        {
            return new AsyncAction(() =>
            {
                if (!saved.TryGetValue(path, out Dictionary<string, object> own))
                {
                    saved[path] = own = new Dictionary<string, object>();
                }
                foreach (IKeyValuePair<string, object> pair in propertiesToSave)
                {
                    own[pair.Key] = pair.Value;
                }
            });
        }
    }
}
