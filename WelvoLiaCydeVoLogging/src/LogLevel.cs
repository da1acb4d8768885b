namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// Logger levels.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Lower values are more severe; the loggers pass a message when its level value is at or
        /// below the configured one.
        /// </summary>
        Debug = 3,
        Info = 2,
        Warn = 1,
        Error = 0
    }
}
