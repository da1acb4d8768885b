/*
 * Defines the enum and the callback types that an event-based asynchronous SOAP client needs: for
 * each remote operation, a delegate with the standard (sender, e) shape and an args class deriving
 * from AsyncCompletedEventArgs. Each args constructor hands exception, cancelled and userState to
 * the base class, so a handler reads the outcome through Error, Cancelled and UserState. The
 * constructors are internal, so only code compiled into this assembly can create an instance and
 * raise a handler with it. Every class is partial, so other declarations may add members. The
 * pairs share no state and need no call order among themselves.
 */
namespace SampleClient.lantevel.fmapi {
    using System;

    /// <summary>The SOAP enumeration that RemoteReeferConfigQueueSetFridgeOpMode_v1 takes.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://FleetManagerAPI.lantevel.ie/")]
    public enum ReeferOpMode {
        /// <summary>
        /// StartStop is declared first, so it has the implicit value 0 and is what an unassigned
        /// ReeferOpMode field or default(ReeferOpMode) holds. XmlSerializer writes the member name
        /// rather than the number, so renaming this member changes the text placed in the XML.
        /// </summary>
        StartStop,
        /// <summary>
        /// Continuous takes the implicit value 1. Because the XML carries names, reordering members
        /// changes only in-process numbers. A cast such as (ReeferOpMode)2 compiles but has no
        /// name, and XmlSerializer throws when asked to write it; reading a response whose text
        /// matches no member name also makes it throw.
        /// </summary>
        Continuous,
    }

    /// <summary>
    /// Attaching several methods with += builds a multicast delegate that calls them in the order
    /// they were added, each with the same sender and args object.
    /// </summary>
    public delegate void GetGPSReadings_v1CompletedEventHandler(object sender, GetGPSReadings_v1CompletedEventArgs e);

    public partial class GetGPSReadings_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception marks a failed call and cancelled marks an abandoned one; the base
        /// class stores both as given. Its protected RaiseExceptionIfNecessary, callable from
        /// members of this class or another partial part, checks Error first and throws
        /// TargetInvocationException wrapping it, then throws InvalidOperationException if
        /// Cancelled is true.
        /// </summary>
        internal GetGPSReadings_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// A separate type from the GetGPSReadings_v1 pair even though the signatures match: C# does
    /// not convert one delegate type to another, so a delegate instance built for one event cannot
    /// be attached to the other, though the same method can be wrapped in either.
    /// </summary>
    public delegate void GetGpsReadingsForVehicle_v1CompletedEventHandler(object sender, GetGpsReadingsForVehicle_v1CompletedEventArgs e);

    public partial class GetGpsReadingsForVehicle_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// userState becomes the base class's UserState unchanged; passing a distinct object per
        /// call lets one handler that serves several calls tell which call finished. A null token
        /// is stored and read back as null.
        /// </summary>
        internal GetGpsReadingsForVehicle_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Delegate parameters are contravariant in method group conversions, so one method declared as
    /// (object, AsyncCompletedEventArgs) converts to this or any other handler type here, giving a
    /// single place to handle failures for all operations.
    /// </summary>
    public delegate void GetFMSTrips_v1CompletedEventHandler(object sender, GetFMSTrips_v1CompletedEventArgs e);

    public partial class GetFMSTrips_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The class is partial and not sealed, but its only constructor is internal, so a subclass
        /// in another assembly has no accessible constructor to chain to and cannot be written
        /// there.
        /// </summary>
        internal GetFMSTrips_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Cancelled can be true while Error is null, so a handler that tests only Error would treat a
    /// cancelled call as a success.
    /// </summary>
    public delegate void GetFMSHarshBrakes_v1CompletedEventHandler(object sender, GetFMSHarshBrakes_v1CompletedEventArgs e);

