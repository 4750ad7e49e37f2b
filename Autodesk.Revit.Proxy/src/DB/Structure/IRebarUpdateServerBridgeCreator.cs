namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Creates, once, the bridge through which the host's rebar updates reach the managed side.
	/// </summary>
	internal class IRebarUpdateServerBridgeCreator
	{
		internal static IRebarUpdateServerBridgeCreator Instance { get; private set; }

		internal static void create()
		{
			if (Instance == null)
			{
				Instance = new IRebarUpdateServerBridgeCreator();
			}
		}
	}
}
