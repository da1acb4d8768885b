namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// Logging interface / API.
    /// </summary>
    public interface ILoggerProvider
    {
        /// <summary>
        /// Gets a logger instance
        /// </summary>
        ILogger GetLogger();

        /// <summary>
        /// Returns the specified named logger
        /// </summary>
        /// <param name="name">The name of the logger to get</param>
        ILogger GetLogger(string name);
    }
}
