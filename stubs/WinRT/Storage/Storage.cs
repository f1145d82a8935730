// Stand-in for Windows.Storage: StorageFolder and StorageFile over System.IO paths, their operations completing at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using Windows.Foundation;
using Windows.Storage.FileProperties;
using Windows.Storage.Search;
using Windows.Storage.Streams;

namespace Windows.Storage
{
    /// <summary>
    /// The handler gets a plain IOutputStream here; Windows passes a StreamedFileDataRequest, which
    /// also offers FailAndClose.
    /// </summary>
    public enum CreationCollisionOption
    {
        GenerateUniqueName,
        ReplaceExisting,
        FailIfExists,
        OpenIfExists
    }

    public enum NameCollisionOption
    {
        GenerateUniqueName,
        ReplaceExisting,
        FailIfExists
    }

    public enum FileAccessMode
    {
        Read,
        ReadWrite
    }

    public enum StorageDeleteOption
    {
        Default,
        PermanentDelete
    }

    [Flags]
    public enum StorageItemTypes
    {
        None = 0,
        File = 1,
        Folder = 2
    }

    public delegate void StreamedFileDataRequestedHandler(IOutputStream stream);

    public interface IStorageItem
    {
        FileAttributes Attributes { get; }
        DateTimeOffset DateCreated { get; }
        string Name { get; }
        string Path { get; }
        AsyncAction DeleteAsync();
        AsyncAction DeleteAsync(StorageDeleteOption option);
        AsyncOperation<BasicProperties> GetBasicPropertiesAsync();
        bool IsOfType(StorageItemTypes type);
        AsyncAction RenameAsync(string desiredName);
        AsyncAction RenameAsync(string desiredName, NameCollisionOption option);
    }

    public interface IStorageItemProperties
    {
        string DisplayName { get; }
        string DisplayType { get; }
        string FolderRelativeId { get; }
        StorageItemContentProperties Properties { get; }
        AsyncOperation<IRandomAccessStream> GetThumbnailAsync(ThumbnailMode mode);
    }

    public interface IStorageItemProperties2 : IStorageItemProperties
    {
        AsyncOperation<IRandomAccessStream> GetScaledImageAsThumbnailAsync(ThumbnailMode mode);
    }

    public interface IStorageFile : IStorageItem
    {
        string ContentType { get; }
        string FileType { get; }
        AsyncAction CopyAndReplaceAsync(IStorageFile fileToReplace);
        AsyncOperation<StorageFile> CopyAsync(IStorageFolder destinationFolder);
        AsyncOperation<StorageFile> CopyAsync(IStorageFolder destinationFolder, string desiredNewName);
        AsyncOperation<StorageFile> CopyAsync(IStorageFolder destinationFolder, string desiredNewName, NameCollisionOption option);
        AsyncAction MoveAndReplaceAsync(IStorageFile fileToReplace);
        AsyncAction MoveAsync(IStorageFolder destinationFolder);
        AsyncAction MoveAsync(IStorageFolder destinationFolder, string desiredNewName);
        AsyncAction MoveAsync(IStorageFolder destinationFolder, string desiredNewName, NameCollisionOption option);
        AsyncOperation<IRandomAccessStream> OpenAsync(FileAccessMode accessMode);
        AsyncOperation<StorageStreamTransaction> OpenTransactedWriteAsync();
    }

