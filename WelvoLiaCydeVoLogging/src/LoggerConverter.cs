using System;
using System.Text;

namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// Provides a LoggerConverter for ILogger 1 to support ILogger2.
    /// Will convert all CydeVo.Log methods to ILogger 1 functions.
    /// This implementation has an inflexible log string format of:
    /// message\r\nexception\r\ninnerexception.
    /// </summary>
    public class LoggerConverter : ILogger
    {
        /// <summary>
        /// ILogger that conforms to ILogger2 which will be called
        /// and populated with log messages.
        /// </summary>
        private ILogger2 _logger;

        /// <summary>
        /// Construct a object that will convert ILogger 1 log methods
        /// to ILogger 2.
        /// </summary>
        /// <param name="logger">Logger2 object to bind to.</param>
        public LoggerConverter(ILogger2 logger)
        {
            // No null check is made; a null logger fails on the first log call.
            _logger = logger;
        }

        #region ILogger Members

        /// <summary>
        /// Logs a debug message.
        /// </summary>
        public virtual void Debug(Object message)
        {
            // A null message is dropped silently rather than logged as an empty line.
            if (message == null) return;

            _logger.Log(LogLevel.Debug, message.ToString());
        }

        /// <summary>
        /// Logs a debug message and exception.
        /// </summary>
        public virtual void Debug(Object message, Exception e)
        {
            // With a null message only the exception chain is logged; a null exception gives just
            // the message followed by a line break.
            _logger.Log(LogLevel.Debug, (message == null ? "" : message + "\r\n") + ExceptionToString(e));
        }

        /// <summary>
        /// Logs debug messages that are format codes that take arguments.
        /// </summary>
        public virtual void DebugFormat(string format, params Object[] args)
        {
            // A null format is dropped; args are passed through unchanged, so formatting errors
            // depend on the ILogger2 implementation.
            if (format == null) return;

            _logger.Log(LogLevel.Debug, format, args);
        }

        /// <summary>
        /// Logs an informational message.
        /// </summary>
        public virtual void Info(Object message)
        {
            if (message == null) return;

            _logger.Log(LogLevel.Info, message.ToString());
        }

        /// <summary>
        /// Logs an informational message and an exception.
        /// </summary>
        public virtual void Info(Object message, Exception e)
        {
            _logger.Log(LogLevel.Info, (message == null ? "" : message + "\r\n") + ExceptionToString(e));
        }

        /// <summary>
        /// Logs informational messages that are format codes that take arguments.
        /// </summary>
        public virtual void InfoFormat(string format, params Object[] args)
        {
            if (format == null) return;

            _logger.Log(LogLevel.Info, format, args);
        }

        /// <summary>
        /// Logs a warning message.
        /// </summary>
        public virtual void Warn(Object message)
        {
            if (message == null) return;

            _logger.Log(LogLevel.Warn, message.ToString());
        }

        /// <summary>
        /// Logs a warning message and an exception.
        /// </summary>
        public virtual void Warn(Object message, Exception e)
        {
            _logger.Log(LogLevel.Warn, (message == null ? "" : message + "\r\n") + ExceptionToString(e));
        }

        /// <summary>
        /// Logs warning messages that are format codes that take arguments.
        /// </summary>
        public virtual void WarnFormat(string format, params Object[] args)
        {
            if (format == null) return;

            _logger.Log(LogLevel.Warn, format, args);
        }

        /// <summary>
        /// Logs an error message.
        /// </summary>
        public virtual void Error(Object message)
        {
            if (message == null) return;

            _logger.Log(LogLevel.Error, message.ToString());
        }

        /// <summary>
        /// Logs an error message and an exception.
        /// </summary>
        public virtual void Error(Object message, Exception e)
        {
            _logger.Log(LogLevel.Error, (message == null ? "" : message + "\r\n") + ExceptionToString(e));
        }

        /// <summary>
        /// Logs error messages that are format codes that take arguments.
        /// </summary>
        public virtual void ErrorFormat(string format, params Object[] args)
        {
            if (format == null) return;

            _logger.Log(LogLevel.Error, format, args);
        }

        #endregion

        /// <summary>
        /// Iterates the passed exceptions inner exceptions and 
        /// adds them to a string builder. 
        /// </summary>
        protected virtual string ExceptionToString(Exception ex)
        {
            // Each exception's ToString already includes its inner exceptions, so walking
            // InnerException repeats each inner exception once per outer level.
            StringBuilder message = new StringBuilder();
            // exceptions
            for (Exception exception = ex; exception != null; exception = exception.InnerException)
            {
                // A separator is added only between entries, so the result has no leading or
                // trailing newline.
                if (message.Length > 0)
                {
                    message.AppendLine();
                }
                message.Append(exception.ToString());
            }
            return message.ToString();
        }
    }
}
