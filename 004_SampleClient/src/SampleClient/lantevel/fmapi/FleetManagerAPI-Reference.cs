namespace SampleClient.lantevel.fmapi {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FleetManagerAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/ReadDataItem_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/UpdateDataItem_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/DeleteDataItem_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/AddDataItemGroup_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/AddDataItemFleet_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/SendRCOMInCabFormMessage_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/GetRCOMInCabIncomingFormMessages_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/GetRCOMInCabOutgoingFormMessages_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/GetFormDefinitions_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/AddFormDefinition_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/GetRCOMInCabStops_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/GetRCOMInCabStops_v2", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/GetRCOMInCabTrips_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://FleetManagerAPI.example/CreateIncomingInCabMessage_v1", RequestNamespace="http://FleetManagerAPI.example/", ResponseNamespace="http://FleetManagerAPI.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
    }
}