    public interface IStorageFolder : IStorageItem
    {
        AsyncOperation<StorageFile> CreateFileAsync(string desiredName);
        AsyncOperation<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options);
        AsyncOperation<StorageFolder> CreateFolderAsync(string desiredName);
        AsyncOperation<StorageFolder> CreateFolderAsync(string desiredName, CreationCollisionOption options);
        AsyncOperation<StorageFile> GetFileAsync(string name);
        AsyncOperation<IReadOnlyList<StorageFile>> GetFilesAsync();
        AsyncOperation<StorageFolder> GetFolderAsync(string name);
        AsyncOperation<IReadOnlyList<StorageFolder>> GetFoldersAsync();
        AsyncOperation<IStorageItem> GetItemAsync(string name);
        AsyncOperation<IReadOnlyList<IStorageItem>> GetItemsAsync();
    }

    public abstract class StorageItem : IStorageItem, IStorageItemProperties2
    {
        public string Path { get; protected set; }
        public string Name => global::System.IO.Path.GetFileName(Path);
        public FileAttributes Attributes => File.GetAttributes(Path);
        public DateTimeOffset DateCreated => File.GetCreationTime(Path);
        public string FolderRelativeId => Name;
        public StorageItemContentProperties Properties => new StorageItemContentProperties(Path);
        public abstract string DisplayName { get; }
        public abstract string DisplayType { get; }

        protected StorageItem(string path)
        {
            Path = global::System.IO.Path.GetFullPath(path);
        }

        public abstract bool IsOfType(StorageItemTypes type);

        protected abstract void Delete();

        protected abstract void MoveTo(string target);

        // Nothing goes to a recycle bin here: both options delete for good.
        public AsyncAction DeleteAsync()
        {
            return new AsyncAction(Delete);
        }

        public AsyncAction DeleteAsync(StorageDeleteOption option)
        {
            return new AsyncAction(Delete);
        }

        public AsyncOperation<BasicProperties> GetBasicPropertiesAsync()
        {
            return new AsyncOperation<BasicProperties>(() => new BasicProperties(Path));
        }

        public AsyncAction RenameAsync(string desiredName)
        {
            return RenameAsync(desiredName, NameCollisionOption.FailIfExists);
        }

        public AsyncAction RenameAsync(string desiredName, NameCollisionOption option)
        {
            return new AsyncAction(() => MoveTo(Target(global::System.IO.Path.GetDirectoryName(Path), desiredName, option)));
        }

        // An image is its own thumbnail; other items have none.
        public AsyncOperation<IRandomAccessStream> GetThumbnailAsync(ThumbnailMode mode)
        {
            return new AsyncOperation<IRandomAccessStream>(() => this is StorageFile file && file.ContentType.StartsWith("image/") ? new RandomAccessStream(Path, FileAccess.Read) : null);
        }

        public AsyncOperation<IRandomAccessStream> GetScaledImageAsThumbnailAsync(ThumbnailMode mode)
        {
            return GetThumbnailAsync(mode);
        }

        // The path that name takes in folder: an existing item fails the call, is replaced, or
        // leaves the new one a free "name (2).ext".
        internal static string Target(string folder, string name, NameCollisionOption option)
        {
            string target = global::System.IO.Path.Combine(folder, name);
            bool taken = File.Exists(target) || Directory.Exists(target);
            if (taken && option == NameCollisionOption.FailIfExists)
            {
                throw new IOException("Cannot create a file when that file already exists: " + target);
            }
            for (int n = 2; taken && option == NameCollisionOption.GenerateUniqueName; n++)
            {
                target = global::System.IO.Path.Combine(folder, global::System.IO.Path.GetFileNameWithoutExtension(name) + " (" + n + ")" + global::System.IO.Path.GetExtension(name));
                taken = File.Exists(target) || Directory.Exists(target);
            }
            return target;
        }
    }

    public sealed class StorageFile : StorageItem, IStorageFile, IRandomAccessStreamReference, IInputStreamReference
    {
        static readonly HttpClient http = new HttpClient();
        static readonly Dictionary<string, string> contentTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".txt", "text/plain" }, { ".xml", "text/xml" }, { ".html", "text/html" }, { ".json", "application/json" },
            { ".png", "image/png" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" }, { ".mp3", "audio/mpeg" }, { ".wav", "audio/wav" }
        };

        public string FileType => global::System.IO.Path.GetExtension(Path);
        /// <summary>
        /// Only the nine extensions in contentTypes get a MIME type here, and any other extension
        /// gives application/octet-stream; Windows reports the content type registered on the
        /// system for the extension.
        /// </summary>
        public string ContentType => contentTypes.TryGetValue(FileType, out string type) ? type : "application/octet-stream";
        public override string DisplayName => global::System.IO.Path.GetFileNameWithoutExtension(Path);
        /// <summary>
        /// Built from the extension, so a .txt file reads as "TXT File", whereas Windows gives the
        /// system's registered description of the file type.
        /// </summary>
        public override string DisplayType => FileType.TrimStart('.').ToUpperInvariant() + " File";

        internal StorageFile(string path) : base(path)
        {
        }

        public override bool IsOfType(StorageItemTypes type)
        {
            return type == StorageItemTypes.File;
        }

        protected override void Delete()
        {
            File.Delete(Path);
        }

        protected override void MoveTo(string target)
        {
            File.Move(Path, target, true);
            Path = target;
        }

        public AsyncAction CopyAndReplaceAsync(IStorageFile fileToReplace)
        {
            return new AsyncAction(() => File.Copy(Path, fileToReplace.Path, true));
        }

        public AsyncOperation<StorageFile> CopyAsync(IStorageFolder destinationFolder)
        {
            return CopyAsync(destinationFolder, Name);
        }

        public AsyncOperation<StorageFile> CopyAsync(IStorageFolder destinationFolder, string desiredNewName)
        {
            return CopyAsync(destinationFolder, desiredNewName, NameCollisionOption.FailIfExists);
        }

        public AsyncOperation<StorageFile> CopyAsync(IStorageFolder destinationFolder, string desiredNewName, NameCollisionOption option)
        {
            return new AsyncOperation<StorageFile>(() =>
            {
                string target = Target(destinationFolder.Path, desiredNewName, option);
                File.Copy(Path, target, true);
                return new StorageFile(target);
            });
        }

        public AsyncAction MoveAndReplaceAsync(IStorageFile fileToReplace)
        {
            return new AsyncAction(() => MoveTo(fileToReplace.Path));
        }

        public AsyncAction MoveAsync(IStorageFolder destinationFolder)
        {
            return MoveAsync(destinationFolder, Name);
        }

        public AsyncAction MoveAsync(IStorageFolder destinationFolder, string desiredNewName)
        {
            return MoveAsync(destinationFolder, desiredNewName, NameCollisionOption.FailIfExists);
        }

        public AsyncAction MoveAsync(IStorageFolder destinationFolder, string desiredNewName, NameCollisionOption option)
        {
            return new AsyncAction(() => MoveTo(Target(destinationFolder.Path, desiredNewName, option)));
        }

        public AsyncOperation<IRandomAccessStream> OpenAsync(FileAccessMode accessMode)
        {
            return new AsyncOperation<IRandomAccessStream>(() => new RandomAccessStream(Path, accessMode == FileAccessMode.Read ? FileAccess.Read : FileAccess.ReadWrite));
        }

        public AsyncOperation<IRandomAccessStream> OpenReadAsync()
        {
            return OpenAsync(FileAccessMode.Read);
        }

        public AsyncOperation<IInputStream> OpenSequentialReadAsync()
        {
            return new AsyncOperation<IInputStream>(() => new RandomAccessStream(Path, FileAccess.Read));
        }

        public AsyncOperation<StorageStreamTransaction> OpenTransactedWriteAsync()
        {
            return new AsyncOperation<StorageStreamTransaction>(() => new StorageStreamTransaction(Path));
        }

        public static AsyncOperation<StorageFile> GetFileFromPathAsync(string path)
        {
            return new AsyncOperation<StorageFile>(() => File.Exists(path) ? new StorageFile(path) : throw new FileNotFoundException("No such file", path));
        }

        // ms-appx:/// is the program's folder, ms-appdata:///local/ the persistent data folder.
        public static AsyncOperation<StorageFile> GetFileFromApplicationUriAsync(Windows.Foundation.Uri uri)
        {
            string path = global::System.Uri.UnescapeDataString(uri.Path).TrimStart('/');
            if (uri.SchemeName == "ms-appx")
            {
                return GetFileFromPathAsync(global::System.IO.Path.Combine(AppContext.BaseDirectory, path));
            }
            if (uri.SchemeName == "ms-appdata" && path.StartsWith("local/"))
            {
                return GetFileFromPathAsync(global::System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, path.Substring(6)));
            }
            return new AsyncOperation<StorageFile>(() => throw new ArgumentException("Not an application URI: " + uri.AbsoluteUri));
        }

        // A streamed file's data is asked for at once, into a file of that name in a new temporary folder.
        public static AsyncOperation<StorageFile> CreateStreamedFileAsync(string displayNameWithExtension, StreamedFileDataRequestedHandler dataRequested, IRandomAccessStreamReference thumbnail)
        {
            // The thumbnail argument is ignored here and in the three methods below, while Windows
            // uses it as the streamed file's thumbnail.
            return new AsyncOperation<StorageFile>(() => Fill(TemporaryPath(displayNameWithExtension), dataRequested));
        }

        public static AsyncOperation<StorageFile> CreateStreamedFileFromUriAsync(string displayNameWithExtension, Windows.Foundation.Uri uri, IRandomAccessStreamReference thumbnail)
        {
            // The download also runs at once, blocking on the HttpClient call, whereas Windows
            // fetches from the URI only when the file's data is first needed.
            return new AsyncOperation<StorageFile>(() => Download(TemporaryPath(displayNameWithExtension), uri));
        }

        public static AsyncOperation<StorageFile> ReplaceWithStreamedFileAsync(IStorageFile fileToReplace, StreamedFileDataRequestedHandler dataRequested, IRandomAccessStreamReference thumbnail)
        {
            return new AsyncOperation<StorageFile>(() => Fill(fileToReplace.Path, dataRequested));
        }

        public static AsyncOperation<StorageFile> ReplaceWithStreamedFileFromUriAsync(IStorageFile fileToReplace, Windows.Foundation.Uri uri, IRandomAccessStreamReference thumbnail)
        {
            return new AsyncOperation<StorageFile>(() => Download(fileToReplace.Path, uri));
        }

        static string TemporaryPath(string name)
        {
            return global::System.IO.Path.Combine(Directory.CreateTempSubdirectory().FullName, name);
        }

        static StorageFile Fill(string path, StreamedFileDataRequestedHandler dataRequested)
        {
            File.WriteAllBytes(path, new byte[0]);
            RandomAccessStream stream = new RandomAccessStream(path, FileAccess.Write);
            try
            {
                dataRequested(stream);
            }
            finally
            {
                stream.Close();
            }
            return new StorageFile(path);
        }

        static StorageFile Download(string path, Windows.Foundation.Uri uri)
        {
            global::System.Uri source = uri.ToSystemUri();
            File.WriteAllBytes(path, source.IsFile ? File.ReadAllBytes(source.LocalPath) : http.GetByteArrayAsync(source).Result);
            return new StorageFile(path);
        }
    }

    // Writes go to a file beside the target, which replaces the target on commit.
    public sealed class StorageStreamTransaction
    {
        readonly string path;
        readonly RandomAccessStream stream;

        public IRandomAccessStream Stream => stream;

        internal StorageStreamTransaction(string path)
        {
            this.path = path;
            File.Copy(path, path + ".transaction", true);
            stream = new RandomAccessStream(path + ".transaction", FileAccess.ReadWrite);
        }

        public AsyncAction CommitAsync()
        {
            return new AsyncAction(() =>
            {
                stream.Close();
                File.Move(path + ".transaction", path, true);
            });
        }
    }

    public sealed class StorageFolder : StorageItem, IStorageFolder, IStorageFolderQueryOperations
    {
        public override string DisplayName => Name;
        public override string DisplayType => "File folder";

        internal StorageFolder(string path) : base(path)
        {
        }

        public override bool IsOfType(StorageItemTypes type)
        {
            return type == StorageItemTypes.Folder;
        }

        protected override void Delete()
        {
            Directory.Delete(Path, true);
        }

        protected override void MoveTo(string target)
        {
            if (Directory.Exists(target))
            {
                Directory.Delete(target, true);
            }
            Directory.Move(Path, target);
            Path = target;
        }

        public static AsyncOperation<StorageFolder> GetFolderFromPathAsync(string path)
        {
            return new AsyncOperation<StorageFolder>(() => Directory.Exists(path) ? new StorageFolder(path) : throw new FileNotFoundException("No such folder", path));
        }

        // OpenIfExists keeps an existing item; the other options act as for a name collision.
        string Create(string desiredName, CreationCollisionOption options)
        {
            string existing = global::System.IO.Path.Combine(Path, desiredName);
            return options == CreationCollisionOption.OpenIfExists ? existing : Target(Path, desiredName, (NameCollisionOption)options);
        }

        public AsyncOperation<StorageFile> CreateFileAsync(string desiredName)
        {
            return CreateFileAsync(desiredName, CreationCollisionOption.FailIfExists);
        }

        public AsyncOperation<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options)
        {
            return new AsyncOperation<StorageFile>(() =>
            {
                string path = Create(desiredName, options);
                if (options != CreationCollisionOption.OpenIfExists || !File.Exists(path))
                {
                    File.WriteAllBytes(path, new byte[0]);
                }
                return new StorageFile(path);
            });
        }

        public AsyncOperation<StorageFolder> CreateFolderAsync(string desiredName)
        {
            return CreateFolderAsync(desiredName, CreationCollisionOption.FailIfExists);
        }

        public AsyncOperation<StorageFolder> CreateFolderAsync(string desiredName, CreationCollisionOption options)
        {
            return new AsyncOperation<StorageFolder>(() =>
            {
                string path = Create(desiredName, options);
                if (options == CreationCollisionOption.ReplaceExisting && Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                return new StorageFolder(Directory.CreateDirectory(path).FullName);
            });
        }

        public AsyncOperation<StorageFile> GetFileAsync(string name)
        {
            return StorageFile.GetFileFromPathAsync(global::System.IO.Path.Combine(Path, name));
        }

        public AsyncOperation<StorageFolder> GetFolderAsync(string name)
        {
            return GetFolderFromPathAsync(global::System.IO.Path.Combine(Path, name));
        }

        public AsyncOperation<IStorageItem> GetItemAsync(string name)
        {
            string path = global::System.IO.Path.Combine(Path, name);
            return new AsyncOperation<IStorageItem>(() => Directory.Exists(path) ? new StorageFolder(path) : File.Exists(path) ? new StorageFile(path) : throw new FileNotFoundException("No such item", path));
        }

        public AsyncOperation<IReadOnlyList<StorageFile>> GetFilesAsync()
        {
            return GetFilesAsync(CommonFileQuery.DefaultQuery);
        }

        public AsyncOperation<IReadOnlyList<StorageFile>> GetFilesAsync(CommonFileQuery query)
        {
            return CreateFileQuery(query).GetFilesAsync();
        }

        public AsyncOperation<IReadOnlyList<StorageFolder>> GetFoldersAsync()
        {
            return GetFoldersAsync(CommonFolderQuery.DefaultQuery);
        }

        public AsyncOperation<IReadOnlyList<StorageFolder>> GetFoldersAsync(CommonFolderQuery query)
        {
            return CreateFolderQuery(query).GetFoldersAsync();
        }

        public AsyncOperation<IReadOnlyList<IStorageItem>> GetItemsAsync()
        {
            return CreateItemQuery().GetItemsAsync();
        }

        public StorageFileQueryResult CreateFileQuery()
        {
            return CreateFileQuery(CommonFileQuery.DefaultQuery);
        }

        public StorageFileQueryResult CreateFileQuery(CommonFileQuery query)
        {
            return CreateFileQueryWithOptions(new QueryOptions(query, null));
        }

        public StorageFileQueryResult CreateFileQueryWithOptions(QueryOptions queryOptions)
        {
            return new StorageFileQueryResult(this, queryOptions);
        }

        public StorageFolderQueryResult CreateFolderQuery()
        {
            return CreateFolderQuery(CommonFolderQuery.DefaultQuery);
        }

        public StorageFolderQueryResult CreateFolderQuery(CommonFolderQuery query)
        {
            return CreateFolderQueryWithOptions(new QueryOptions(query));
        }

        public StorageFolderQueryResult CreateFolderQueryWithOptions(QueryOptions queryOptions)
        {
            return new StorageFolderQueryResult(this, queryOptions);
        }

        public StorageItemQueryResult CreateItemQuery()
        {
            return CreateItemQueryWithOptions(new QueryOptions());
        }

        public StorageItemQueryResult CreateItemQueryWithOptions(QueryOptions queryOptions)
        {
            return new StorageItemQueryResult(this, queryOptions);
        }

        public bool AreQueryOptionsSupported(QueryOptions queryOptions)
        {
            // Every QueryOptions is reported as supported here, whatever it asks for; Windows
            // checks the options against the folder.
            return true;
        }

        public bool IsCommonFileQuerySupported(CommonFileQuery query)
        {
            return query == CommonFileQuery.DefaultQuery || query == CommonFileQuery.OrderByName || query == CommonFileQuery.OrderByDate;
        }

        public bool IsCommonFolderQuerySupported(CommonFolderQuery query)
        {
            return query == CommonFolderQuery.DefaultQuery;
        }

        // No search indexer here.
        public AsyncOperation<IndexedState> GetIndexedStateAsync()
        {
            return new AsyncOperation<IndexedState>(() => IndexedState.NotIndexed);
        }
    }
}
