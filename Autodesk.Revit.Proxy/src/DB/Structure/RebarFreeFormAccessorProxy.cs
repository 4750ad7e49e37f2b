using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native RebarFreeFormAccessor, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class RebarFreeFormAccessorProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::RebarFreeFormAccessor> m_wpRefObject;

		protected unsafe global::RebarFreeFormAccessor* m_pOwnedObject;

		internal unsafe RebarFreeFormAccessorProxy(global::RebarFreeFormAccessor* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			// An owned object becomes this proxy's own. Any other is only referenced through the weak
			// handle, so it is never taken over here.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject = new Autodesk.Revit.WeakHandle<global::RebarFreeFormAccessor>(@object);
			}
		}
	}
}
