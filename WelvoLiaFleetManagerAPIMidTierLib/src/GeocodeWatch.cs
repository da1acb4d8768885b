/*
 * Watch over a circular area, given as a centre latitude and longitude plus a radius in
 * kilometres.
 */
namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class GeocodeWatch : IWatch
    {
        public string watchLocationIdentifier { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public double radiusInKm { get; set; }

        public WatchType watchType { get; set; }
    }
}
