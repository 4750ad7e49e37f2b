namespace Autodesk.Revit.Proxy
{
	/// <summary>
	/// Options of a proxy-to-native conversion. Without AllowNullPointer a null proxy is refused.
	/// </summary>
	internal enum ManagedProxyToNativeOption
	{
		AllowNullPointer = 1
	}
}
