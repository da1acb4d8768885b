/*
 * Watch referring to a location by integer ID, with identifier and type.
 */
namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class LocationWatch : IWatch
    {

        public string watchLocationIdentifier { get; set; }
        public int locationID { get; set; }

        public WatchType watchType { get; set; }

    }
}
