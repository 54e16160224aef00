/*
 * Declares four integer-backed enums for authorization data: who acts, which privilege is meant,
 * what kind of privilege or set it is, and which action is taken. Every member has an explicit
 * number, so converting between these enums and integers depends only on those numbers, not on
 * member order.
 */
namespace Dalmevio.Combo.Authorization.Shared.Data
{
    #region AuthorizationActors

    /// <summary>
    /// User is 0, so it is the value of default(AuthorizationActors) and of any field of this type
    /// that is never assigned.
    /// </summary>
    public enum AuthorizationActors
    {
        User = 0,
        Company = 1,
        Server = 2
    }

    #endregion

    #region PrivilegeCodes

    /// <summary>
    /// No member is 0, so default(PrivilegeCodes) has no name. Skipped numbers such as 12, 15 or 44
    /// also cast to unnamed values that Enum.IsDefined rejects. The numbers fall into ranges:
    /// report privileges below 1000, client modules from 1000, a standard user set at 1000000 and
    /// integration modules from 2000001.
    /// </summary>
    public enum PrivilegeCodes
    {
        /// <summary>
        /// The hex literals 0x00000001 to 0x00000009 are plain 1 to 9, not bit flags. For example,
        /// 0x00000003 equals 3, and the enum has no Flags attribute.
        /// </summary>
        Privilege_Report_Summary = 0x00000001,
        Privilege_Report_Driver = 0x00000002,
        Privilege_Report_SpeedExceed = 0x00000003,
        Privilege_Report_DayDistanceObject = 0x00000004,
        Privilege_Report_Object = 0x00000005,
        Privilege_Report_FuelFill = 0x00000006,
        Privilege_Report_AfterHours = 0x00000007,
        Privilege_Report_DestPointExceed = 0x00000008,
        Privilege_Report_DayDistanceDriver = 0x00000009,
        Privilege_Report_Trace = 10,
        Privilege_Report_Stop = 11,

        Privilege_Report_SummarySimple = 13,

        Privilege_Report_ObjectActivity = 14,

        Privilege_Report_ObjStat = 16,

        Privilege_Report_EngineOnStop = 17,
        Privilege_Report_Geo1 = 18,
        Privilege_Report_Geo = 19,
        Privilege_Report_Geo3 = 20,
        Privilege_Report_Abroad = 21,
        Privilege_Report_AlarmsHistory = 22,
        Privilege_Report_AlarmsSummary = 23,
        Privilege_Report_Border = 24,
        Privilege_Report_RuleDefinitions = 25,
        Privilege_Report_DriverTrace = 26,
        Privilege_Report_StopPointVisit = 27,
        Privilege_Report_PointVisit = 28,

        Privilege_Report_DealerWork = 29,
        Privilege_Report_ObjGroupWork = 30,

        Privilege_Report_FuelAndRota = 31,

        Privilege_Report_ObjLastInfo = 32,

        Privilege_Report_CourierActivityObject = 33,

        Privilege_Report_CourierActivityArea = 34,

        Privilege_Report_CourierStopsInPoints = 35,

        Privilege_Report_DistanceOnDay = 36,
        Privilege_Report_FuelFillWithAirFlowMeter = 37,

        Privilege_Report_SafetyService = 38,

        Privilege_Report_FuelCard = 39,

        Privilege_Report_CourierStopsInPointsSummary = 40,

        Privilege_Report_LocationsVisitsSummary = 41,

        Privilege_Report_DayDistanceWithStops = 42,
        Privilege_Report_AdditionalInput = 43,
        Privilege_Report_ObjDrivers = 46,
        Privilege_Report_DrivingStyle = 48,
        Privilege_Report_DrivingStyleSimple = 49,
        Privilege_Report_WayBillTrackExt = 51,
        Privilege_Report_ShipmentItem = 57,
        Privilege_Report_ObjWayBillsSummary = 58,
        Privilege_Report_DayDistanceWithBiggestStop = 59,
        Privilege_Report_ShipmentRealizationForGroups = 61,
        Privilege_Report_DayDistanceWithOdometer = 63,
        Privilege_Report_DayDistanceWithOdometerExtended = 64,
        Privilege_Report_ShiftWork = 65,
        Privilege_Report_InputActivity = 66,
        Privilege_Report_WasteCollectionHistory = 68,
        Privilege_Report_MissingDistance = 69,
        
        Privilege_Report_LocomotivesBillingReport = 70,
        Privilege_Report_LocomotivesBillingSummaryReport = 71,
        Privilege_Report_TripReportWithMap = 72,
        Privilege_Report_WorkingTimeReport = 74,
        Privilege_Report_CustomReport = 75,
        Privilege_Report_GeoSpeedSummary = 76,
        Privilege_Report_GeoSpeedingSummary = 77,
        Privilege_Report_PrivateCost = 78,
        
        /// <summary>
        /// Client module codes start at 1000, well above the highest report code, 78.
        /// </summary>
        Privilege_ClientModule_Online = 1000,
        Privilege_ClientModule_Report = 1001,
        Set_User_Standard_User = 1000000,
        Privilege_ValsaRenIntegration_Module = 2000001,
        Privilege_ExchangeIntegration_Module = 2000002,
Privilege_ExpressIntegration_Module = 2000003,
    }

    #endregion

    #region PrivilegeKinds

    public enum PrivilegeKinds
    {
        /// <summary>
        /// SystemPrivilege is 0, so it is the default kind.
        /// </summary>
        SystemPrivilege = 0,
        SystemPrivilegeSet = 1,
        UserPrivilegeSet = 2
    }

    #endregion

    #region PrivilegeActions

    public enum PrivilegeActions
    {
        /// <summary>
        /// Create is 0, so an unassigned PrivilegeActions value reads as Create rather than as no
        /// action.
        /// </summary>
        Create = 0,
        Delete = 1,
        Modify = 2,
        View = 3,
        Execute = 4
    }

    #endregion
}