    public partial class GetFMSHarshBrakes_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Traced through the base class: built with exception null and cancelled false,
        /// RaiseExceptionIfNecessary returns normally; built with an exception and cancelled true,
        /// it throws TargetInvocationException for the error and never reaches the cancellation
        /// check.
        /// </summary>
        internal GetFMSHarshBrakes_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Removing a handler with -= needs a delegate equal to the one added, meaning the same method
    /// on the same target; a lambda written out twice yields two different delegates, and the
    /// removal then leaves the first one attached.
    /// </summary>
    public delegate void GetCurrentDataTerminalStatus_v1CompletedEventHandler(object sender, GetCurrentDataTerminalStatus_v1CompletedEventArgs e);

    public partial class GetCurrentDataTerminalStatus_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The TargetInvocationException raised for a stored error wraps it, so the original
        /// failure is read from its InnerException.
        /// </summary>
        internal GetCurrentDataTerminalStatus_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Error, Cancelled and UserState have only getters, so the outcome cannot be changed through
    /// them by an earlier handler in the same invocation list.
    /// </summary>
    public delegate void GetRCOMCANFaultCodes_v1CompletedEventHandler(object sender, GetRCOMCANFaultCodes_v1CompletedEventArgs e);

    public partial class GetRCOMCANFaultCodes_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// AsyncCompletedEventArgs derives from EventArgs, so this args object can be handed to any
        /// code that accepts an EventArgs, such as a shared logging method.
        /// </summary>
        internal GetRCOMCANFaultCodes_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetVehicleWorkingSummary_v1CompletedEventHandler(object sender, GetVehicleWorkingSummary_v1CompletedEventArgs e);

    public partial class GetVehicleWorkingSummary_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVehicleWorkingSummary_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// These delegates are not EventHandler&lt;T&gt;; an API typed to EventHandler&lt;T&gt; needs a
    /// small wrapper method or lambda that forwards sender and e to a handler of this type.
    /// </summary>
    public delegate void GetVehicleActivities_v1CompletedEventHandler(object sender, GetVehicleActivities_v1CompletedEventArgs e);

    public partial class GetVehicleActivities_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVehicleActivities_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// An event with no subscribers holds a null delegate, and invoking null throws
    /// NullReferenceException, so code raising this handler has to test for null first.
    /// </summary>
    public delegate void CreateAdminUser_v1CompletedEventHandler(object sender, CreateAdminUser_v1CompletedEventArgs e);

    public partial class CreateAdminUser_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateAdminUser_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Delegates are immutable: += and -= store a new instance. Copying the event field to a local
    /// before the null test keeps a concurrent -= from emptying it between the test and the call.
    /// </summary>
    public delegate void CreateFuelPurchasedRecord_v1CompletedEventHandler(object sender, CreateFuelPurchasedRecord_v1CompletedEventArgs e);

    public partial class CreateFuelPurchasedRecord_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateFuelPurchasedRecord_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetVehicleInspectionDetails_v1CompletedEventHandler(object sender, GetVehicleInspectionDetails_v1CompletedEventArgs e);

    public partial class GetVehicleInspectionDetails_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVehicleInspectionDetails_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetVehicles_v2CompletedEventHandler(object sender, GetVehicles_v2CompletedEventArgs e);

    public partial class GetVehicles_v2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Worked case: two calls started with tokens "a" and "b" report through the same handler
        /// type; the handler that sees UserState equal to "b" is looking at the second call,
        /// whatever order the completions arrive in.
        /// </summary>
        internal GetVehicles_v2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void CreateVehicle_v1CompletedEventHandler(object sender, CreateVehicle_v1CompletedEventArgs e);

    public partial class CreateVehicle_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateVehicle_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void DeleteVehicle_v1CompletedEventHandler(object sender, DeleteVehicle_v1CompletedEventArgs e);

    public partial class DeleteVehicle_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteVehicle_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void SetVehicleInspectionProfileCompletedEventHandler(object sender, SetVehicleInspectionProfileCompletedEventArgs e);

    public partial class SetVehicleInspectionProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SetVehicleInspectionProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// GetDriverDetails_v1 and the v2 pair that follows are unrelated types; switching versions
    /// means changing the handler type, the args type and any cast of e together.
    /// </summary>
    public delegate void GetDriverDetails_v1CompletedEventHandler(object sender, GetDriverDetails_v1CompletedEventArgs e);

