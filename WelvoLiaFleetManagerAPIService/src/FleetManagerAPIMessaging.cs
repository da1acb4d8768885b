/*
 * Serves the in-cab form, message, data-item and location operations of the FleetManagerAPI web
 * service. Most web methods pass their own name, the caller's usn and pwd and a lambda to Run,
 * which hands the lambda a customer value c and fills errorMsg. The lambda checks arguments
 * through APIUtils, then either calls a stored procedure with RunProcedure or reads a view with
 * ReadView or ReadGenerations. Ids and counts that must leave through out parameters are first
 * stored in locals captured by the lambda and copied out after Run returns, because C# does not
 * let a lambda assign an out parameter. The two form-message feeds go through GenerationFeed
 * instead of Run.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using WelvoLia.CydeVo.Database;
using WelvoLia.FleetManagerAPI.MidTierLib;

namespace WelvoLia.FleetManagerAPI.Service
{
    /// <summary>Operations on in-cab forms and messages, data items and locations.</summary>
    public partial class FleetManagerAPI
    {
        /// <summary>The columns of EX_Locations2, which GetLocations_v1 does not take from the caller.</summary>
        private static readonly string[] LocationColumns = { "LocationID", "LocationName", "UserData", "CategoryName", "Polygon", "Deleted", "GenerationNumber" };

        /// <summary>
        /// Reads the EX_FormDefinitions view with an empty filter, passing the caller's columns and
        /// options straight through; the ?? "" means the SOAP caller gets an empty string rather
        /// than null whenever Run yields null.
        /// </summary>
        [WebMethod]
        public string GetFormDefinitions_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("GetFormDefinitions_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_FormDefinitions", "", columns, options)) ?? "";
        }

        [WebMethod]
        public string AddFormDefinition_v1(string usn, string pwd, string options, int formID, int formVersion, int formSchema, string displayName, int status,
            string formDefinition, bool unsolicited, out string errorMsg)
        {
            return Run("AddFormDefinition_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(formID, "formID");
                APIUtils.LogAndValidateParam(formVersion, "formVersion");
                APIUtils.LogAndValidateParam(displayName, "displayName");
                APIUtils.LogAndValidateParam(formDefinition, "formDefinition");
                var idParam = new SPParamOut("@formDefinitionID", typeof(int), 0);
                RunProcedure(c, "EX_AddFormDefinition", SPParamIn.New("@formID", formID), SPParamIn.New("@formVersion", formVersion), SPParamIn.New("@formSchema", formSchema),
                    SPParamIn.New("@displayName", displayName), SPParamIn.New("@status", status), SPParamIn.New("@formDefinition", formDefinition),
                    SPParamIn.New("@unsolicited", unsolicited), idParam);
                return Convert.ToString(idParam.Value);
            }) ?? "";
        }

        [WebMethod]
        public string CreateIncomingInCabMessage_v1(string usn, string pwd, string options, int vehicleId, Guid guid, int formId, int formVersion, int formSchema,
            string message, out string errorMsg, out long messageId)
        {
            // Captured by the lambda so that @messageId can reach the out parameter; it stays 0 if
            // the lambda never reaches the assignment.
            long id = 0;
            string result = Run("CreateIncomingInCabMessage_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(vehicleId, "vehicleId");
                APIUtils.LogAndValidateParam(message, "message");
                var idParam = new SPParamOut("@messageId", typeof(long), 0);
                RunProcedure(c, "EX_CreateIncomingInCabMessage", SPParamIn.New("@vehicleId", vehicleId), SPParamIn.New("@guid", guid), SPParamIn.New("@formId", formId),
                    SPParamIn.New("@formVersion", formVersion), SPParamIn.New("@formSchema", formSchema), SPParamIn.New("@message", message), idParam);
                id = Convert.ToInt64(idParam.Value);
                return id.ToString();
            });
            messageId = id;
            return result ?? "";
        }

        /// <summary>
        /// Feeds EX_IncomingFormMessages by GenerationNumber through GenerationFeed, which also
        /// gets CreationTime as its time column together with earliestCreationTime. Unlike most
        /// methods here, the result is returned exactly as GenerationFeed gives it, with no ?? "".
        /// </summary>
        [WebMethod]
        public string GetRCOMInCabIncomingFormMessages_v1(string usn, string pwd, string[] columns, string options, DateTime earliestCreationTime, long startPointGeneration,
            int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetRCOMInCabIncomingFormMessages_v1", usn, pwd, "EX_IncomingFormMessages", "GenerationNumber", "CreationTime", columns, options,
                earliestCreationTime, ref startPointGeneration, ref requestedNumRows, out errorMsg);
            // startPointGeneration and requestedNumRows went in by ref, so whatever GenerationFeed
            // left in them is handed back as lastGeneration and adjustedNumRows; this copy is what
            // lets the same values serve as request arguments and as results.
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        /// <summary>
        /// Same feed as GetRCOMInCabIncomingFormMessages_v1, but over EX_OutgoingFormMessages; the
        /// ref-updated generation and row count are again copied into lastGeneration and
        /// adjustedNumRows.
        /// </summary>
        [WebMethod]
        public string GetRCOMInCabOutgoingFormMessages_v1(string usn, string pwd, string[] columns, string options, DateTime earliestCreationTime, long startPointGeneration,
            int requestedNumRows, out string errorMsg, out long lastGeneration, out int adjustedNumRows)
        {
            string result = GenerationFeed("GetRCOMInCabOutgoingFormMessages_v1", usn, pwd, "EX_OutgoingFormMessages", "GenerationNumber", "CreationTime", columns, options,
                earliestCreationTime, ref startPointGeneration, ref requestedNumRows, out errorMsg);
            lastGeneration = startPointGeneration;
            adjustedNumRows = requestedNumRows;
            return result;
        }

        [WebMethod]
        public string InsertDataItems_v1(string usn, string pwd, string options, string dataItemType, string dataItem, int groupID, out long itemID, out string errorMsg)
        {
            long id = 0;
            string result = Run("InsertDataItems_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(dataItemType, "dataItemType");
                APIUtils.LogAndValidateParam(dataItem, "dataItem");
                APIUtils.LogAndValidateParam(groupID, "groupID");
                var idParam = new SPParamOut("@itemID", typeof(long), 0);
                RunProcedure(c, "EX_InsertDataItem", SPParamIn.New("@dataItemType", dataItemType), SPParamIn.New("@dataItem", dataItem), SPParamIn.New("@groupID", groupID), idParam);
                id = Convert.ToInt64(idParam.Value);
                return id.ToString();
            });
            itemID = id;
            return result ?? "";
        }

        [WebMethod]
        public string UpdateDataItem_v1(string usn, string pwd, string options, long itemID, string data, out string errorMsg, out int returnValue)
        {
            int changed = 0;
            string result = Run("UpdateDataItem_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(itemID, "itemID");
                APIUtils.LogAndValidateParam(data, "data");
                var changedParam = new SPParamOut("@returnValue", typeof(int), 0);
                RunProcedure(c, "EX_UpdateDataItem", SPParamIn.New("@itemID", itemID), SPParamIn.New("@data", data), changedParam);
                changed = Convert.ToInt32(changedParam.Value);
                return changed.ToString();
            });
            returnValue = changed;
            return result ?? "";
        }

        [WebMethod]
        public string DeleteDataItem_v1(string usn, string pwd, string options, int itemID, out string errorMsg, out int returnValue)
        {
            int deleted = 0;
            string result = Run("DeleteDataItem_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(itemID, "itemID");
                var deletedParam = new SPParamOut("@returnValue", typeof(int), 0);
                RunProcedure(c, "EX_DeleteDataItem", SPParamIn.New("@itemID", itemID), deletedParam);
                deleted = Convert.ToInt32(deletedParam.Value);
                return deleted.ToString();
            });
            returnValue = deleted;
            return result ?? "";
        }

        [WebMethod]
        public string ReadDataItem_v1(string usn, string pwd, string options, long itemID, out string errorMsg, out string dataItem)
        {
            string data = "";
            string result = Run("ReadDataItem_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(itemID, "itemID");
                var dataParam = new SPParamOut("@dataItem", typeof(string), -1);
                RunProcedure(c, "EX_ReadDataItem", SPParamIn.New("@itemID", itemID), dataParam);
                data = Convert.ToString(dataParam.Value);
                return itemID.ToString();
            });
            dataItem = data;
            return result ?? "";
        }

        /// <summary>
        /// Lists EX_AllDataItems with the filter "where Deleted = 0", so rows whose Deleted column
        /// is non-zero are left out.
        /// </summary>
        [WebMethod]
        public string ReadAllDataItems_v1(string usn, string pwd, string[] columns, string options, out string errorMsg)
        {
            return Run("ReadAllDataItems_v1", usn, pwd, out errorMsg, c => ReadView(c, "EX_AllDataItems", "where Deleted = 0", columns, options)) ?? "";
        }

        /// <summary>
        /// Creates a group through EX_AddDataItemGroup. Unlike the other adds, it uses no output
        /// parameter and takes the first column of the first row of the procedure's first result
        /// table as the answer. The procedure must therefore return at least one row, since Rows[0]
        /// on an empty table throws. groupName is checked; guid is passed as given.
        /// </summary>
        [WebMethod]
        public string AddDataItemGroup_v1(string usn, string pwd, string options, Guid guid, string groupName, out string errorMsg)
        {
            return Run("AddDataItemGroup_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(groupName, "groupName");
                return Convert.ToString(RunProcedure(c, "EX_AddDataItemGroup", SPParamIn.New("@guid", guid), SPParamIn.New("@groupName", groupName)).Tables[0].Rows[0][0]);
            }) ?? "";
        }

        /// <summary>
        /// Same shape as AddDataItemGroup_v1: it sends groupID and guid to EX_AddDataItemFleet and
        /// returns the first cell of the first result table as text.
        /// </summary>
        [WebMethod]
        public string AddDataItemFleet_v1(string usn, string pwd, string options, int groupID, Guid guid, out string errorMsg)
        {
            return Run("AddDataItemFleet_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(groupID, "groupID");
                return Convert.ToString(RunProcedure(c, "EX_AddDataItemFleet", SPParamIn.New("@groupID", groupID), SPParamIn.New("@guid", guid)).Tables[0].Rows[0][0]);
            }) ?? "";
        }

        [WebMethod]
        public string CreateLocation_v1(string usn, string pwd, string options, string locationName, string userData, string categoryName, string polygon, out string errorMsg)
        {
            return Run("CreateLocation_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(locationName, "locationName");
                APIUtils.LogAndValidateParamAllowEmptyString(userData, "userData");
                APIUtils.LogAndValidateParamAllowEmptyString(categoryName, "categoryName");
                APIUtils.LogAndValidateParam(polygon, "polygon");
                var idParam = new SPParamOut("@locationID", typeof(int), 0);
                RunProcedure(c, "EX_CreateLocation", SPParamIn.New("@locationName", locationName), SPParamIn.New("@userData", userData),
                    SPParamIn.New("@categoryName", categoryName), SPParamIn.New("@polygon", polygon), idParam);
                return Convert.ToString(idParam.Value);
            }) ?? "";
        }

        /// <summary>
        /// Only errorMsg is returned; the XmlElement attribute on the return value serializes it as
        /// an element named errorMsg, and the lambda's "" result is dropped. In this method
        /// userData and categoryName reach EX_UpdateLocation without an APIUtils call.
        /// </summary>
        [WebMethod]
        [return: XmlElement("errorMsg")]
        public string UpdateLocation_v1(string usn, string pwd, string options, int locationId, string locationName, string userData, string categoryName, string polygon)
        {
            string errorMsg;
            Run("UpdateLocation_v1", usn, pwd, out errorMsg, c =>
            {
                APIUtils.LogAndValidateParam(locationId, "locationId");
                APIUtils.LogAndValidateParam(locationName, "locationName");
                APIUtils.LogAndValidateParam(polygon, "polygon");
                RunProcedure(c, "EX_UpdateLocation", SPParamIn.New("@locationId", locationId), SPParamIn.New("@locationName", locationName),
                    SPParamIn.New("@userData", userData), SPParamIn.New("@categoryName", categoryName), SPParamIn.New("@polygon", polygon));
                return "";
            });
            return errorMsg;
        }

        /// <summary>
        /// Reads EX_Locations2 with the fixed LocationColumns, keeping rows whose GenerationNumber
        /// is strictly above generationNumber, in ascending order; because of the strict
        /// comparison, a row at exactly the passed generation is not returned again.
        /// generationNumber and requestedNumRows are captured and passed by ref, and their values
        /// after Run become lastGeneration and adjustedNumRows. If the lambda never runs, both come
        /// back as passed in.
        /// </summary>
        [WebMethod]
        public string GetLocations_v1(string usn, string pwd, string options, long generationNumber, int requestedNumRows, out string errorMsg,
            out long lastGeneration, out int adjustedNumRows)
        {
            string result = Run("GetLocations_v1", usn, pwd, out errorMsg, c => ReadGenerations(c, "EX_Locations2", "GenerationNumber",
                "where GenerationNumber > @generation order by GenerationNumber", LocationColumns, options, ref requestedNumRows, ref generationNumber));
            lastGeneration = generationNumber;
            adjustedNumRows = requestedNumRows;
            return result ?? "";
        }

        /// <summary>
        /// Hands RunForId the procedure EX_DeleteLocation with the parameter name and value for
        /// locationId; its string goes back directly as the errorMsg element.
        /// </summary>
        [WebMethod]
        [return: XmlElement("errorMsg")]
        public string DeleteLocation_v1(string usn, string pwd, string options, int locationId)
        {
            return RunForId("DeleteLocation_v1", usn, pwd, "EX_DeleteLocation", "locationId", locationId);
        }
    }
}
