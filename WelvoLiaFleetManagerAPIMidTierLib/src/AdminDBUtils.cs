/*
 * Reads and writes Administrators rows through one DBCrud instance, using connections the caller
 * supplies.
 */
using System.Linq;
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib {
    public class AdminDBUtils {

        private DBCrud<DBAdministrator> _crud = new DBCrud<DBAdministrator>("Administrators");

        public System.Collections.Generic.IEnumerable<DBAdministrator> GetAll(DBWrapper db) {
            return _crud.GetAll(db, "order by [Name]");
        }

        public DBAdministrator GetByName(DBWrapper db, string name) {
            // Quotes are doubled to keep the name a literal; null searches for ''. SingleOrDefault
            // throws if several rows match.
            return _crud.GetAll(db, "where [Name]='" + (name ?? "").Replace("'", "''") + "'").SingleOrDefault();
        }

        public void Insert(DBWrapper db, DBAdministrator a) {
            _crud.Insert(db, a);
        }

        public void Update(DBWrapper db, DBAdministrator a) {
            _crud.Update(db, a);
        }
    }
}
