// Stand-in for Windows.Storage.Search: query options and query results that list a real folder's files and folders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage.FileProperties;

namespace Windows.Storage.Search
{
    /// <summary>
    /// This has only three of WinRT's six members, but the values keep WinRT's numbers, so
    /// OrderByDate stays 5.
    /// </summary>
    public enum CommonFileQuery
    {
        DefaultQuery = 0,
        OrderByName = 1,
        OrderByDate = 5
    }

    public enum CommonFolderQuery
    {
        DefaultQuery = 0
    }

    public enum FolderDepth
    {
        Shallow,
        Deep
    }

    public enum IndexerOption
    {
        UseIndexerWhenAvailable,
        OnlyUseIndexer,
        DoNotUseIndexer
    }

    public enum DateStackOption
    {
        None,
        Year,
        Month
    }

    public enum IndexedState
    {
        Unknown,
        NotIndexed,
        PartiallyIndexed,
        FullyIndexed
    }

    public struct SortEntry
    {
        public string PropertyName;
        public bool AscendingOrder;
    }

    public interface IQueryOptions
    {
        string ApplicationSearchFilter { get; }
        DateStackOption DateStackOption { get; }
        IList<string> FileTypeFilter { get; }
        FolderDepth FolderDepth { get; }
        string GroupPropertyName { get; }
        IndexerOption IndexerOption { get; }
        string Language { get; }
        IList<SortEntry> SortOrder { get; }
        string UserSearchFilter { get; }
        void put_ApplicationSearchFilter(string value);
        void put_FolderDepth(FolderDepth value);
        void put_IndexerOption(IndexerOption value);
        void put_Language(string value);
        void put_UserSearchFilter(string value);
        void LoadFromString(string value);
        string SaveToString();
        void SetPropertyPrefetch(PropertyPrefetchOptions options, IIterable<string> propertiesToRetrieve);
    }

    public sealed class QueryOptions : IQueryOptions
    {
        public string ApplicationSearchFilter { get; private set; } = "";
        public DateStackOption DateStackOption => DateStackOption.None;
        public IList<string> FileTypeFilter { get; } = new List<string>();
        public FolderDepth FolderDepth { get; private set; }
        public string GroupPropertyName => "";
        /// <summary>
        /// IndexerOption and Language are kept and written by SaveToString, but Find never reads
        /// them, so every query walks the file system whatever the indexer setting.
        /// </summary>
        public IndexerOption IndexerOption { get; private set; }
        public string Language { get; private set; } = "";
        public IList<SortEntry> SortOrder { get; } = new List<SortEntry>();
        public string UserSearchFilter { get; private set; } = "";

        public QueryOptions()
        {
        }

        // The default query lists the folder itself by name; the others go deep.
        public QueryOptions(CommonFileQuery query, IEnumerable<string> fileTypeFilter)
        {
            foreach (string type in fileTypeFilter ?? new string[0])
            {
                FileTypeFilter.Add(type);
            }
            FolderDepth = query == CommonFileQuery.DefaultQuery ? FolderDepth.Shallow : FolderDepth.Deep;
            SortOrder.Add(new SortEntry { PropertyName = query == CommonFileQuery.OrderByDate ? "System.ItemDate" : "System.ItemNameDisplay", AscendingOrder = true });
        }

        public QueryOptions(CommonFolderQuery query)
        {
            SortOrder.Add(new SortEntry { PropertyName = "System.ItemNameDisplay", AscendingOrder = true });
        }

        public void put_ApplicationSearchFilter(string value)
        {
            ApplicationSearchFilter = value;
        }

        public void put_FolderDepth(FolderDepth value)
        {
            FolderDepth = value;
        }

        public void put_IndexerOption(IndexerOption value)
        {
            IndexerOption = value;
        }

        public void put_Language(string value)
        {
            Language = value;
        }

        public void put_UserSearchFilter(string value)
        {
            UserSearchFilter = value;
        }

        // Properties are read from the file system when asked for: there is nothing to prefetch.
        public void SetPropertyPrefetch(PropertyPrefetchOptions options, IIterable<string> propertiesToRetrieve)
        {
        }

        // One "name=value" line per option; lists are joined by '|', a sort entry is "property:asc".
        public string SaveToString()
        {
            return "ApplicationSearchFilter=" + ApplicationSearchFilter + "\nUserSearchFilter=" + UserSearchFilter + "\nLanguage=" + Language
                + "\nFolderDepth=" + FolderDepth + "\nIndexerOption=" + IndexerOption + "\nFileTypeFilter=" + string.Join("|", FileTypeFilter)
                + "\nSortOrder=" + string.Join("|", SortOrder.Select(e => e.PropertyName + ":" + (e.AscendingOrder ? "asc" : "desc")));
        }