    public partial class GetDriverDetails_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetDriverDetails_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// A method written for the v1 args does not convert to this delegate, because its parameter
    /// type differs and neither args class derives from the other.
    /// </summary>
    public delegate void GetDriverDetails_v2CompletedEventHandler(object sender, GetDriverDetails_v2CompletedEventArgs e);

    public partial class GetDriverDetails_v2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetDriverDetails_v2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void CreateDriver_v1CompletedEventHandler(object sender, CreateDriver_v1CompletedEventArgs e);

    public partial class CreateDriver_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateDriver_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// CreateDriver_v2 exists beside CreateDriver_v1 rather than replacing it, and a handler of one
    /// type cannot be added to an event of the other.
    /// </summary>
    public delegate void CreateDriver_v2CompletedEventHandler(object sender, CreateDriver_v2CompletedEventArgs e);

    public partial class CreateDriver_v2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateDriver_v2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void UpdateDriver_v1CompletedEventHandler(object sender, UpdateDriver_v1CompletedEventArgs e);

    public partial class UpdateDriver_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateDriver_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Same split as for CreateDriver: UpdateDriver_v1 and UpdateDriver_v2 each need their own
    /// handler type.
    /// </summary>
    public delegate void UpdateDriver_v2CompletedEventHandler(object sender, UpdateDriver_v2CompletedEventArgs e);

    public partial class UpdateDriver_v2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateDriver_v2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void DeleteDriver_v1CompletedEventHandler(object sender, DeleteDriver_v1CompletedEventArgs e);

    public partial class DeleteDriver_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteDriver_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// An exception thrown inside a handler propagates out of the delegate call to the code that
    /// raised it, and no later handler in the invocation list runs.
    /// </summary>
    public delegate void AssignPin_v1CompletedEventHandler(object sender, AssignPin_v1CompletedEventArgs e);

    public partial class AssignPin_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal AssignPin_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RevokePin_v1CompletedEventHandler(object sender, RevokePin_v1CompletedEventArgs e);

    public partial class RevokePin_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RevokePin_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetCurrentDriverLoginDetails_v1CompletedEventHandler(object sender, GetCurrentDriverLoginDetails_v1CompletedEventArgs e);

    public partial class GetCurrentDriverLoginDetails_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetCurrentDriverLoginDetails_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// A handler outside the class cannot call the protected RaiseExceptionIfNecessary, so it tests
    /// Error and Cancelled itself before using the call's outcome; the base class has no separate
    /// success flag.
    /// </summary>
    public delegate void GetDriverAuthenticationEvents_v1CompletedEventHandler(object sender, GetDriverAuthenticationEvents_v1CompletedEventArgs e);

    public partial class GetDriverAuthenticationEvents_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetDriverAuthenticationEvents_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetDriverVehicleHistory_v1CompletedEventHandler(object sender, GetDriverVehicleHistory_v1CompletedEventArgs e);

    public partial class GetDriverVehicleHistory_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetDriverVehicleHistory_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// sender is typed object, so a handler that needs the raising instance has to cast it, and a
    /// direct cast throws at run time if some other object is passed.
    /// </summary>
    public delegate void GetGpsWithTemperature_v1CompletedEventHandler(object sender, GetGpsWithTemperature_v1CompletedEventArgs e);

    public partial class GetGpsWithTemperature_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetGpsWithTemperature_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void CreateLocation_v1CompletedEventHandler(object sender, CreateLocation_v1CompletedEventArgs e);

    public partial class CreateLocation_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateLocation_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void UpdateLocation_v1CompletedEventHandler(object sender, UpdateLocation_v1CompletedEventArgs e);

    public partial class UpdateLocation_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateLocation_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetLocations_v1CompletedEventHandler(object sender, GetLocations_v1CompletedEventArgs e);

    public partial class GetLocations_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetLocations_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void DeleteLocation_v1CompletedEventHandler(object sender, DeleteLocation_v1CompletedEventArgs e);

