namespace SampleClient.lantevel.fmapi {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FleetManagerAPISoap", Namespace="http://FleetManagerAPI.lantevel.ie/")]
    public partial class FleetManagerAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public void UpdateDriver_v1Async(string usn, string pwd, string options, int driverID, string name, string firstName, string surname, string telephoneNumber, string employeeNumber, string driverFolderName, object userState) {
            if ((this.UpdateDriver_v1OperationCompleted == null)) {
                this.UpdateDriver_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDriver_v1OperationCompleted);
            }
            this.InvokeAsync("UpdateDriver_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID,
                        name,
                        firstName,
                        surname,
                        telephoneNumber,
                        employeeNumber,
                        driverFolderName}, this.UpdateDriver_v1OperationCompleted, userState);
        }
        
        private void OnUpdateDriver_v1OperationCompleted(object arg) {
            if ((this.UpdateDriver_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDriver_v1Completed(this, new UpdateDriver_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/UpdateDriver_v2", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string UpdateDriver_v2(string usn, string pwd, string options, int driverID, string name, string firstName, string surname, System.DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, System.DateTime licenceIssued, System.DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode) {
            object[] results = this.Invoke("UpdateDriver_v2", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID,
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
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDriver_v2Async(string usn, string pwd, string options, int driverID, string name, string firstName, string surname, System.DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, System.DateTime licenceIssued, System.DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode) {
            this.UpdateDriver_v2Async(usn, pwd, options, driverID, name, firstName, surname, dateOfBirth, telephoneNumber, emailAddress, employeeNumber, driverFolderName, driverLicenceNumber, licenceIssued, licenceExpiry, driverLicenceStateCode, driverCountryCode, null);
        }
        
        /// <remarks/>
        public void UpdateDriver_v2Async(string usn, string pwd, string options, int driverID, string name, string firstName, string surname, System.DateTime dateOfBirth, string telephoneNumber, string emailAddress, string employeeNumber, string driverFolderName, string driverLicenceNumber, System.DateTime licenceIssued, System.DateTime licenceExpiry, string driverLicenceStateCode, string driverCountryCode, object userState) {
            if ((this.UpdateDriver_v2OperationCompleted == null)) {
                this.UpdateDriver_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDriver_v2OperationCompleted);
            }
            this.InvokeAsync("UpdateDriver_v2", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID,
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
                        driverCountryCode}, this.UpdateDriver_v2OperationCompleted, userState);
        }
        
        private void OnUpdateDriver_v2OperationCompleted(object arg) {
            if ((this.UpdateDriver_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDriver_v2Completed(this, new UpdateDriver_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/DeleteDriver_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string DeleteDriver_v1(string usn, string pwd, string options, int driverID) {
            object[] results = this.Invoke("DeleteDriver_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDriver_v1Async(string usn, string pwd, string options, int driverID) {
            this.DeleteDriver_v1Async(usn, pwd, options, driverID, null);
        }
        
        /// <remarks/>
        public void DeleteDriver_v1Async(string usn, string pwd, string options, int driverID, object userState) {
            if ((this.DeleteDriver_v1OperationCompleted == null)) {
                this.DeleteDriver_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDriver_v1OperationCompleted);
            }
            this.InvokeAsync("DeleteDriver_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID}, this.DeleteDriver_v1OperationCompleted, userState);
        }
        
        private void OnDeleteDriver_v1OperationCompleted(object arg) {
            if ((this.DeleteDriver_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDriver_v1Completed(this, new DeleteDriver_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/AssignPin_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AssignPin_v1(string usn, string pwd, string options, int driverID, string pin, out string errorMsg) {
            object[] results = this.Invoke("AssignPin_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID,
                        pin});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AssignPin_v1Async(string usn, string pwd, string options, int driverID, string pin) {
            this.AssignPin_v1Async(usn, pwd, options, driverID, pin, null);
        }
        
        /// <remarks/>
        public void AssignPin_v1Async(string usn, string pwd, string options, int driverID, string pin, object userState) {
            if ((this.AssignPin_v1OperationCompleted == null)) {
                this.AssignPin_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignPin_v1OperationCompleted);
            }
            this.InvokeAsync("AssignPin_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID,
                        pin}, this.AssignPin_v1OperationCompleted, userState);
        }
        
        private void OnAssignPin_v1OperationCompleted(object arg) {
            if ((this.AssignPin_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignPin_v1Completed(this, new AssignPin_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/RevokePin_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string RevokePin_v1(string usn, string pwd, string options, int driverID) {
            object[] results = this.Invoke("RevokePin_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RevokePin_v1Async(string usn, string pwd, string options, int driverID) {
            this.RevokePin_v1Async(usn, pwd, options, driverID, null);
        }
        
        /// <remarks/>
        public void RevokePin_v1Async(string usn, string pwd, string options, int driverID, object userState) {
            if ((this.RevokePin_v1OperationCompleted == null)) {
                this.RevokePin_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevokePin_v1OperationCompleted);
            }
            this.InvokeAsync("RevokePin_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        driverID}, this.RevokePin_v1OperationCompleted, userState);
        }
        
        private void OnRevokePin_v1OperationCompleted(object arg) {
            if ((this.RevokePin_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RevokePin_v1Completed(this, new RevokePin_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetCurrentDriverLoginDetails_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentDriverLoginDetails_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("GetCurrentDriverLoginDetails_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentDriverLoginDetails_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetCurrentDriverLoginDetails_v1Async(usn, pwd, columns, options, null);
        }
        
        /// <remarks/>
        public void GetCurrentDriverLoginDetails_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetCurrentDriverLoginDetails_v1OperationCompleted == null)) {
                this.GetCurrentDriverLoginDetails_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDriverLoginDetails_v1OperationCompleted);
            }
            this.InvokeAsync("GetCurrentDriverLoginDetails_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetCurrentDriverLoginDetails_v1OperationCompleted, userState);
        }
        
        private void OnGetCurrentDriverLoginDetails_v1OperationCompleted(object arg) {
            if ((this.GetCurrentDriverLoginDetails_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentDriverLoginDetails_v1Completed(this, new GetCurrentDriverLoginDetails_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetDriverAuthenticationEvents_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDriverAuthenticationEvents_v1(string usn, string pwd, System.DateTime recordTimeStamp, string[] columns, string options, out System.DateTime lastRecordTimeStamp, out string errorMsg) {
            object[] results = this.Invoke("GetDriverAuthenticationEvents_v1", new object[] {
                        usn,
                        pwd,
                        recordTimeStamp,
                        columns,
                        options});
            lastRecordTimeStamp = ((System.DateTime)(results[1]));
            errorMsg = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDriverAuthenticationEvents_v1Async(string usn, string pwd, System.DateTime recordTimeStamp, string[] columns, string options) {
            this.GetDriverAuthenticationEvents_v1Async(usn, pwd, recordTimeStamp, columns, options, null);
        }
        
        /// <remarks/>
        public void GetDriverAuthenticationEvents_v1Async(string usn, string pwd, System.DateTime recordTimeStamp, string[] columns, string options, object userState) {
            if ((this.GetDriverAuthenticationEvents_v1OperationCompleted == null)) {
                this.GetDriverAuthenticationEvents_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverAuthenticationEvents_v1OperationCompleted);
            }
            this.InvokeAsync("GetDriverAuthenticationEvents_v1", new object[] {
                        usn,
                        pwd,
                        recordTimeStamp,
                        columns,
                        options}, this.GetDriverAuthenticationEvents_v1OperationCompleted, userState);
        }
        
        private void OnGetDriverAuthenticationEvents_v1OperationCompleted(object arg) {
            if ((this.GetDriverAuthenticationEvents_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverAuthenticationEvents_v1Completed(this, new GetDriverAuthenticationEvents_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetDriverVehicleHistory_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDriverVehicleHistory_v1(string usn, string pwd, string[] columns, string options, System.DateTime earliestFromTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetDriverVehicleHistory_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestFromTime,
                        startPointGeneration,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDriverVehicleHistory_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestFromTime, long startPointGeneration, int requestedNumRows) {
            this.GetDriverVehicleHistory_v1Async(usn, pwd, columns, options, earliestFromTime, startPointGeneration, requestedNumRows, null);
        }
        
        /// <remarks/>
        public void GetDriverVehicleHistory_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestFromTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetDriverVehicleHistory_v1OperationCompleted == null)) {
                this.GetDriverVehicleHistory_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverVehicleHistory_v1OperationCompleted);
            }
            this.InvokeAsync("GetDriverVehicleHistory_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestFromTime,
                        startPointGeneration,
                        requestedNumRows}, this.GetDriverVehicleHistory_v1OperationCompleted, userState);
        }
        
        private void OnGetDriverVehicleHistory_v1OperationCompleted(object arg) {
            if ((this.GetDriverVehicleHistory_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverVehicleHistory_v1Completed(this, new GetDriverVehicleHistory_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetGpsWithTemperature_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGpsWithTemperature_v1(string usn, string pwd, string options, int requestedRowNumber, int vehicleId, System.DateTime fromTime, System.DateTime toTime, out System.DateTime lastTimeStamp, out string errorMsg, out int adjustedRowNumber) {
            object[] results = this.Invoke("GetGpsWithTemperature_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        requestedRowNumber,
                        vehicleId,
                        fromTime,
                        toTime});
            lastTimeStamp = ((System.DateTime)(results[1]));
            errorMsg = ((string)(results[2]));
            adjustedRowNumber = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGpsWithTemperature_v1Async(string usn, string pwd, string options, int requestedRowNumber, int vehicleId, System.DateTime fromTime, System.DateTime toTime) {
            this.GetGpsWithTemperature_v1Async(usn, pwd, options, requestedRowNumber, vehicleId, fromTime, toTime, null);
        }
        
        /// <remarks/>
        public void GetGpsWithTemperature_v1Async(string usn, string pwd, string options, int requestedRowNumber, int vehicleId, System.DateTime fromTime, System.DateTime toTime, object userState) {
            if ((this.GetGpsWithTemperature_v1OperationCompleted == null)) {
                this.GetGpsWithTemperature_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGpsWithTemperature_v1OperationCompleted);
            }
            this.InvokeAsync("GetGpsWithTemperature_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        requestedRowNumber,
                        vehicleId,
                        fromTime,
                        toTime}, this.GetGpsWithTemperature_v1OperationCompleted, userState);
        }
        
        private void OnGetGpsWithTemperature_v1OperationCompleted(object arg) {
            if ((this.GetGpsWithTemperature_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGpsWithTemperature_v1Completed(this, new GetGpsWithTemperature_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateLocation_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateLocation_v1(string usn, string pwd, string options, string locationName, string userData, string categoryName, string polygon, out string errorMsg) {
            object[] results = this.Invoke("CreateLocation_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        locationName,
                        userData,
                        categoryName,
                        polygon});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateLocation_v1Async(string usn, string pwd, string options, string locationName, string userData, string categoryName, string polygon) {
            this.CreateLocation_v1Async(usn, pwd, options, locationName, userData, categoryName, polygon, null);
        }
        
        /// <remarks/>
        public void CreateLocation_v1Async(string usn, string pwd, string options, string locationName, string userData, string categoryName, string polygon, object userState) {
            if ((this.CreateLocation_v1OperationCompleted == null)) {
                this.CreateLocation_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLocation_v1OperationCompleted);
            }
            this.InvokeAsync("CreateLocation_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        locationName,
                        userData,
                        categoryName,
                        polygon}, this.CreateLocation_v1OperationCompleted, userState);
        }
        
        private void OnCreateLocation_v1OperationCompleted(object arg) {
            if ((this.CreateLocation_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateLocation_v1Completed(this, new CreateLocation_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/UpdateLocation_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string UpdateLocation_v1(string usn, string pwd, string options, int locationId, string locationName, string userData, string categoryName, string polygon) {
            object[] results = this.Invoke("UpdateLocation_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        locationId,
                        locationName,
                        userData,
                        categoryName,
                        polygon});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateLocation_v1Async(string usn, string pwd, string options, int locationId, string locationName, string userData, string categoryName, string polygon) {
            this.UpdateLocation_v1Async(usn, pwd, options, locationId, locationName, userData, categoryName, polygon, null);
        }
        
        /// <remarks/>
        public void UpdateLocation_v1Async(string usn, string pwd, string options, int locationId, string locationName, string userData, string categoryName, string polygon, object userState) {
            if ((this.UpdateLocation_v1OperationCompleted == null)) {
                this.UpdateLocation_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLocation_v1OperationCompleted);
            }
            this.InvokeAsync("UpdateLocation_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        locationId,
                        locationName,
                        userData,
                        categoryName,
                        polygon}, this.UpdateLocation_v1OperationCompleted, userState);
        }
        
        private void OnUpdateLocation_v1OperationCompleted(object arg) {
            if ((this.UpdateLocation_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLocation_v1Completed(this, new UpdateLocation_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetLocations_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLocations_v1(string usn, string pwd, string options, long generationNumber, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetLocations_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        generationNumber,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLocations_v1Async(string usn, string pwd, string options, long generationNumber, int requestedNumRows) {
            this.GetLocations_v1Async(usn, pwd, options, generationNumber, requestedNumRows, null);
        }
        
        /// <remarks/>
        public void GetLocations_v1Async(string usn, string pwd, string options, long generationNumber, int requestedNumRows, object userState) {
            if ((this.GetLocations_v1OperationCompleted == null)) {
                this.GetLocations_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocations_v1OperationCompleted);
            }
            this.InvokeAsync("GetLocations_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        generationNumber,
                        requestedNumRows}, this.GetLocations_v1OperationCompleted, userState);
        }
        
        private void OnGetLocations_v1OperationCompleted(object arg) {
            if ((this.GetLocations_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocations_v1Completed(this, new GetLocations_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/DeleteLocation_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string DeleteLocation_v1(string usn, string pwd, string options, int locationId) {
            object[] results = this.Invoke("DeleteLocation_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        locationId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteLocation_v1Async(string usn, string pwd, string options, int locationId) {
            this.DeleteLocation_v1Async(usn, pwd, options, locationId, null);
        }
        
        /// <remarks/>
        public void DeleteLocation_v1Async(string usn, string pwd, string options, int locationId, object userState) {
            if ((this.DeleteLocation_v1OperationCompleted == null)) {
                this.DeleteLocation_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLocation_v1OperationCompleted);
            }
            this.InvokeAsync("DeleteLocation_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        locationId}, this.DeleteLocation_v1OperationCompleted, userState);
        }
        
        private void OnDeleteLocation_v1OperationCompleted(object arg) {
            if ((this.DeleteLocation_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteLocation_v1Completed(this, new DeleteLocation_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateLocationWatchlistForVehicle_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateLocationWatchlistForVehicle_v1(string usn, string pwd, string options, int vehicleID, [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] string driverID, WelvoLia.FleetManagerAPI.MidTierLib.GeocodeWatch[] geoCodeWatches, WelvoLia.FleetManagerAPI.MidTierLib.LocationWatch[] locationWatches, out string errorMsg) {
            object[] results = this.Invoke("CreateLocationWatchlistForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        driverID,
                        geoCodeWatches,
                        locationWatches});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateLocationWatchlistForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, int driverID, WelvoLia.FleetManagerAPI.MidTierLib.GeocodeWatch[] geoCodeWatches, WelvoLia.FleetManagerAPI.MidTierLib.LocationWatch[] locationWatches) {
            this.CreateLocationWatchlistForVehicle_v1Async(usn, pwd, options, vehicleID, driverID, geoCodeWatches, locationWatches, null);
        }
        
        /// <remarks/>
        public void CreateLocationWatchlistForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, int driverID, WelvoLia.FleetManagerAPI.MidTierLib.GeocodeWatch[] geoCodeWatches, WelvoLia.FleetManagerAPI.MidTierLib.LocationWatch[] locationWatches, object userState) {
            if ((this.CreateLocationWatchlistForVehicle_v1OperationCompleted == null)) {
                this.CreateLocationWatchlistForVehicle_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLocationWatchlistsForVehicle_v1OperationCompleted);
            }
            this.InvokeAsync("CreateLocationWatchlistForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        driverID,
                        geoCodeWatches,
                        locationWatches}, this.CreateLocationWatchlistForVehicle_v1OperationCompleted, userState);
        }
        
        private void OnCreateLocationWatchlistsForVehicle_v1OperationCompleted(object arg) {
            if ((this.CreateLocationWatchlistForVehicle_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateLocationWatchlistForVehicle_v1Completed(this, new CreateLocationWatchlistForVehicle_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetLocationWatchlistBreaks_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLocationWatchlistBreaks_v1(string usn, string pwd, string[] columns, string options, int latestBreakID, out string errorMsg) {
            object[] results = this.Invoke("GetLocationWatchlistBreaks_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        latestBreakID});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLocationWatchlistBreaks_v1Async(string usn, string pwd, string[] columns, string options, int latestBreakID) {
            this.GetLocationWatchlistBreaks_v1Async(usn, pwd, columns, options, latestBreakID, null);
        }
        
        /// <remarks/>
        public void GetLocationWatchlistBreaks_v1Async(string usn, string pwd, string[] columns, string options, int latestBreakID, object userState) {
            if ((this.GetLocationWatchlistBreaks_v1OperationCompleted == null)) {
                this.GetLocationWatchlistBreaks_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.GetLocationWatchlistBreaks_v1OperationCompleted);
            }
            this.InvokeAsync("GetLocationWatchlistBreaks_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        latestBreakID}, this.GetLocationWatchlistBreaks_v1OperationCompleted, userState);
        }
    }
}
