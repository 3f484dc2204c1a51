using System;

namespace Galsavio.Communication.Center.Communication
{
    /// <summary>
    /// The Windows Mobile RAPI device layer used for direct (USB) connection. Only Instance and
    /// Dispose are used by the user interface; it holds no connection of its own here.
    /// </summary>
    public sealed class RAPIWrapper : IDisposable
    {
        public static readonly RAPIWrapper Instance = new RAPIWrapper();

        private RAPIWrapper()
        {
        }

        public void Dispose()
        {
        }
    }
}
