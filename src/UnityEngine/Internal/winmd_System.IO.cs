/*
 * Exposes Windows Runtime storage, file-property and search members to native callers as flat
 * static entry points that all share one calling shape: a long handle for the target object plus a
 * pointer to an array of long arguments. Each entry point resolves the handle through
 * WinRTBridge.GCHandledObjects.GCHandleToObject, casts it to one WinRT interface or class, and
 * calls a single member. Any result, whether an async operation, string, enum, boolean or event
 * token, goes back through ObjectToGCHandle as a new handle, while members with no result return
 * -1. Arguments arrive as raw UTF-16 string pointers, integer enum values, handles to other
 * objects, or a pointer to an event token, depending on the member.
 */
using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Internal {
    public static partial class CollectionBridge {
        /// <summary>
        /// Renames a StorageFolder: args[0] is a pointer to a null-terminated UTF-16 name and
        /// args[1] is the NameCollisionOption value. The returned handle refers to the pending
        /// async action rather than a finished rename, so completion and errors surface through
        /// that object.
        /// </summary>
        public static unsafe long RenameStorageFolderAsync(long instance, long* args) {
            // (int)args[1] keeps only the low 32 bits in an unchecked context, so 0x100000001
            // becomes 1 before the enum cast. The enum cast does no range check, so an undefined
            // number reaches RenameAsync unchanged.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenameAsync(Marshal.PtrToStringUni((IntPtr)args[0]), (global::Windows.Storage.NameCollisionOption)(int)args[1]));
        }
        /// <summary>
        /// The four ItemContent getters differ only in which property set they request through
        /// IStorageItemContentProperties. None of them reads args, so a null argument pointer is
        /// never dereferenced here.
        /// </summary>
        public static unsafe long ItemContentGetDocumentProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetDocumentPropertiesAsync());
        }
        public static unsafe long ItemContentGetImageProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetImagePropertiesAsync());
        }
        /// <summary>
        /// Same shape as the document-properties getter. The handle that comes back refers to the
        /// pending request, not to the music properties themselves.
        /// </summary>
        public static unsafe long ItemContentGetMusicProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetMusicPropertiesAsync());
        }
        public static unsafe long ItemContentGetVideoProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetVideoPropertiesAsync());
        }
        /// <summary>
        /// args[0] is a handle, not a pointer, to an IIterable&lt;string&gt; of property names. It
        /// is resolved and cast just like the instance, so a handle to any other type fails the
        /// cast with InvalidCastException.
        /// </summary>
        public static unsafe long ExtraRetrievePropertiesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemExtraProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RetrievePropertiesAsync((global::Windows.Foundation.Collections.IIterable<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Wraps the parameterless SavePropertiesAsync overload and ignores args. The next entry
        /// point wraps the overload that takes values.
        /// </summary>
        public static unsafe long ExtraSavePropertiesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemExtraProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync());
        }
        /// <summary>
        /// args[0] resolves to an IIterable of IKeyValuePair&lt;string, object&gt; and is passed
        /// through as is. This code does not check the keys or the value types.
        /// </summary>
        public static unsafe long ExtraSavePropertiesWithValuesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemExtraProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync((global::Windows.Foundation.Collections.IIterable<global::Windows.Foundation.Collections.IKeyValuePair<string, object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// The StorageItemContent* group repeats the ItemContent* and Extra* calls against the
        /// concrete StorageItemContentProperties class instead of its interfaces. The instance
        /// handle must therefore resolve to that class, not merely to an object implementing those
        /// interfaces.
        /// </summary>
        public static unsafe long StorageItemContentGetDocumentProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetDocumentPropertiesAsync());
        }
        public static unsafe long StorageItemContentGetImageProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetImagePropertiesAsync());
        }
        public static unsafe long StorageItemContentGetMusicProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetMusicPropertiesAsync());
        }
        public static unsafe long StorageItemContentGetVideoProperties(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetVideoPropertiesAsync());
        }
        /// <summary>
        /// Same contract as ExtraRetrievePropertiesAsync: args[0] is a handle to the names
        /// collection, and the result handle refers to the pending lookup.
        /// </summary>
        public static unsafe long StorageItemContentRetrievePropertiesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RetrievePropertiesAsync((global::Windows.Foundation.Collections.IIterable<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long StorageItemContentSavePropertiesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync());
        }
        public static unsafe long StorageItemContentSavePropertiesWithValuesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync((global::Windows.Foundation.Collections.IIterable<global::Windows.Foundation.Collections.IKeyValuePair<string, object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Each QueryOptions* getter reads one property from an IQueryOptions and hands the value,
        /// whether a string, an enum or a collection, to ObjectToGCHandle. None of these getters
        /// reads args.
        /// </summary>
        public static unsafe long QueryOptionsGetApplicationSearchFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplicationSearchFilter);
        }
        public static unsafe long QueryOptionsGetDateStackOption(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DateStackOption);
        }
        public static unsafe long QueryOptionsGetFileTypeFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FileTypeFilter);
        }
        public static unsafe long QueryOptionsGetFolderDepth(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FolderDepth);
        }
        public static unsafe long QueryOptionsGetGroupPropertyName(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GroupPropertyName);
        }
        public static unsafe long QueryOptionsGetIndexerOption(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexerOption);
        }
        public static unsafe long QueryOptionsGetLanguage(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Language);
        }
        public static unsafe long QueryOptionsGetSortOrder(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SortOrder);
        }
        public static unsafe long QueryOptionsGetUserSearchFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserSearchFilter);
        }
        /// <summary>
        /// Replaces the options from text in the format SaveToString produces. args[0] is the
        /// UTF-16 pointer to that text.
        /// </summary>
        public static unsafe long QueryOptionsLoadFromString(long instance, long* args) {
            ((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LoadFromString(Marshal.PtrToStringUni((IntPtr)args[0]));
            // -1 marks that no handle was created, because LoadFromString has no value to return.
            return -1L;
        }
        /// <summary>
        /// Setters call the put_ accessor methods behind the WinRT properties, and string values
        /// arrive as UTF-16 pointers. Marshal.PtrToStringUni returns null for a zero pointer, so a
        /// zero args[0] passes null rather than an empty string.
        /// </summary>
        public static unsafe long QueryOptionsSetApplicationSearchFilter(long instance, long* args) {
            ((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ApplicationSearchFilter(Marshal.PtrToStringUni((IntPtr)args[0]));
            return -1L;
        }
        /// <summary>
        /// FolderDepth arrives as an integer in args[0] and is narrowed to int before the enum
        /// cast, the same way as the collision option in RenameStorageFolderAsync.
        /// </summary>
        public static unsafe long QueryOptionsSetFolderDepth(long instance, long* args) {
            ((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_FolderDepth((global::Windows.Storage.Search.FolderDepth)(int)args[0]);
            return -1L;
        }
        public static unsafe long QueryOptionsSetIndexerOption(long instance, long* args) {
            ((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IndexerOption((global::Windows.Storage.Search.IndexerOption)(int)args[0]);
            return -1L;
        }
        /// <summary>
        /// Language is passed as a UTF-16 string pointer, in the same way as the two search
        /// filters.
        /// </summary>
        public static unsafe long QueryOptionsSetLanguage(long instance, long* args) {
            ((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Language(Marshal.PtrToStringUni((IntPtr)args[0]));
            return -1L;
        }
        public static unsafe long QueryOptionsSetUserSearchFilter(long instance, long* args) {
            ((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_UserSearchFilter(Marshal.PtrToStringUni((IntPtr)args[0]));
            return -1L;
        }
        /// <summary>
        /// The string result is returned as a handle, not as a character pointer, which is the
        /// opposite of how string inputs arrive.
        /// </summary>
        public static unsafe long QueryOptionsSaveToString(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SaveToString());
        }
        /// <summary>
        /// Takes two arguments: args[0] is the PropertyPrefetchOptions flags value narrowed to int,
        /// and args[1] is a handle to the IIterable&lt;string&gt; of extra property names. The
        /// (long) cast on args[1] has no effect, because the value is already a long.
        /// </summary>
        public static unsafe long QueryOptionsSetPropertyPrefetch(long instance, long* args) {
            ((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetPropertyPrefetch((global::Windows.Storage.FileProperties.PropertyPrefetchOptions)(int)args[0], (global::Windows.Foundation.Collections.IIterable<string>)WinRTBridge.GCHandledObjects.GCHandleToObject((long)args[1]));
            return -1L;
        }
        /// <summary>
        /// The result handle refers to the async operation that yields the file list, not to the
        /// list itself.
        /// </summary>
        public static unsafe long FileQueryResultGetFilesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync());
        }
        /// <summary>
        /// args[0] must be a handle to the concrete QueryOptions class, not just any IQueryOptions.
        /// The boolean answer comes back through ObjectToGCHandle like every other result.
        /// </summary>
        public static unsafe long FolderQueryOpsAreQueryOptionsSupported(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AreQueryOptionsSupported((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long FolderQueryOpsCreateFileQuery(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery());
        }
        /// <summary>
        /// The common-query overloads cast args[0] straight from long to the enum, without the int
        /// step used elsewhere. In an unchecked context both routes keep the low 32 bits, so a
        /// value such as 2 maps to the same member either way.
        /// </summary>
        public static unsafe long FolderQueryOpsCreateFileQueryCommon(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery((global::Windows.Storage.Search.CommonFileQuery)args[0]));
        }
        public static unsafe long FolderQueryOpsCreateFileQueryWithOptions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileQueryWithOptions((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long FolderQueryOpsCreateFolderQuery(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderQuery());
        }
        /// <summary>
        /// Folder counterpart of FolderQueryOpsCreateFileQueryCommon: args[0] is the
        /// CommonFolderQuery value, cast directly from long.
        /// </summary>
        public static unsafe long FolderQueryOpsCreateFolderQueryCommon(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderQuery((global::Windows.Storage.Search.CommonFolderQuery)args[0]));
        }
        public static unsafe long FolderQueryOpsCreateFolderQueryWithOptions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderQueryWithOptions((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long FolderQueryOpsCreateItemQuery(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateItemQuery());
        }
        /// <summary>
        /// Item queries come in only a default form and an options form. The options form requires
        /// a handle to the concrete QueryOptions class.
        /// </summary>
        public static unsafe long FolderQueryOpsCreateItemQueryWithOptions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateItemQueryWithOptions((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// GetFilesAsync and GetFoldersAsync take the common query kind directly and return handles
        /// to pending operations. They do not go through the separate query object that the Create*
        /// entry points build.
        /// </summary>
        public static unsafe long FolderQueryOpsGetFilesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync((global::Windows.Storage.Search.CommonFileQuery)args[0]));
        }
        public static unsafe long FolderQueryOpsGetFoldersAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync((global::Windows.Storage.Search.CommonFolderQuery)args[0]));
        }
        /// <summary>
        /// Returns a handle to the async operation that reports the folder's indexed state. Like
        /// the other getters, it ignores args.
        /// </summary>
        public static unsafe long FolderQueryOpsGetIndexedStateAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetIndexedStateAsync());
        }
        public static unsafe long FolderQueryOpsIsCommonFileQuerySupported(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCommonFileQuerySupported((global::Windows.Storage.Search.CommonFileQuery)args[0]));
        }
        public static unsafe long FolderQueryOpsIsCommonFolderQuerySupported(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCommonFolderQuerySupported((global::Windows.Storage.Search.CommonFolderQuery)args[0]));
        }
        public static unsafe long FolderQueryResultGetFoldersAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync());
        }
        /// <summary>
        /// The result handle refers to the pending operation that returns the query's items, not to
        /// the items themselves.
        /// </summary>
        public static unsafe long ItemQueryResultGetItemsAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageItemQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemsAsync());
        }
        /// <summary>
        /// Registers the delegate behind handle args[0] for ContentsChanged. The
        /// EventRegistrationToken returned by add_ContentsChanged comes back as a handle, and that
        /// token is what the matching remove entry point needs.
        /// </summary>
        public static unsafe long QueryResultBaseAddContentsChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageQueryResultBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ContentsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Same as the ContentsChanged registration, but for OptionsChanged. Each event has its own
        /// token, so each remove call needs the token from its own add.
        /// </summary>
        public static unsafe long QueryResultBaseAddOptionsChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageQueryResultBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_OptionsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Replaces the query's options with the QueryOptions behind handle args[0]. Nothing comes
        /// back, hence -1.
        /// </summary>
        public static unsafe long QueryResultBaseApplyNewQueryOptions(long instance, long* args) {
            ((global::Windows.Storage.Search.IStorageQueryResultBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplyNewQueryOptions((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1L;
        }
        /// <summary>
        /// Folder is read as a property, and the handle refers to the folder object the query
        /// result reports.
        /// </summary>
        public static unsafe long QueryResultBaseGetFolder(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageQueryResultBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Folder);
        }
        /// <summary>
        /// GetCurrentQueryOptions is a method call rather than a property read, and its result
        /// comes back as a new handle.
        /// </summary>
        public static unsafe long QueryResultBaseGetCurrentQueryOptions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageQueryResultBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentQueryOptions());
        }
        /// <summary>
        /// Unlike the add path, which returns the token as a handle, removal treats args[0] as a
        /// raw address and copies an EventRegistrationToken struct from it. The memory at that
        /// address must hold the token bytes during the call, and a zero address fails at the
        /// dereference.
        /// </summary>
        public static unsafe long QueryResultBaseRemoveContentsChanged(long instance, long* args) {
            ((global::Windows.Storage.Search.IStorageQueryResultBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((void*)args[0]);
            // Removal has no value to return, so it returns the same -1 marker as the setters.
            return -1L;
        }
        public static unsafe long QueryResultBaseRemoveOptionsChanged(long instance, long* args) {
            ((global::Windows.Storage.Search.IStorageQueryResultBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OptionsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((void*)args[0]);
            return -1L;
        }
        /// <summary>
        /// The QueryOptionsObject* group mirrors the QueryOptions* group one for one but casts the
        /// instance to the concrete QueryOptions class. A handle to another IQueryOptions
        /// implementation that works with the interface group fails the cast here.
        /// </summary>
        public static unsafe long QueryOptionsObjectGetApplicationSearchFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplicationSearchFilter);
        }
        public static unsafe long QueryOptionsObjectGetDateStackOption(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DateStackOption);
        }
        public static unsafe long QueryOptionsObjectGetFileTypeFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FileTypeFilter);
        }
        public static unsafe long QueryOptionsObjectGetFolderDepth(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FolderDepth);
        }
        public static unsafe long QueryOptionsObjectGetGroupPropertyName(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GroupPropertyName);
        }
        public static unsafe long QueryOptionsObjectGetIndexerOption(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexerOption);
        }
        public static unsafe long QueryOptionsObjectGetLanguage(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Language);
        }
        public static unsafe long QueryOptionsObjectGetSortOrder(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SortOrder);
        }
        public static unsafe long QueryOptionsObjectGetUserSearchFilter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserSearchFilter);
        }
        /// <summary>
        /// Same string-in, -1-out contract as QueryOptionsLoadFromString, applied to the concrete
        /// class.
        /// </summary>
        public static unsafe long QueryOptionsObjectLoadFromString(long instance, long* args) {
            ((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LoadFromString(Marshal.PtrToStringUni((IntPtr)args[0]));
            return -1L;
        }
        public static unsafe long QueryOptionsObjectSetApplicationSearchFilter(long instance, long* args) {
            ((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ApplicationSearchFilter(Marshal.PtrToStringUni((IntPtr)args[0]));
            return -1L;
        }
        public static unsafe long QueryOptionsObjectSetFolderDepth(long instance, long* args) {
            ((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_FolderDepth((global::Windows.Storage.Search.FolderDepth)(int)args[0]);
            return -1L;
        }
        public static unsafe long QueryOptionsObjectSetIndexerOption(long instance, long* args) {
            ((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IndexerOption((global::Windows.Storage.Search.IndexerOption)(int)args[0]);
            return -1L;
        }
        public static unsafe long QueryOptionsObjectSetLanguage(long instance, long* args) {
            ((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Language(Marshal.PtrToStringUni((IntPtr)args[0]));
            return -1L;
        }
        public static unsafe long QueryOptionsObjectSetUserSearchFilter(long instance, long* args) {
            ((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_UserSearchFilter(Marshal.PtrToStringUni((IntPtr)args[0]));
            return -1L;
        }
        public static unsafe long QueryOptionsObjectSaveToString(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SaveToString());
        }
        /// <summary>
        /// Argument layout matches QueryOptionsSetPropertyPrefetch: the flags value is in args[0]
        /// and the names handle is in args[1].
        /// </summary>
        public static unsafe long QueryOptionsObjectSetPropertyPrefetch(long instance, long* args) {
            ((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetPropertyPrefetch((global::Windows.Storage.FileProperties.PropertyPrefetchOptions)(int)args[0], (global::Windows.Foundation.Collections.IIterable<string>)WinRTBridge.GCHandledObjects.GCHandleToObject((long)args[1]));
            return -1L;
        }
        /// <summary>
        /// The StorageFileQueryResult group repeats the IStorageQueryResultBase calls on the
        /// concrete class and adds GetFilesAsync. The handler type still names
        /// IStorageQueryResultBase as the sender, so the same delegate type fits every query result
        /// kind.
        /// </summary>
        public static unsafe long StorageFileQueryResultAddContentsChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ContentsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long StorageFileQueryResultAddOptionsChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_OptionsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long StorageFileQueryResultApplyNewQueryOptions(long instance, long* args) {
            ((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplyNewQueryOptions((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1L;
        }
        public static unsafe long StorageFileQueryResultGetFolder(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Folder);
        }
        public static unsafe long StorageFileQueryResultGetCurrentQueryOptions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentQueryOptions());
        }
        /// <summary>
        /// Same as FileQueryResultGetFilesAsync, but through the class, so the instance must
        /// resolve to StorageFileQueryResult.
        /// </summary>
        public static unsafe long StorageFileQueryResultGetFilesAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync());
        }
        /// <summary>
        /// Token handling matches QueryResultBaseRemoveContentsChanged: args[0] points at the token
        /// struct itself, not at a handle.
        /// </summary>
        public static unsafe long StorageFileQueryResultRemoveContentsChanged(long instance, long* args) {
            ((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((void*)args[0]);
            return -1L;
        }
        public static unsafe long StorageFileQueryResultRemoveOptionsChanged(long instance, long* args) {
            ((global::Windows.Storage.Search.StorageFileQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OptionsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((void*)args[0]);
            return -1L;
        }
        /// <summary>
        /// The StorageFolderQueryResult group follows the file-result pattern, with GetFoldersAsync
        /// in place of GetFilesAsync.
        /// </summary>
        public static unsafe long StorageFolderQueryResultAddContentsChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ContentsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long StorageFolderQueryResultAddOptionsChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_OptionsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        public static unsafe long StorageFolderQueryResultApplyNewQueryOptions(long instance, long* args) {
            ((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplyNewQueryOptions((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1L;
        }
        public static unsafe long StorageFolderQueryResultGetFolder(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Folder);
        }
        public static unsafe long StorageFolderQueryResultGetCurrentQueryOptions(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentQueryOptions());
        }
        /// <summary>
        /// The result handle refers to the pending folder list for this concrete folder query
        /// result.
        /// </summary>
        public static unsafe long StorageFolderQueryResultGetFoldersAsync(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync());
        }
        public static unsafe long StorageFolderQueryResultRemoveContentsChanged(long instance, long* args) {
            ((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((void*)args[0]);
            return -1L;
        }
        public static unsafe long StorageFolderQueryResultRemoveOptionsChanged(long instance, long* args) {
            ((global::Windows.Storage.Search.StorageFolderQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OptionsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((void*)args[0]);
            return -1L;
        }
        /// <summary>
        /// Registers a ContentsChanged handler on a StorageItemQueryResult with the same shape as
        /// the other add entry points: a delegate handle goes in and a handle to the registration
        /// token comes out.
        /// </summary>
        public static unsafe long StorageItemQueryResultAddContentsChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageItemQueryResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ContentsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
    }
}
