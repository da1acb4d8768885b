namespace SampleClient.lantevel.fmapi {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FleetManagerAPISoap", Namespace="http://FleetManagerAPI.lantevel.ie/")]
    public partial class FleetManagerAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback GetGPSReadings_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGpsReadingsForVehicle_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFMSTrips_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFMSHarshBrakes_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentDataTerminalStatus_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRCOMCANFaultCodes_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleWorkingSummary_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleActivities_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAdminUser_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFuelPurchasedRecord_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleInspectionDetails_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicles_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateVehicle_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVehicle_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetVehicleInspectionProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverDetails_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverDetails_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDriver_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDriver_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDriver_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDriver_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDriver_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignPin_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RevokePin_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentDriverLoginDetails_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverAuthenticationEvents_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverVehicleHistory_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGpsWithTemperature_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateLocation_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLocation_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocations_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLocation_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateLocationWatchlistForVehicle_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationWatchlistBreaks_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueEngineStart_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueEngineStop_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueChangeSetpoint_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueSetFridgeOpMode_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueClearAlarms_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueDefrost_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueuePretrip_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueSetIntellisenseProfile_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRCOMDeviceRequestStatus_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoteReeferConfigGetIntellisenseProfiles_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoSDutyStateChanges_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoSDriverAvailableHours_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoSDriversDailyDutyLogSummary_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoSDriversWithUpdatedDutyLogsSummary_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTrailerNoForVehicle_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetShippingDocumentNoForVehicle_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemperatureReadings_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TemperatureReadings_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFridgeAlarms_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ServiceInfo_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceInfo_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicles_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleFolders_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentVehicleStatus_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadAllDataItems_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDataItems_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadDataItem_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataItem_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDataItem_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataItemGroup_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataItemFleet_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendRCOMInCabFormMessage_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRCOMInCabIncomingFormMessages_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRCOMInCabOutgoingFormMessages_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormDefinitions_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFormDefinition_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRCOMInCabStops_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRCOMInCabStops_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRCOMInCabTrips_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateIncomingInCabMessage_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteJob_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLiveTachographEvents_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVehicleReadings_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPTOEvents_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleStops_v1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_GPSReadings_v1OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public FleetManagerAPI() {
            this.Url = global::SampleClient.Properties.Settings.Default.SampleClient_lantevel_fmapi_FleetManagerAPI;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetGPSReadings_v1CompletedEventHandler GetGPSReadings_v1Completed;
        
        public event GetGpsReadingsForVehicle_v1CompletedEventHandler GetGpsReadingsForVehicle_v1Completed;
        
        public event GetFMSTrips_v1CompletedEventHandler GetFMSTrips_v1Completed;
        
        public event GetFMSHarshBrakes_v1CompletedEventHandler GetFMSHarshBrakes_v1Completed;
        
        public event GetCurrentDataTerminalStatus_v1CompletedEventHandler GetCurrentDataTerminalStatus_v1Completed;
        
        public event GetRCOMCANFaultCodes_v1CompletedEventHandler GetRCOMCANFaultCodes_v1Completed;
        
        public event GetVehicleWorkingSummary_v1CompletedEventHandler GetVehicleWorkingSummary_v1Completed;
        
        public event GetVehicleActivities_v1CompletedEventHandler GetVehicleActivities_v1Completed;
        
        public event CreateAdminUser_v1CompletedEventHandler CreateAdminUser_v1Completed;
        
        public event CreateFuelPurchasedRecord_v1CompletedEventHandler CreateFuelPurchasedRecord_v1Completed;
        
        public event GetVehicleInspectionDetails_v1CompletedEventHandler GetVehicleInspectionDetails_v1Completed;
        
        public event GetVehicles_v2CompletedEventHandler GetVehicles_v2Completed;
        
        public event CreateVehicle_v1CompletedEventHandler CreateVehicle_v1Completed;
        
        public event DeleteVehicle_v1CompletedEventHandler DeleteVehicle_v1Completed;
        
        public event SetVehicleInspectionProfileCompletedEventHandler SetVehicleInspectionProfileCompleted;
        
        public event GetDriverDetails_v1CompletedEventHandler GetDriverDetails_v1Completed;
        
        public event GetDriverDetails_v2CompletedEventHandler GetDriverDetails_v2Completed;
        
        public event CreateDriver_v1CompletedEventHandler CreateDriver_v1Completed;
        
        public event CreateDriver_v2CompletedEventHandler CreateDriver_v2Completed;
        
        public event UpdateDriver_v1CompletedEventHandler UpdateDriver_v1Completed;
        
        public event UpdateDriver_v2CompletedEventHandler UpdateDriver_v2Completed;
        
        public event DeleteDriver_v1CompletedEventHandler DeleteDriver_v1Completed;
        
        public event AssignPin_v1CompletedEventHandler AssignPin_v1Completed;
        
        public event RevokePin_v1CompletedEventHandler RevokePin_v1Completed;
        
        public event GetCurrentDriverLoginDetails_v1CompletedEventHandler GetCurrentDriverLoginDetails_v1Completed;
        
        public event GetDriverAuthenticationEvents_v1CompletedEventHandler GetDriverAuthenticationEvents_v1Completed;
        
        public event GetDriverVehicleHistory_v1CompletedEventHandler GetDriverVehicleHistory_v1Completed;
        
        public event GetGpsWithTemperature_v1CompletedEventHandler GetGpsWithTemperature_v1Completed;
        
        public event CreateLocation_v1CompletedEventHandler CreateLocation_v1Completed;
        
        public event UpdateLocation_v1CompletedEventHandler UpdateLocation_v1Completed;
        
        public event GetLocations_v1CompletedEventHandler GetLocations_v1Completed;
        
        public event DeleteLocation_v1CompletedEventHandler DeleteLocation_v1Completed;
        
        public event CreateLocationWatchlistForVehicle_v1CompletedEventHandler CreateLocationWatchlistForVehicle_v1Completed;
        
        public event GetLocationWatchlistBreaks_v1CompletedEventHandler GetLocationWatchlistBreaks_v1Completed;
        
        public event RemoteReeferConfigQueueEngineStart_v1CompletedEventHandler RemoteReeferConfigQueueEngineStart_v1Completed;
        
        public event RemoteReeferConfigQueueEngineStop_v1CompletedEventHandler RemoteReeferConfigQueueEngineStop_v1Completed;
        
        public event RemoteReeferConfigQueueChangeSetpoint_v1CompletedEventHandler RemoteReeferConfigQueueChangeSetpoint_v1Completed;
        
        public event RemoteReeferConfigQueueSetFridgeOpMode_v1CompletedEventHandler RemoteReeferConfigQueueSetFridgeOpMode_v1Completed;
        
        public event RemoteReeferConfigQueueClearAlarms_v1CompletedEventHandler RemoteReeferConfigQueueClearAlarms_v1Completed;
        
        public event RemoteReeferConfigQueueDefrost_v1CompletedEventHandler RemoteReeferConfigQueueDefrost_v1Completed;
        
        public event RemoteReeferConfigQueuePretrip_v1CompletedEventHandler RemoteReeferConfigQueuePretrip_v1Completed;
        
        public event RemoteReeferConfigQueueSetIntellisenseProfile_v1CompletedEventHandler RemoteReeferConfigQueueSetIntellisenseProfile_v1Completed;
        
        public event RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1CompletedEventHandler RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1Completed;
        
        public event GetRCOMDeviceRequestStatus_v1CompletedEventHandler GetRCOMDeviceRequestStatus_v1Completed;
        
        public event RemoteReeferConfigGetIntellisenseProfiles_v1CompletedEventHandler RemoteReeferConfigGetIntellisenseProfiles_v1Completed;
        
        public event GetHoSDutyStateChanges_v1CompletedEventHandler GetHoSDutyStateChanges_v1Completed;
        
        public event GetHoSDriverAvailableHours_v1CompletedEventHandler GetHoSDriverAvailableHours_v1Completed;
        
        public event GetHoSDriversDailyDutyLogSummary_v1CompletedEventHandler GetHoSDriversDailyDutyLogSummary_v1Completed;
        
        public event GetHoSDriversWithUpdatedDutyLogsSummary_v1CompletedEventHandler GetHoSDriversWithUpdatedDutyLogsSummary_v1Completed;
        
        public event SetTrailerNoForVehicle_v1CompletedEventHandler SetTrailerNoForVehicle_v1Completed;
        
        public event SetShippingDocumentNoForVehicle_v1CompletedEventHandler SetShippingDocumentNoForVehicle_v1Completed;
        
        public event GetTemperatureReadings_v1CompletedEventHandler GetTemperatureReadings_v1Completed;
        
        public event Get_TemperatureReadings_v1CompletedEventHandler Get_TemperatureReadings_v1Completed;
        
        public event GetFridgeAlarms_v1CompletedEventHandler GetFridgeAlarms_v1Completed;
        
        public event Get_ServiceInfo_v1CompletedEventHandler Get_ServiceInfo_v1Completed;
        
        public event GetServiceInfo_v1CompletedEventHandler GetServiceInfo_v1Completed;
        
        public event GetVehicles_v1CompletedEventHandler GetVehicles_v1Completed;
        
        public event GetVehicleFolders_v1CompletedEventHandler GetVehicleFolders_v1Completed;
        
        public event GetCurrentVehicleStatus_v1CompletedEventHandler GetCurrentVehicleStatus_v1Completed;
        
        public event ReadAllDataItems_v1CompletedEventHandler ReadAllDataItems_v1Completed;
        
        public event InsertDataItems_v1CompletedEventHandler InsertDataItems_v1Completed;
        
        public event ReadDataItem_v1CompletedEventHandler ReadDataItem_v1Completed;
        
        public event UpdateDataItem_v1CompletedEventHandler UpdateDataItem_v1Completed;
        
        public event DeleteDataItem_v1CompletedEventHandler DeleteDataItem_v1Completed;
        
        public event AddDataItemGroup_v1CompletedEventHandler AddDataItemGroup_v1Completed;
        
        public event AddDataItemFleet_v1CompletedEventHandler AddDataItemFleet_v1Completed;
        
        public event SendRCOMInCabFormMessage_v1CompletedEventHandler SendRCOMInCabFormMessage_v1Completed;
        
        public event GetRCOMInCabIncomingFormMessages_v1CompletedEventHandler GetRCOMInCabIncomingFormMessages_v1Completed;
        
        public event GetRCOMInCabOutgoingFormMessages_v1CompletedEventHandler GetRCOMInCabOutgoingFormMessages_v1Completed;
        
        public event GetFormDefinitions_v1CompletedEventHandler GetFormDefinitions_v1Completed;
        
        public event AddFormDefinition_v1CompletedEventHandler AddFormDefinition_v1Completed;
        
        public event GetRCOMInCabStops_v1CompletedEventHandler GetRCOMInCabStops_v1Completed;
        
        public event GetRCOMInCabStops_v2CompletedEventHandler GetRCOMInCabStops_v2Completed;
        
        public event GetRCOMInCabTrips_v1CompletedEventHandler GetRCOMInCabTrips_v1Completed;
        
        public event CreateIncomingInCabMessage_v1CompletedEventHandler CreateIncomingInCabMessage_v1Completed;
        
        public event DeleteJob_v1CompletedEventHandler DeleteJob_v1Completed;
        
        public event GetLiveTachographEvents_v1CompletedEventHandler GetLiveTachographEvents_v1Completed;
        
        public event GetLatestVehicleReadings_v1CompletedEventHandler GetLatestVehicleReadings_v1Completed;
        
        public event GetPTOEvents_v1CompletedEventHandler GetPTOEvents_v1Completed;
        
        public event GetVehicleStops_v1CompletedEventHandler GetVehicleStops_v1Completed;
        
        public event Get_GPSReadings_v1CompletedEventHandler Get_GPSReadings_v1Completed;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetGPSReadings_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGPSReadings_v1(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime startTimeStamp, string options, out System.DateTime lastTimeStamp, out string errorMsg, out int ajustedRowNumber) {
            object[] results = this.Invoke("GetGPSReadings_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        startTimeStamp,
                        options});
            lastTimeStamp = ((System.DateTime)(results[1]));
            errorMsg = ((string)(results[2]));
            ajustedRowNumber = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetGPSReadings_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime startTimeStamp, string options) {
            this.GetGPSReadings_v1Async(usn, pwd, requestedRowNumber, columns, startTimeStamp, options, null);
        }
        
        public void GetGPSReadings_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime startTimeStamp, string options, object userState) {
            if ((this.GetGPSReadings_v1OperationCompleted == null)) {
                this.GetGPSReadings_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGPSReadings_v1OperationCompleted);
            }
            this.InvokeAsync("GetGPSReadings_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        startTimeStamp,
                        options}, this.GetGPSReadings_v1OperationCompleted, userState);
        }
        
        private void OnGetGPSReadings_v1OperationCompleted(object arg) {
            if ((this.GetGPSReadings_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGPSReadings_v1Completed(this, new GetGPSReadings_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetGpsReadingsForVehicle_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGpsReadingsForVehicle_v1(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime startTimeStamp, string options, int vehicleID, out System.DateTime lastTimeStamp, out string errorMsg, out int ajustedRowNumber) {
            object[] results = this.Invoke("GetGpsReadingsForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        startTimeStamp,
                        options,
                        vehicleID});
            lastTimeStamp = ((System.DateTime)(results[1]));
            errorMsg = ((string)(results[2]));
            ajustedRowNumber = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetGpsReadingsForVehicle_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime startTimeStamp, string options, int vehicleID) {
            this.GetGpsReadingsForVehicle_v1Async(usn, pwd, requestedRowNumber, columns, startTimeStamp, options, vehicleID, null);
        }
        
        public void GetGpsReadingsForVehicle_v1Async(string usn, string pwd, int requestedRowNumber, string[] columns, System.DateTime startTimeStamp, string options, int vehicleID, object userState) {
            if ((this.GetGpsReadingsForVehicle_v1OperationCompleted == null)) {
                this.GetGpsReadingsForVehicle_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGpsReadingsForVehicle_v1OperationCompleted);
            }
            this.InvokeAsync("GetGpsReadingsForVehicle_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        columns,
                        startTimeStamp,
                        options,
                        vehicleID}, this.GetGpsReadingsForVehicle_v1OperationCompleted, userState);
        }
        
        private void OnGetGpsReadingsForVehicle_v1OperationCompleted(object arg) {
            if ((this.GetGpsReadingsForVehicle_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGpsReadingsForVehicle_v1Completed(this, new GetGpsReadingsForVehicle_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetFMSTrips_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFMSTrips_v1(string usn, string pwd, string[] columns, string options, long startPointGeneration, System.DateTime startTime, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetFMSTrips_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startPointGeneration,
                        startTime,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetFMSTrips_v1Async(string usn, string pwd, string[] columns, string options, long startPointGeneration, System.DateTime startTime, int requestedNumRows) {
            this.GetFMSTrips_v1Async(usn, pwd, columns, options, startPointGeneration, startTime, requestedNumRows, null);
        }

        public void GetFMSTrips_v1Async(string usn, string pwd, string[] columns, string options, long startPointGeneration, System.DateTime startTime, int requestedNumRows, object userState) {
            if ((this.GetFMSTrips_v1OperationCompleted == null)) {
                this.GetFMSTrips_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFMSTrips_v1OperationCompleted);
            }
            this.InvokeAsync("GetFMSTrips_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startPointGeneration,
                        startTime,
                        requestedNumRows}, this.GetFMSTrips_v1OperationCompleted, userState);
        }

        private void OnGetFMSTrips_v1OperationCompleted(object arg) {
            if ((this.GetFMSTrips_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFMSTrips_v1Completed(this, new GetFMSTrips_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetFMSHarshBrakes_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFMSHarshBrakes_v1(string usn, string pwd, string[] columns, string options, long startPointGeneration, System.DateTime timeStamp, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetFMSHarshBrakes_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startPointGeneration,
                        timeStamp,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetFMSHarshBrakes_v1Async(string usn, string pwd, string[] columns, string options, long startPointGeneration, System.DateTime timeStamp, int requestedNumRows) {
            this.GetFMSHarshBrakes_v1Async(usn, pwd, columns, options, startPointGeneration, timeStamp, requestedNumRows, null);
        }

        public void GetFMSHarshBrakes_v1Async(string usn, string pwd, string[] columns, string options, long startPointGeneration, System.DateTime timeStamp, int requestedNumRows, object userState) {
            if ((this.GetFMSHarshBrakes_v1OperationCompleted == null)) {
                this.GetFMSHarshBrakes_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFMSHarshBrakes_v1OperationCompleted);
            }
            this.InvokeAsync("GetFMSHarshBrakes_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        startPointGeneration,
                        timeStamp,
                        requestedNumRows}, this.GetFMSHarshBrakes_v1OperationCompleted, userState);
        }

        private void OnGetFMSHarshBrakes_v1OperationCompleted(object arg) {
            if ((this.GetFMSHarshBrakes_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFMSHarshBrakes_v1Completed(this, new GetFMSHarshBrakes_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetCurrentDataTerminalStatus_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentDataTerminalStatus_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("GetCurrentDataTerminalStatus_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void GetCurrentDataTerminalStatus_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetCurrentDataTerminalStatus_v1Async(usn, pwd, columns, options, null);
        }

        public void GetCurrentDataTerminalStatus_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetCurrentDataTerminalStatus_v1OperationCompleted == null)) {
                this.GetCurrentDataTerminalStatus_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDataTerminalStatus_v1OperationCompleted);
            }
            this.InvokeAsync("GetCurrentDataTerminalStatus_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetCurrentDataTerminalStatus_v1OperationCompleted, userState);
        }

        private void OnGetCurrentDataTerminalStatus_v1OperationCompleted(object arg) {
            if ((this.GetCurrentDataTerminalStatus_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentDataTerminalStatus_v1Completed(this, new GetCurrentDataTerminalStatus_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetRCOMCANFaultCodes_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRCOMCANFaultCodes_v1(string usn, string pwd, int requestedRowNumber, string[] passedColumns, System.DateTime startTimeStamp, string options, out System.DateTime lastTimeStamp, out string errorMsg, out int ajustedRowNumber) {
            object[] results = this.Invoke("GetRCOMCANFaultCodes_v1", new object[] {
                        usn,
                        pwd,
                        requestedRowNumber,
                        passedColumns,
                        startTimeStamp,
                        options});
            lastTimeStamp = ((System.DateTime)(results[1]));
            errorMsg = ((string)(results[2]));
            ajustedRowNumber = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetRCOMCANFaultCodes_v1Async(string usn, string pwd, int requestedRowNumber, string[] passedColumns, System.DateTime startTimeStamp, string options) {
            this.GetRCOMCANFaultCodes_v1Async(usn, pwd, requestedRowNumber, passedColumns, startTimeStamp, options, null);
        }
    }
}
