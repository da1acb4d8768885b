using System;
using System.Linq;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    /// <summary>
    /// Options of one API call, read from the operation's options string: the option names,
    /// separated by commas, semicolons or spaces, case ignored. Null or empty sets none.
    /// </summary>
    public class CallOptions
    {
        public bool IncludeCSharpColumnTypes { get; private set; }
        public bool UseMillisecondResolution { get; private set; }

        public CallOptions(string options)
        {
            string[] names = (options ?? "").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            IncludeCSharpColumnTypes = names.Contains("IncludeCSharpColumnTypes", StringComparer.OrdinalIgnoreCase);
            UseMillisecondResolution = names.Contains("UseMillisecondResolution", StringComparer.OrdinalIgnoreCase);
        }
    }
}
