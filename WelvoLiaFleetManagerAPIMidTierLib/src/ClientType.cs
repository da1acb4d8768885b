namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public enum ClientType
    {
        VEHICLE,
        /// <summary>
        /// Used until the client has been identified.
        /// </summary>
        UNKNOWN // Android client on its own, not yet logged on or identified
    }
}