        public void LoadFromString(string value)
        {
            // Accepts only text in SaveToString's format. Each line is split at its first '=', and
            // a missing option name throws KeyNotFoundException.
            Dictionary<string, string> options = value.Split('\n').Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
            ApplicationSearchFilter = options["ApplicationSearchFilter"];
            UserSearchFilter = options["UserSearchFilter"];
            Language = options["Language"];
            FolderDepth = Enum.Parse<FolderDepth>(options["FolderDepth"]);
            IndexerOption = Enum.Parse<IndexerOption>(options["IndexerOption"]);
            FileTypeFilter.Clear();
            foreach (string type in options["FileTypeFilter"].Split('|', StringSplitOptions.RemoveEmptyEntries))
            {
                FileTypeFilter.Add(type);
            }
            SortOrder.Clear();
            foreach (string entry in options["SortOrder"].Split('|', StringSplitOptions.RemoveEmptyEntries))
            {
                SortOrder.Add(new SortEntry { PropertyName = entry.Split(':')[0], AscendingOrder = entry.EndsWith(":asc") });
            }
        }

        // A file type filter of ".ext" or "*"; the search filters as text within the item's name.
        internal bool Matches(string path, bool isFile)
        {
            string name = Path.GetFileName(path);
            // Files must pass the type filter and folders skip it. WinRT treats UserSearchFilter
            // as an Advanced Query Syntax query over properties and contents, but here both
            // filters are only case-insensitive text within the name, and an empty filter passes
            // everything.
            return (!isFile || FileTypeFilter.Count == 0 || FileTypeFilter.Contains("*") || FileTypeFilter.Any(type => string.Equals(type, Path.GetExtension(path), StringComparison.OrdinalIgnoreCase)))
                && name.Contains(UserSearchFilter, StringComparison.OrdinalIgnoreCase)
                && name.Contains(ApplicationSearchFilter, StringComparison.OrdinalIgnoreCase);
        }

        // Sorts by name and by date; other properties keep the file system's order.
        internal IEnumerable<string> Sort(IEnumerable<string> paths)
        {
            // OrderBy with a constant key sorts nothing but gives an IOrderedEnumerable for
            // ThenBy; LINQ's sort is stable, so on tied keys folders stay ahead of files, in
            // enumeration order.
            IOrderedEnumerable<string> sorted = paths.OrderBy(path => 0);
            foreach (SortEntry entry in SortOrder)
            {
                // System.ItemDate sorts by last write time here, though BasicProperties.ItemDate
                // gives the creation time.
                Func<string, object> key = entry.PropertyName == "System.ItemNameDisplay" || entry.PropertyName == "System.FileName" ? path => Path.GetFileName(path).ToLowerInvariant()
                    : entry.PropertyName == "System.ItemDate" || entry.PropertyName == "System.DateModified" ? path => File.GetLastWriteTimeUtc(path)
                    : path => 0;
                sorted = entry.AscendingOrder ? sorted.ThenBy(key) : sorted.ThenByDescending(key);
            }
            return sorted;
        }
    }

