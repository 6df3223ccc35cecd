/*
 * Holds the shared names for rule configuration files, element parameters and rule fields, plus
 * two process-wide flags and the order in which smart hanger rules are listed; the class only
 * stores values and has no logic.
 */
using System.Collections.Generic;

namespace ObroNor.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";

        // Power Load Values
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        /// <summary>
        /// These two are static fields rather than constants, so any code in the assembly can
        /// change them at runtime, and every later reader in the same process sees the change.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;

        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// As a public const, this value is copied into other assemblies when they compile, so
        /// changing it needs those assemblies rebuilt to match.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// The list is built once, when the class is first used. Its last five entries reuse the
        /// rule parameter constants above, so changing those values also changes this order. As a
        /// static mutable List, changes made at runtime last for the whole process.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            ConnectionType_RuleParameterName,
            ConnectionDirection_RuleParameterName,
            Connect2Category_RuleParameterName,
            IntersectionCategory_RuleParameterName,
            IntersectionFamilyType_RuleParameterName
        };
    }
}
