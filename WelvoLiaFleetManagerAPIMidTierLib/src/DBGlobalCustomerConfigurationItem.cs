/*
 * Row type for a Configuration entry: a key, a timestamp, and one nullable value column for each
 * kind, namely bit, int, float, date and string.
 */
using System;




namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class DBGlobalCustomerConfigurationItem: DBClassParent
    {

        public string ConfigKey { get; set; }

        public DateTime TimeStamp { get; internal set; }

        public bool? ValueBit { get; set; }

        public int? ValueInt { get; set; }

        public double? ValueFloat { get; set; }

        public DateTime? ValueDate { get; set; }

        public string ValueString { get; set; }

        #region configuration overrides

        protected override string[] GetPrimaryKeyColumNames()
        {
            // DBCrud.Update finds the row by ConfigKey alone.
            return new string[] { "ConfigKey" };
        }

        #endregion
    }
}