    public interface IStorageQueryResultBase
    {
        EventRegistrationTokenTable<TypedEventHandler<IStorageQueryResultBase, object>> ContentsChanged { get; set; }
        EventRegistrationTokenTable<TypedEventHandler<IStorageQueryResultBase, object>> OptionsChanged { get; set; }
        StorageFolder Folder { get; }
        EventRegistrationToken add_ContentsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler);
        EventRegistrationToken add_OptionsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler);
        void ApplyNewQueryOptions(QueryOptions newQueryOptions);
        QueryOptions GetCurrentQueryOptions();
    }

    public interface IStorageFileQueryResult : IStorageQueryResultBase
    {
        AsyncOperation<IReadOnlyList<StorageFile>> GetFilesAsync();
    }

    public interface IStorageFolderQueryResult : IStorageQueryResultBase
    {
        AsyncOperation<IReadOnlyList<StorageFolder>> GetFoldersAsync();
    }

    public interface IStorageItemQueryResult : IStorageQueryResultBase
    {
        AsyncOperation<IReadOnlyList<IStorageItem>> GetItemsAsync();
    }

    public interface IStorageFolderQueryOperations
    {
        bool AreQueryOptionsSupported(QueryOptions queryOptions);
        StorageFileQueryResult CreateFileQuery();
        StorageFileQueryResult CreateFileQuery(CommonFileQuery query);
        StorageFileQueryResult CreateFileQueryWithOptions(QueryOptions queryOptions);
        StorageFolderQueryResult CreateFolderQuery();
        StorageFolderQueryResult CreateFolderQuery(CommonFolderQuery query);
        StorageFolderQueryResult CreateFolderQueryWithOptions(QueryOptions queryOptions);
        StorageItemQueryResult CreateItemQuery();
        StorageItemQueryResult CreateItemQueryWithOptions(QueryOptions queryOptions);
        AsyncOperation<IReadOnlyList<StorageFile>> GetFilesAsync(CommonFileQuery query);
        AsyncOperation<IReadOnlyList<StorageFolder>> GetFoldersAsync(CommonFolderQuery query);
        AsyncOperation<IndexedState> GetIndexedStateAsync();
        bool IsCommonFileQuerySupported(CommonFileQuery query);
        bool IsCommonFolderQuerySupported(CommonFolderQuery query);
    }

    // ContentsChanged handlers hear of the folder's changes from a file system watcher.
    public abstract class StorageQueryResult : IStorageQueryResultBase
    {
        QueryOptions options;
        FileSystemWatcher watcher;

        public EventRegistrationTokenTable<TypedEventHandler<IStorageQueryResultBase, object>> ContentsChanged { get; set; } = new EventRegistrationTokenTable<TypedEventHandler<IStorageQueryResultBase, object>>();
        public EventRegistrationTokenTable<TypedEventHandler<IStorageQueryResultBase, object>> OptionsChanged { get; set; } = new EventRegistrationTokenTable<TypedEventHandler<IStorageQueryResultBase, object>>();
        public StorageFolder Folder { get; }

        protected StorageQueryResult(StorageFolder folder, QueryOptions options)
        {
            Folder = folder;
            this.options = options;
        }

        public EventRegistrationToken add_ContentsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler)
        {
            if (watcher == null)
            {
                // IncludeSubdirectories is fixed from the options in force at the first
                // subscription, and a later ApplyNewQueryOptions does not change what the watcher
                // covers.
                watcher = new FileSystemWatcher(Folder.Path) { IncludeSubdirectories = options.FolderDepth == FolderDepth.Deep };
                FileSystemEventHandler changed = (sender, e) => ContentsChanged.InvocationList?.Invoke(this, null);
                // Only creation, deletion and renaming raise ContentsChanged here, not edits to an
                // existing file. FileSystemWatcher calls its handlers on a thread-pool thread, so
                // they run off Unity's main thread.
                watcher.Created += changed;
                watcher.Deleted += changed;
                watcher.Renamed += (sender, e) => changed(sender, e);
                watcher.EnableRaisingEvents = true;
            }
            return ContentsChanged.AddEventHandler(handler);
        }

        public EventRegistrationToken add_OptionsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler)
        {
            return OptionsChanged.AddEventHandler(handler);
        }

        public void ApplyNewQueryOptions(QueryOptions newQueryOptions)
        {
            options = newQueryOptions;
            OptionsChanged.InvocationList?.Invoke(this, null);
        }

        public QueryOptions GetCurrentQueryOptions()
        {
            return options;
        }

        // The paths of the files and/or folders that the options select, in their order.
        protected List<string> Find(bool files, bool folders)
        {
            SearchOption depth = options.FolderDepth == FolderDepth.Deep ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            IEnumerable<string> found = (folders ? Directory.EnumerateDirectories(Folder.Path, "*", depth).Where(path => options.Matches(path, false)) : new string[0])
                .Concat(files ? Directory.EnumerateFiles(Folder.Path, "*", depth).Where(path => options.Matches(path, true)) : new string[0]);
            return options.Sort(found).ToList();
        }
    }

    public sealed class StorageFileQueryResult : StorageQueryResult, IStorageFileQueryResult
    {
        internal StorageFileQueryResult(StorageFolder folder, QueryOptions options) : base(folder, options)
        {
        }

        public AsyncOperation<IReadOnlyList<StorageFile>> GetFilesAsync()
        {
            // The listing runs at once on the calling thread. An exception, such as one from a
            // deleted folder, is kept in ErrorCode and thrown by GetResults.
            return new AsyncOperation<IReadOnlyList<StorageFile>>(() => Find(true, false).Select(path => StorageFile.GetFileFromPathAsync(path).GetResults()).ToList());
        }
    }

    public sealed class StorageFolderQueryResult : StorageQueryResult, IStorageFolderQueryResult
    {
        internal StorageFolderQueryResult(StorageFolder folder, QueryOptions options) : base(folder, options)
        {
        }

        public AsyncOperation<IReadOnlyList<StorageFolder>> GetFoldersAsync()
        {
            return new AsyncOperation<IReadOnlyList<StorageFolder>>(() => Find(false, true).Select(path => StorageFolder.GetFolderFromPathAsync(path).GetResults()).ToList());
        }
    }

    public sealed class StorageItemQueryResult : StorageQueryResult, IStorageItemQueryResult
    {
        internal StorageItemQueryResult(StorageFolder folder, QueryOptions options) : base(folder, options)
        {
        }

        public AsyncOperation<IReadOnlyList<IStorageItem>> GetItemsAsync()
        {
            return new AsyncOperation<IReadOnlyList<IStorageItem>>(() => Find(true, true).Select(path => Directory.Exists(path) ? (IStorageItem)StorageFolder.GetFolderFromPathAsync(path).GetResults() : StorageFile.GetFileFromPathAsync(path).GetResults()).ToList());
        }
    }
}
