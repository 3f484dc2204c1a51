using System;
using Galsavio.Communication.Center.Core.ViewModels;

namespace Communication.CommunicationHandler
{
    /// <summary>
    /// The program's connection state; the communication type comes from the configuration.
    /// </summary>
    public sealed class ConnectionStateHandler : IDisposable
    {
        public static readonly ConnectionStateHandler Instance = new ConnectionStateHandler();

        private ConnectionStateHandler()
        {
        }

        /// <summary>"USB" or "WIFI".</summary>
        public string CurrentCommunicationType
        {
            get { return ViewModelBase.ServerConfiguration.CommunicationType; }
        }

        public void Dispose()
        {
        }
    }
}
