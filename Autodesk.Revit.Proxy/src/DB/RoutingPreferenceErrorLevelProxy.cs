namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// The error level of routing conditions; the native RoutingConditions keeps it as its number.
	/// </summary>
	internal enum RoutingPreferenceErrorLevelProxy
	{
	}
}
