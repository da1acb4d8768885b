#pragma warning disable 1591
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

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
        public void CreateLocationWatchlistForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, string driverID, WelvoLia.FleetManagerAPI.MidTierLib.GeocodeWatch[] geoCodeWatches, WelvoLia.FleetManagerAPI.MidTierLib.LocationWatch[] locationWatches) {
            this.CreateLocationWatchlistForVehicle_v1Async(usn, pwd, options, vehicleID, driverID, geoCodeWatches, locationWatches, null);
        }
        
        /// <remarks/>
        public void CreateLocationWatchlistForVehicle_v1Async(string usn, string pwd, string options, int vehicleID, string driverID, WelvoLia.FleetManagerAPI.MidTierLib.GeocodeWatch[] geoCodeWatches, WelvoLia.FleetManagerAPI.MidTierLib.LocationWatch[] locationWatches, object userState) {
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
                this.GetLocationWatchlistBreaks_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationWatchlistBreaks_v1OperationCompleted);
            }
            this.InvokeAsync("GetLocationWatchlistBreaks_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        latestBreakID}, this.GetLocationWatchlistBreaks_v1OperationCompleted, userState);
        }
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
        
        /// <summary>
        /// The completion delegate is created once, on first use, and cached in the field. Later
        /// calls reuse it instead of allocating a new SendOrPostCallback for every request.
        /// </summary>
        public void InsertDataItems_v1Async(string usn, string pwd, string options, string dataItemType, string dataItem, int groupID, object userState) {
            if ((this.InsertDataItems_v1OperationCompleted == null)) {
                this.InsertDataItems_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertDataItems_v1OperationCompleted);
            }
            // InvokeAsync returns at once. The callback runs later through the synchronization
            // context captured at call time, so on a UI thread the Completed event is raised back
            // on that thread.
            this.InvokeAsync("InsertDataItems_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        dataItemType,
                        dataItem,
                        groupID}, this.InsertDataItems_v1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when an async InsertDataItems_v1 call finishes, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnInsertDataItems_v1OperationCompleted(object arg) {
            // With no subscriber the result is dropped silently, including any server fault or
            // transport exception held in Error. Subscribe to the Completed event before starting
            // the call.
            if ((this.InsertDataItems_v1Completed != null)) {
                // The argument is always the InvokeCompletedEventArgs built by InvokeAsync, so
                // this cast does not fail for calls started through this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the call failed, Results is passed through as well. Reading Result on the
                // typed args then throws, wrapping Error, rather than returning null.
                this.InsertDataItems_v1Completed(this, new InsertDataItems_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action, namespaces, Literal use and Wrapped style together fix the shape of the
        /// XML request. With Wrapped, the C# parameter names become the element names on the wire,
        /// so renaming a parameter here changes the message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/ReadDataItem_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReadDataItem_v1(string usn, string pwd, string options, long itemID, out string errorMsg, out string dataItem) {
            // Invoke finds this method's metadata by the name passed in, so the string must match
            // the C# method name exactly. The argument array must list only the in parameters, in
            // signature order. The out parameters are not sent.
            object[] results = this.Invoke("ReadDataItem_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        itemID});
            // Invoke returns the return value at index 0, then the out parameters in declaration
            // order. That is why errorMsg is read from index 1 and dataItem from index 2, and why
            // reordering the out parameters in the signature shifts these indexes.
            errorMsg = ((string)(results[1]));
            dataItem = ((string)(results[2]));
            // The return value is read last only by convention. All three values come from the
            // same results array, so the order of these assignments does not matter.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState. Concurrent calls made without distinct state
        /// objects cannot be told apart in the Completed handler.
        /// </summary>
        public void ReadDataItem_v1Async(string usn, string pwd, string options, long itemID) {
            this.ReadDataItem_v1Async(usn, pwd, options, itemID, null);
        }
        
        /// <summary>
        /// Each pending call should carry a distinct userState if several may overlap. The base
        /// class tracks outstanding calls by this state object.
        /// </summary>
        public void ReadDataItem_v1Async(string usn, string pwd, string options, long itemID, object userState) {
            if ((this.ReadDataItem_v1OperationCompleted == null)) {
                this.ReadDataItem_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadDataItem_v1OperationCompleted);
            }
            this.InvokeAsync("ReadDataItem_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        itemID}, this.ReadDataItem_v1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same pattern as the insert completion handler: with no subscriber, both
        /// results and errors are discarded.
        /// </summary>
        private void OnReadDataItem_v1OperationCompleted(object arg) {
            if ((this.ReadDataItem_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadDataItem_v1Completed(this, new ReadDataItem_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire order here is usn, pwd, options, itemID, data. Changing the parameter order
        /// changes both the positional argument array and the XML element order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/UpdateDataItem_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateDataItem_v1(string usn, string pwd, string options, long itemID, string data, out string errorMsg, out int returnValue) {
            object[] results = this.Invoke("UpdateDataItem_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        itemID,
                        data});
            // Index 1 holds errorMsg and index 2 holds returnValue, in the order the out
            // parameters are declared.
            errorMsg = ((string)(results[1]));
            // This unboxes to int. If the response deserializes to a different numeric type, it
            // throws InvalidCastException rather than converting.
            returnValue = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        public void UpdateDataItem_v1Async(string usn, string pwd, string options, long itemID, string data) {
            this.UpdateDataItem_v1Async(usn, pwd, options, itemID, data, null);
        }
        
        public void UpdateDataItem_v1Async(string usn, string pwd, string options, long itemID, string data, object userState) {
            if ((this.UpdateDataItem_v1OperationCompleted == null)) {
                this.UpdateDataItem_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataItem_v1OperationCompleted);
            }
            this.InvokeAsync("UpdateDataItem_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        itemID,
                        data}, this.UpdateDataItem_v1OperationCompleted, userState);
        }
        
        private void OnUpdateDataItem_v1OperationCompleted(object arg) {
            if ((this.UpdateDataItem_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDataItem_v1Completed(this, new UpdateDataItem_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// itemID is an int here, while the read and update operations take a long. The XML schema
        /// type sent follows the C# type of this parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/DeleteDataItem_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteDataItem_v1(string usn, string pwd, string options, int itemID, out string errorMsg, out int returnValue) {
            object[] results = this.Invoke("DeleteDataItem_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        itemID});
            errorMsg = ((string)(results[1]));
            // returnValue is unboxed from results[2] as an int, the same as in UpdateDataItem_v1.
            returnValue = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        public void DeleteDataItem_v1Async(string usn, string pwd, string options, int itemID) {
            this.DeleteDataItem_v1Async(usn, pwd, options, itemID, null);
        }
        
        public void DeleteDataItem_v1Async(string usn, string pwd, string options, int itemID, object userState) {
            if ((this.DeleteDataItem_v1OperationCompleted == null)) {
                this.DeleteDataItem_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDataItem_v1OperationCompleted);
            }
            this.InvokeAsync("DeleteDataItem_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        itemID}, this.DeleteDataItem_v1OperationCompleted, userState);
        }
        
        private void OnDeleteDataItem_v1OperationCompleted(object arg) {
            if ((this.DeleteDataItem_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDataItem_v1Completed(this, new DeleteDataItem_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Guid is serialized in its standard string form inside the request element named
        /// guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/AddDataItemGroup_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDataItemGroup_v1(string usn, string pwd, string options, System.Guid guid, string groupName, out string errorMsg) {
            object[] results = this.Invoke("AddDataItemGroup_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        guid,
                        groupName});
            // There is only one out parameter, so the results array has two entries: index 0 holds
            // the return value and index 1 holds errorMsg.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void AddDataItemGroup_v1Async(string usn, string pwd, string options, System.Guid guid, string groupName) {
            this.AddDataItemGroup_v1Async(usn, pwd, options, guid, groupName, null);
        }
        
        public void AddDataItemGroup_v1Async(string usn, string pwd, string options, System.Guid guid, string groupName, object userState) {
            if ((this.AddDataItemGroup_v1OperationCompleted == null)) {
                this.AddDataItemGroup_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDataItemGroup_v1OperationCompleted);
            }
            this.InvokeAsync("AddDataItemGroup_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        guid,
                        groupName}, this.AddDataItemGroup_v1OperationCompleted, userState);
        }
        
        private void OnAddDataItemGroup_v1OperationCompleted(object arg) {
            if ((this.AddDataItemGroup_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDataItemGroup_v1Completed(this, new AddDataItemGroup_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here groupID comes before guid, the reverse of their order in AddDataItemGroup_v1.
        /// Argument order matters because both the array and the wrapped XML follow the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/AddDataItemFleet_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDataItemFleet_v1(string usn, string pwd, string options, int groupID, System.Guid guid, out string errorMsg) {
            object[] results = this.Invoke("AddDataItemFleet_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        groupID,
                        guid});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void AddDataItemFleet_v1Async(string usn, string pwd, string options, int groupID, System.Guid guid) {
            this.AddDataItemFleet_v1Async(usn, pwd, options, groupID, guid, null);
        }
        
        public void AddDataItemFleet_v1Async(string usn, string pwd, string options, int groupID, System.Guid guid, object userState) {
            if ((this.AddDataItemFleet_v1OperationCompleted == null)) {
                this.AddDataItemFleet_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDataItemFleet_v1OperationCompleted);
            }
            this.InvokeAsync("AddDataItemFleet_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        groupID,
                        guid}, this.AddDataItemFleet_v1OperationCompleted, userState);
        }
        
        private void OnAddDataItemFleet_v1OperationCompleted(object arg) {
            if ((this.AddDataItemFleet_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDataItemFleet_v1Completed(this, new AddDataItemFleet_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vehicleIDs is sent as an XML array of ints. A null array is serialized as an absent or
        /// nil element, not as an empty array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/SendRCOMInCabFormMessage_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendRCOMInCabFormMessage_v1(string usn, string pwd, string options, int[] vehicleIDs, string userName, System.DateTime msgTimeStamp, int formId, int formVersion, int formSchema, string messageBody, out string errorMsg) {
            object[] results = this.Invoke("SendRCOMInCabFormMessage_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleIDs,
                        userName,
                        msgTimeStamp,
                        formId,
                        formVersion,
                        formSchema,
                        messageBody});
            // There is a single out parameter, errorMsg, at index 1.
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void SendRCOMInCabFormMessage_v1Async(string usn, string pwd, string options, int[] vehicleIDs, string userName, System.DateTime msgTimeStamp, int formId, int formVersion, int formSchema, string messageBody) {
            this.SendRCOMInCabFormMessage_v1Async(usn, pwd, options, vehicleIDs, userName, msgTimeStamp, formId, formVersion, formSchema, messageBody, null);
        }
        
        public void SendRCOMInCabFormMessage_v1Async(string usn, string pwd, string options, int[] vehicleIDs, string userName, System.DateTime msgTimeStamp, int formId, int formVersion, int formSchema, string messageBody, object userState) {
            if ((this.SendRCOMInCabFormMessage_v1OperationCompleted == null)) {
                this.SendRCOMInCabFormMessage_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendRCOMInCabFormMessage_v1OperationCompleted);
            }
            this.InvokeAsync("SendRCOMInCabFormMessage_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleIDs,
                        userName,
                        msgTimeStamp,
                        formId,
                        formVersion,
                        formSchema,
                        messageBody}, this.SendRCOMInCabFormMessage_v1OperationCompleted, userState);
        }
        
        private void OnSendRCOMInCabFormMessage_v1OperationCompleted(object arg) {
            if ((this.SendRCOMInCabFormMessage_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendRCOMInCabFormMessage_v1Completed(this, new SendRCOMInCabFormMessage_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// columns comes before options in this operation, unlike the data item operations, which
        /// have no columns argument. Keep this order in the argument array below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetRCOMInCabIncomingFormMessages_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRCOMInCabIncomingFormMessages_v1(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetRCOMInCabIncomingFormMessages_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows});
            // The three out values sit at indexes 1 to 3 in declaration order: errorMsg,
            // lastGeneration, then adjustedNumRows.
            errorMsg = ((string)(results[1]));
            // This unboxes as long. lastGeneration and startPointGeneration share the long type,
            // so the value returned here can be passed back as startPointGeneration on the next
            // call.
            lastGeneration = ((long)(results[2]));
            // adjustedNumRows is returned separately from requestedNumRows. Read it from this out
            // value rather than assuming the requested count was used.
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetRCOMInCabIncomingFormMessages_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows) {
            this.GetRCOMInCabIncomingFormMessages_v1Async(usn, pwd, columns, options, earliestCreationTime, startPointGeneration, requestedNumRows, null);
        }
        
        public void GetRCOMInCabIncomingFormMessages_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetRCOMInCabIncomingFormMessages_v1OperationCompleted == null)) {
                this.GetRCOMInCabIncomingFormMessages_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRCOMInCabIncomingFormMessages_v1OperationCompleted);
            }
            this.InvokeAsync("GetRCOMInCabIncomingFormMessages_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows}, this.GetRCOMInCabIncomingFormMessages_v1OperationCompleted, userState);
        }
        
        private void OnGetRCOMInCabIncomingFormMessages_v1OperationCompleted(object arg) {
            if ((this.GetRCOMInCabIncomingFormMessages_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRCOMInCabIncomingFormMessages_v1Completed(this, new GetRCOMInCabIncomingFormMessages_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The signature and result layout are the same as the incoming-messages call. Only the
        /// operation name and SOAP action differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetRCOMInCabOutgoingFormMessages_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRCOMInCabOutgoingFormMessages_v1(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetRCOMInCabOutgoingFormMessages_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetRCOMInCabOutgoingFormMessages_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows) {
            this.GetRCOMInCabOutgoingFormMessages_v1Async(usn, pwd, columns, options, earliestCreationTime, startPointGeneration, requestedNumRows, null);
        }
        
        public void GetRCOMInCabOutgoingFormMessages_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetRCOMInCabOutgoingFormMessages_v1OperationCompleted == null)) {
                this.GetRCOMInCabOutgoingFormMessages_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRCOMInCabOutgoingFormMessages_v1OperationCompleted);
            }
            this.InvokeAsync("GetRCOMInCabOutgoingFormMessages_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows}, this.GetRCOMInCabOutgoingFormMessages_v1OperationCompleted, userState);
        }
        
        private void OnGetRCOMInCabOutgoingFormMessages_v1OperationCompleted(object arg) {
            if ((this.GetRCOMInCabOutgoingFormMessages_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRCOMInCabOutgoingFormMessages_v1Completed(this, new GetRCOMInCabOutgoingFormMessages_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response carries only the return value and errorMsg, so the results array has two
        /// entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetFormDefinitions_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFormDefinitions_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("GetFormDefinitions_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetFormDefinitions_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetFormDefinitions_v1Async(usn, pwd, columns, options, null);
        }
        
        public void GetFormDefinitions_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetFormDefinitions_v1OperationCompleted == null)) {
                this.GetFormDefinitions_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormDefinitions_v1OperationCompleted);
            }
            this.InvokeAsync("GetFormDefinitions_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options}, this.GetFormDefinitions_v1OperationCompleted, userState);
        }
        
        private void OnGetFormDefinitions_v1OperationCompleted(object arg) {
            if ((this.GetFormDefinitions_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormDefinitions_v1Completed(this, new GetFormDefinitions_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// unsolicited is serialized as an XML boolean. status and the form identifiers are plain
        /// ints, passed through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/AddFormDefinition_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddFormDefinition_v1(string usn, string pwd, string options, int formID, int formVersion, int formSchema, string displayName, int status, string formDefinition, bool unsolicited, out string errorMsg) {
            object[] results = this.Invoke("AddFormDefinition_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        formID,
                        formVersion,
                        formSchema,
                        displayName,
                        status,
                        formDefinition,
                        unsolicited});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void AddFormDefinition_v1Async(string usn, string pwd, string options, int formID, int formVersion, int formSchema, string displayName, int status, string formDefinition, bool unsolicited) {
            this.AddFormDefinition_v1Async(usn, pwd, options, formID, formVersion, formSchema, displayName, status, formDefinition, unsolicited, null);
        }
        
        public void AddFormDefinition_v1Async(string usn, string pwd, string options, int formID, int formVersion, int formSchema, string displayName, int status, string formDefinition, bool unsolicited, object userState) {
            if ((this.AddFormDefinition_v1OperationCompleted == null)) {
                this.AddFormDefinition_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFormDefinition_v1OperationCompleted);
            }
            this.InvokeAsync("AddFormDefinition_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        formID,
                        formVersion,
                        formSchema,
                        displayName,
                        status,
                        formDefinition,
                        unsolicited}, this.AddFormDefinition_v1OperationCompleted, userState);
        }
        
        private void OnAddFormDefinition_v1OperationCompleted(object arg) {
            if ((this.AddFormDefinition_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFormDefinition_v1Completed(this, new AddFormDefinition_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetRCOMInCabStops_v1 and _v2 have identical signatures. They differ only by the
        /// operation name and SOAP action, which select the server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetRCOMInCabStops_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRCOMInCabStops_v1(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetRCOMInCabStops_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetRCOMInCabStops_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows) {
            this.GetRCOMInCabStops_v1Async(usn, pwd, columns, options, earliestCreationTime, startPointGeneration, requestedNumRows, null);
        }
        
        public void GetRCOMInCabStops_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetRCOMInCabStops_v1OperationCompleted == null)) {
                this.GetRCOMInCabStops_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRCOMInCabStops_v1OperationCompleted);
            }
            this.InvokeAsync("GetRCOMInCabStops_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows}, this.GetRCOMInCabStops_v1OperationCompleted, userState);
        }
        
        private void OnGetRCOMInCabStops_v1OperationCompleted(object arg) {
            if ((this.GetRCOMInCabStops_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRCOMInCabStops_v1Completed(this, new GetRCOMInCabStops_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the v2 operation. Its result indexes are the same as v1: 0 is the return value,
        /// then errorMsg, lastGeneration and adjustedNumRows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetRCOMInCabStops_v2", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRCOMInCabStops_v2(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetRCOMInCabStops_v2", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetRCOMInCabStops_v2Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows) {
            this.GetRCOMInCabStops_v2Async(usn, pwd, columns, options, earliestCreationTime, startPointGeneration, requestedNumRows, null);
        }
        
        public void GetRCOMInCabStops_v2Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestCreationTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetRCOMInCabStops_v2OperationCompleted == null)) {
                this.GetRCOMInCabStops_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRCOMInCabStops_v2OperationCompleted);
            }
            this.InvokeAsync("GetRCOMInCabStops_v2", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestCreationTime,
                        startPointGeneration,
                        requestedNumRows}, this.GetRCOMInCabStops_v2OperationCompleted, userState);
        }
        
        private void OnGetRCOMInCabStops_v2OperationCompleted(object arg) {
            if ((this.GetRCOMInCabStops_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRCOMInCabStops_v2Completed(this, new GetRCOMInCabStops_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The time argument here is named earliestUpdateTime rather than earliestCreationTime.
        /// Because the style is Wrapped, that name is the element name sent to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetRCOMInCabTrips_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRCOMInCabTrips_v1(string usn, string pwd, string[] columns, string options, System.DateTime earliestUpdateTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetRCOMInCabTrips_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestUpdateTime,
                        startPointGeneration,
                        requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetRCOMInCabTrips_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestUpdateTime, long startPointGeneration, int requestedNumRows) {
            this.GetRCOMInCabTrips_v1Async(usn, pwd, columns, options, earliestUpdateTime, startPointGeneration, requestedNumRows, null);
        }
        
        public void GetRCOMInCabTrips_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime earliestUpdateTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetRCOMInCabTrips_v1OperationCompleted == null)) {
                this.GetRCOMInCabTrips_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRCOMInCabTrips_v1OperationCompleted);
            }
            this.InvokeAsync("GetRCOMInCabTrips_v1", new object[] {
                        usn,
                        pwd,
                        columns,
                        options,
                        earliestUpdateTime,
                        startPointGeneration,
                        requestedNumRows}, this.GetRCOMInCabTrips_v1OperationCompleted, userState);
        }
        
        private void OnGetRCOMInCabTrips_v1OperationCompleted(object arg) {
            if ((this.GetRCOMInCabTrips_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRCOMInCabTrips_v1Completed(this, new GetRCOMInCabTrips_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vehicleId and guid come before the form fields. The results array has three entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/CreateIncomingInCabMessage_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateIncomingInCabMessage_v1(string usn, string pwd, string options, int vehicleId, System.Guid guid, int formId, int formVersion, int formSchema, string message, out string errorMsg, out long messageId) {
            object[] results = this.Invoke("CreateIncomingInCabMessage_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleId,
                        guid,
                        formId,
                        formVersion,
                        formSchema,
                        message});
            errorMsg = ((string)(results[1]));
            // messageId is unboxed as long from index 2, after errorMsg at index 1.
            messageId = ((long)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState, like the other short overloads.
        /// </summary>
        public void CreateIncomingInCabMessage_v1Async(string usn, string pwd, string options, int vehicleId, System.Guid guid, int formId, int formVersion, int formSchema, string message) {
            this.CreateIncomingInCabMessage_v1Async(usn, pwd, options, vehicleId, guid, formId, formVersion, formSchema, message, null);
        }

        public void CreateIncomingInCabMessage_v1Async(string usn, string pwd, string options, int vehicleId, System.Guid guid, int formId, int formVersion, int formSchema, string message, object userState) {
            if ((this.CreateIncomingInCabMessage_v1OperationCompleted == null)) {
                this.CreateIncomingInCabMessage_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateIncomingInCabMessage_v1OperationCompleted);
            }
            this.InvokeAsync("CreateIncomingInCabMessage_v1", new object[] {
                        usn,
                        pwd,
                        options,
                        vehicleId,
                        guid,
                        formId,
                        formVersion,
                        formSchema,
                        message}, this.CreateIncomingInCabMessage_v1OperationCompleted, userState);
        }

        private void OnCreateIncomingInCabMessage_v1OperationCompleted(object arg) {
            if ((this.CreateIncomingInCabMessage_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateIncomingInCabMessage_v1Completed(this, new CreateIncomingInCabMessage_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// True for a service on this machine at a non-system port, where the default credentials
        /// are used.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (string.IsNullOrEmpty(url)) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            return wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localhost", System.StringComparison.OrdinalIgnoreCase) == 0;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetLatestVehicleReadings_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestVehicleReadings_v1(string usn, string pwd, string[] columns, string options, out string errorMsg) {
            object[] results = this.Invoke("GetLatestVehicleReadings_v1", new object[] {
                        usn,
                    pwd,
                    columns,
                    options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void GetLatestVehicleReadings_v1Async(string usn, string pwd, string[] columns, string options) {
            this.GetLatestVehicleReadings_v1Async(usn, pwd, columns, options, null);
        }

        public void GetLatestVehicleReadings_v1Async(string usn, string pwd, string[] columns, string options, object userState) {
            if ((this.GetLatestVehicleReadings_v1OperationCompleted == null)) {
                this.GetLatestVehicleReadings_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestVehicleReadings_v1OperationCompleted);
            }
            this.InvokeAsync("GetLatestVehicleReadings_v1", new object[] {
                        usn,
                    pwd,
                    columns,
                    options}, this.GetLatestVehicleReadings_v1OperationCompleted, userState);
        }

        private void OnGetLatestVehicleReadings_v1OperationCompleted(object arg) {
            if ((this.GetLatestVehicleReadings_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestVehicleReadings_v1Completed(this, new GetLatestVehicleReadings_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetLiveTachographEvents_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLiveTachographEvents_v1(string usn, string pwd, int requestedNumRows, string[] columns, System.DateTime startTime, long startPointGeneration, string options, out long lastGeneration, out string errorMsg, out int adjustedNumRows) {
            object[] results = this.Invoke("GetLiveTachographEvents_v1", new object[] {
                        usn,
                    pwd,
                    requestedNumRows,
                    columns,
                    startTime,
                    startPointGeneration,
                    options});
            lastGeneration = ((long)(results[1]));
            errorMsg = ((string)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetLiveTachographEvents_v1Async(string usn, string pwd, int requestedNumRows, string[] columns, System.DateTime startTime, long startPointGeneration, string options) {
            this.GetLiveTachographEvents_v1Async(usn, pwd, requestedNumRows, columns, startTime, startPointGeneration, options, null);
        }

        public void GetLiveTachographEvents_v1Async(string usn, string pwd, int requestedNumRows, string[] columns, System.DateTime startTime, long startPointGeneration, string options, object userState) {
            if ((this.GetLiveTachographEvents_v1OperationCompleted == null)) {
                this.GetLiveTachographEvents_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLiveTachographEvents_v1OperationCompleted);
            }
            this.InvokeAsync("GetLiveTachographEvents_v1", new object[] {
                        usn,
                    pwd,
                    requestedNumRows,
                    columns,
                    startTime,
                    startPointGeneration,
                    options}, this.GetLiveTachographEvents_v1OperationCompleted, userState);
        }

        private void OnGetLiveTachographEvents_v1OperationCompleted(object arg) {
            if ((this.GetLiveTachographEvents_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLiveTachographEvents_v1Completed(this, new GetLiveTachographEvents_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetPTOEvents_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPTOEvents_v1(string usn, string pwd, string[] columns, string options, System.DateTime startTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetPTOEvents_v1", new object[] {
                        usn,
                    pwd,
                    columns,
                    options,
                    startTime,
                    startPointGeneration,
                    requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetPTOEvents_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startTime, long startPointGeneration, int requestedNumRows) {
            this.GetPTOEvents_v1Async(usn, pwd, columns, options, startTime, startPointGeneration, requestedNumRows, null);
        }

        public void GetPTOEvents_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetPTOEvents_v1OperationCompleted == null)) {
                this.GetPTOEvents_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPTOEvents_v1OperationCompleted);
            }
            this.InvokeAsync("GetPTOEvents_v1", new object[] {
                        usn,
                    pwd,
                    columns,
                    options,
                    startTime,
                    startPointGeneration,
                    requestedNumRows}, this.GetPTOEvents_v1OperationCompleted, userState);
        }

        private void OnGetPTOEvents_v1OperationCompleted(object arg) {
            if ((this.GetPTOEvents_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPTOEvents_v1Completed(this, new GetPTOEvents_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/GetVehicleStops_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehicleStops_v1(string usn, string pwd, string[] columns, string options, System.DateTime startTime, long startPointGeneration, int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows) {
            object[] results = this.Invoke("GetVehicleStops_v1", new object[] {
                        usn,
                    pwd,
                    columns,
                    options,
                    startTime,
                    startPointGeneration,
                    requestedNumRows});
            errorMsg = ((string)(results[1]));
            lastGeneration = ((long)(results[2]));
            adjustedNumRows = ((int)(results[3]));
            return ((string)(results[0]));
        }

        public void GetVehicleStops_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startTime, long startPointGeneration, int requestedNumRows) {
            this.GetVehicleStops_v1Async(usn, pwd, columns, options, startTime, startPointGeneration, requestedNumRows, null);
        }

        public void GetVehicleStops_v1Async(string usn, string pwd, string[] columns, string options, System.DateTime startTime, long startPointGeneration, int requestedNumRows, object userState) {
            if ((this.GetVehicleStops_v1OperationCompleted == null)) {
                this.GetVehicleStops_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleStops_v1OperationCompleted);
            }
            this.InvokeAsync("GetVehicleStops_v1", new object[] {
                        usn,
                    pwd,
                    columns,
                    options,
                    startTime,
                    startPointGeneration,
                    requestedNumRows}, this.GetVehicleStops_v1OperationCompleted, userState);
        }

        private void OnGetVehicleStops_v1OperationCompleted(object arg) {
            if ((this.GetVehicleStops_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleStops_v1Completed(this, new GetVehicleStops_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.lantevel.ie/DeleteJob_v1", RequestNamespace="http://FleetManagerAPI.lantevel.ie/", ResponseNamespace="http://FleetManagerAPI.lantevel.ie/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteJob_v1(string usn, string pwd, int tripID, string options, out string errorMsg) {
            object[] results = this.Invoke("DeleteJob_v1", new object[] {
                        usn,
                    pwd,
                    tripID,
                    options});
            errorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void DeleteJob_v1Async(string usn, string pwd, int tripID, string options) {
            this.DeleteJob_v1Async(usn, pwd, tripID, options, null);
        }

        public void DeleteJob_v1Async(string usn, string pwd, int tripID, string options, object userState) {
            if ((this.DeleteJob_v1OperationCompleted == null)) {
                this.DeleteJob_v1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteJob_v1OperationCompleted);
            }
            this.InvokeAsync("DeleteJob_v1", new object[] {
                        usn,
                    pwd,
                    tripID,
                    options}, this.DeleteJob_v1OperationCompleted, userState);
        }

        private void OnDeleteJob_v1OperationCompleted(object arg) {
            if ((this.DeleteJob_v1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteJob_v1Completed(this, new DeleteJob_v1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
#pragma warning restore 1591
