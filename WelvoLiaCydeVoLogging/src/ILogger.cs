using System;

namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// Logger interface
    /// </summary>
    public interface ILogger
    {
        #region Methods
        #region Debug
        /// <summary>
        /// Debug a message
        /// </summary>
        /// <param name="message">The message to be debugged</param>
        void Debug(object message);

        /// <summary>
        /// Debug a message and an exception
        /// </summary>
        /// <param name="message">The message to be debugged</param>
        /// <param name="e">The exception to be debugged</param>
        void Debug(object message, Exception e);

        /// <summary>
        /// Debug a formatted message
        /// </summary>
        /// <param name="format">The format string</param>
        /// <param name="args">The format arguments</param>
        void DebugFormat(string format, params object[] args);
        #endregion

        #region Info
        /// <summary>
        /// Log an informational message
        /// </summary>
        /// <param name="message">The info message to be logged</param>
        void Info(object message);

        /// <summary>
        /// Log an informational message and exception pair
        /// </summary>
        /// <param name="message">The info message to be logged</param>
        /// <param name="e">The info exception to be logged</param>
        void Info(object message, Exception e);

        /// <summary>
        /// Log an informational formatted message
        /// </summary>
        /// <param name="format">The format string</param>
        /// <param name="args">The format arguments</param>
        void InfoFormat(string format, params object[] args);
        #endregion

        #region Warn
        /// <summary>
        /// Log a warning message
        /// </summary>
        /// <param name="message">The warning message to be logged</param>
        void Warn(object message);

        /// <summary>
        /// Log a warning message and exception pair
        /// </summary>
        /// <param name="message">The warning message to be logged</param>
        /// <param name="e">The warning exception to be logged</param>
        void Warn(object message, Exception e);

        /// <summary>
        /// Log a warning formatted message
        /// </summary>
        /// <param name="format">The format string</param>
        /// <param name="args">The format arguments</param>
        void WarnFormat(string format, params object[] args);
        #endregion

        #region Error
        /// <summary>
        /// Log an error message
        /// </summary>
        /// <param name="message">The error message to be logged</param>
        void Error(object message);

        /// <summary>
        /// Log an error message and exception pair
        /// </summary>
        /// <param name="message">The error message to be logged</param>
        /// <param name="e">The erorr exception to be logged</param>
        void Error(object message, Exception e);

        /// <summary>
        /// Log a formatted error message
        /// </summary>
        /// <param name="format">The format string</param>
        /// <param name="args">The format arguments</param>
        void ErrorFormat(string format, params object[] args);
        #endregion
        #endregion
    }

    /// <summary>
    /// Second version of the ILogger interface. Will provide a single function
    /// for all types of log messages, LogLevel.
    /// </summary>
    public interface ILogger2
    {
        #region Methods
        #region Log
        /// <summary>
        /// Log a general message
        /// </summary>
        /// <param name="lvl">The level to write the message at.</param>
        /// <param name="str">The message to be logged</param>
        void Log(LogLevel lvl, String str);

        /// <summary>
        /// Log a general message
        /// </summary>
        /// <param name="lvl">The level to write the message at.</param>
        /// <param name="format">The format string</param>
        /// <param name="args">The format arguments</param>
        void Log(LogLevel lvl, String format, params object[] args);
        #endregion
        #endregion
    }
}
