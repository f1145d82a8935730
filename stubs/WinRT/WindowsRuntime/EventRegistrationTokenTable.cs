// Stand-in for System.Runtime.InteropServices.WindowsRuntime.EventRegistrationTokenTable: handlers kept under tokens; `table -= token` removes one.
using System;
using System.Collections.Generic;
using Windows.Foundation;

namespace System.Runtime.InteropServices.WindowsRuntime
{
    public sealed class EventRegistrationTokenTable<T> where T : Delegate
    {
        readonly Dictionary<long, T> handlers = new Dictionary<long, T>();
        long next;

        public T InvocationList => (T)Delegate.Combine(new List<T>(handlers.Values).ToArray());

        public EventRegistrationToken AddEventHandler(T handler)
        {
            handlers[++next] = handler;
            return new EventRegistrationToken { Value = next };
        }

        public void RemoveEventHandler(EventRegistrationToken token)
        {
            handlers.Remove(token.Value);
        }

        /// <summary>
        /// The Windows table has no such operator; there, only RemoveEventHandler removes a
        /// handler.
        /// </summary>
        public static EventRegistrationTokenTable<T> operator -(EventRegistrationTokenTable<T> table, EventRegistrationToken token)
        {
            table.RemoveEventHandler(token);
            return table;
        }
    }
}
