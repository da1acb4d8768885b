/*
 * Unit tests for mid-tier rules that need no running service: per-customer request quotas, the
 * generic load-through cache, mapping exceptions to API error categories, schema version ordering,
 * SQL query building, DataTable-to-XML output, an encryption round trip, input parameter checks
 * and geocode watch bounds. Each test builds its own objects, so no state passes between tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Xml;
using WelvoLia.FleetManagerAPI.MidTierLib;
using Xunit;

namespace FleetManagerAPI.Tests
{
    public class QuotaMgrTests
    {
        /// <summary>
        /// Builds a customer with only the three quota limits varying; Id and Name are fixed
        /// because the tests depend on the limits alone.
        /// </summary>
        static DBCustomer Customer(int count, int duration, int window, bool mobile = false)
        {
            return new DBCustomer { Id = 7, Name = "acme", QuotaMaxRequestsCount = count, QuotaMaxRequestsDuration = duration, QuotaWindowLength = window, BTMobileCustomer = mobile };
        }

        [Fact]
        public void CountLimitRefusesOnceTheWindowIsFullAndResetClearsIt()
        {
            var quota = new QuotaMgr();
            var c = Customer(2, 1000, 60);
            // Each scope is one request, and disposing it marks that request finished.
            quota.GetQuotaScope(c, "a").Dispose();
            quota.GetQuotaScope(c, "b").Dispose();
            // The third request in the window goes past the count of 2; the scope is returned with
            // IsExceeded set rather than an exception being thrown.
            var refused = quota.GetQuotaScope(c, "c");
            Assert.True(refused.IsExceeded);
            Assert.Contains("QuotaMaxRequestsCount (2)", refused.ExceededReason);
            // Reset returns true for this customer and empties its window, so request d passes.
            Assert.True(quota.ResetCustomerQuota(c));
            Assert.False(quota.GetQuotaScope(c, "d").IsExceeded);
        }

        [Fact]
        public void DurationLimitRefusesWhenTheTotalTimeIsUsed()
        {
            var quota = new QuotaMgr();
            // The duration allowance is 0: the first request gets through because nothing has been
            // used yet, but once it has finished its time counts and the second request is
            // refused.
            var c = Customer(100, 0, 60);
            quota.GetQuotaScope(c, "a").Dispose();
            var refused = quota.GetQuotaScope(c, "b");
            Assert.True(refused.IsExceeded);
            Assert.Contains("QuotaMaxRequestsDuration", refused.ExceededReason);
        }

        [Fact]
        public void MobileCustomersAreNotLimited()
        {
            var quota = new QuotaMgr();
            // Limits that would refuse the second request (count 1, duration 0) are ignored for a
            // mobile customer, even with every scope left open.
            var c = Customer(1, 0, 60, mobile: true);
            for (int i = 0; i < 3; i++)
                Assert.False(quota.GetQuotaScope(c, "r" + i).IsExceeded);
        }

        [Fact]
        public void AFinishedRequestAgesOutOfTheWindow()
        {
            var quota = new QuotaMgr();
            // A window length of 0 lets a finished request drop out almost at once, and the 20 ms
            // sleep gives it time to do so.
            var c = Customer(1, 1000, 0);
            quota.GetQuotaScope(c, "a").Dispose();
            Thread.Sleep(20);
            Assert.False(quota.GetQuotaScope(c, "b").IsExceeded);
            // the second request is still running, so it does not age out
            Assert.True(quota.GetQuotaScope(c, "c").IsExceeded);
        }
    }

    public class CacheImplementationTests
    {
        /// <summary>
        /// Loads counts calls to the store: key 0 throws like a failed database read, a negative
        /// key returns null as a missing item, and any other key k gives "item" + k.
        /// </summary>
        class CountingCache : CacheImplementation<int, string>
        {
            public int Loads;
            protected override string LoadFromPersistStore(int cacheId, object customData)
            {
                Loads++;
                if (cacheId == 0) throw new InvalidOperationException("database unreachable");
                return cacheId < 0 ? null : "item" + cacheId;
            }
            protected override string DeepCopyContainedItem(string containedItem) { return string.Copy(containedItem); }
            protected override int DeepCopyKeyItem(int keyItem) { return keyItem; }
        }

        [Fact]
        public void FreshItemComesFromMemoryAndExpiredItemIsReloaded()
        {
            var cache = new CountingCache();
            CacheImplementation<int, string>.ItemInfo info;
            // The second argument is an age limit and the third is custom data handed on to the
            // loader; info reports where the item came from.
            Assert.Equal("item1", cache.GetItem(1, 60, null, out info));
            Assert.Equal(CacheImplementation<int, string>.ItemInfo.changedItemFromPersist, info);
            // Within the age limit of 60 the second read is served from memory, so Loads stays at
            // 1.
            Assert.Equal("item1", cache.GetItem(1, 60, null, out info));
            Assert.Equal(CacheImplementation<int, string>.ItemInfo.unchangedItemFromMemoryCache, info);
            Assert.Equal(1, cache.Loads);
            // An age limit of 0 treats the stored item as expired and loads it again.
            cache.GetItem(1, 0, null, out info);
            Assert.Equal(2, cache.Loads);
        }

        [Fact]
        public void NegativeAgeBypassesTheCacheAndMissingItemsAreNotKept()
        {
            var cache = new CountingCache();
            CacheImplementation<int, string>.ItemInfo info;
            // A negative age limit reads straight from the store.
            Assert.Equal("item2", cache.GetItem(2, -1, null, out info));
            Assert.Equal(CacheImplementation<int, string>.ItemInfo.directFromPersist, info);
            Assert.Null(cache.GetItem(-5, 60, null, out info));
            Assert.Equal(CacheImplementation<int, string>.ItemInfo.itemNotFound, info);
            // Count 0 shows that neither the bypassed item 2 nor the missing key -5 was kept.
            Assert.Equal(0, cache.Count);
        }

        [Fact]
        public void AFailedLoadLeavesAnEntryThatTheDumpStillWrites()
        {
            var cache = new CountingCache();
            cache.GetItem(1, 60);
            // The loader's exception reaches the caller unchanged, yet an entry for key 0 remains
            // in the cache.
            Assert.Throws<InvalidOperationException>(() => cache.GetItem(0, 60));
            var sw = new StringWriter();
            using (var xw = new XmlTextWriter(sw))
                cache.DumpContents(xw);
            // The failed key is dumped with containedItem="null", alongside the loaded key 1.
            Assert.Contains("<entry key=\"0\" containedItem=\"null\"", sw.ToString());
            Assert.Contains("<entry key=\"1\" containedItem=\"item1\"", sw.ToString());
        }
    }

    /// <summary>Named like SQL Server's exception, which the classifier's rules match by type name.</summary>
    public class SqlException : Exception
    {
        public SqlException(string message) : base(message) { }
    }

    public class ExceptionClassifierTests
    {
        [Fact]
        public void KnownSqlErrorsGetTheirCategoryAndOthersAreUnexpected()
        {
            var classifier = new ExceptionClassifier();
            // The classifier knows this message and maps it to an input-parameter error; the
            // service returns the same text for a vehicle without a device.
            var known = classifier.ClassifyException(new SqlException("EX_CreateIncomingInCabMessage - No RCOMDevice associated with the Vehicle"));
            Assert.IsType<ExceptionAPIInputParam>(known);
            // A SQL timeout message is classed as a one-time error.
            Assert.IsType<ExceptionOneTimeError>(classifier.ClassifyException(new SqlException("Timeout expired.  The timeout period elapsed prior to completion of the operation or the server is not responding.")));
            var other = classifier.ClassifyException(new InvalidOperationException("boom"));
            Assert.IsType<ExceptionUnexpectedError>(other);
            // An unknown exception becomes an unexpected error whose message is only the original
            // type name, not the original text.
            Assert.Equal("InvalidOperationException", other.Message);
            var own = new ExceptionQuota("over");
            // An exception that is already in an API category is returned as the same instance.
            Assert.Same(own, classifier.ClassifyException(own));
        }
    }

    public class RCOMSchemaVersionTests
    {
        [Fact]
        public void VersionsCompareByMajorThenMinor()
        {
            // IsXVersionNewer asks whether the argument is newer than v. Major is compared first,
            // so 1.0 is newer than 0.708.
            var v = new RCOMSchemaVersion(0, 708);
            Assert.True(v.IsXVersionNewer(new RCOMSchemaVersion(1, 0)));
            Assert.False(v.IsXVersionNewer(new RCOMSchemaVersion(0, 708)));
            Assert.True(v.IsXVersionNewerOrEqual(new RCOMSchemaVersion(0, 708)));
            Assert.False(v.IsXVersionNewerOrEqual(new RCOMSchemaVersion(0, 707)));
            Assert.True(v == new RCOMSchemaVersion(0, 708));
            Assert.True(v != new RCOMSchemaVersion(1, 708));
            // Comparing with null gives false rather than throwing.
            Assert.False(v == null);
            // Passes because the first version, 0.2383, is at least v's 0.708; the next call uses
            // 0.100, which is below 0.708, and throws.
            APIUtils.CheckMinimumVersion(new RCOMSchemaVersion(0, 2383), v);
            Assert.Throws<ExceptionRCOMDBVersion>(() => APIUtils.CheckMinimumVersion(new RCOMSchemaVersion(0, 100), v));
        }
    }

    public class UtilsTests
    {
        [Fact]
        public void ForgeQueryKeepsKnownColumnsAndNullsUnknownOnes()
        {
            var existing = new[] { "VehicleID", "GpsTime" };
            // With no existing columns every requested column is nulled under the caller's
            // spelling, and 5 with true gives a "top 5 with ties" clause.
            Assert.Equal("select top 5 with ties vehicleid=NULL, gpstime=NULL from EX_GPSReadings order by GpsTime",
                Utils.ForgeQuery("EX_GPSReadings", new[] { "vehicleid", "gpstime" }, new string[0], "order by GpsTime", 5, true));
            // vehicleid matches VehicleID without regard to case and takes the table's spelling,
            // the repeated VEHICLEID is dropped, the unknown Speed becomes Speed=NULL, and top 0
            // adds no top clause.
            Assert.Equal("select VehicleID, Speed=NULL from EX_GPSReadings",
                Utils.ForgeQuery("EX_GPSReadings", new[] { "vehicleid", "VEHICLEID", "Speed" }, existing, "", 0, false));
            // An empty column list is treated as a coding error, not as bad user input.
            Assert.Throws<ExceptionBadCode>(() => Utils.ForgeQuery("EX_GPSReadings", new string[0], existing, "", 0, false));
        }

        [Fact]
        public void DataTableToXmlWritesRowsTypesAndTimes()
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("At", typeof(DateTime));
            dt.Columns.Add("Note", typeof(string));
            // The DBNull value is written as an empty attribute, as the first expected output
            // shows.
            dt.Rows.Add(3, new DateTime(2024, 5, 6, 7, 8, 9, 123), DBNull.Value);
            // The two flags choose whether to write column types and whether to keep milliseconds.
            Func<bool, bool, string> write = (types, ms) =>
            {
                var sw = new StringWriter();
                using (var xw = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    Utils.DataTableToXml(xw, dt, "EX_Test", types, ms);
                return sw.ToString();
            };
            // Without milliseconds the time is cut to whole seconds and given a Z suffix.
            Assert.Equal("<EX_Test><row Id=\"3\" At=\"2024-05-06 07:08:09Z\" Note=\"\" /></EX_Test>", write(false, false));
            string full = write(true, true);
            // The types flag adds a metadata element that names each column's .NET type.
            Assert.Contains("<metadata><columntypes Id=\"System.Int32\" At=\"System.DateTime\" Note=\"System.String\" /></metadata>", full);
            Assert.Contains("At=\"2024-05-06 07:08:09.123Z\"", full);
        }

        [Fact]
        public void RijndaelEncryptorRoundTrips()
        {
            // The encrypted text is only checked to differ from the input and to decrypt back to
            // it.
            string secret = RijndaelEncryptor.Encrypt("p@ss w0rd");
            Assert.NotEqual("p@ss w0rd", secret);
            Assert.Equal("p@ss w0rd", RijndaelEncryptor.Decrypt(secret));
        }
    }

    public class APIUtilsParameterTests
    {
        [Fact]
        public void EmptyOrOutOfRangeParametersAreRefused()
        {
            // An empty string, a null password, an empty array, the date 1899-12-31 and a
            // malformed email are each refused with an input-parameter error.
            Assert.Throws<ExceptionAPIInputParam>(() => APIUtils.LogAndValidateParam("", "usn"));
            Assert.Throws<ExceptionAPIInputParam>(() => APIUtils.LogAndValidatePassword(null, "pwd"));
            Assert.Throws<ExceptionAPIInputParam>(() => APIUtils.LogAndValidateParam(new string[0], "columns"));
            Assert.Throws<ExceptionAPIInputParam>(() => APIUtils.LogAndValidateParam(new DateTime(1899, 12, 31), "from"));
            Assert.Throws<ExceptionAPIInputParam>(() => APIUtils.LogAndValidateEmail("not-an-email", "email"));
            APIUtils.LogAndValidateParam(new[] { "VehicleID" }, "columns");
            // The AllowNull variant accepts the empty array that the plain check refuses.
            APIUtils.LogAndValidateParamAllowNull(new string[0], "columns");
            // The last day of 2100 is still accepted as a date.
            APIUtils.LogAndValidateParam(new DateTime(2100, 12, 31), "to");
            APIUtils.LogAndValidateEmail("fleet.ops@example.com", "email");
            // Addresses with a dot in the local part or several domain labels pass.
            APIUtils.LogAndValidateEmail("ops@depot.fleetcompany.info", "email");
        }
    }

    public class GeoUtilsTests
    {
        [Fact]
        public void WatchesOutsideTheGlobeOrWithNegativeRadiusAreInvalid()
        {
            var good = new GeocodeWatch { latitude = 53.3, longitude = -6.2, radiusInKm = 1 };
            // A null list of watches counts as valid.
            Assert.True(GeoUtils.GeocodeWatchesAreValid(new[] { good }));
            Assert.True(GeoUtils.GeocodeWatchesAreValid(null));
            // A latitude beyond 90 and a longitude beyond -180 are each rejected.
            Assert.False(GeoUtils.GeocodeWatchIsValid(new GeocodeWatch { latitude = 90.5, longitude = 0, radiusInKm = 1 }));
            Assert.False(GeoUtils.GeocodeWatchIsValid(new GeocodeWatch { latitude = 0, longitude = -180.5, radiusInKm = 1 }));
            // One invalid watch, here one with a negative radius, makes the whole list invalid.
            Assert.False(GeoUtils.GeocodeWatchesAreValid(new[] { good, new GeocodeWatch { latitude = 0, longitude = 0, radiusInKm = -1 } }));
        }
    }
}
