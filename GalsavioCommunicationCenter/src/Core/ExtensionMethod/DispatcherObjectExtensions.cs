using System;
using System.Windows.Threading;

namespace Galsavio.Communication.Center.Core.ExtensionMethod
{
    public static class DispatcherObjectExtensions
    {
        /// <summary>
        /// Runs action at once on the object's own thread, otherwise waits for its dispatcher to
        /// run it at the given priority.
        /// </summary>
        public static void InvokeIfRequired(this DispatcherObject obj, Action action, DispatcherPriority priority)
        {
            if (obj.Dispatcher.CheckAccess())
                action();
            else
                obj.Dispatcher.Invoke(action, priority);
        }
    }
}
