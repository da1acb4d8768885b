/*
 * Row type for customers. It overrides the reflection mapping so that RCOMDBPwd is decrypted on
 * read and encrypted on write with RijndaelEncryptor, and Password is hashed with
 * Utils.CalculatePasswordSHA1 only when a new value is written. Id is the key DBCrud uses to
 * locate the row.
 */
using System.Data;
using System.Reflection;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    /// <summary>
    /// Represents a row in the customers table
    /// </summary>
    public class DBCustomer : DBClassParent
    {
        public DBCustomer()
        {
            // New customers start active. A later SetupFromDataRow overwrites this with the stored
            // value.
            Active = true;
        }

        /// <summary>
        /// Only code in this assembly, such as SetupFromDataRow via reflection, assigns the key.
        /// </summary>
        public int Id { get; internal set; }
        public string Name { get; set; }
        public string Password { get; set; }

        public string RCOMDBServerName { get; set; }
        public string RCOMDBName { get; set; }
        public string RCOMDBUsn { get; set; }
        public string RCOMDBPwd { get; set; }

        public int? OneGoReadCacheSec { get; set; }

        /// <summary>
        /// CustomerMgr.Authenticate rejects a login whose mobile-app flag differs from this value.
        /// </summary>
        public bool BTMobileCustomer { get; set; }

        public bool Active { get; set; }
        public System.DateTime? LastActivated { get; set; }
        public System.DateTime? LastDeactivated { get; set; }

        public string RCOMDBVersion { get; set; }
        public System.DateTime? LastLoginTime { get; set; }

        public int? TopXmin {get; set; }
        public int? TopXmax { get; set; }

        public int? QuotaWindowLength { get; set; }

        public int? QuotaMaxRequestsDuration { get; set; }

        public int? QuotaMaxRequestsCount { get; set; }

        public int? RCOMDBQueryTimeout { get; set; }

        public override void SetupFromDataRow(DataRow dr)
        {
            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                if (pi.Name == nameof(RCOMDBPwd))
                {
                    // The DataRow indexer returns DBNull rather than null for an empty column.
                    // DBNull converts to an empty string, so the property ends up null.
                    if (dr[pi.Name] != null)
                    {
                        string pwd = dr[pi.Name].ToString();
                        // A non-empty value is decrypted; an empty or DBNull value gives a null
                        // property.
                        pi.SetValue(this, string.IsNullOrEmpty(pwd) ? null : RijndaelEncryptor.Decrypt(dr[pi.Name].ToString()), null);
                    }
                }
                else
                {
                    pi.SetValue(this, dr[pi.Name] == System.DBNull.Value ? null : dr[pi.Name], null);
                }
            }
        }

        public override void SaveToDataRow(DataRow dr)
        {
            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                if (pi.Name == nameof(RCOMDBPwd))
                {
                    // A null value becomes DBNull; otherwise the row receives the encrypted text.
                    dr[pi.Name] = pi.GetValue(this, null) == null ? System.DBNull.Value : (object)RijndaelEncryptor.Encrypt(pi.GetValue(this, null).ToString());
                }
                else if (pi.Name == nameof(Password))
                {
                    object val = pi.GetValue(this, null);
                    // Hashing happens only for a non-empty value that differs from the row's
                    // current content. For Insert the row starts empty, so any value is hashed.
                    // For Update the row already holds the stored hash, so an object loaded from
                    // the DB whose Password still equals that hash is not hashed again. An empty
                    // value leaves the column as it was.
                    if (val != null && val.ToString().Length > 0 && !val.Equals(dr[pi.Name]))
                    {
                        dr[pi.Name] = Utils.CalculatePasswordSHA1(val.ToString());
                    }
                }
                else
                {
                    dr[pi.Name] = pi.GetValue(this, null) == null ? System.DBNull.Value : pi.GetValue(this, null);
                }
            }
        }

        #region configuration overrides

        protected override string[] GetPrimaryKeyColumNames()
        {
            return new string[] { "Id" };
        }

        #endregion
    }
}
