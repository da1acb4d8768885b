using System;
using System.Xml;

using WelvoLia.CydeVo.Database;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class CustomerMgr
    {
        internal CustomersCache _CustomersCache = new CustomersCache();

        /// <summary>
        /// Throws exception for invalid customer
        /// </summary>
        public virtual DBCustomer Authenticate(string usn, string pwd, bool mobileAppUser)
        {
            // usn must not be null. Names holding single or double quotes are rejected before any
            // cache or DB lookup.
            if (usn.Contains("'") || usn.Contains("\""))
            {
                Logger.TraceWarning("Passed in username contained quotes. USN: " + usn);
                throw new ExceptionAuthentication("USN: " + usn);
            }

            // The stored Password must hold the SHA1 of the password for the comparisons below to
            // match.
            string passwordForSureInSHA1 = Utils.CalculatePasswordSHA1(pwd);
            DBCustomer c = null;

            // Try getting the user from cache
            c = _CustomersCache.GetItem(usn, Singletons.Instance.ConfigMgr.CustomerCacheMaxAge);

            // If got a user from cache, but passwords do not match or the user is not active, try reading from DB bypassing cache
            if (c != null)
            {
                if (c.Password != passwordForSureInSHA1  || !c.Active)
                {
                    // This is skipped when CustomerCacheMaxAge is 0 or less, since the first
                    // lookup already used that age.
                    if(Singletons.Instance.ConfigMgr.CustomerCacheMaxAge > 0)
                    {
                        Logger.TraceInformation("reading user ({0}) from DB to check customer because passwords did not match or customer seems deactivated.", usn);
                        c = _CustomersCache.GetItem(usn, 0);
                    }
                }
            }

            // If user did not exist, fail authentication
            if (c == null)
            {
                Logger.TraceWarning("Authentication failed, user not found. USN: " + usn);
                throw new ExceptionAuthentication("USN: " + usn);
            }

            // Verify mobileAppUser flag
            if (c.BTMobileCustomer != mobileAppUser)
            {
                throw new ExceptionAuthentication(
                    string.Format(
                        "Authentication failed for usn: {0}. Mobileuser flag different. DB: {1} Passed In: {2}",
                        usn,
                        c.BTMobileCustomer,
                        mobileAppUser));
            }

            // Check that user was active
            if (c.Active == false)
            {
                throw new ExceptionAuthentication("Authentication failed. Customer is inactive. USN: " + usn);
            }

            // Check that password was right
            if (c.Password != passwordForSureInSHA1)
            {
                Logger.TraceWarning("Authentication failed, invalid password. USN: " + usn);
                throw new ExceptionAuthentication("Authentication failed. USN: " + usn);
            }

            // All good
            return c;
        }

        public void DumpCacheContents(XmlTextWriter xmlWriter)
        {
            _CustomersCache.DumpContents(xmlWriter);
        }
    }
}