    public partial class DeleteLocation_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteLocation_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void CreateLocationWatchlistForVehicle_v1CompletedEventHandler(object sender, CreateLocationWatchlistForVehicle_v1CompletedEventArgs e);

    public partial class CreateLocationWatchlistForVehicle_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateLocationWatchlistForVehicle_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetLocationWatchlistBreaks_v1CompletedEventHandler(object sender, GetLocationWatchlistBreaks_v1CompletedEventArgs e);

    public partial class GetLocationWatchlistBreaks_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetLocationWatchlistBreaks_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Like every pair in this group, the args type shares no base beyond AsyncCompletedEventArgs,
    /// so code that treats several RemoteReeferConfigQueue operations alike works against that base
    /// type.
    /// </summary>
    public delegate void RemoteReeferConfigQueueEngineStart_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueEngineStart_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueEngineStart_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueEngineStart_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueueEngineStop_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueEngineStop_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueEngineStop_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueEngineStop_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueueChangeSetpoint_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueChangeSetpoint_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueChangeSetpoint_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueChangeSetpoint_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueueSetFridgeOpMode_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueSetFridgeOpMode_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueSetFridgeOpMode_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueSetFridgeOpMode_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueueClearAlarms_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueClearAlarms_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueClearAlarms_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueClearAlarms_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueueDefrost_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueDefrost_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueDefrost_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueDefrost_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueuePretrip_v1CompletedEventHandler(object sender, RemoteReeferConfigQueuePretrip_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueuePretrip_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueuePretrip_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueueSetIntellisenseProfile_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueSetIntellisenseProfile_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueSetIntellisenseProfile_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueSetIntellisenseProfile_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1CompletedEventHandler(object sender, RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigQueueDownloadIntellisenseProfiles_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// A handler attached with += is referenced by the delegate, so its target object stays
    /// reachable as long as the event source holds it; detaching with -= releases that reference.
    /// </summary>
    public delegate void GetRCOMDeviceRequestStatus_v1CompletedEventHandler(object sender, GetRCOMDeviceRequestStatus_v1CompletedEventArgs e);

    public partial class GetRCOMDeviceRequestStatus_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetRCOMDeviceRequestStatus_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void RemoteReeferConfigGetIntellisenseProfiles_v1CompletedEventHandler(object sender, RemoteReeferConfigGetIntellisenseProfiles_v1CompletedEventArgs e);

    public partial class RemoteReeferConfigGetIntellisenseProfiles_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal RemoteReeferConfigGetIntellisenseProfiles_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetHoSDutyStateChanges_v1CompletedEventHandler(object sender, GetHoSDutyStateChanges_v1CompletedEventArgs e);

    public partial class GetHoSDutyStateChanges_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetHoSDutyStateChanges_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// UserState is typed object; a handler that stored a typed token must cast it back, and a
    /// token of another type gives InvalidCastException on a direct cast or null with the as
    /// operator.
    /// </summary>
    public delegate void GetHoSDriverAvailableHours_v1CompletedEventHandler(object sender, GetHoSDriverAvailableHours_v1CompletedEventArgs e);

    public partial class GetHoSDriverAvailableHours_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetHoSDriverAvailableHours_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetHoSDriversDailyDutyLogSummary_v1CompletedEventHandler(object sender, GetHoSDriversDailyDutyLogSummary_v1CompletedEventArgs e);

    public partial class GetHoSDriversDailyDutyLogSummary_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetHoSDriversDailyDutyLogSummary_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetHoSDriversWithUpdatedDutyLogsSummary_v1CompletedEventHandler(object sender, GetHoSDriversWithUpdatedDutyLogsSummary_v1CompletedEventArgs e);

    public partial class GetHoSDriversWithUpdatedDutyLogsSummary_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetHoSDriversWithUpdatedDutyLogsSummary_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void SetTrailerNoForVehicle_v1CompletedEventHandler(object sender, SetTrailerNoForVehicle_v1CompletedEventArgs e);

    public partial class SetTrailerNoForVehicle_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SetTrailerNoForVehicle_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void SetShippingDocumentNoForVehicle_v1CompletedEventHandler(object sender, SetShippingDocumentNoForVehicle_v1CompletedEventArgs e);

    public partial class SetShippingDocumentNoForVehicle_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SetShippingDocumentNoForVehicle_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetTemperatureReadings_v1CompletedEventHandler(object sender, GetTemperatureReadings_v1CompletedEventArgs e);

    public partial class GetTemperatureReadings_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetTemperatureReadings_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Differs from GetTemperatureReadings_v1 only by the underscore, yet it is a separate type;
    /// picking the wrong one at a subscription is a compile error rather than a silent mix-up.
    /// </summary>
    public delegate void Get_TemperatureReadings_v1CompletedEventHandler(object sender, Get_TemperatureReadings_v1CompletedEventArgs e);

    public partial class Get_TemperatureReadings_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal Get_TemperatureReadings_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetFridgeAlarms_v1CompletedEventHandler(object sender, GetFridgeAlarms_v1CompletedEventArgs e);

    public partial class GetFridgeAlarms_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetFridgeAlarms_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void Get_ServiceInfo_v1CompletedEventHandler(object sender, Get_ServiceInfo_v1CompletedEventArgs e);

    public partial class Get_ServiceInfo_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal Get_ServiceInfo_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// GetServiceInfo_v1 and Get_ServiceInfo_v1 just above are distinct pairs with identical
    /// shapes; handlers are not interchangeable between them.
    /// </summary>
    public delegate void GetServiceInfo_v1CompletedEventHandler(object sender, GetServiceInfo_v1CompletedEventArgs e);

    public partial class GetServiceInfo_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetServiceInfo_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// The v1 vehicle-list pair is separate from GetVehicles_v2 declared earlier; each version's
    /// event needs its own handler type.
    /// </summary>
    public delegate void GetVehicles_v1CompletedEventHandler(object sender, GetVehicles_v1CompletedEventArgs e);

    public partial class GetVehicles_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVehicles_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetVehicleFolders_v1CompletedEventHandler(object sender, GetVehicleFolders_v1CompletedEventArgs e);

    public partial class GetVehicleFolders_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVehicleFolders_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetCurrentVehicleStatus_v1CompletedEventHandler(object sender, GetCurrentVehicleStatus_v1CompletedEventArgs e);

    public partial class GetCurrentVehicleStatus_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetCurrentVehicleStatus_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// The base class takes cancelled as a plain bool; nothing here ties it to a cancellation
    /// token, so its value is whatever the creating code passes.
    /// </summary>
    public delegate void ReadAllDataItems_v1CompletedEventHandler(object sender, ReadAllDataItems_v1CompletedEventArgs e);

    public partial class ReadAllDataItems_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal ReadAllDataItems_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void InsertDataItems_v1CompletedEventHandler(object sender, InsertDataItems_v1CompletedEventArgs e);

    public partial class InsertDataItems_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal InsertDataItems_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void ReadDataItem_v1CompletedEventHandler(object sender, ReadDataItem_v1CompletedEventArgs e);

    public partial class ReadDataItem_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal ReadDataItem_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void UpdateDataItem_v1CompletedEventHandler(object sender, UpdateDataItem_v1CompletedEventArgs e);

    public partial class UpdateDataItem_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpdateDataItem_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void DeleteDataItem_v1CompletedEventHandler(object sender, DeleteDataItem_v1CompletedEventArgs e);

    public partial class DeleteDataItem_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteDataItem_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void AddDataItemGroup_v1CompletedEventHandler(object sender, AddDataItemGroup_v1CompletedEventArgs e);

    public partial class AddDataItemGroup_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal AddDataItemGroup_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void AddDataItemFleet_v1CompletedEventHandler(object sender, AddDataItemFleet_v1CompletedEventArgs e);

    public partial class AddDataItemFleet_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal AddDataItemFleet_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void SendRCOMInCabFormMessage_v1CompletedEventHandler(object sender, SendRCOMInCabFormMessage_v1CompletedEventArgs e);

    public partial class SendRCOMInCabFormMessage_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SendRCOMInCabFormMessage_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetRCOMInCabIncomingFormMessages_v1CompletedEventHandler(object sender, GetRCOMInCabIncomingFormMessages_v1CompletedEventArgs e);

    public partial class GetRCOMInCabIncomingFormMessages_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetRCOMInCabIncomingFormMessages_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetRCOMInCabOutgoingFormMessages_v1CompletedEventHandler(object sender, GetRCOMInCabOutgoingFormMessages_v1CompletedEventArgs e);

    public partial class GetRCOMInCabOutgoingFormMessages_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetRCOMInCabOutgoingFormMessages_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// The delegate types here cannot be derived from, so only the args classes can gain members,
    /// through partial declarations or subclasses inside this assembly.
    /// </summary>
    public delegate void GetFormDefinitions_v1CompletedEventHandler(object sender, GetFormDefinitions_v1CompletedEventArgs e);

    public partial class GetFormDefinitions_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetFormDefinitions_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void AddFormDefinition_v1CompletedEventHandler(object sender, AddFormDefinition_v1CompletedEventArgs e);

    public partial class AddFormDefinition_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal AddFormDefinition_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetRCOMInCabStops_v1CompletedEventHandler(object sender, GetRCOMInCabStops_v1CompletedEventArgs e);

    public partial class GetRCOMInCabStops_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetRCOMInCabStops_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// GetRCOMInCabStops_v1 and this v2 pair are separate types; a method written for one version's
    /// args does not convert to the other's delegate.
    /// </summary>
    public delegate void GetRCOMInCabStops_v2CompletedEventHandler(object sender, GetRCOMInCabStops_v2CompletedEventArgs e);

    public partial class GetRCOMInCabStops_v2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetRCOMInCabStops_v2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetRCOMInCabTrips_v1CompletedEventHandler(object sender, GetRCOMInCabTrips_v1CompletedEventArgs e);

    public partial class GetRCOMInCabTrips_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetRCOMInCabTrips_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void CreateIncomingInCabMessage_v1CompletedEventHandler(object sender, CreateIncomingInCabMessage_v1CompletedEventArgs e);

    public partial class CreateIncomingInCabMessage_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal CreateIncomingInCabMessage_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// One args instance is passed to every handler in the invocation list, so each sees the same
    /// Error, Cancelled and UserState.
    /// </summary>
    public delegate void DeleteJob_v1CompletedEventHandler(object sender, DeleteJob_v1CompletedEventArgs e);

    public partial class DeleteJob_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteJob_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetLiveTachographEvents_v1CompletedEventHandler(object sender, GetLiveTachographEvents_v1CompletedEventArgs e);

    public partial class GetLiveTachographEvents_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetLiveTachographEvents_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetLatestVehicleReadings_v1CompletedEventHandler(object sender, GetLatestVehicleReadings_v1CompletedEventArgs e);

    public partial class GetLatestVehicleReadings_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetLatestVehicleReadings_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetPTOEvents_v1CompletedEventHandler(object sender, GetPTOEvents_v1CompletedEventArgs e);

    public partial class GetPTOEvents_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetPTOEvents_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public delegate void GetVehicleStops_v1CompletedEventHandler(object sender, GetVehicleStops_v1CompletedEventArgs e);

    public partial class GetVehicleStops_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetVehicleStops_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// Get_GPSReadings_v1 is a third GPS pair beside GetGPSReadings_v1 and
    /// GetGpsReadingsForVehicle_v1; the names differ in underscore and casing, and each is its own
    /// type.
    /// </summary>
    public delegate void Get_GPSReadings_v1CompletedEventHandler(object sender, Get_GPSReadings_v1CompletedEventArgs e);

    public partial class Get_GPSReadings_v1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// As with each constructor here, the base call is all the work done, so building one has
        /// no effect beyond the values the base class stores.
        /// </summary>
        internal Get_GPSReadings_v1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

}
