/*
 * Row type for a service status snapshot: timestamp, cache and quota contents text, and service
 * version, state and type. It is keyed by Id and mapped by DBClassParent's reflection.
 */
using System;



namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class DBRealTimeInfo : DBClassParent
    {
        public int Id { get; internal set; }

        public DateTime TimeStamp { get; set; }
        public string CacheContents { get; set; }
        public string QuotaContents { get; set; }

        public string ServiceVersion { get; set; }
        public int ServiceState { get; set; }
        public string ServiceType { get; set; }

        #region configuration overrides

        protected override string[] GetPrimaryKeyColumNames()
        {
            return new string[] { "Id" };
        }

        #endregion
    }

}
