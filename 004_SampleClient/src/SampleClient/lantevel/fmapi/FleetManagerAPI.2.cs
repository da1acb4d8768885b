namespace SampleClient.lantevel.fmapi {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FleetManagerAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The callback delegate is created on the first call and then reused for every later call
        /// of this operation. Every background call reports through the same event, and the
        /// userState passed in is the only way to tell concurrent calls apart.
        /// </summary>
        public void GetRCOMCANFaultCodes_v1Async(string usn, string pwd, int requestedRowNumber, string[] passedColumns, System.DateTime startTimeStamp, string options, object userState) {
            // The check and the assignment are not synchronized. Two threads racing here each
            // build an equal delegate to the same method, so whichever one wins, the completion
            // routing stays the same.
            if ((this.GetRCOMCANFaultCodes_v1OperationCompleted == null)) {
                this.GetRCOMCANFaultCodes_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRCOMCANFaultCodes_v1OperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the SynchronizationContext
            // captured at this call, so a UI caller gets its event back on the UI thread.
            this.InvokeAsync("GetRCOMCANFaultCodes_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        passedColumns,
                        startTimeStamp,
                        options}, this.GetRCOMCANFaultCodes_v1OperationCompleted, userState);
        }

        /// <summary>
        /// When no handler is attached to the Completed event, the result is dropped, including any
        /// error or cancellation. Attach the handler before starting the call, or a fast reply can
        /// be lost.
        /// </summary>
        private void OnGetRCOMCANFaultCodes_v1OperationCompleted(object arg) {
            if ((this.GetRCOMCANFaultCodes_v1Completed != null)) {
                // The argument is always the InvokeCompletedEventArgs built by the base class for
                // this callback. Results is in the same slot layout as the blocking call's results
                // array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged. A failed call still raises the
                // event instead of throwing here, so handlers must check Error before reading any
                // result.
                this.GetRCOMCANFaultCodes_v1Completed(this, new GetRCOMCANFaultCodes_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// In wrapped literal style the parameter names become the XML element names on the wire.
        /// Renaming any parameter, including odd spellings such as juristiction, changes the
        /// request the service receives, unless an XmlElement attribute pins the old name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetVehicleWorkingSummary_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehicleWorkingSummary_v1(string usn, string pwd, string[] columns, string options, int vehicleID, System.DateTime startTime, System.DateTime endTime, out string errorMsg) {
            // Invoke finds the SOAP metadata by this method name string, so it must match the
            // attributed method's name exactly. The array must also list the arguments in the same
            // order as the method parameters, because the serializer matches them by position, not
            // by name.
            object[] results = this.Invoke("GetVehicleWorkingSummary_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        vehicleID,
                        startTime,
                        endTime});
            // Slot 0 of the results array always holds the return value. The out values follow in
            // the order of the response elements, so slot 1 here is errorMsg.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passing null as userState means the caller cannot distinguish between overlapping
        /// background calls of this operation.
        /// </summary>
        public void GetVehicleWorkingSummary_v1Async(string usn, string pwd, string[] columns, string options, int vehicleID, System.DateTime startTime, System.DateTime endTime) {
            this.GetVehicleWorkingSummary_v1Async(usn, pwd, columns, options, vehicleID, startTime, endTime, null);
        }

        public void GetVehicleWorkingSummary_v1Async(string usn, string pwd, string[] columns, string options, int vehicleID, System.DateTime startTime, System.DateTime endTime, object userState) {
            if ((this.GetVehicleWorkingSummary_v1OperationCompleted == null)) {
                this.GetVehicleWorkingSummary_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleWorkingSummary_v1OperationCompleted);
            }
            this.InvokeAsync("GetVehicleWorkingSummary_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        vehicleID,
                        startTime,
                        endTime}, this.GetVehicleWorkingSummary_v1OperationCompleted, userState);
        }

        /// <summary>
        /// If no handler is attached, the summary and its errorMsg are discarded without notice.
        /// </summary>
        private void OnGetVehicleWorkingSummary_v1OperationCompleted(object arg) {
            if ((this.GetVehicleWorkingSummary_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleWorkingSummary_v1Completed(this, new GetVehicleWorkingSummary_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetVehicleActivities_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehicleActivities_v1(string usn, string pwd, int requestedRowNumber, string[] columns, string options, System.DateTime earliestStartTime, out System.DateTime lastStartTime, out string errorMsg, out int adjustedRowNumber) {
            object[] results = this.Invoke("GetVehicleActivities_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        options,
                        earliestStartTime});
            // The response order here is lastStartTime, errorMsg, adjustedRowNumber, which matches
            // the declaration order. Each cast unboxes, so it must name the exact deserialized
            // type: int for the row count and DateTime for the timestamp. Any other type throws
            // InvalidCastException.
            lastStartTime = ((System.DateTime)(results[1]));
            errorMsg = ((string)(results[2]));
            adjustedRowNumber = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetVehicleActivities_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, string options, System.DateTime earliestStartTime) {
            this.GetVehicleActivities_v1Async(usn, pwd, requestedRowNumber, columns, options, earliestStartTime, null);
        }

        public void GetVehicleActivities_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, string options, System.DateTime earliestStartTime, object userState) {
            if ((this.GetVehicleActivities_v1OperationCompleted == null)) {
                this.GetVehicleActivities_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleActivities_v1OperationCompleted);
            }
            this.InvokeAsync("GetVehicleActivities_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        options,
                        earliestStartTime}, this.GetVehicleActivities_v1OperationCompleted, userState);
        }

        /// <summary>
        /// This completion carries four result slots, in the same order as the blocking call: the
        /// return value, lastStartTime, errorMsg and adjustedRowNumber.
        /// </summary>
        private void OnGetVehicleActivities_v1OperationCompleted(object arg) {
            if ((this.GetVehicleActivities_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleActivities_v1Completed(this, new GetVehicleActivities_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateAdminUser_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateAdminUser_v1(string usn, string pwd, string name, string displayName, string password, string email, string userGroup, string optionsStr, out string uuid, out string errorMsg) {
            object[] results = this.Invoke("CreateAdminUser_v1", new object[] {
                        usn,
                        pwd,
                        name,
                        displayName,
                        password,
                        email,
                        userGroup,
                        optionsStr});
            // The response order is uuid then errorMsg, so uuid takes slot 1 and errorMsg takes
            // slot 2. If the two indexes are swapped, each out value silently receives the other
            // string with no exception, because both are strings.
            uuid = ((string)(results[1]));
            errorMsg = ((string)(results[2]));
            return ((string)(results[0]));
        }

        public void CreateAdminUser_v1Async(string usn, string pwd, string name, string displayName, string password, string email, string userGroup, string optionsStr) {
            this.CreateAdminUser_v1Async(usn, pwd, name, displayName, password, email, userGroup, optionsStr, null);
        }

        public void CreateAdminUser_v1Async(string usn, string pwd, string name, string displayName, string password, string email, string userGroup, string optionsStr, object userState) {
            if ((this.CreateAdminUser_v1OperationCompleted == null)) {
                this.CreateAdminUser_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAdminUser_v1OperationCompleted);
            }
            this.InvokeAsync("CreateAdminUser_v1", new object[] {
                        usn,
                        pwd,
                        name,
                        displayName,
                        password,
                        email,
                        userGroup,
                        optionsStr}, this.CreateAdminUser_v1OperationCompleted, userState);
        }

        /// <summary>
        /// The completion args carry the uuid and errorMsg slots. If no handler is attached, they
        /// are lost along with the result.
        /// </summary>
        private void OnCreateAdminUser_v1OperationCompleted(object arg) {
            if ((this.CreateAdminUser_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAdminUser_v1Completed(this, new CreateAdminUser_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The amount is sent as a single-precision float. Values with more than about seven
        /// significant digits are rounded before they leave the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateFuelPurchasedRecord_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateFuelPurchasedRecord_v1(string usn, string pwd, string options, int vehicleID, System.DateTime timeStamp, float amount, int fuelTypeID, string locationDescription, string userData, string juristiction, string countryISO, bool replaceExisting, out string errorMessage) {
            // The DateTime values here and in the other calls are serialized by XmlSerializer
            // according to their Kind. Local values carry an offset, Utc values end in Z, and
            // Unspecified values carry no zone at all.
            object[] results = this.Invoke("CreateFuelPurchasedRecord_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        timeStamp,
                        amount,
                        fuelTypeID,
                        locationDescription,
                        userData,
                        juristiction,
                        countryISO,
                        replaceExisting});
            errorMessage = ((string)(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// This overload forwards with a null userState, so it has no token to tell its completion
        /// apart from other calls of this operation.
        /// </summary>
        public void CreateFuelPurchasedRecord_v1Async(string usn, string pwd, string options, int vehicleID, System.DateTime timeStamp, float amount, int fuelTypeID, string locationDescription, string userData, string juristiction, string countryISO, bool replaceExisting) {
            this.CreateFuelPurchasedRecord_v1Async(usn, pwd, options, vehicleID, timeStamp, amount, fuelTypeID, locationDescription, userData, juristiction, countryISO, replaceExisting, null);
        }

        public void CreateFuelPurchasedRecord_v1Async(string usn, string pwd, string options, int vehicleID, System.DateTime timeStamp, float amount, int fuelTypeID, string locationDescription, string userData, string juristiction, string countryISO, bool replaceExisting, object userState) {
            if ((this.CreateFuelPurchasedRecord_v1OperationCompleted == null)) {
                this.CreateFuelPurchasedRecord_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFuelPurchasedRecord_v1OperationCompleted);
            }
            this.InvokeAsync("CreateFuelPurchasedRecord_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        timeStamp,
                        amount,
                        fuelTypeID,
                        locationDescription,
                        userData,
                        juristiction,
                        countryISO,
                        replaceExisting}, this.CreateFuelPurchasedRecord_v1OperationCompleted, userState);
        }

        /// <summary>
        /// When no handler is attached, the outcome of a record create is discarded, even though
        /// the service has already acted on it.
        /// </summary>
        private void OnCreateFuelPurchasedRecord_v1OperationCompleted(object arg) {
            if ((this.CreateFuelPurchasedRecord_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateFuelPurchasedRecord_v1Completed(this, new CreateFuelPurchasedRecord_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The caller supplies generationNumber and requestedNumRows. The service reports back
        /// lastGeneration and adjustedNumRows, which may differ from what was asked for.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetVehicleInspectionDetails_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehicleInspectionDetails_v1(string usn, string pwd, string[] columns, string options, long generationNumber, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetVehicleInspectionDetails_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        generationNumber,
                        requestedNumRows});
            // Here errorMsg comes before lastGeneration in the response, so errorMsg takes slot 1
            // even though the method has no other string out value. lastGeneration must be unboxed
            // as long; unboxing it as int throws.
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetVehicleInspectionDetails_v1Async(string usn, string pwd, string[] columns, string options, long generationNumber, int requestedNumRows) {
            this.GetVehicleInspectionDetails_v1Async(usn, pwd, columns, options, generationNumber, requestedNumRows, null);
        }

        public void GetVehicleInspectionDetails_v1Async(string usn, string pwd, string[] columns, string options, long generationNumber, int requestedNumRows, object userState) {
            if ((this.GetVehicleInspectionDetails_v1OperationCompleted == null)) {
                this.GetVehicleInspectionDetails_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleInspectionDetails_v1OperationCompleted);
            }
            this.InvokeAsync("GetVehicleInspectionDetails_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        generationNumber,
                        requestedNumRows}, this.GetVehicleInspectionDetails_v1OperationCompleted, userState);
        }

        private void OnGetVehicleInspectionDetails_v1OperationCompleted(object arg) {
            if ((this.GetVehicleInspectionDetails_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleInspectionDetails_v1Completed(this, new GetVehicleInspectionDetails_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The caller supplies generationNumber on each request. Unlike the inspection call, no
        /// generation value comes back in the reply; only the payload string and errorMsg are
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetVehicles_v2", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehicles_v2(string usn, string pwd, string[] columns, string options, long generationNumber, out string errorMsg) {
            object[] results = this.Invoke("GetVehicles_v2", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        generationNumber});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void GetVehicles_v2Async(string usn, string pwd, string[] columns, string options, long generationNumber) {
            this.GetVehicles_v2Async(usn, pwd, columns, options, generationNumber, null);
        }

        public void GetVehicles_v2Async(string usn, string pwd, string[] columns, string options, long generationNumber, object userState) {
            if ((this.GetVehicles_v2OperationCompleted == null)) {
                this.GetVehicles_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicles_v2OperationCompleted);
            }
            this.InvokeAsync("GetVehicles_v2", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        generationNumber}, this.GetVehicles_v2OperationCompleted, userState);
        }

        private void OnGetVehicles_v2OperationCompleted(object arg) {
            if ((this.GetVehicles_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicles_v2Completed(this, new GetVehicles_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateVehicle_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateVehicle_v1(string usn, string pwd, string options, string vehicleName, int vehicleType, string vehicleFolderName, out string errorMsg, out long vehicleID) {
            object[] results = this.Invoke("CreateVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleName,
                        vehicleType,
                        vehicleFolderName});
            // vehicleID is returned as a long and must be unboxed as long. DeleteVehicle_v1 takes
            // an int vehicleID, so a caller passing this value on must narrow it explicitly.
            errorMsg = ((string)(results[1]));
            vehicleID = ((long)(results[2]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// This overload forwards with a null userState, so a caller that starts several creates at
        /// once cannot tell from the completion event which vehicle each new ID belongs to.
        /// </summary>
        public void CreateVehicle_v1Async(string usn, string pwd, string options, string vehicleName, int vehicleType, string vehicleFolderName) {
            this.CreateVehicle_v1Async(usn, pwd, options, vehicleName, vehicleType, vehicleFolderName, null);
        }

        public void CreateVehicle_v1Async(string usn, string pwd, string options, string vehicleName, int vehicleType, string vehicleFolderName, object userState) {
            if ((this.CreateVehicle_v1OperationCompleted == null)) {
                this.CreateVehicle_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVehicle_v1OperationCompleted);
            }
            this.InvokeAsync("CreateVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleName,
                        vehicleType,
                        vehicleFolderName}, this.CreateVehicle_v1OperationCompleted, userState);
        }

        /// <summary>
        /// The new vehicle's ID arrives only through these completion args. With no handler
        /// attached, the vehicle is still created, but its ID is never seen.
        /// </summary>
        private void OnCreateVehicle_v1OperationCompleted(object arg) {
            if ((this.CreateVehicle_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateVehicle_v1Completed(this, new CreateVehicle_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute renames the response element to errorMsg. The string this method
        /// returns is therefore the service's error message, not a data payload, and no out
        /// parameter exists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/DeleteVehicle_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string DeleteVehicle_v1(string usn, string pwd, string options, int vehicleID) {
            object[] results = this.Invoke("DeleteVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID});
            return ((string)(results[0]));
        }

        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void DeleteVehicle_v1Async(string usn, string pwd, string options, int vehicleID) {
            this.DeleteVehicle_v1Async(usn, pwd, options, vehicleID, null);
        }

        public void DeleteVehicle_v1Async(string usn, string pwd, string options, int vehicleID, object userState) {
            if ((this.DeleteVehicle_v1OperationCompleted == null)) {
                this.DeleteVehicle_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVehicle_v1OperationCompleted);
            }
            this.InvokeAsync("DeleteVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID}, this.DeleteVehicle_v1OperationCompleted, userState);
        }

        /// <summary>
        /// The completion result slot 0 is the errorMsg element, not a data payload.
        /// </summary>
        private void OnDeleteVehicle_v1OperationCompleted(object arg) {
            if ((this.DeleteVehicle_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteVehicle_v1Completed(this, new DeleteVehicle_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other calls, this one returns a bool, and its message comes back through the
        /// errorMsg out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/SetVehicleInspectionProfile", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetVehicleInspectionProfile(string usn, string pwd, string options, string inspProfileName, int vehicleId, out string errorMsg) {
            object[] results = this.Invoke("SetVehicleInspectionProfile", new object[] {
                        usn,
                        pwd,
                        options,
                        inspProfileName,
                        vehicleId});
            errorMsg = ((string)(results[1]));
            // Slot 0 holds a boxed bool, so the cast must be to bool, not string.
            return ((bool)(results[0]));
        }

        public void SetVehicleInspectionProfileAsync(string usn, string pwd, string options, string inspProfileName, int vehicleId) {
            this.SetVehicleInspectionProfileAsync(usn, pwd, options, inspProfileName, vehicleId, null);
        }

        public void SetVehicleInspectionProfileAsync(string usn, string pwd, string options, string inspProfileName, int vehicleId, object userState) {
            if ((this.SetVehicleInspectionProfileOperationCompleted == null)) {
                this.SetVehicleInspectionProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetVehicleInspectionProfileOperationCompleted);
            }
            this.InvokeAsync("SetVehicleInspectionProfile", new object[] {
                        usn,
                        pwd,
                        options,
                        inspProfileName,
                        vehicleId}, this.SetVehicleInspectionProfileOperationCompleted, userState);
        }

        /// <summary>
        /// Slot 0 of the completion results is the bool outcome; errorMsg is in slot 1.
        /// </summary>
        private void OnSetVehicleInspectionProfileOperationCompleted(object arg) {
            if ((this.SetVehicleInspectionProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetVehicleInspectionProfileCompleted(this, new SetVehicleInspectionProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetDriverDetails_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDriverDetails_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("GetDriverDetails_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void GetDriverDetails_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetDriverDetails_v1Async(usn, pwd, columns, options, null);
        }

        public void GetDriverDetails_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetDriverDetails_v1OperationCompleted == null)) {
                this.GetDriverDetails_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverDetails_v1OperationCompleted);
            }
            this.InvokeAsync("GetDriverDetails_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetDriverDetails_v1OperationCompleted, userState);
        }

        private void OnGetDriverDetails_v1OperationCompleted(object arg) {
            if ((this.GetDriverDetails_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverDetails_v1Completed(this, new GetDriverDetails_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This version adds generationNumber to the request; the rest of the response layout
        /// matches v1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetDriverDetails_v2", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDriverDetails_v2(string usn, string pwd, string[] columns, string options, long generationNumber, out string errorMsg) {
            object[] results = this.Invoke("GetDriverDetails_v2", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        generationNumber});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void GetDriverDetails_v2Async(string usn, string pwd, string[] columns, string options, long generationNumber) {
            this.GetDriverDetails_v2Async(usn, pwd, columns, options, generationNumber, null);
        }

        public void GetDriverDetails_v2Async(string usn, string pwd, string[] columns, string options, long generationNumber, object userState) {
            if ((this.GetDriverDetails_v2OperationCompleted == null)) {
                this.GetDriverDetails_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverDetails_v2OperationCompleted);
            }
            this.InvokeAsync("GetDriverDetails_v2", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        generationNumber}, this.GetDriverDetails_v2OperationCompleted, userState);
        }

        private void OnGetDriverDetails_v2OperationCompleted(object arg) {
            if ((this.GetDriverDetails_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverDetails_v2Completed(this, new GetDriverDetails_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateDriver_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateDriver_v1(string usn, string pwd, string options, string name, string firstName, string surname, string telephoneNumber, string employeeNumber, string driverFolderName, out int driverID, out string errorMsg) {
            object[] results = this.Invoke("CreateDriver_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        name,
                        firstName,
                        surname,
                        telephoneNumber,
                        employeeNumber,
                        driverFolderName});
            // driverID is declared before errorMsg and also comes first in the response, so it
            // takes slot 1. The cast must stay int to match the deserialized value.
            driverID = ((int)(results[1]));
            errorMsg = ((string)(results[2]));
            return ((string)(results[0]));
        }

        public void CreateDriver_v1Async(string usn, string pwd, string options, string name, string firstName, string surname, string telephoneNumber, string employeeNumber, string driverFolderName) {
            this.CreateDriver_v1Async(usn, pwd, options, name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName, null);
        }

        public void CreateDriver_v1Async(string usn, string pwd, string options, string name, string firstName, string surname, string telephoneNumber, string employeeNumber, string driverFolderName, object userState) {
            if ((this.CreateDriver_v1OperationCompleted == null)) {
                this.CreateDriver_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDriver_v1OperationCompleted);
            }
            this.InvokeAsync("CreateDriver_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        name,
                        firstName,
                        surname,
                        telephoneNumber,
                        employeeNumber,
                        driverFolderName}, this.CreateDriver_v1OperationCompleted, userState);
        }

        /// <summary>
        /// As with vehicle creation, the new driverID is lost if nothing is subscribed when the
        /// reply arrives.
        /// </summary>
        private void OnCreateDriver_v1OperationCompleted(object arg) {
            if ((this.CreateDriver_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDriver_v1Completed(this, new CreateDriver_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The argument order sent to the service is usn, pwd, options, name, firstName, surname,
        /// dateOfBirth, telephoneNumber, emailAddress, employeeNumber, driverFolderName,
        /// driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode,
        /// driverCountryCode. Inserting a parameter anywhere except at the matching point in both
        /// the signature and the argument array shifts every later value onto the wrong element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateDriver_v2", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateDriver_v2(string usn, string pwd, string options, string name, string firstName, string surname, System.DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, System.DateTime licenceIssued, System.DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode, out int driverID, out string errorMsg) {
            object[] results = this.Invoke("CreateDriver_v2", new object[] {
                        usn,
                        pwd,
                        options,
                        name,
                        firstName,
                        surname,
                        dateOfBirth,
                        telephoneNumber,
                        emailAddress,
                        employeeNumber,
                        driverFolderName,
                        driverLicenceNumber,
                        licenceIssued,
                        licenceExpiry,
                        driverLicenceStateCode,
                        driverCountryCode});
            // The slot order is the same as in CreateDriver_v1: slot 1 holds driverID as an int,
            // and slot 2 holds errorMsg.
            driverID = ((int)(results[1]));
            errorMsg = ((string)(results[2]));
            return ((string)(results[0]));
        }

        public void CreateDriver_v2Async(string usn, string pwd, string options, string name, string firstName, string surname, System.DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, System.DateTime licenceIssued, System.DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode) {
            this.CreateDriver_v2Async(usn, pwd, options, name, firstName, surname, dateOfBirth, telephoneNumber, emailAddress, employeeNumber, driverFolderName, driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode, null);
        }

        public void CreateDriver_v2Async(string usn, string pwd, string options, string name, string firstName, string surname, System.DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, System.DateTime licenceIssued, System.DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode, object userState) {
            if ((this.CreateDriver_v2OperationCompleted == null)) {
                this.CreateDriver_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDriver_v2OperationCompleted);
            }
            // This array must list the values in exactly the same order as the blocking call,
            // because both calls build the same request.
            this.InvokeAsync("CreateDriver_v2", new object[] {
                        usn,
                        pwd,
                        options,
                        name,
                        firstName,
                        surname,
                        dateOfBirth,
                        telephoneNumber,
                        emailAddress,
                        employeeNumber,
                        driverFolderName,
                        driverLicenceNumber,
                        licenceIssued,
                        licenceExpiry,
                        driverLicenceStateCode,
                        driverCountryCode}, this.CreateDriver_v2OperationCompleted, userState);
        }

        private void OnCreateDriver_v2OperationCompleted(object arg) {
            if ((this.CreateDriver_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDriver_v2Completed(this, new CreateDriver_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like DeleteVehicle_v1, this call returns the errorMsg element as its value, so the
        /// returned string carries the service's error message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/UpdateDriver_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string UpdateDriver_v1(string usn, string pwd, string options, int driverID, string name, string firstName, string surname, string telephoneNumber, string employeeNumber, string driverFolderName) {
            object[] results = this.Invoke("UpdateDriver_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID,
                        name,
                        firstName,
                        surname,
                        telephoneNumber,
                        employeeNumber,
                        driverFolderName});
            return ((string)(results[0]));
        }

        /// <summary>
        /// This overload forwards with a null userState to the overload that carries one.
        /// </summary>
        public void UpdateDriver_v1Async(string usn, string pwd, string options, int driverID, string name, string firstName, string surname, string telephoneNumber, string employeeNumber, string driverFolderName) {
            this.UpdateDriver_v1Async(usn, pwd, options, driverID, name, firstName, surname, telephoneNumber, employeeNumber, driverFolderName, null);
        }
    }
}
