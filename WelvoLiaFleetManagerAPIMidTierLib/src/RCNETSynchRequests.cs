/*
 * Records a synchronisation request for one vehicle through the FMAPI_CreateSyncRequest stored
 * procedure, passing the category as @sApplication and the reason as @sReason; nothing is
 * returned.
 */
using WelvoLia.CydeVo.Database;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class RCNETSynchRequests
    {
#pragma warning disable 1591 // justification: internal procedure

        public static void Create(DBWrapper db, int vehicleID, string category, string reason)
        {
            db.RunSP("FMAPI_CreateSyncRequest", new SPParam[] {
                    SPParamIn.New("@vehicleID", vehicleID),
                    SPParamIn.New("@sApplication", category),
                    SPParamIn.New("@sReason", reason) });
        }

        #pragma warning restore 1591 // justification: internal procedure
    }
}
