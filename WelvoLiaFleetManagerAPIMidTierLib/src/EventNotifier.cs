namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public interface IPushClient
    {
        void Publish<T>(ClientType clientType, int clientIdentifier, T payload);
    }

    interface IWatch
    {
        /// <summary>
        /// Holds either a watch zone mobile key or a vehicle key; both are short strings expected
        /// to be unique.
        /// </summary>
        string watchLocationIdentifier { get; set; } // This is the mobileKey for the watch zones and /or the vehicle key. They are both short strings that should uniquely identify the thing we are looking for
        WatchType watchType { get; set; }
    }

    public enum WatchType
    {
        Entered,
        Stopped,
        Exited
    }
}
