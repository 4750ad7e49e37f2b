using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native RebarInSystem, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class RebarInSystemProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::RebarInSystem> m_wpRefObject;

		protected unsafe global::RebarInSystem* m_pOwnedObject;

		internal unsafe RebarInSystemProxy(global::RebarInSystem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			// An owned object becomes this proxy's own. Any other is only referenced through the weak
			// handle, so it is never taken over here.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject = new Autodesk.Revit.WeakHandle<global::RebarInSystem>(@object);
			}
		}
	}
}
