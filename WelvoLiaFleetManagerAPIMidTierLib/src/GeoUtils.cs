/*
 * Range checks for geographic watch areas. Latitude, longitude and radius are tested separately,
 * and GeocodeWatchIsValid chains them, logging the first failing value and stopping there.
 * GeocodeWatchesAreValid applies that check to each element of an array and stops at the first
 * invalid one.
 */
using WelvoLia.CydeVo.Database;
using WelvoLia.CydeVo.Logging;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    #pragma warning disable 1591 // justification: internal utility procedures

    public class GeoUtils
    {
        /// <summary>
        /// SRID of WGS 84, the standard reference system for plain latitude/longitude coordinates.
        /// </summary>
        public const int LAT_LONG_SRID = 4326;
        public const float MIN_LATITUDE = -90.0f;
        public const float MAX_LATITUDE = 90.0f;
        public const float MIN_LONGITUDE = -180.0f;
        public const float MAX_LONGITUDE = 180.0f;

        public static bool LatitudeIsValid(double latitude)
        {
            // Bounds are inclusive, so -90 and 90 pass; NaN fails because every comparison with it
            // is false.
            return ((latitude >= MIN_LATITUDE) && (latitude <= MAX_LATITUDE));
        }

        public static bool LongitudeIsValid(double longitude)
        {
            return ((longitude >= MIN_LONGITUDE) && (longitude <= MAX_LONGITUDE));
        }

        public static bool RadiusIsValid(double radius)
        {
            // Zero is accepted, so a watch may be a bare point; negative values and NaN are
            // rejected.
            return radius >= 0;
        }

        public static bool GeocodeWatchIsValid(GeocodeWatch geocodeWatch)
        {
            // Checks run in a fixed order and only the first failure is logged, so a watch with
            // both a bad latitude and a bad radius reports only the latitude.
            if (!LatitudeIsValid(geocodeWatch.latitude))
            {
                Logger.TraceError("Geocode latitude invalid - " + geocodeWatch.latitude);
                return false;
            }
            if (!LongitudeIsValid(geocodeWatch.longitude))
            {
                Logger.TraceError("Geocode longitude invalid - " + geocodeWatch.longitude);
                return false;
            }
            if (!RadiusIsValid(geocodeWatch.radiusInKm))
            {
                Logger.TraceError("Radius invalid - " + geocodeWatch.radiusInKm);
                return false;
            }
            return true;
        }

        public static bool GeocodeWatchesAreValid(GeocodeWatch[] geocodeWatches)
        {
            // A null or empty array counts as valid, so callers may omit watches altogether.
            if (geocodeWatches != null && geocodeWatches.Length > 0)
            {
                foreach (GeocodeWatch gw in geocodeWatches)
                {
                    if (!GeocodeWatchIsValid(gw))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }

    #pragma warning restore 1591 // justification: internal utility procedures
}
