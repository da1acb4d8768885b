/*
 * Post-processes the WSDL that the SOAP web service framework generates, walking every service,
 * port and extension; ReflectMethod is empty, so per-method reflection adds nothing.
 */
using System.Web.Services.Description;
using System.Web.Services.Discovery;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class HttpsReflector : SoapExtensionReflector
    {
        public override void ReflectMethod()
        {
        }

        public override void ReflectDescription()
        {
            // Changes all http:// service end points to https:// in WSDL
            ServiceDescription description = ReflectionContext.ServiceDescription;
            foreach (Service service in description.Services)
            {
                foreach (Port port in service.Ports)
                {
                    foreach (ServiceDescriptionFormatExtension extension in port.Extensions)
                    {
                        SoapAddressBinding binding = extension as SoapAddressBinding;
                        if (binding != null)
                        {
                            // Replace changes every occurrence in the location, not only the
                            // leading scheme; extensions that are not SOAP address bindings are
                            // left alone.
                            binding.Location = binding.Location.Replace("http://", "https://");
                        }
                    }
                }
            }
        }
    }
}
