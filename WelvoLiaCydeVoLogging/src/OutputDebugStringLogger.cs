/*
 * Sends log messages to System.Diagnostics.Trace and to the console, filtered by a level
 * threshold. OutputDebugStringLoggerProvider creates a new logger on each GetLogger call using its
 * stored level. The parameterless call uses the provider's own name, which stays null when the
 * one-argument constructor was used. The exception and format overloads build a string and forward
 * it to the single-message overload of the same level, which applies the check and calls
 * WriteLine.
 */
using System;
using System.Diagnostics;

namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// OutputDebug string provider.
    /// </summary>
    public class OutputDebugStringLoggerProvider : ILoggerProvider
    {
        string name;
        /// <summary>
        /// Both constructors assign the level, so this Info initialiser never takes effect.
        /// </summary>
        LogLevel logLevel = LogLevel.Info;
        
        public OutputDebugStringLoggerProvider(LogLevel logLevel)
        {
            this.logLevel = logLevel;
        }

        public OutputDebugStringLoggerProvider(LogLevel logLevel, string name)
        {
            this.logLevel = logLevel;
            this.name = name;
        }

        #region ILoggerProvider Members
        /// <summary>
        /// Gets a logger instance
        /// </summary>
        public ILogger GetLogger()
        {
            // Uses the name given to the provider, so every logger from this overload shares it.
            return new OutputDebugStringLogger(name, logLevel);
        }

        /// <summary>
        /// Returns the specified named logger
        /// </summary>
        /// <param name="name">The name of the logger to get</param>
        public ILogger GetLogger(string name)
        {
            // The argument replaces the provider's stored name, even when the argument is null.
            return new OutputDebugStringLogger(name, logLevel);
        }

        #endregion
    }

    /// <summary>
    /// A logger that outputs to the debug window in Visual Studio.
    /// Useful in conjunction with loggers such as log4net to
    /// get debugging output to screen when a real logger is not
    /// available/appropriate (e.g. not installed, no log files to watch, etc...)
    /// </summary>
    public class OutputDebugStringLogger : ILogger
    {
        string name;

        /// <summary>
        /// With Debug=3 down to Error=0, a message passes when this threshold is at least its
        /// level. For example, Info (2) writes Info, Warn and Error but drops Debug. It can be set
        /// after construction.
        /// </summary>
        public LogLevel LogLevel { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public OutputDebugStringLogger()
        {
            LogLevel = LogLevel.Error;
        }

        public OutputDebugStringLogger(LogLevel logLevel)
        {
            this.LogLevel = logLevel;
        }

        public OutputDebugStringLogger(string name, LogLevel logLevel)
        {
            this.name = name;
            this.LogLevel = logLevel;
        }

        #region ILogger Members

        public virtual void Debug(object message)
        {
            if (LogLevel >= LogLevel.Debug)
            {
                WriteLine(message);
            }
        }

        public virtual void Debug(object message, Exception e)
        {
            // A null message or exception concatenates as empty text before the Debug level check
            // runs.
            Debug(message + Environment.NewLine + e);
        }

        public virtual void DebugFormat(string format, params object[] args)
        {
            // Formatting happens before the level check, so a malformed format string throws even
            // for a message that would be filtered out.
            Debug(string.Format(format, args));
        }

        public virtual void Info(object message)
        {
            if (LogLevel >= LogLevel.Info)
            {
                WriteLine(message);
            }
        }

        public virtual void Info(object message, Exception e)
        {
            Info(message + Environment.NewLine + e);
        }

        public virtual void InfoFormat(string format, params object[] args)
        {
            Info(string.Format(format, args));
        }

        public virtual void Warn(object message)
        {
            if (LogLevel >= LogLevel.Warn)
            {
                // Warnings are marked by a "! " prefix on the message text.
                WriteLine(string.Format("! {0}", message));
            }
        }

        public virtual void Warn(object message, Exception e)
        {
            Warn(message + Environment.NewLine + e);
        }

        public virtual void WarnFormat(string format, params object[] args)
        {
            Warn(string.Format(format, args));
        }

        public virtual void Error(object message)
        {
            if (LogLevel >= LogLevel.Error)
            {
                // Errors are marked only by the "!!! " prefix, with no console colour change.
                WriteLine(string.Format("!!! {0}", message));
            }
        }


        public virtual void Error(object message, Exception e)
        {
            Error(message + Environment.NewLine + e);
        }

        public virtual void ErrorFormat(string format, params object[] args)
        {
            Error(string.Format(format, args));
        }

        #endregion

        private void WriteLine(object message)
        {
            // Only a null name means unnamed, so an empty name still produces a ": " prefix.
            if (name == null)
            {
                // Each line is written twice, once to the registered trace listeners and once to
                // standard output.
                System.Diagnostics.Trace.WriteLine(message);
                Console.WriteLine(message);
            }
            else
            {
                System.Diagnostics.Trace.WriteLine(string.Format("{0}: {1}", name, message));
                Console.WriteLine(string.Format("{0}: {1}", name, message));
            }
        }
    }
}
