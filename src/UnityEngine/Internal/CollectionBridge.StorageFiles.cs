/*
 * Lets callers that can only pass 64-bit integers use Windows.Storage files, folders and storage
 * items. Each method turns the instance handle back into an object with
 * WinRTBridge.GCHandledObjects.GCHandleToObject, casts it to the storage type it needs, unpacks
 * any arguments from args, makes one call, and returns the result as a handle from
 * ObjectToGCHandle. Arguments sit in consecutive eight-byte slots of args: object arguments are
 * handles resolved the same way as instance, strings are pointers to null-terminated UTF-16 text
 * read with Marshal.PtrToStringUni, and enum values are read directly from a slot's bytes. Nothing
 * is stored between calls. Methods that wrap static WinRT factories never read instance, and every
 * *Async member returns its operation without waiting for it.
 */
using System;
using System.IO;

namespace UnityEngine.Internal
{
    public static partial class CollectionBridge
    {
        /// <summary>
        /// Casts to the IStorageItem interface rather than to a concrete class, so a handle to a
        /// StorageFile or a StorageFolder both work here. If the object behind the handle does not
        /// implement the interface, the cast throws InvalidCastException. Slot 0 holds the
        /// StorageDeleteOption, read from the start of that eight-byte slot at the enum's own
        /// width.
        /// </summary>
        public static unsafe System.Int64 ItemDeleteWithOption(System.Int64 instance, System.Int64* args)
        {
            // The handle returned wraps the delete action, not its outcome. The caller has to
            // observe that action through the handle to learn when the delete finished or whether
            // it failed.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeleteAsync((*(global::Windows.Storage.StorageDeleteOption*)(args+0))));
        }
        /// <summary>
        /// Property getters like this one never dereference args, so the caller may pass any
        /// pointer there, including null.
        /// </summary>
        public static unsafe System.Int64 ItemAttributes(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes));
        }
        /// <summary>
        /// The DateCreated value goes straight into ObjectToGCHandle, so the caller gets back a
        /// handle rather than the raw date.
        /// </summary>
        public static unsafe System.Int64 ItemDateCreated(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DateCreated));
        }
        /// <summary>
        /// The name comes back as a handle to a managed string, not as a pointer to UTF-16 text,
        /// which is the opposite of how string arguments arrive.
        /// </summary>
        public static unsafe System.Int64 ItemName(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name));
        }
        public static unsafe System.Int64 ItemPath(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path));
        }
        /// <summary>
        /// The handle wraps the pending operation, and the basic properties are only available once
        /// it completes.
        /// </summary>
        public static unsafe System.Int64 ItemGetBasicPropertiesAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBasicPropertiesAsync());
        }
        /// <summary>
        /// Slot 0 carries a StorageItemTypes value. The boolean answer is wrapped in a handle like
        /// every other result in this class.
        /// </summary>
        public static unsafe System.Int64 ItemIsOfType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOfType((*(global::Windows.Storage.StorageItemTypes*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a pointer to a null-terminated UTF-16 name. Marshal.PtrToStringUni copies that
        /// text into a managed string before RenameAsync runs, so the native buffer only has to
        /// stay valid until this method returns.
        /// </summary>
        public static unsafe System.Int64 ItemRenameAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenameAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
        /// <summary>
        /// Takes the same name pointer as ItemRenameAsync, plus a NameCollisionOption in slot 1.
        /// Because args is an Int64 pointer, args+1 is byte offset 8, so the layout is: bytes 0–7
        /// hold the name pointer and bytes 8–15 hold the option value.
        /// </summary>
        public static unsafe System.Int64 ItemRenameWithCollisionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenameAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))), (*(global::Windows.Storage.NameCollisionOption*)(args+1))));
        }
        /// <summary>
        /// The ItemProperties* methods cast to IStorageItemProperties, which is a different
        /// interface from IStorageItem. A handle that passes the Item* methods can still fail this
        /// cast if its object lacks the interface.
        /// </summary>
        public static unsafe System.Int64 ItemPropertiesDisplayName(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItemProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DisplayName));
        }
        public static unsafe System.Int64 ItemPropertiesDisplayType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItemProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DisplayType));
        }
        public static unsafe System.Int64 ItemPropertiesFolderRelativeId(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItemProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FolderRelativeId));
        }
        public static unsafe System.Int64 ItemPropertyStore(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.IStorageItemProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Properties));
        }
        /// <summary>
        /// Slot 0 holds the ThumbnailMode. The thumbnail itself is only available after the
        /// operation behind the returned handle completes.
        /// </summary>
        public static unsafe System.Int64 ItemPropertiesGetThumbnailAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetThumbnailAsync((*(global::Windows.Storage.FileProperties.ThumbnailMode*)(args+0))));
        }
        /// <summary>
        /// Casts to IStorageItemProperties2, not IStorageItemProperties as in
        /// ItemPropertiesGetThumbnailAsync. An object that supports the plain thumbnail call can
        /// therefore still fail this cast.
        /// </summary>
        public static unsafe System.Int64 ItemPropertiesGetScaledImageAsThumbnailAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetScaledImageAsThumbnailAsync((*(global::Windows.Storage.FileProperties.ThumbnailMode*)(args+0))));
        }
        /// <summary>
        /// From here on, the File* methods cast instance to the concrete StorageFile class, so
        /// objects that only implement IStorageItem or IStorageFile throw InvalidCastException.
        /// Slot 0 here is a handle, not a pointer: it is resolved through GCHandleToObject and cast
        /// to IStorageFile, the file whose contents this file replaces.
        /// </summary>
        public static unsafe System.Int64 FileCopyAndReplaceAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyAndReplaceAsync(((global::Windows.Storage.IStorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// Slot 0 is a destination-folder handle, cast to IStorageFolder. This overload reads no
        /// name or collision option, so only slot 0 has to be filled.
        /// </summary>
        public static unsafe System.Int64 FileCopyToFolderAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyAsync(((global::Windows.Storage.IStorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// Layout example: args[0] holds the destination folder's handle and args[1] points to the
        /// new UTF-16 name. If the two are swapped, the pointer is treated as a handle and the
        /// handle as a pointer.
        /// </summary>
        public static unsafe System.Int64 FileCopyToFolderWithNameAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyAsync(((global::Windows.Storage.IStorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0)))), System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+1)))));
        }
        /// <summary>
        /// Reads the same two slots as FileCopyToFolderWithNameAsync, plus a NameCollisionOption in
        /// slot 2, at byte offset 16 of args.
        /// </summary>
        public static unsafe System.Int64 FileCopyToFolderWithNameAndOptionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyAsync(((global::Windows.Storage.IStorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0)))), System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+1))), (*(global::Windows.Storage.NameCollisionOption*)(args+2))));
        }
        /// <summary>
        /// Calls a static StorageFile factory, so instance is never read. Slot 0 is the
        /// display-name pointer, slot 1 a handle that must resolve to a
        /// StreamedFileDataRequestedHandler delegate, and slot 2 a handle that must resolve to an
        /// IRandomAccessStreamReference.
        /// </summary>
        public static unsafe System.Int64 FileCreateStreamedAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Storage.StorageFile.CreateStreamedFileAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))), ((global::Windows.Storage.StreamedFileDataRequestedHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+1)))), ((global::Windows.Storage.Streams.IRandomAccessStreamReference)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+2)))))));
        }
        /// <summary>
        /// Has the same slot layout as FileCreateStreamedAsync, except that slot 1 must resolve to
        /// a Windows.Foundation.Uri instead of a delegate.
        /// </summary>
        public static unsafe System.Int64 FileCreateStreamedFromUriAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Storage.StorageFile.CreateStreamedFileFromUriAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))), ((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+1)))), ((global::Windows.Storage.Streams.IRandomAccessStreamReference)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+2)))))));
        }
        /// <summary>
        /// This is the parameterless delete, so args is not read.
        /// </summary>
        public static unsafe System.Int64 FileDeleteAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeleteAsync());
        }
        /// <summary>
        /// Uses the same slot layout as ItemDeleteWithOption, but accepts only a StorageFile
        /// object, because the cast is to the concrete class.
        /// </summary>
        public static unsafe System.Int64 FileDeleteWithOptionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeleteAsync((*(global::Windows.Storage.StorageDeleteOption*)(args+0))));
        }
        /// <summary>
        /// The getters from here through FileProperties mirror the Item* and ItemProperties*
        /// getters, but cast to StorageFile. That means they reject folders and any other storage
        /// type.
        /// </summary>
        public static unsafe System.Int64 FileAttributes(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes));
        }
        /// <summary>
        /// ContentType has no Item* counterpart in this class, so only the File* path exposes it.
        /// </summary>
        public static unsafe System.Int64 FileContentType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentType));
        }
        public static unsafe System.Int64 FileDateCreated(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DateCreated));
        }
        public static unsafe System.Int64 FileDisplayName(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DisplayName));
        }
        public static unsafe System.Int64 FileDisplayType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DisplayType));
        }
        /// <summary>
        /// Returns the FileType member of StorageFile as a handle, and reads no arguments.
        /// </summary>
        public static unsafe System.Int64 FileType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FileType));
        }
        public static unsafe System.Int64 FileFolderRelativeId(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FolderRelativeId));
        }
        public static unsafe System.Int64 FileName(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name));
        }
        public static unsafe System.Int64 FilePath(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path));
        }
        public static unsafe System.Int64 FileProperties(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Properties));
        }
        public static unsafe System.Int64 FileGetBasicPropertiesAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBasicPropertiesAsync());
        }
        /// <summary>
        /// Calls a static factory, so instance is ignored. Slot 0 is a handle that must resolve to
        /// a Windows.Foundation.Uri; any other object type makes the cast throw before the WinRT
        /// call is made.
        /// </summary>
        public static unsafe System.Int64 FileGetFromApplicationUriAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Storage.StorageFile.GetFileFromApplicationUriAsync(((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0)))))));
        }
        /// <summary>
        /// Calls a static factory that takes a path pointer in slot 0. If that pointer is zero,
        /// Marshal.PtrToStringUni yields null, and that null is passed on to GetFileFromPathAsync.
        /// </summary>
        public static unsafe System.Int64 FileGetFromPathAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Storage.StorageFile.GetFileFromPathAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))))));
        }
        /// <summary>
        /// Takes a ThumbnailMode in slot 0 and casts to StorageFile, whereas
        /// ItemPropertiesGetScaledImageAsThumbnailAsync casts to IStorageItemProperties2.
        /// </summary>
        public static unsafe System.Int64 FileGetScaledImageAsThumbnailAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetScaledImageAsThumbnailAsync((*(global::Windows.Storage.FileProperties.ThumbnailMode*)(args+0))));
        }
        /// <summary>
        /// Takes a ThumbnailMode in slot 0, and returns a handle to the pending thumbnail operation
        /// rather than the thumbnail.
        /// </summary>
        public static unsafe System.Int64 FileGetThumbnailAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetThumbnailAsync((*(global::Windows.Storage.FileProperties.ThumbnailMode*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a StorageItemTypes value. The boolean result is computed synchronously but
        /// still comes back as a handle.
        /// </summary>
        public static unsafe System.Int64 FileIsOfType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOfType((*(global::Windows.Storage.StorageItemTypes*)(args+0))));
        }
        /// <summary>
        /// Slot 0 resolves to the IStorageFile that will be replaced. This is the same layout as
        /// FileCopyAndReplaceAsync, but it moves the source instead of copying it.
        /// </summary>
        public static unsafe System.Int64 FileMoveAndReplaceAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MoveAndReplaceAsync(((global::Windows.Storage.IStorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// The three move methods use the same slot layouts as the three FileCopyToFolder* methods.
        /// Here that is slot 0 alone, a folder handle.
        /// </summary>
        public static unsafe System.Int64 FileMoveToFolderAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MoveAsync(((global::Windows.Storage.IStorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// Slot 0 is the destination-folder handle and slot 1 points to the new UTF-16 name.
        /// </summary>
        public static unsafe System.Int64 FileMoveToFolderWithNameAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MoveAsync(((global::Windows.Storage.IStorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0)))), System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+1)))));
        }
        /// <summary>
        /// Slot 0 is the folder handle, slot 1 the name pointer, and slot 2 a NameCollisionOption
        /// at byte offset 16.
        /// </summary>
        public static unsafe System.Int64 FileMoveToFolderWithNameAndOptionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MoveAsync(((global::Windows.Storage.IStorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0)))), System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+1))), (*(global::Windows.Storage.NameCollisionOption*)(args+2))));
        }
        /// <summary>
        /// Slot 0 carries a FileAccessMode read from the slot's leading bytes. The returned handle
        /// wraps the pending open operation, not a stream.
        /// </summary>
        public static unsafe System.Int64 FileOpenAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenAsync((*(global::Windows.Storage.FileAccessMode*)(args+0))));
        }
        /// <summary>
        /// Reads no arguments. The handle wraps the pending read-only open.
        /// </summary>
        public static unsafe System.Int64 FileOpenReadAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenReadAsync());
        }
        /// <summary>
        /// Reads no arguments, and returns the pending sequential-read open as a handle.
        /// </summary>
        public static unsafe System.Int64 FileOpenSequentialReadAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenSequentialReadAsync());
        }
        /// <summary>
        /// Reads no arguments. The handle wraps the pending transacted-write open.
        /// </summary>
        public static unsafe System.Int64 FileOpenTransactedWriteAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenTransactedWriteAsync());
        }
        /// <summary>
        /// Slot 0 is the new name as a UTF-16 pointer. Compared with ItemRenameAsync, the only
        /// difference is the cast to StorageFile.
        /// </summary>
        public static unsafe System.Int64 FileRenameAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenameAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
        /// <summary>
        /// Slot 0 is the name pointer and slot 1 a NameCollisionOption, the same layout as
        /// ItemRenameWithCollisionAsync.
        /// </summary>
        public static unsafe System.Int64 FileRenameWithCollisionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenameAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))), (*(global::Windows.Storage.NameCollisionOption*)(args+1))));
        }
        /// <summary>
        /// Calls a static factory, so instance is unused. Slot 0 is a handle to the IStorageFile
        /// being replaced, slot 1 a handle to the data-requested delegate, and slot 2 a handle to
        /// an IRandomAccessStreamReference.
        /// </summary>
        public static unsafe System.Int64 FileReplaceWithStreamedAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Storage.StorageFile.ReplaceWithStreamedFileAsync(((global::Windows.Storage.IStorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0)))), ((global::Windows.Storage.StreamedFileDataRequestedHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+1)))), ((global::Windows.Storage.Streams.IRandomAccessStreamReference)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+2)))))));
        }
        /// <summary>
        /// Has the same layout as FileReplaceWithStreamedAsync, except that slot 1 must resolve to
        /// a Windows.Foundation.Uri.
        /// </summary>
        public static unsafe System.Int64 FileReplaceWithStreamedFromUriAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Storage.StorageFile.ReplaceWithStreamedFileFromUriAsync(((global::Windows.Storage.IStorageFile)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0)))), ((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+1)))), ((global::Windows.Storage.Streams.IRandomAccessStreamReference)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+2)))))));
        }
        /// <summary>
        /// From here on, the Folder* methods cast instance to the concrete StorageFolder class.
        /// Slot 0 resolves to a QueryOptions object. The boolean answer is computed without an
        /// async operation, then wrapped in a handle.
        /// </summary>
        public static unsafe System.Int64 FolderAreQueryOptionsSupported(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AreQueryOptionsSupported(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// Slot 0 points to the new file's UTF-16 name. The created file only becomes available
        /// when the returned operation completes.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFileAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
        /// <summary>
        /// Slot 1 is a CreationCollisionOption, a different enum from the NameCollisionOption that
        /// rename, copy and move read. Whatever bytes sit at the start of the slot are
        /// reinterpreted as this enum without any check.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFileWithCollisionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))), (*(global::Windows.Storage.CreationCollisionOption*)(args+1))));
        }
        /// <summary>
        /// Reads no arguments, and returns the query object itself as a handle, with no async
        /// operation involved.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFileQuery(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery());
        }
        /// <summary>
        /// Slot 0 is a CommonFileQuery enum value, not a handle.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFileQueryWithCommonQuery(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery((*(global::Windows.Storage.Search.CommonFileQuery*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a handle that must resolve to a QueryOptions object. Unlike
        /// FolderCreateFileQueryWithCommonQuery, this one reads a handle rather than an enum.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFileQueryWithOptions(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFileQueryWithOptions(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// Slot 0 points to the UTF-16 name of the folder to create.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFolderAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
        /// <summary>
        /// Slot 0 is the name pointer and slot 1 a CreationCollisionOption, the same layout as
        /// FolderCreateFileWithCollisionAsync.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFolderWithCollisionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))), (*(global::Windows.Storage.CreationCollisionOption*)(args+1))));
        }
        /// <summary>
        /// Reads no arguments, and returns a folder query object as a handle.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFolderQuery(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderQuery());
        }
        /// <summary>
        /// Slot 0 is a CommonFolderQuery value, a different enum from the CommonFileQuery read by
        /// the file-query methods.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFolderQueryWithCommonQuery(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderQuery((*(global::Windows.Storage.Search.CommonFolderQuery*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a handle that must resolve to QueryOptions.
        /// </summary>
        public static unsafe System.Int64 FolderCreateFolderQueryWithOptions(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateFolderQueryWithOptions(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// Reads no arguments, and returns an item query object as a handle.
        /// </summary>
        public static unsafe System.Int64 FolderCreateItemQuery(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateItemQuery());
        }
        /// <summary>
        /// Slot 0 is a QueryOptions handle, resolved and cast exactly as in
        /// FolderCreateFileQueryWithOptions.
        /// </summary>
        public static unsafe System.Int64 FolderCreateItemQueryWithOptions(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateItemQueryWithOptions(((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject((*(System.Int64*)(args+0))))));
        }
        /// <summary>
        /// This is the parameterless folder delete, so args is not read.
        /// </summary>
        public static unsafe System.Int64 FolderDeleteAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeleteAsync());
        }
        /// <summary>
        /// Slot 0 is a StorageDeleteOption, with the same layout as FileDeleteWithOptionAsync.
        /// </summary>
        public static unsafe System.Int64 FolderDeleteWithOptionAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeleteAsync((*(global::Windows.Storage.StorageDeleteOption*)(args+0))));
        }
        /// <summary>
        /// The getters from here through FolderProperties read no arguments and mirror the File*
        /// getters, but cast to StorageFolder.
        /// </summary>
        public static unsafe System.Int64 FolderAttributes(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes));
        }
        public static unsafe System.Int64 FolderDateCreated(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DateCreated));
        }
        public static unsafe System.Int64 FolderDisplayName(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DisplayName));
        }
        public static unsafe System.Int64 FolderDisplayType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DisplayType));
        }
        public static unsafe System.Int64 FolderFolderRelativeId(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FolderRelativeId));
        }
        public static unsafe System.Int64 FolderName(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name));
        }
        public static unsafe System.Int64 FolderPath(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path));
        }
        public static unsafe System.Int64 FolderProperties(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Properties));
        }
        /// <summary>
        /// Returns a handle to the pending basic-properties operation for the folder.
        /// </summary>
        public static unsafe System.Int64 FolderGetBasicPropertiesAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBasicPropertiesAsync());
        }
        /// <summary>
        /// Slot 0 points to the UTF-16 name of a file to look up within this folder.
        /// </summary>
        public static unsafe System.Int64 FolderGetFileAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFileAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
        /// <summary>
        /// Reads no arguments, and returns a handle to the pending operation that lists files.
        /// </summary>
        public static unsafe System.Int64 FolderGetFilesAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync());
        }
        /// <summary>
        /// Despite the WithQuery name, slot 0 is a CommonFileQuery enum value, not a QueryOptions
        /// handle as in the *WithOptions methods.
        /// </summary>
        public static unsafe System.Int64 FolderGetFilesWithQueryAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync((*(global::Windows.Storage.Search.CommonFileQuery*)(args+0))));
        }
        /// <summary>
        /// Slot 0 points to the UTF-16 name of a folder to look up within this folder.
        /// </summary>
        public static unsafe System.Int64 FolderGetFolderAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFolderAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
        /// <summary>
        /// Calls a static factory, so instance is ignored. Slot 0 is a path pointer, and a zero
        /// pointer becomes a null string.
        /// </summary>
        public static unsafe System.Int64 FolderGetFolderFromPathAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Storage.StorageFolder.GetFolderFromPathAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0))))));
        }
        /// <summary>
        /// Reads no arguments, and returns a handle to the pending operation that lists folders.
        /// </summary>
        public static unsafe System.Int64 FolderGetFoldersAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync());
        }
        /// <summary>
        /// Slot 0 is a CommonFolderQuery enum value, read like the enum in
        /// FolderGetFilesWithQueryAsync.
        /// </summary>
        public static unsafe System.Int64 FolderGetFoldersWithQueryAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync((*(global::Windows.Storage.Search.CommonFolderQuery*)(args+0))));
        }
        /// <summary>
        /// Reads no arguments. The indexed state is only available once the returned operation
        /// completes.
        /// </summary>
        public static unsafe System.Int64 FolderGetIndexedStateAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetIndexedStateAsync());
        }
        /// <summary>
        /// Slot 0 points to the UTF-16 item name. The result is typed as IStorageItem, so a caller
        /// that needs File* or Folder* members has to pass a handle whose object is of the matching
        /// concrete class.
        /// </summary>
        public static unsafe System.Int64 FolderGetItemAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
        /// <summary>
        /// Reads no arguments, and returns a handle to the pending operation that lists items.
        /// </summary>
        public static unsafe System.Int64 FolderGetItemsAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemsAsync());
        }
        /// <summary>
        /// Slot 0 is a ThumbnailMode, with the same layout as FileGetScaledImageAsThumbnailAsync.
        /// </summary>
        public static unsafe System.Int64 FolderGetScaledImageAsThumbnailAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetScaledImageAsThumbnailAsync((*(global::Windows.Storage.FileProperties.ThumbnailMode*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a ThumbnailMode, and the thumbnail arrives only when the returned operation
        /// completes.
        /// </summary>
        public static unsafe System.Int64 FolderGetThumbnailAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetThumbnailAsync((*(global::Windows.Storage.FileProperties.ThumbnailMode*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a CommonFileQuery value. The boolean answer is computed directly, then wrapped
        /// in a handle.
        /// </summary>
        public static unsafe System.Int64 FolderIsCommonFileQuerySupported(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCommonFileQuerySupported((*(global::Windows.Storage.Search.CommonFileQuery*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a CommonFolderQuery value, and the result is a boolean wrapped in a handle.
        /// </summary>
        public static unsafe System.Int64 FolderIsCommonFolderQuerySupported(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCommonFolderQuerySupported((*(global::Windows.Storage.Search.CommonFolderQuery*)(args+0))));
        }
        /// <summary>
        /// Slot 0 is a StorageItemTypes value, read as in FileIsOfType and ItemIsOfType.
        /// </summary>
        public static unsafe System.Int64 FolderIsOfType(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOfType((*(global::Windows.Storage.StorageItemTypes*)(args+0))));
        }
        /// <summary>
        /// Slot 0 points to the new UTF-16 folder name, which is copied into a managed string
        /// before RenameAsync is called.
        /// </summary>
        public static unsafe System.Int64 FolderRenameAsync(System.Int64 instance, System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenameAsync(System.Runtime.InteropServices.Marshal.PtrToStringUni((*(global::System.IntPtr*)(args+0)))));
        }
    }
}
