/*
 * Routes log messages from any thread through the single Logger.Instance to every attached
 * LogToFile. Each listener drops messages more detailed than its settings' level and appends the
 * rest as one timestamped line. A listener uses the settings object given to its constructor, by
 * reference, so later changes to that object's level, path or size apply to its next writes.
 * SetLogSettings only stores settings for GetLogSettings to return.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Galsavio.Communication.Center.Utility
{
    /// <summary>Ordered by detail: a listener writes a message whose level is at most its own.</summary>
    public enum LogLevel
    {
        /// <summary>
        /// None is 0. A message at None is never written, and a listener set to None writes
        /// nothing, because every other level is greater.
        /// </summary>
        None,
        Exception,
        Error,
        Warning,
        Info,
        Debug
    }

    public enum LogFileSize
    {
        /// <summary>
        /// The values are megabytes: TwoMb gives a limit of 2 × 1024 × 1024 = 2,097,152 bytes.
        /// </summary>
        TwoMb = 2,
        FiveMb = 5
    }

    public interface ILogSettings
    {
        string LogFilePath { get; set; }
        LogLevel LogLevel { get; set; }
        LogFileSize LogFileSize { get; set; }
    }

    public class LogSettings : ILogSettings
    {
        public LogSettings(string logFilePath, LogLevel logLevel, LogFileSize logFileSize)
        {
            LogFilePath = logFilePath;
            LogLevel = logLevel;
            LogFileSize = logFileSize;
        }

        public string LogFilePath { get; set; }
        public LogLevel LogLevel { get; set; }
        public LogFileSize LogFileSize { get; set; }
    }

    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(LogLevel logLevel, string message) : this(logLevel, message, null)
        {
        }

        public LogEventArgs(LogLevel logLevel, string message, Exception exception)
        {
            LogLevel = logLevel;
            Message = message;
            Exception = exception;
        }

        public LogLevel LogLevel { get; private set; }
        public string Message { get; private set; }
        public Exception Exception { get; private set; }
    }

    /// <summary>Hands every message to the attached listeners.</summary>
    public sealed class Logger
    {
        public static readonly Logger Instance = new Logger();

        private readonly List<LogToFile> _listeners = new List<LogToFile>();
        private ILogSettings _settings;

        public void SetLogSettings(ILogSettings settings)
        {
            _settings = settings;
        }

        public ILogSettings GetLogSettings()
        {
            return _settings;
        }

        public void Attach(LogToFile listener)
        {
            lock (_listeners)
                _listeners.Add(listener);
        }

        public void LogMessage(LogEventArgs e)
        {
            // Listeners write while the lock is held, so messages from different threads reach the
            // listeners one at a time, and Attach waits until a write ends.
            lock (_listeners)
                foreach (LogToFile listener in _listeners)
                    listener.Write(e);
        }
    }

    /// <summary>
    /// Appends messages to the settings' file; a file that has reached LogFileSize megabytes
    /// is started anew.
    /// </summary>
    public class LogToFile
    {
        private readonly ILogSettings _settings;

        public LogToFile(ILogSettings settings)
        {
            _settings = settings;
        }

        public void Write(LogEventArgs e)
        {
            // Example: with the settings at Warning (3), an Info (4) message returns here, while
            // an Error (2) message is written.
            if (e.LogLevel == LogLevel.None || e.LogLevel > _settings.LogLevel)
                return;

            try
            {
                var file = new FileInfo(_settings.LogFilePath);
                // The size is checked before appending, so a file just under the limit still takes
                // this line. Once a file is at or over the limit, it is deleted and a new one
                // begins.
                if (file.Exists && file.Length >= (long)_settings.LogFileSize * 1024 * 1024)
                    file.Delete();

                File.AppendAllText(_settings.LogFilePath, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}{4}",
                    DateTime.Now, e.LogLevel, e.Message, e.Exception == null ? string.Empty : " " + e.Exception, Environment.NewLine));
            }
            catch (IOException)
            {
                // A log that cannot be written must not stop the caller.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
