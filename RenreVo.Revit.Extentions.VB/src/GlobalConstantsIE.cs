/*
 * Collects the names and switches shared elsewhere: XML file names for a rules configuration and
 * its changes, parameter names read from elements, rule keys, and an ordering of smart hanger rule
 * names. Most members are compile-time constants, but the two static Boolean fields and the list
 * are writable state shared across the process.
 */
using System;
using System.Collections.Generic;

namespace RenreVo.Revit.Extentions.VB;

public class GlobalConstantsIE
{
    internal const String RulesConfigurationChangesVersion = "1.1";
    internal const String RulesConfigurationFileName = "_RulesConfiguration.xml";
    internal const String RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
    internal const String ElementGroupingRoomNumber = "RoomNumber";
    internal const String RoomPowerParameterName = "Design Heating Load";
    internal const String ElementTypePowerParameterName = "Power";
    internal const String HostID = "HostID";
    internal const String BeamDetailType = "Beam Detail Type";
    internal const String H3 = "H3";
    internal const String ColumnDetailType = "Column Detail Type";

    internal const String DistanceTo_ParameterName = "Distance To";
    internal const String ConnectionRotation_ParameterName = "Connection Rotation";
    /// <summary>
    /// This is the only public member here, so code outside the assembly can read it.
    /// </summary>
    public const String ConnectionType_RuleParameterName = "ConnectionType";
    internal const String ConnectionType_V_RuleParameterName = "V";
    internal const String ConnectionType_H_RuleParameterName = "H";
    internal const String ConnectionDirection_RuleParameterName = "ConnectionDirection";

    internal const String Connect2Category_RuleParameterName = "Connect2Category";
    internal const String IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const String IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const String IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

    /// <summary>
    /// Because these are const, their value is fixed at compile time wherever they are used.
    /// </summary>
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
    internal const bool AllowVerticalElementsInSplit = true;

    internal const String Rule_FieldName = "Rule";

    /// <summary>
    /// This is static and writable, so a change made anywhere is seen by every later reader.
    /// </summary>
    internal static Boolean ShowAdditionalParameters = true;

    internal static Boolean IsSmartHangers = false;
    /// <summary>
    /// The list's order is its meaning. Several entries repeat the rule constants above as
    /// literals, so renaming a constant does not update this list.
    /// </summary>
    internal static List<String> SmartHangersRulesOrder = new()
    {
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",
        "ConnectionType",
        "ConnectionDirection",
        "Connect2Category",
        "IntersectionCategory",
        "IntersectionFamilyType"
    };
}
