using System;
using System.Diagnostics;

namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// SilentLogger provider.
    /// </summary>
    public class SilentLoggerProvider : ILoggerProvider
    {
        /// <summary>
        /// The level is stored but never used; the silent loggers drop everything.
        /// </summary>
        LogLevel logLevel = LogLevel.Info;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SilentLoggerProvider(LogLevel logLevel)
        {
            this.logLevel = logLevel;
        }

        #region ILoggerProvider Members
        /// <summary>
        /// Gets a logger instance
        /// </summary>
        public ILogger GetLogger()
        {
            // Each call returns a new instance; since it holds no state, any instance behaves the
            // same.
            return new SilentLogger();
        }

        /// <summary>
        /// Returns the specified named logger
        /// </summary>
        /// <param name="name">The name of the logger to get</param>
        public ILogger GetLogger(string name)
        {
            return new SilentLogger();
        }

        #endregion
    }

    /// <summary>
    /// A do nothing (silent) logger that can be called without outputting to console.
    /// </summary>
    public class SilentLogger : ILogger
    {
        #region ILogger Members
        /// <summary>
        /// Reuturns a reference to SilentLogger instance.
        /// </summary>
        /// <returns>SilentLogger instance</returns>
        public ILogger GetLogger()
        {
            // Returns itself, so a SilentLogger can stand in where provider-style lookup is
            // expected.
            return this;
        }

        /// <summary>
        ///  Reuturns a reference to SilentLogger instance.
        /// </summary>
        /// <param name="name">Not used.</param>
        /// <returns>SilentLogger instance</returns>
        public ILogger GetLogger(string name)
        {
            return this;
        }

        /// <summary>
        /// No-op function that logs a debug message.
        /// </summary>
        /// <param name="message">No-op object.</param>
        public virtual void Debug(object message) { }

        /// <summary>
        /// No-op function that logs a debug message and exception.
        /// </summary>
        /// <param name="message">No-op object.</param>
        /// <param name="e">No-op exception.</param>
        public virtual void Debug(object message, Exception e) { }

        /// <summary>
        /// No-op function that logs formatted a debug message and exception.
        /// </summary>
        public virtual void DebugFormat(string format, params object[] args) { }

        /// <summary>
        /// No-op function that logs an Info message.
        /// </summary>
        /// <param name="message">No-op object.</param>
        public virtual void Info(object message) { }

        /// <summary>
        /// No-op function that logs an Info message and exception.
        /// </summary>
        /// <param name="message">No-op object.</param>
        /// <param name="e">No-op exception.</param>
        public virtual void Info(object message, Exception e) { }

        /// <summary>
        /// No-op function that logs a formatted a Info message and exception.
        /// </summary>
        /// <param name="format">No-op format string.</param>
        /// <param name="args">No-op arguments.</param>
        public virtual void InfoFormat(string format, params object[] args) { }

        /// <summary>
        /// No-op function that logs a Warning message.
        /// </summary>
        /// <param name="message">No-op object.</param>
        public virtual void Warn(object message) { }

        /// <summary>
        /// No-op function that logs a Warning message and exception.
        /// </summary>
        /// <param name="message">No-op object.</param>
        /// <param name="e">No-op exception.</param>
        public virtual void Warn(object message, Exception e) { }

        /// <summary>
        /// No-op function that logs a formatted Warning message.
        /// </summary>
        /// <param name="format">No-op format string.</param>
        /// <param name="args">No-op arguments.</param>
        public virtual void WarnFormat(string format, params object[] args) { }

        /// <summary>
        /// No-op function that logs a Error message.
        /// </summary>
        /// <param name="message">No-op object.</param>
        public virtual void Error(object message) { }

        /// <summary>
        /// No-op function that logs a Error message and exception.
        /// </summary>
        /// <param name="message">No-op object.</param>
        /// <param name="e">No-op exception.</param>
        public virtual void Error(object message, Exception e) { }

        /// <summary>
        /// No-op function that logs a Error formatted message.
        /// </summary>
        /// <param name="format">No-op format string.</param>
        /// <param name="args">No-op arguments.</param>
        public virtual void ErrorFormat(string format, params object[] args) { }
        #endregion
    }
}
