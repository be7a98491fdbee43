using System;
using System.Reflection;

namespace RenraNia.Writer
{
    public static partial class WriterUtils
    {
        /// <summary>
        /// Wraps a static method taking (object, EventArgs) as an event handler.
        /// </summary>
        /// <param name="method">The static method</param>
        /// <returns>The handler that calls it</returns>
        public static EventHandler CreateEventHandler(MethodInfo method)
        {
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), method);
        }
    }
}
