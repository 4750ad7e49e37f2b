using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native RebarContainerItem, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class RebarContainerItemProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::RebarContainerItem> m_wpRefObject;

		protected unsafe global::RebarContainerItem* m_pOwnedObject;

		internal unsafe RebarContainerItemProxy(global::RebarContainerItem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			// An owned object becomes this proxy's own. Any other is only referenced through the weak
			// handle, so it is never taken over here.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject = new Autodesk.Revit.WeakHandle<global::RebarContainerItem>(@object);
			}
		}

		internal unsafe global::RebarContainerItem* getNativeObjectAsRebarContainerItem()
		{
			global::RebarContainerItem* ownedObject = m_pOwnedObject;
			// With nothing owned, the pointer comes from the weak handle.
			return ownedObject != null ? ownedObject : m_wpRefObject.getValidPtr();
		}
	}
}
