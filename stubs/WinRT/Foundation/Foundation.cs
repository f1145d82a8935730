// Stand-in for Windows.Foundation: asynchronous actions and operations that complete at once, event tokens, Uri over System.Uri.
using System;
using System.Collections.Generic;

namespace Windows.Foundation
{
    public enum AsyncStatus
    {
        Started,
        Completed,
        Canceled,
        Error
    }

    public struct EventRegistrationToken
    {
        public long Value;
    }

    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public delegate void AsyncActionCompletedHandler(IAsyncAction asyncInfo, AsyncStatus asyncStatus);

    public interface IClosable
    {
        void Close();
    }

    public interface IAsyncInfo
    {
        Exception ErrorCode { get; }
        AsyncStatus Status { get; }
        void Cancel();
        void Close();
    }

    public interface IAsyncAction : IAsyncInfo
    {
        AsyncActionCompletedHandler Completed { get; }
        void put_Completed(AsyncActionCompletedHandler handler);
        void GetResults();
    }

    // The work runs when the operation is made; a failure is kept for GetResults, as WinRT does.
    public abstract class AsyncInfo : IAsyncInfo
    {
        public Exception ErrorCode { get; private set; }
        public AsyncStatus Status { get; private set; }

        /// <summary>
        /// Unlike WinRT, where the work runs in the background and Status starts as Started, here
        /// the work runs to its end inside the constructor, so Status is already Completed or Error
        /// when the caller gets the object.
        /// </summary>
        protected void Run(Action work)
        {
            try
            {
                work();
                Status = AsyncStatus.Completed;
            }
            catch (Exception e)
            {
                ErrorCode = e;
                Status = AsyncStatus.Error;
            }
        }

        protected void ThrowIfFailed()
        {
            if (ErrorCode != null)
            {
                throw ErrorCode;
            }
        }

        /// <summary>
        /// Empty here, so Status never becomes Canceled, because the work has already finished;
        /// WinRT's Cancel can end a running operation with Canceled.
        /// </summary>
        public void Cancel()
        {
        }

        public void Close()
        {
        }
    }

    public sealed class AsyncAction : AsyncInfo, IAsyncAction
    {
        public AsyncActionCompletedHandler Completed { get; private set; }

        public AsyncAction(Action work)
        {
            Run(work);
        }

        // A handler set on a finished action is called at once.
        public void put_Completed(AsyncActionCompletedHandler handler)
        {
            // WinRT lets Completed be set only once and throws on a second assignment; here each
            // call replaces the handler and runs the new one at once.
            Completed = handler;
            handler?.Invoke(this, Status);
        }

        public void GetResults()
        {
            ThrowIfFailed();
        }
    }

    /// <summary>
    /// Unlike WinRT's IAsyncOperation, this has no Completed handler, so callers read Status or
    /// call GetResults straight away.
    /// </summary>
    public sealed class AsyncOperation<TResult> : AsyncInfo
    {
        TResult result;

        public AsyncOperation(Func<TResult> work)
        {
            Run(() => result = work());
        }

        public TResult GetResults()
        {
            ThrowIfFailed();
            return result;
        }
    }

    public interface IUriRuntimeClass
    {
        string AbsoluteUri { get; }
        string DisplayUri { get; }
        string Domain { get; }
        string Extension { get; }
        string Fragment { get; }
        string Host { get; }
        string Password { get; }
        string Path { get; }
        int Port { get; }
        string Query { get; }
        WwwFormUrlDecoder QueryParsed { get; }
        string RawUri { get; }
        string SchemeName { get; }
        bool Suspicious { get; }
        string UserName { get; }
        Uri CombineUri(string relativeUri);
        bool Equals(Uri pUri);
    }

    public interface IUriRuntimeClassWithAbsoluteCanonicalUri
    {
        string AbsoluteCanonicalUri { get; }
        string DisplayIri { get; }
    }

    public interface IWwwFormUrlDecoderRuntimeClass
    {
        string GetFirstValueByName(string name);
    }

    public sealed class Uri : IUriRuntimeClass, IUriRuntimeClassWithAbsoluteCanonicalUri
    {
        readonly global::System.Uri uri;
        readonly string raw;

        public Uri(string uri)
        {
            raw = uri;
            this.uri = new global::System.Uri(uri);
        }

        public string AbsoluteUri => uri.AbsoluteUri;
        public string AbsoluteCanonicalUri => uri.GetComponents(UriComponents.AbsoluteUri, UriFormat.UriEscaped);
        public string DisplayUri => uri.GetComponents(UriComponents.AbsoluteUri & ~UriComponents.UserInfo, UriFormat.SafeUnescaped);
        public string DisplayIri => uri.GetComponents(UriComponents.AbsoluteUri & ~UriComponents.UserInfo, UriFormat.Unescaped);
        public string Host => uri.Host;
        public string Path => uri.AbsolutePath;
        public int Port => uri.Port;
        public string Query => uri.Query;
        public WwwFormUrlDecoder QueryParsed => new WwwFormUrlDecoder(uri.Query);
        public string Fragment => uri.Fragment;
        public string RawUri => raw;
        public string SchemeName => uri.Scheme;
        /// <summary>
        /// Fixed at false whatever the address, where the WinRT class can report true for a badly
        /// formed one.
        /// </summary>
        public bool Suspicious => false;
        public string UserName => uri.UserInfo.Split(':')[0];
        public string Password => uri.UserInfo.Contains(':') ? uri.UserInfo.Substring(uri.UserInfo.IndexOf(':') + 1) : "";

        // The last two labels of the host, e.g. "example.org" of "www.example.org".
        public string Domain
        {
            get
            {
                string[] labels = uri.Host.Split('.');
                return labels.Length < 2 || uri.HostNameType != UriHostNameType.Dns ? "" : labels[labels.Length - 2] + "." + labels[labels.Length - 1];
            }
        }

        public string Extension => global::System.IO.Path.GetExtension(uri.AbsolutePath);

        public Uri CombineUri(string relativeUri)
        {
            return new Uri(new global::System.Uri(uri, relativeUri).OriginalString);
        }

        public bool Equals(Uri pUri)
        {
            return pUri != null && uri.Equals(pUri.uri);
        }

        public static string EscapeComponent(string toEscape)
        {
            return global::System.Uri.EscapeDataString(toEscape);
        }

        public static string UnescapeComponent(string toUnescape)
        {
            return global::System.Uri.UnescapeDataString(toUnescape);
        }

        internal global::System.Uri ToSystemUri()
        {
            return uri;
        }
    }

    public sealed class WwwFormUrlDecoder : IWwwFormUrlDecoderRuntimeClass
    {
        readonly global::System.Collections.Specialized.NameValueCollection values;

        public WwwFormUrlDecoder(string query)
        {
            values = global::System.Web.HttpUtility.ParseQueryString(query);
        }

        public string GetFirstValueByName(string name)
        {
            string[] found = values.GetValues(name);
            if (found == null)
            {
                throw new ArgumentException("No query parameter named " + name);
            }
            return found[0];
        }
    }
}

namespace Windows.Foundation.Collections
{
    public interface IIterable<T> : IEnumerable<T>
    {
    }

    public interface IKeyValuePair<K, V>
    {
        K Key { get; }
        V Value { get; }
    }
}
