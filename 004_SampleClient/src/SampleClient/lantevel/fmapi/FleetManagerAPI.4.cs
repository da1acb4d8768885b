using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SampleClient.lantevel.fmapi
{
    public partial class FleetManagerAPI : SoapHttpClientProtocol
    {
        /// <summary>
        /// Runs on the context captured when InvokeAsync was called (typically the UI thread), not
        /// on the network thread. The null check means a completion with no subscriber is simply
        /// dropped, including any error it carried.
        /// </summary>
        private void OnGetLocationWatchlistBreaks_v1OperationCompleted(object arg)
        {
            if ((GetLocationWatchlistBreaks_v1Completed != null))
            {
                // The cast holds because the base class always passes an InvokeCompletedEventArgs
                // to the SendOrPostCallback registered with InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged. When Error is
                // set, reading the typed results on the event args throws, so handlers must check
                // Error first.
                GetLocationWatchlistBreaks_v1Completed(this, new GetLocationWatchlistBreaks_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueEngineStart_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueEngineStart_v1(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // The array order must match the parameter order in the service's WSDL, because the
            // wrapped literal binding serialises the elements in this order. Reordering the array
            // without reordering the contract sends the values under the wrong element names.
            object[] results = this.Invoke("RemoteReeferConfigQueueEngineStart_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options});
            // The out parameters come back after the return value in results, so index 0 is the
            // return value and index 1 is errorMsg. If the service fails, Invoke throws a
            // SoapException and neither assignment runs.
            errorMsg = ((string)(results[1]));
            // The string returned by the service is passed back as it is. Only the caller can
            // interpret it, alongside errorMsg.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Two pending calls of the same operation without distinct user
        /// states cannot be told apart in the completed handler.
        /// </summary>
        public void RemoteReeferConfigQueueEngineStart_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueEngineStart_v1Async(usn, pwd, permissionToken, vehicleId, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueEngineStart_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, object userState)
        {
            // The callback delegate is created lazily on first use and then reused. The
            // check-then-assign is not synchronised, but a duplicate delegate would point to the
            // same handler, so a race between threads changes nothing.
            if ((this.RemoteReeferConfigQueueEngineStart_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueEngineStart_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueEngineStart_v1OperationCompleted);
            }
            // Returns at once. The result arrives through
            // RemoteReeferConfigQueueEngineStart_v1Completed on the captured context. The
            // parameter order must be the same as in the synchronous call.
            this.InvokeAsync("RemoteReeferConfigQueueEngineStart_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueEngineStart_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueEngineStart_v1OperationCompleted(object arg)
        {
            // Reads the event field directly. An unsubscribe on another thread between the check
            // and the call could leave a null delegate.
            if ((this.RemoteReeferConfigQueueEngineStart_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueEngineStart_v1Completed(this, new RemoteReeferConfigQueueEngineStart_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueEngineStop_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueEngineStop_v1(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // Same contract as the engine start call: six arguments in WSDL order, with expiryTime
            // sent as an xs:dateTime. Its DateTimeKind affects how the value is serialised.
            object[] results = this.Invoke("RemoteReeferConfigQueueEngineStop_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options});
            // Index 1 holds errorMsg and index 0 holds the return value, as in every Queue call
            // here.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueueEngineStop_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueEngineStop_v1Async(usn, pwd, permissionToken, vehicleId, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueEngineStop_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueueEngineStop_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueEngineStop_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueEngineStop_v1OperationCompleted);
            }
            // The completion is raised through RemoteReeferConfigQueueEngineStop_v1Completed.
            this.InvokeAsync("RemoteReeferConfigQueueEngineStop_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueEngineStop_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueEngineStop_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueueEngineStop_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueEngineStop_v1Completed(this, new RemoteReeferConfigQueueEngineStop_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueChangeSetpoint_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueChangeSetpoint_v1(string usn, string pwd, string permissionToken, int vehicleId, int zone, double setpoint, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // zone and setpoint are placed between vehicleId and expiryTime. This position must
            // match the WSDL. setpoint is sent as an xs:double with no range check on the client
            // side.
            object[] results = this.Invoke("RemoteReeferConfigQueueChangeSetpoint_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        zone,
                        setpoint,
                        expiryTime,
                        options});
            // Both values are cast straight from results. If the service leaves a string element
            // absent, the value comes back as null rather than throwing.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueueChangeSetpoint_v1Async(string usn, string pwd, string permissionToken, int vehicleId, int zone, double setpoint, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueChangeSetpoint_v1Async(usn, pwd, permissionToken, vehicleId, zone, setpoint, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueChangeSetpoint_v1Async(string usn, string pwd, string permissionToken, int vehicleId, int zone, double setpoint, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueueChangeSetpoint_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueChangeSetpoint_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueChangeSetpoint_v1OperationCompleted);
            }
            // The argument order here must stay identical to the synchronous overload, including
            // zone before setpoint.
            this.InvokeAsync("RemoteReeferConfigQueueChangeSetpoint_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        zone,
                        setpoint,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueChangeSetpoint_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueChangeSetpoint_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueueChangeSetpoint_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueChangeSetpoint_v1Completed(this, new RemoteReeferConfigQueueChangeSetpoint_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueSetFridgeOpMode_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueSetFridgeOpMode_v1(string usn, string pwd, string permissionToken, int vehicleId, ReeferOpMode opMode, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // opMode is serialised by the XmlSerializer as the XML name of the enum member. A
            // value with no named member cannot be serialised, and Invoke throws before sending.
            object[] results = this.Invoke("RemoteReeferConfigQueueSetFridgeOpMode_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        opMode,
                        expiryTime,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueueSetFridgeOpMode_v1Async(string usn, string pwd, string permissionToken, int vehicleId, ReeferOpMode opMode, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueSetFridgeOpMode_v1Async(usn, pwd, permissionToken, vehicleId, opMode, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueSetFridgeOpMode_v1Async(string usn, string pwd, string permissionToken, int vehicleId, ReeferOpMode opMode, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueueSetFridgeOpMode_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueSetFridgeOpMode_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueSetFridgeOpMode_v1OperationCompleted);
            }
            // The same enum rule applies here, but the serialisation failure surfaces
            // asynchronously or at the call, depending on when the base class serialises the
            // request.
            this.InvokeAsync("RemoteReeferConfigQueueSetFridgeOpMode_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        opMode,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueSetFridgeOpMode_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueSetFridgeOpMode_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueueSetFridgeOpMode_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueSetFridgeOpMode_v1Completed(this, new RemoteReeferConfigQueueSetFridgeOpMode_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueClearAlarms_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueClearAlarms_v1(string usn, string pwd, string permissionToken, int vehicleId, bool clearActiveOnly, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // clearActiveOnly is sent as an xs:boolean in fifth position. This position must match
            // the WSDL.
            object[] results = this.Invoke("RemoteReeferConfigQueueClearAlarms_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        clearActiveOnly,
                        expiryTime,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueueClearAlarms_v1Async(string usn, string pwd, string permissionToken, int vehicleId, bool clearActiveOnly, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueClearAlarms_v1Async(usn, pwd, permissionToken, vehicleId, clearActiveOnly, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueClearAlarms_v1Async(string usn, string pwd, string permissionToken, int vehicleId, bool clearActiveOnly, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueueClearAlarms_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueClearAlarms_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueClearAlarms_v1OperationCompleted);
            }
            // The argument order matches the synchronous overload.
            this.InvokeAsync("RemoteReeferConfigQueueClearAlarms_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        clearActiveOnly,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueClearAlarms_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueClearAlarms_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueueClearAlarms_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueClearAlarms_v1Completed(this, new RemoteReeferConfigQueueClearAlarms_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueDefrost_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueDefrost_v1(string usn, string pwd, string permissionToken, int vehicleId, int zone, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // Unlike setpoint, defrost takes zone without a value. zone goes directly after
            // vehicleId.
            object[] results = this.Invoke("RemoteReeferConfigQueueDefrost_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        zone,
                        expiryTime,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueueDefrost_v1Async(string usn, string pwd, string permissionToken, int vehicleId, int zone, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueDefrost_v1Async(usn, pwd, permissionToken, vehicleId, zone, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueDefrost_v1Async(string usn, string pwd, string permissionToken, int vehicleId, int zone, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueueDefrost_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueDefrost_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueDefrost_v1OperationCompleted);
            }
            // The argument order matches the synchronous overload.
            this.InvokeAsync("RemoteReeferConfigQueueDefrost_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        zone,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueDefrost_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueDefrost_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueueDefrost_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueDefrost_v1Completed(this, new RemoteReeferConfigQueueDefrost_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueuePretrip_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueuePretrip_v1(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // Same six-argument shape as the engine start and stop calls.
            object[] results = this.Invoke("RemoteReeferConfigQueuePretrip_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueuePretrip_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueuePretrip_v1Async(usn, pwd, permissionToken, vehicleId, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueuePretrip_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueuePretrip_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueuePretrip_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueuePretrip_v1OperationCompleted);
            }
            this.InvokeAsync("RemoteReeferConfigQueuePretrip_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueuePretrip_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueuePretrip_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueuePretrip_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueuePretrip_v1Completed(this, new RemoteReeferConfigQueuePretrip_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueSetIntellisenseProfile_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueSetIntellisenseProfile_v1(string usn, string pwd, string permissionToken, int vehicleId, int profileId, string profileName, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // Both profileId and profileName are sent, and the client does not check whether they
            // agree. A null profileName is sent as an absent or nil element rather than rejected.
            object[] results = this.Invoke("RemoteReeferConfigQueueSetIntellisenseProfile_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        profileId,
                        profileName,
                        expiryTime,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueueSetIntellisenseProfile_v1Async(string usn, string pwd, string permissionToken, int vehicleId, int profileId, string profileName, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueSetIntellisenseProfile_v1Async(usn, pwd, permissionToken, vehicleId, profileId, profileName, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueSetIntellisenseProfile_v1Async(string usn, string pwd, string permissionToken, int vehicleId, int profileId, string profileName, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueueSetIntellisenseProfile_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueSetIntellisenseProfile_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueSetIntellisenseProfile_v1OperationCompleted);
            }
            // The argument order matches the synchronous overload.
            this.InvokeAsync("RemoteReeferConfigQueueSetIntellisenseProfile_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        profileId,
                        profileName,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueSetIntellisenseProfile_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueSetIntellisenseProfile_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueueSetIntellisenseProfile_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueSetIntellisenseProfile_v1Completed(this, new RemoteReeferConfigQueueSetIntellisenseProfile_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, out string errorMsg)
        {
            // Same six-argument shape as the pretrip call.
            object[] results = this.Invoke("RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options)
        {
            this.RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1Async(usn, pwd, permissionToken, vehicleId, expiryTime, options, null);
        }
        
        public void RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1Async(string usn, string pwd, string permissionToken, int vehicleId, System.DateTime expiryTime, string options, object userState)
        {
            if ((this.RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigQueueDownloadIntellisenseProfiles_v1OperationCompleted);
            }
            this.InvokeAsync("RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1", new object[] {
                        usn,
                        pwd,
                        permissionToken,
                        vehicleId,
                        expiryTime,
                        options}, this.RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigQueueDownloadIntellisenseProfiles_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1Completed(this, new RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the identifiers of queued requests, not vehicle IDs. It needs no permissionToken,
        /// unlike the Queue calls.
        /// </summary>
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/GetRCOMDeviceRequestStatus_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetRCOMDeviceRequestStatus_v1(string usn, string pwd, int[] requestIds, string options, out string errorMsg)
        {
            // A null requestIds is serialised as an absent element, and an empty array as an empty
            // element. The client passes either through unchecked.
            object[] results = this.Invoke("GetRCOMDeviceRequestStatus_v1", new object[] {
                        usn,
                        pwd,
                        requestIds,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetRCOMDeviceRequestStatus_v1Async(string usn, string pwd, int[] requestIds, string options)
        {
            this.GetRCOMDeviceRequestStatus_v1Async(usn, pwd, requestIds, options, null);
        }
        
        public void GetRCOMDeviceRequestStatus_v1Async(string usn, string pwd, int[] requestIds, string options, object userState)
        {
            if ((this.GetRCOMDeviceRequestStatus_v1OperationCompleted == null))
            {
                this.GetRCOMDeviceRequestStatus_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRCOMDeviceRequestStatus_v1OperationCompleted);
            }
            // Reusing the same int[] after this call and before completion can change what is sent
            // if serialisation happens later, so pass an array that is not modified.
            this.InvokeAsync("GetRCOMDeviceRequestStatus_v1", new object[] {
                        usn,
                        pwd,
                        requestIds,
                        options}, this.GetRCOMDeviceRequestStatus_v1OperationCompleted, userState);
        }
        
        private void OnGetRCOMDeviceRequestStatus_v1OperationCompleted(object arg)
        {
            if ((this.GetRCOMDeviceRequestStatus_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRCOMDeviceRequestStatus_v1Completed(this, new GetRCOMDeviceRequestStatus_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/RemoteReeferConfigGetIntellisenseProfiles_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RemoteReeferConfigGetIntellisenseProfiles_v1(string usn, string pwd, int[] vehicleIds, string options, out string errorMsg)
        {
            // Reads profiles for many vehicles at once, without a permissionToken. A null or empty
            // vehicleIds array is passed through unchecked.
            object[] results = this.Invoke("RemoteReeferConfigGetIntellisenseProfiles_v1", new object[] {
                        usn,
                        pwd,
                        vehicleIds,
                        options});
            // errorMsg is read from index 1 and the return value from index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void RemoteReeferConfigGetIntellisenseProfiles_v1Async(string usn, string pwd, int[] vehicleIds, string options)
        {
            this.RemoteReeferConfigGetIntellisenseProfiles_v1Async(usn, pwd, vehicleIds, options, null);
        }
        
        public void RemoteReeferConfigGetIntellisenseProfiles_v1Async(string usn, string pwd, int[] vehicleIds, string options, object userState)
        {
            if ((this.RemoteReeferConfigGetIntellisenseProfiles_v1OperationCompleted == null))
            {
                this.RemoteReeferConfigGetIntellisenseProfiles_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoteReeferConfigGetIntellisenseProfiles_v1OperationCompleted);
            }
            this.InvokeAsync("RemoteReeferConfigGetIntellisenseProfiles_v1", new object[] {
                        usn,
                        pwd,
                        vehicleIds,
                        options}, this.RemoteReeferConfigGetIntellisenseProfiles_v1OperationCompleted, userState);
        }
        
        private void OnRemoteReeferConfigGetIntellisenseProfiles_v1OperationCompleted(object arg)
        {
            if ((this.RemoteReeferConfigGetIntellisenseProfiles_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoteReeferConfigGetIntellisenseProfiles_v1Completed(this, new RemoteReeferConfigGetIntellisenseProfiles_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://FleetManagerAPI.lantevel.ie/GetHoSDutyStateChanges_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetHoSDutyStateChanges_v1(string usn, string pwd, string[] columns, string options, System.DateTime earliestStartTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            // A paged read. Pass the lastGeneration from the previous page as startPointGeneration
            // to continue from where that page stopped. earliestStartTime bounds the first read.
            object[] results = this.Invoke("GetHoSDutyStateChanges_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestStartTime,
                        startPointGeneration,
                        requestedNumRows});
            // The out values follow the return value in declaration order: errorMsg at 1,
            // lastGeneration at 2 and adjustedNumRows at 3. Adding an out parameter to the
            // contract shifts these indexes.
            errorMsg = ((string)(results[1]));
            // This is an unboxing cast. It throws InvalidCastException if the result slot does not
            // hold a boxed long, for example if the contract type changes.
            lastGeneration = ((long)(results[2]));
            // The service may return a row count different from requestedNumRows. Callers should
            // size their paging on this value, not on the number they asked for.
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetHoSDutyStateChanges_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestStartTime, long startPointGeneration, int requestedNumRows)
        {
            this.GetHoSDutyStateChanges_v1Async(usn, pwd, columns, options, earliestStartTime, startPointGeneration, requestedNumRows, null);
        }
        
        public void GetHoSDutyStateChanges_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestStartTime, long startPointGeneration, int requestedNumRows, object userState)
        {
            if ((this.GetHoSDutyStateChanges_v1OperationCompleted == null))
            {
                this.GetHoSDutyStateChanges_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoSDutyStateChanges_v1OperationCompleted);
            }
            // The async form returns the three out values only through the results on
            // GetHoSDutyStateChanges_v1CompletedEventArgs, in the same index order as the
            // synchronous call.
            this.InvokeAsync("GetHoSDutyStateChanges_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestStartTime,
                        startPointGeneration,
                        requestedNumRows}, this.GetHoSDutyStateChanges_v1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context. Continuing the paging means starting the next call from
        /// this handler using the returned lastGeneration.
        /// </summary>
        private void OnGetHoSDutyStateChanges_v1OperationCompleted(object arg)
        {
            if ((this.GetHoSDutyStateChanges_v1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoSDutyStateChanges_v1Completed(this, new GetHoSDutyStateChanges_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
