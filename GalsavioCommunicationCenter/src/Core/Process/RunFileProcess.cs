using System.Collections.Generic;

namespace Galsavio.Communication.Center.Core.Process
{
    /// <summary>
    /// The built-in listener that runs the configured RunProcess...Path file before, between or
    /// after the file transfer. It is registered by name in the configuration; the service runs it.
    /// </summary>
    public class RunFileProcess
    {
        public string IdentifierName
        {
            get { return "RunFileProcess"; }
        }

        /// <summary>
        /// The same value as IdentifierName, so a registered listener is found again by it.
        /// </summary>
        public string ListenerName
        {
            get { return this.IdentifierName; }
        }

        public List<ProcessAction> Actions { get; } = new List<ProcessAction> { new ProcessAction { Name = "RunFile" } };
    }

    public class ProcessAction
    {
        public string Name { get; set; }
    }
}
