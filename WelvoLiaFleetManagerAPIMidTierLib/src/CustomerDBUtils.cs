/*
 * Reads, inserts, updates and deletes customer rows, and reads and updates global configuration
 * entries. Each method builds a new DBCrud over a fixed table or view name and runs on the
 * connection and transaction held by the caller's DBWrapper, so no state is kept between calls.
 * The two customer-listing methods turn a pair of flags into an optional BTMobileCustomer filter.
 * Configuration reads sort by TimeStamp descending, so the newest entry for a key comes first.
 */
using System.Linq;
using System.Collections.Generic;

using WelvoLia.CydeVo.Database;




namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class CustomerDBUtils
    {
        /// <summary>
        /// Maps the flags to a query on the customers table. Both true gives no filter. Only
        /// mobileAppCustomers gives "where BTMobileCustomer=1". Only soapServiceCustomers gives
        /// "where BTMobileCustomer=0". Both false throws ExceptionBadCode.
        /// </summary>
        public IEnumerable<DBCustomer> GetAllCustomersFromTable(DBWrapper db, bool mobileAppCustomers, bool soapServiceCustomers)
        {
            DBCrud<DBCustomer> crud = new DBCrud<DBCustomer>("customers");
            if(mobileAppCustomers && soapServiceCustomers)
            {
                return crud.GetAll(db);
            }
            else if (mobileAppCustomers)
            {
                return crud.GetAll(db, "where BTMobileCustomer=1");
            }
            else if (soapServiceCustomers)
            {
                return crud.GetAll(db, "where BTMobileCustomer=0");
            }
            else
            {
                throw new ExceptionBadCode("Requested neither mobileapp nor soapservice customers");
            }
        }

        /// <summary>
        /// Uses the same flag mapping as GetAllCustomersFromTable, but reads from CustomerData
        /// instead of the customers table.
        /// </summary>
        public IEnumerable<DBCustomer> GetAllCustomersFromView(DBWrapper db, bool mobileAppCustomers, bool soapServiceCustomers)
        {
            DBCrud<DBCustomer> crud = new DBCrud<DBCustomer>("CustomerData");
            if (mobileAppCustomers && soapServiceCustomers)
            {
                return crud.GetAll(db);
            }
            else if (mobileAppCustomers)
            {
                return crud.GetAll(db, "where BTMobileCustomer=1");
            }
            else if (soapServiceCustomers)
            {
                return crud.GetAll(db, "where BTMobileCustomer=0");
            }
            else
            {
                throw new ExceptionBadCode("Requested neither mobileapp nor soapservice customers");
            }
        }

        /// <summary>
        /// DBCustomer.SaveToDataRow fills the new row, so RCOMDBPwd is stored encrypted and a
        /// non-empty Password is stored hashed.
        /// </summary>
        public void InsertCustomer(DBWrapper db, DBCustomer c)
        {
            DBCrud<DBCustomer> crud = new DBCrud<DBCustomer>("customers");
            crud.Insert(db, c);
        }

        /// <summary>
        /// DBCrud locates the row by Id and throws ExceptionOneTimeError if no row matches.
        /// </summary>
        public void UpdateCustomer(DBWrapper db, DBCustomer c)
        {
            DBCrud<DBCustomer> crud = new DBCrud<DBCustomer>("customers");
            crud.Update(db, c);
        }

        /// <summary>
        /// The row is found by Id, as in UpdateCustomer, and a missing row throws
        /// ExceptionOneTimeError.
        /// </summary>
        public void DeleteCustomer(DBWrapper db, DBCustomer c)
        {
            DBCrud<DBCustomer> crud = new DBCrud<DBCustomer>("customers");
            crud.Delete(db, c);
        }



        public IEnumerable<DBGlobalCustomerConfigurationItem> GetAllGlobalCustomerConfigurationItems(DBWrapper db)
        {
            DBCrud<DBGlobalCustomerConfigurationItem> crud = new DBCrud<DBGlobalCustomerConfigurationItem>("Configuration");
            // Sorts by key and then newest first, so several entries sharing a ConfigKey appear
            // newest to oldest.
            return crud.GetAll(db, "order by ConfigKey, TimeStamp DESC");
        }

        public DBGlobalCustomerConfigurationItem GetGlobalCustomerConfigurationItem(DBWrapper db, string itemName)
        {
            DBCrud<DBGlobalCustomerConfigurationItem> crud = new DBCrud<DBGlobalCustomerConfigurationItem>("Configuration");
            // Doubles single quotes so the name fits inside the SQL literal; for example, a'b
            // becomes a''b. A null name is treated as an empty string.
            string safeItemName = (itemName ?? string.Empty).Replace("'", "''");
            IEnumerable<DBGlobalCustomerConfigurationItem> col = crud.GetAll(db, "where ConfigKey='" + safeItemName + "' order by TimeStamp DESC");
            // Returns the newest entry for the key, or null when the key has no rows.
            return col.FirstOrDefault();
        }

        public void UpdateGlobalCustomerConfigurationItem(DBWrapper db, DBGlobalCustomerConfigurationItem c)
        {
            DBCrud<DBGlobalCustomerConfigurationItem> crud = new DBCrud<DBGlobalCustomerConfigurationItem>("Configuration");
            crud.Update(db, c);
        }
    }
}
