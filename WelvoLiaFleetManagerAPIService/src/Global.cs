using System;
using System.Web;
using WelvoLia.FleetManagerAPI.MidTierLib;

namespace WelvoLia.FleetManagerAPI.Service
{
    /// <summary>
    /// The application's start and end: the housekeeping thread runs while the service runs.
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            Singletons.Instance.HouseKeeper.StartBackgroundThread();
        }

        protected void Application_End(object sender, EventArgs e)
        {
            Singletons.Instance.HouseKeeper.StopBackgroundThread();
        }
    }
}
