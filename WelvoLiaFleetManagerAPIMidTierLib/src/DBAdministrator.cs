/*
 * Row type for an administrator record keyed by an integer Id, which hashes the password when
 * written to a DataRow.
 */
using System.Data;
using System.Reflection;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class DBAdministrator : DBClassParent
    {
        public int Id { get; internal set; }
        public string Name { get; set; }
        public string Password { get; set; }


        #region configuration overrides

        protected override string[] GetPrimaryKeyColumNames()
        {
            return new string[] { "Id" };
        }

        #endregion

        /// <summary>
        /// Behaves like the base SaveToDataRow except for Password. That value is written only when
        /// it is non-empty and differs from the value already in the row, and it is stored as
        /// Utils.CalculatePasswordSHA1 of the text. An empty Password leaves the stored hash
        /// untouched.
        /// </summary>
        public override void SaveToDataRow(DataRow dr)
        {
            PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                if (pi.Name == nameof(Password))
                {
                    object val = pi.GetValue(this, null);
                    if (val != null && val.ToString().Length > 0 && !val.Equals(dr[pi.Name]))
                    {
                        dr[pi.Name] = val == null ? System.DBNull.Value : (object)Utils.CalculatePasswordSHA1(val.ToString());
                    }
                }
                else
                {
                    dr[pi.Name] = pi.GetValue(this, null) == null ? System.DBNull.Value : pi.GetValue(this, null);
                }
            }
        }
    }
}
