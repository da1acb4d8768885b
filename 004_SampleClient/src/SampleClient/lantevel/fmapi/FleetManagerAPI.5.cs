#pragma warning disable 1591

namespace SampleClient.lantevel.fmapi {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class FleetManagerAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetHoSDriverAvailableHours_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHoSDriverAvailableHours_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            // Invoke returns the SOAP response parts in wire order: the return value at index 0,
            // then each out parameter in declaration order. The casts below depend on that order,
            // so reordering the out parameters breaks the mapping.
            object[] results = this.Invoke("GetHoSDriverAvailableHours_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            // An empty or null errorMsg is the only sign of success from the server, because a
            // service-side failure reported here does not throw. Callers must check it before
            // trusting the returned string.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetHoSDriverAvailableHours_v1Async(string usn, string pwd, string[] columns, string options) {
            // A null userState means only one call of this operation may be outstanding at a time
            // on this proxy instance.
            this.GetHoSDriverAvailableHours_v1Async(usn, pwd, columns, options, null);
        }
        
        /// <remarks/>
        public void GetHoSDriverAvailableHours_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            // The callback delegate is created once, on the first async call, and reused
            // afterwards. The null check only avoids allocating it again; it gives no locking, so
            // two concurrent first calls may both assign it, which is harmless because the
            // delegates are equivalent.
            if ((this.GetHoSDriverAvailableHours_v1OperationCompleted == null)) {
                this.GetHoSDriverAvailableHours_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoSDriverAvailableHours_v1OperationCompleted);
            }
            // InvokeAsync returns at once, and the result arrives later through the completed
            // callback on the captured synchronization context. Passing the same userState to two
            // overlapping calls lets the base class reject the second call as a duplicate.
            this.InvokeAsync("GetHoSDriverAvailableHours_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetHoSDriverAvailableHours_v1OperationCompleted, userState);
        }

        /// <summary>
        /// This runs on the context captured when the async call started, such as the UI thread in
        /// a forms client. If no handler is subscribed, the result is dropped without notice,
        /// including any error.
        /// </summary>
        private void OnGetHoSDriverAvailableHours_v1OperationCompleted(object arg) {
            if ((this.GetHoSDriverAvailableHours_v1Completed != null)) {
                // The arg is always the InvokeCompletedEventArgs built by the base class. Results
                // stays null when Error is set or the call was cancelled, so the event args must
                // not read it in that case.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoSDriverAvailableHours_v1Completed(this, new GetHoSDriverAvailableHours_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetHoSDriversDailyDutyLogSummary_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHoSDriversDailyDutyLogSummary_v1(string usn, string pwd, string[] columns, string options, System.DateTime startOfDayUTC, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> driverID, out string errorMsg) {
            // The request parts go out in this fixed order, which must match the service's wrapped
            // element sequence. The nullable driverID is sent as an xsi:nil element when it has no
            // value, rather than being left out.
            object[] results = this.Invoke("GetHoSDriversDailyDutyLogSummary_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startOfDayUTC,
                        driverID});
            // As with the other getters, errorMsg is at index 1 because the return value always
            // occupies index 0.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetHoSDriversDailyDutyLogSummary_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startOfDayUTC, System.Nullable<int> driverID) {
            this.GetHoSDriversDailyDutyLogSummary_v1Async(usn, pwd, columns, options, startOfDayUTC, driverID, null);
        }
        
        /// <remarks/>
        public void GetHoSDriversDailyDutyLogSummary_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startOfDayUTC, System.Nullable<int> driverID, object userState) {
            if ((this.GetHoSDriversDailyDutyLogSummary_v1OperationCompleted == null)) {
                this.GetHoSDriversDailyDutyLogSummary_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoSDriversDailyDutyLogSummary_v1OperationCompleted);
            }
            this.InvokeAsync("GetHoSDriversDailyDutyLogSummary_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startOfDayUTC,
                        driverID}, this.GetHoSDriversDailyDutyLogSummary_v1OperationCompleted, userState);
        }

        private void OnGetHoSDriversDailyDutyLogSummary_v1OperationCompleted(object arg) {
            if ((this.GetHoSDriversDailyDutyLogSummary_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoSDriversDailyDutyLogSummary_v1Completed(this, new GetHoSDriversDailyDutyLogSummary_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetHoSDriversWithUpdatedDutyLogsSummary_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHoSDriversWithUpdatedDutyLogsSummary_v1(string usn, string pwd, string[] columns, string options, System.DateTime startOfWeeklyCycleUTC, long generationNumber, out long generationNumberForNextCall, out string errorMsg) {
            // generationNumber acts as an incremental cursor. Each call should pass the
            // generationNumberForNextCall returned by the previous call, so that only drivers
            // whose logs changed since then are reported.
            object[] results = this.Invoke("GetHoSDriversWithUpdatedDutyLogsSummary_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startOfWeeklyCycleUTC,
                        generationNumber});
            // The unboxing cast to long requires the response to carry this element. If the
            // service omitted it, the value would be unusable and the cast would throw, so the
            // result array layout must stay in step with the service contract.
            generationNumberForNextCall = ((long)(results[1]));
            // errorMsg comes after the generation number here because out parameters keep their
            // declaration order in the response.
            errorMsg = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetHoSDriversWithUpdatedDutyLogsSummary_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startOfWeeklyCycleUTC, long generationNumber) {
            this.GetHoSDriversWithUpdatedDutyLogsSummary_v1Async(usn, pwd, columns, options, startOfWeeklyCycleUTC, generationNumber, null);
        }
        
        /// <remarks/>
        public void GetHoSDriversWithUpdatedDutyLogsSummary_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startOfWeeklyCycleUTC, long generationNumber, object userState) {
            if ((this.GetHoSDriversWithUpdatedDutyLogsSummary_v1OperationCompleted == null)) {
                this.GetHoSDriversWithUpdatedDutyLogsSummary_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoSDriversWithUpdatedDutyLogsSummary_v1OperationCompleted);
            }
            this.InvokeAsync("GetHoSDriversWithUpdatedDutyLogsSummary_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startOfWeeklyCycleUTC,
                        generationNumber}, this.GetHoSDriversWithUpdatedDutyLogsSummary_v1OperationCompleted, userState);
        }

        private void OnGetHoSDriversWithUpdatedDutyLogsSummary_v1OperationCompleted(object arg) {
            if ((this.GetHoSDriversWithUpdatedDutyLogsSummary_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoSDriversWithUpdatedDutyLogsSummary_v1Completed(this, new GetHoSDriversWithUpdatedDutyLogsSummary_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/SetTrailerNoForVehicle_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string SetTrailerNoForVehicle_v1(string usn, string pwd, string options, int vehicleID, System.DateTime timestamp, string trailerNo) {
            // The set operations have no data result. The only returned value is the errorMsg
            // element, and the return attribute above renames it from the default result name.
            object[] results = this.Invoke("SetTrailerNoForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        timestamp,
                        trailerNo});
            // For this method, index 0 holds errorMsg itself, so a null or empty return means the
            // trailer number was accepted.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetTrailerNoForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, System.DateTime timestamp, string trailerNo) {
            this.SetTrailerNoForVehicle_v1Async(usn, pwd, options, vehicleID, timestamp, trailerNo, null);
        }
        
        /// <remarks/>
        public void SetTrailerNoForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, System.DateTime timestamp, string trailerNo, object userState) {
            if ((this.SetTrailerNoForVehicle_v1OperationCompleted == null)) {
                this.SetTrailerNoForVehicle_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTrailerNoForVehicle_v1OperationCompleted);
            }
            this.InvokeAsync("SetTrailerNoForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        timestamp,
                        trailerNo}, this.SetTrailerNoForVehicle_v1OperationCompleted, userState);
        }

        private void OnSetTrailerNoForVehicle_v1OperationCompleted(object arg) {
            if ((this.SetTrailerNoForVehicle_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTrailerNoForVehicle_v1Completed(this, new SetTrailerNoForVehicle_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/SetShippingDocumentNoForVehicle_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("errorMsg")]
        public string SetShippingDocumentNoForVehicle_v1(string usn, string pwd, string options, int vehicleID, System.DateTime timestamp, string shippingDocNo) {
            // The timestamp is sent as given. Its Kind decides how the XML serializer writes the
            // offset, so a local time and a UTC time for the same instant produce different wire
            // values.
            object[] results = this.Invoke("SetShippingDocumentNoForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        timestamp,
                        shippingDocNo});
            // As with the trailer setter, the returned string is the error message, not a payload.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetShippingDocumentNoForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, System.DateTime timestamp, string shippingDocNo) {
            this.SetShippingDocumentNoForVehicle_v1Async(usn, pwd, options, vehicleID, timestamp, shippingDocNo, null);
        }
        
        /// <remarks/>
        public void SetShippingDocumentNoForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, System.DateTime timestamp, string shippingDocNo, object userState) {
            if ((this.SetShippingDocumentNoForVehicle_v1OperationCompleted == null)) {
                this.SetShippingDocumentNoForVehicle_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetShippingDocumentNoForVehicle_v1OperationCompleted);
            }
            this.InvokeAsync("SetShippingDocumentNoForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleID,
                        timestamp,
                        shippingDocNo}, this.SetShippingDocumentNoForVehicle_v1OperationCompleted, userState);
        }

        private void OnSetShippingDocumentNoForVehicle_v1OperationCompleted(object arg) {
            if ((this.SetShippingDocumentNoForVehicle_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetShippingDocumentNoForVehicle_v1Completed(this, new SetShippingDocumentNoForVehicle_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetTemperatureReadings_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTemperatureReadings_v1(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime earliestServerTimeStamp, long startRowId, string options, out long lastRowId, out string errorMsg, out int ajustedRowNumber) {
            // This method pages by row id. Pass lastRowId from one response as startRowId of the
            // next to continue. The server may lower requestedRowNumber and report the value it
            // used in ajustedRowNumber; for example, asking for 5000 rows may come back capped at
            // a smaller figure.
            object[] results = this.Invoke("GetTemperatureReadings_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        earliestServerTimeStamp,
                        startRowId,
                        options});
            // The results hold four elements in order: the data, lastRowId, errorMsg and the
            // adjusted count. The int and long unboxing casts must match those exact types, or
            // they throw InvalidCastException.
            lastRowId = ((long)(results[1]));
            errorMsg = ((string)(results[2]));
            // The out name is kept as spelled because it only names a local parameter; the wire
            // element name comes from the service.
            ajustedRowNumber = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTemperatureReadings_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime earliestServerTimeStamp, long startRowId, string options) {
            this.GetTemperatureReadings_v1Async(usn, pwd, requestedRowNumber, columns, earliestServerTimeStamp, startRowId, options, null);
        }
        
        /// <remarks/>
        public void GetTemperatureReadings_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime earliestServerTimeStamp, long startRowId, string options, object userState) {
            if ((this.GetTemperatureReadings_v1OperationCompleted == null)) {
                this.GetTemperatureReadings_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTemperatureReadings_v1OperationCompleted);
            }
            this.InvokeAsync("GetTemperatureReadings_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        earliestServerTimeStamp,
                        startRowId,
                        options}, this.GetTemperatureReadings_v1OperationCompleted, userState);
        }

        private void OnGetTemperatureReadings_v1OperationCompleted(object arg) {
            if ((this.GetTemperatureReadings_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTemperatureReadings_v1Completed(this, new GetTemperatureReadings_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/Get_TemperatureReadings_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_TemperatureReadings_v1(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime earliestServerTimeStamp, long startRowId, string options, out long lastRowId, out string errorMsg, out int ajustedRowNumber) {
            // This is a separate SOAP action with the same shape as GetTemperatureReadings_v1. The
            // two go to different server operations, so swapping them changes which endpoint is
            // hit.
            object[] results = this.Invoke("Get_TemperatureReadings_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        earliestServerTimeStamp,
                        startRowId,
                        options});
            lastRowId = ((long)(results[1]));
            errorMsg = ((string)(results[2]));
            ajustedRowNumber = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Get_TemperatureReadings_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime earliestServerTimeStamp, long startRowId, string options) {
            this.Get_TemperatureReadings_v1Async(usn, pwd, requestedRowNumber, columns, earliestServerTimeStamp, startRowId, options, null);
        }
        
        /// <remarks/>
        public void Get_TemperatureReadings_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime earliestServerTimeStamp, long startRowId, string options, object userState) {
            if ((this.Get_TemperatureReadings_v1OperationCompleted == null)) {
                this.Get_TemperatureReadings_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_TemperatureReadings_v1OperationCompleted);
            }
            this.InvokeAsync("Get_TemperatureReadings_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        earliestServerTimeStamp,
                        startRowId,
                        options}, this.Get_TemperatureReadings_v1OperationCompleted, userState);
        }

        private void OnGet_TemperatureReadings_v1OperationCompleted(object arg) {
            if ((this.Get_TemperatureReadings_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_TemperatureReadings_v1Completed(this, new Get_TemperatureReadings_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetFridgeAlarms_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFridgeAlarms_v1(string usn, string pwd, string[] columns, string options, System.DateTime startTimeStamp, long startPointGeneration, int requestedNumRows, out long lastGeneration, out int adjustedNumRows, out string errorMsg) {
            // Fridge alarms page by generation number, not by row id: feed lastGeneration back in
            // as startPointGeneration. Unlike the temperature calls, the adjusted row count comes
            // before errorMsg here.
            object[] results = this.Invoke("GetFridgeAlarms_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startTimeStamp,
                        startPointGeneration,
                        requestedNumRows});
            // The order is lastGeneration at index 1, adjustedNumRows at index 2 and errorMsg at
            // index 3, which differs from the temperature methods.
            lastGeneration = ((long)(results[1]));
            adjustedNumRows = ((int)(results[2]));
            errorMsg = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFridgeAlarms_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startTimeStamp, long startPointGeneration, int requestedNumRows) {
            this.GetFridgeAlarms_v1Async(usn, pwd, columns, options, startTimeStamp, startPointGeneration, requestedNumRows, null);
        }
        
        /// <remarks/>
        public void GetFridgeAlarms_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startTimeStamp, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetFridgeAlarms_v1OperationCompleted == null)) {
                this.GetFridgeAlarms_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFridgeAlarms_v1OperationCompleted);
            }
            this.InvokeAsync("GetFridgeAlarms_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startTimeStamp,
                        startPointGeneration,
                        requestedNumRows}, this.GetFridgeAlarms_v1OperationCompleted, userState);
        }

        private void OnGetFridgeAlarms_v1OperationCompleted(object arg) {
            if ((this.GetFridgeAlarms_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFridgeAlarms_v1Completed(this, new GetFridgeAlarms_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/Get_ServiceInfo_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_ServiceInfo_v1(string usn, string pwd, string options, out string errorMsg) {
            // Get_ServiceInfo_v1 and GetServiceInfo_v1 are distinct SOAP actions with identical
            // signatures, and each must keep its own action URI.
            object[] results = this.Invoke("Get_ServiceInfo_v1", new object[] {
                        usn,
                        pwd,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Get_ServiceInfo_v1Async(string usn, string pwd, string options) {
            this.Get_ServiceInfo_v1Async(usn, pwd, options, null);
        }
        
        /// <remarks/>
        public void Get_ServiceInfo_v1Async(string usn, string pwd, string options, object userState) {
            if ((this.Get_ServiceInfo_v1OperationCompleted == null)) {
                this.Get_ServiceInfo_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ServiceInfo_v1OperationCompleted);
            }
            this.InvokeAsync("Get_ServiceInfo_v1", new object[] {
                        usn,
                        pwd,
                        options}, this.Get_ServiceInfo_v1OperationCompleted, userState);
        }

        private void OnGet_ServiceInfo_v1OperationCompleted(object arg) {
            if ((this.Get_ServiceInfo_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ServiceInfo_v1Completed(this, new Get_ServiceInfo_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetServiceInfo_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServiceInfo_v1(string usn, string pwd, string options, out string errorMsg) {
            // This call has the same shape as Get_ServiceInfo_v1 but sends a different SOAPAction
            // and element name.
            object[] results = this.Invoke("GetServiceInfo_v1", new object[] {
                        usn,
                        pwd,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceInfo_v1Async(string usn, string pwd, string options) {
            this.GetServiceInfo_v1Async(usn, pwd, options, null);
        }
        
        /// <remarks/>
        public void GetServiceInfo_v1Async(string usn, string pwd, string options, object userState) {
            if ((this.GetServiceInfo_v1OperationCompleted == null)) {
                this.GetServiceInfo_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceInfo_v1OperationCompleted);
            }
            this.InvokeAsync("GetServiceInfo_v1", new object[] {
                        usn,
                        pwd,
                        options}, this.GetServiceInfo_v1OperationCompleted, userState);
        }

        private void OnGetServiceInfo_v1OperationCompleted(object arg) {
            if ((this.GetServiceInfo_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceInfo_v1Completed(this, new GetServiceInfo_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetVehicles_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehicles_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            // The columns array selects which fields the service returns. A null array is
            // serialized as an absent element, and the service decides what that means.
            object[] results = this.Invoke("GetVehicles_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVehicles_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetVehicles_v1Async(usn, pwd, columns, options, null);
        }
        
        /// <remarks/>
        public void GetVehicles_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetVehicles_v1OperationCompleted == null)) {
                this.GetVehicles_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicles_v1OperationCompleted);
            }
            this.InvokeAsync("GetVehicles_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetVehicles_v1OperationCompleted, userState);
        }

        private void OnGetVehicles_v1OperationCompleted(object arg) {
            if ((this.GetVehicles_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicles_v1Completed(this, new GetVehicles_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetVehicleFolders_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehicleFolders_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("GetVehicleFolders_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVehicleFolders_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetVehicleFolders_v1Async(usn, pwd, columns, options, null);
        }
        
        /// <remarks/>
        public void GetVehicleFolders_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetVehicleFolders_v1OperationCompleted == null)) {
                this.GetVehicleFolders_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleFolders_v1OperationCompleted);
            }
            this.InvokeAsync("GetVehicleFolders_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetVehicleFolders_v1OperationCompleted, userState);
        }

        private void OnGetVehicleFolders_v1OperationCompleted(object arg) {
            if ((this.GetVehicleFolders_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleFolders_v1Completed(this, new GetVehicleFolders_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetCurrentVehicleStatus_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentVehicleStatus_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("GetCurrentVehicleStatus_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentVehicleStatus_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetCurrentVehicleStatus_v1Async(usn, pwd, columns, options, null);
        }
        
        /// <remarks/>
        public void GetCurrentVehicleStatus_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetCurrentVehicleStatus_v1OperationCompleted == null)) {
                this.GetCurrentVehicleStatus_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentVehicleStatus_v1OperationCompleted);
            }
            this.InvokeAsync("GetCurrentVehicleStatus_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetCurrentVehicleStatus_v1OperationCompleted, userState);
        }

        private void OnGetCurrentVehicleStatus_v1OperationCompleted(object arg) {
            if ((this.GetCurrentVehicleStatus_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentVehicleStatus_v1Completed(this, new GetCurrentVehicleStatus_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/ReadAllDataItems_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReadAllDataItems_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("ReadAllDataItems_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ReadAllDataItems_v1Async(string usn, string pwd, string[] columns, string options) {
            this.ReadAllDataItems_v1Async(usn, pwd, columns, options, null);
        }
        
        /// <remarks/>
        public void ReadAllDataItems_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.ReadAllDataItems_v1OperationCompleted == null)) {
                this.ReadAllDataItems_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadAllDataItems_v1OperationCompleted);
            }
            this.InvokeAsync("ReadAllDataItems_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.ReadAllDataItems_v1OperationCompleted, userState);
        }

        private void OnReadAllDataItems_v1OperationCompleted(object arg) {
            if ((this.ReadAllDataItems_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadAllDataItems_v1Completed(this, new ReadAllDataItems_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/InsertDataItems_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertDataItems_v1(string usn, string pwd, string options, string dataItemType, string dataItem, int groupID, out long itemID, out string errorMsg) {
            // On success, itemID receives the id the server assigned to the inserted item. It is
            // read from index 1 whatever errorMsg says, so check errorMsg before using itemID.
            object[] results = this.Invoke("InsertDataItems_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        dataItemType,
                        dataItem,
                        groupID});
            // The cast to long throws if the service left out the id element, for example on a
            // failed insert.
            itemID = ((long)(results[1]));
            errorMsg = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsertDataItems_v1Async(string usn, string pwd, string options, string dataItemType, string dataItem, int groupID) {
            // Only the overload without userState is available here, and it forwards null as the
            // state. Because of that null state, a second insert started before the first
            // completes may be refused by the base class.
            this.InsertDataItems_v1Async(usn, pwd, options, dataItemType, dataItem, groupID, null);
        }
    }
}

#pragma warning restore 1591
