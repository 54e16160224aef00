/*
 * Builds one shared catalogue of system privileges when the type is initialized. Each report and
 * client-module code is registered as a privilege with its available actions. Its default allowed
 * and denied actions are merged into a default effective authorization object. Finally, one
 * privilege set is registered, and its member codes are expanded into set-member pairs. All
 * registration goes through the two private Add overloads in constructor order, so the lists
 * follow that order, and callers reach the result through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.Authorization.Shared.Data;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Authorization.Shared
{
    public class SystemPrivileges
    {
        public List<PrivilegeData> PrivilegeDataList { get; private set; }

        public List<PrivilegeSetData> PrivilegeSetDataList { get; private set; }

        public DefaultEffectiveAuthorizationData DefaultAuthorizationData { get; private set; }

        /// <summary>
        /// These action sets are reused both as available actions and as default-allowed actions:
        /// Create, View and Delete for reports, and Execute for client modules.
        /// </summary>
        HashSet<PrivilegeActions> action_CVD;
        HashSet<PrivilegeActions> action_E;
        HashSet<PrivilegeActions> no_Action;
        /// <summary>
        /// Holds every defined action value, filled in by the constructor; Add uses it to derive
        /// denied actions as the complement of the allowed ones.
        /// </summary>
        HashSet<PrivilegeActions> all_Actions;

        private SystemPrivileges()
        {
            action_CVD = new HashSet<PrivilegeActions> { PrivilegeActions.Create, PrivilegeActions.View, PrivilegeActions.Delete };
            action_E = new HashSet<PrivilegeActions> { PrivilegeActions.Execute };
            no_Action = new HashSet<PrivilegeActions> { };
            all_Actions = new HashSet<PrivilegeActions> { };
            PrivilegeDataList = new List<PrivilegeData>();
            PrivilegeSetDataList = new List<PrivilegeSetData>();
            DefaultAuthorizationData = new DefaultEffectiveAuthorizationData();
            // This must run before any Add call, because an empty all_Actions would make every
            // complement, and so every default denied set, empty.
            foreach (var a in Enum.GetValues(typeof(PrivilegeActions)))
            {
                all_Actions.Add((PrivilegeActions)a);
            }

            // Each report privilege offers Create, View and Delete and allows all three by
            // default, so only the remaining actions, Execute among them, end up denied.
            Add(PrivilegeCodes.Privilege_Report_Summary, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Driver, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_SpeedExceed, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DayDistanceObject, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Object, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_FuelFill, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_AfterHours, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DestPointExceed, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DayDistanceDriver, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Trace, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Stop, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_SummarySimple, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ObjectActivity, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ObjStat, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_EngineOnStop, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Geo1, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Geo, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Geo3, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Abroad, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_AlarmsHistory, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_AlarmsSummary, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_Border, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_RuleDefinitions, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DriverTrace, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_StopPointVisit, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_PointVisit, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DealerWork, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ObjGroupWork, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_FuelAndRota, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ObjLastInfo, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_CourierActivityObject, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_CourierActivityArea, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_CourierStopsInPoints, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DistanceOnDay, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_FuelFillWithAirFlowMeter, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_SafetyService, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_FuelCard, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_CourierStopsInPointsSummary, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_LocationsVisitsSummary, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_DayDistanceWithStops, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_AdditionalInput, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ObjDrivers, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DrivingStyle, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_DrivingStyleSimple, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_WayBillTrackExt, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ShipmentItem, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_ObjWayBillsSummary, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DayDistanceWithBiggestStop, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ShipmentRealizationForGroups, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_DayDistanceWithOdometer, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_DayDistanceWithOdometerExtended, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_ShiftWork, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_InputActivity, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_WasteCollectionHistory, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_MissingDistance, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_LocomotivesBillingReport, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_LocomotivesBillingSummaryReport, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_TripReportWithMap, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_WorkingTimeReport, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_CustomReport, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_GeoSpeedSummary, action_CVD, "", action_CVD);
			Add(PrivilegeCodes.Privilege_Report_GeoSpeedingSummary, action_CVD, "", action_CVD);
            Add(PrivilegeCodes.Privilege_Report_PrivateCost, action_CVD, "", action_CVD);

			// Client modules offer only Execute and allow it by default, so Create, View and
			// Delete fall into their denied set.
			Add(PrivilegeCodes.Privilege_ClientModule_Online, action_E,
				DbTranslator.Translate("tra_Privilege_ClientModule_Online"), action_E);
			Add(PrivilegeCodes.Privilege_ClientModule_Report, action_E,
				DbTranslator.Translate("tra_Privilege_ClientModule_Report"), action_E);

			// The member list comes from the enum itself, not from the Add calls above, so
			// registering the set last does not change which codes it contains.
			Add(PrivilegeCodes.Set_User_Standard_User, GetPrivilegeCodesFor_Set_User_Standard_User(), DbTranslator.Translate("tra_Privilege_Set_User_Standard_User"));
        }

        /// <summary>
        /// Registers a single privilege and merges its defaults. The allowed actions are
        /// defaultAllowedActions, the denied actions are all_Actions minus that set, and
        /// defaultParam1 (zero unless given) is passed along with the code. Every call appends a
        /// new list entry, so registering a code twice yields two PrivilegeData entries.
        /// </summary>
        void Add(PrivilegeCodes privilegeCode, HashSet<PrivilegeActions> availablePrivilegeActions, string name, HashSet<PrivilegeActions> defaultAllowedActions, int defaultParam1=0)
        {
            // The SystemPrivilege kind marks a single privilege, as opposed to the
            // SystemPrivilegeSet kind used by the other overload.
            PrivilegeDataList.Add(new PrivilegeData(PrivilegeKinds.SystemPrivilege, privilegeCode, availablePrivilegeActions, name));
            // A new HashSet wraps the Except result, so the denied set passed on is a separate
            // object from all_Actions.
            DefaultAuthorizationData.UnionWith(defaultAllowedActions, new HashSet<PrivilegeActions>(all_Actions.Except(defaultAllowedActions)), defaultParam1, privilegeCode);
        }

        /// <summary>
        /// Registers a privilege set with no actions of its own and no default authorization entry,
        /// then records one PrivilegeSetData per member code; an empty member set yields the set
        /// entry alone.
        /// </summary>
        void Add(PrivilegeCodes privilegeCode, HashSet<PrivilegeCodes> memberPrivilegeCodeSet, string name)
        {
            PrivilegeDataList.Add(new PrivilegeData(PrivilegeKinds.SystemPrivilegeSet, privilegeCode, new HashSet<PrivilegeActions>(), name));
            foreach (var pc in memberPrivilegeCodeSet)
            {
                PrivilegeSetDataList.Add(new PrivilegeSetData(privilegeCode, pc));
            }
        }

        /// <summary>
        /// Selects members by name. Every PrivilegeCodes value whose name does not start with
        /// "Set_" is included unless it is listed in removalSet. A new non-set code added to the
        /// enum therefore joins the standard user set automatically, whether or not an Add call
        /// here registers it.
        /// </summary>
        HashSet<PrivilegeCodes> GetPrivilegeCodesFor_Set_User_Standard_User()
        {
            var removalSet = new HashSet<PrivilegeCodes>();

			HashSet<PrivilegeCodes> privilegeCodeSet = new HashSet<PrivilegeCodes>();
            // Enum.GetValues yields every defined value, and the HashSet drops any repeats.
            foreach (PrivilegeCodes pc in Enum.GetValues(typeof(PrivilegeCodes)))
            {
                if (!removalSet.Contains(pc) && !pc.ToString().StartsWith("Set_"))
                {
                    privilegeCodeSet.Add(pc);
                }
            }

            return privilegeCodeSet;
        }

        /// <summary>
        /// These helpers turn params arrays into sets of actions or codes.
        /// </summary>
        HashSet<PrivilegeActions> ToSet(params PrivilegeActions[] privilegeActions)
        {
            return new HashSet<PrivilegeActions>(privilegeActions);
        }

        HashSet<PrivilegeCodes> ToSet(params PrivilegeCodes[] privilegeCodes)
        {
            return new HashSet<PrivilegeCodes>(privilegeCodes);
        }

        /// <summary>
        /// The single shared instance is assigned by the static constructor, which the runtime runs
        /// once before the type is first used, so every caller reads the same lists and default
        /// data.
        /// </summary>
        public static SystemPrivileges Instance { get; private set; }

        static SystemPrivileges()
        {
            Instance = new SystemPrivileges();
        }
    }
}
