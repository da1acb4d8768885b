using System.Diagnostics;

namespace WelvoLia.CydeVo.Logging
{
	/// <summary>
	/// Provides access to the logger of the injected logger provider.
	/// </summary>
	public class LoggerManager
	{
        /// <summary>
        /// Instance created by LoggerManager.Initialise() from injected provider.
        /// </summary>
		private static ILoggerProvider _loggerProvider;

        /// <summary>
        /// Loggermanager default constructor sets a SilentLogger as the default
        /// logger.
        /// </summary>
        static LoggerManager()
        {
            // The silent logger exists before any Initialise call, so GetLogger never returns null
            // when no provider is set.
            _silentLogger = new SilentLogger();
        }

        /// <summary>
        /// Instance of SilentLogger created at startup.
        /// </summary>
        private static SilentLogger _silentLogger;

        /// <summary>
        /// Initialises the logger manager with a logger. To switch loggers instantiate the LoggerManager
        /// again with the required provider. Returns the coresponding Logger for the provider passed.
        /// </summary>
        /// <param name="loggerProvider">An implementation of the ILoggerProvider interface.</param>
        /// <param name="name">The name to be used for the logger.</param>
        /// <returns>The logger for the provider passed.</returns>
        public static ILogger Initialise(ILoggerProvider loggerProvider, string name)
        {
            // Replaces any earlier provider; loggers already handed out keep writing where they
            // were.
            _loggerProvider = loggerProvider;
            return GetLogger(name);
        }

        /// <summary>
        /// Initialises the logger manager with a logger. To switch loggers instantiate the LoggerManager
        /// again with the required provider. Returns the coresponding Logger for the provider passed.
        /// </summary>
        /// <param name="loggerProvider">An implementation of the ILoggerProvider interface.</param>
        /// <returns>The logger for the provider passed.</returns>
        public static ILogger Initialise(ILoggerProvider loggerProvider)
        {
            // Passing an empty name means ConsoleLogger and OutputDebugStringLogger prefix lines
            // with ": " rather than writing unnamed lines.
            return Initialise(loggerProvider, string.Empty);
        }

        /// <summary>
        /// Returns an instance of the injected logger provider, or the silent logger
        /// if Initialise() has not yet been called with an instanceof an ILoggerProvider.
        /// </summary>
        /// <returns>Returns an instance of ILogger for the injected provider or the silent logger if no provider has been injected.</returns>
        public static ILogger GetLogger()
        {
            if (_loggerProvider == null)
            {
                return _silentLogger;
            }

            return _loggerProvider.GetLogger();
        }

        /// <summary>
        /// Returns an instance of the injected logger provider, or the silent logger
        /// if Initialise() has not yet been called with an instanceof an ILoggerProvider.
        /// </summary>
        /// <param name="name">The name to be used for the logger.</param>
        /// <returns>Returns an instance of ILogger for the injected provider or the silent logger if no provider has been injected.</returns>
        public static ILogger GetLogger(string name)
        {
            if (_loggerProvider == null)
            {
                return _silentLogger;
            }

            return _loggerProvider.GetLogger(name);
        }

        /// <summary>
        /// Returns the Logger for the class from which this method is called.
        /// Returns the silent logger if Initialise() has not yet been called
        /// with an instanceof an ILoggerProvider.
        /// </summary>
        /// <returns>The logger for the calling class.</returns>
        public static ILogger GetClassLogger()
        {
            // Frame 0 is this method, so frame 1 is its caller, whose declaring type name becomes
            // the logger name.
            StackTrace stackTrace = new StackTrace();
            StackFrame[] sf = stackTrace.GetFrames();

            if (sf.Length > 0)
            {
                // Inlining by the JIT can remove a caller frame, in which case the name is that of
                // a further caller.
                return GetLogger(sf[1].GetMethod().DeclaringType.Name);
            }

            return GetLogger();
        }
    }
}
