using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native RebarTrimExtendData, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class RebarTrimExtendDataProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::RebarTrimExtendData> m_wpRefObject;

		protected unsafe global::RebarTrimExtendData* m_pOwnedObject;

		internal unsafe RebarTrimExtendDataProxy(global::RebarTrimExtendData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			// An owned object becomes this proxy's own. Any other is only referenced through the weak
			// handle, so it is never taken over here.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject = new Autodesk.Revit.WeakHandle<global::RebarTrimExtendData>(@object);
			}
		}

		internal unsafe global::RebarTrimExtendData* getNativeObjectAsRebarTrimExtendData()
		{
			global::RebarTrimExtendData* ownedObject = m_pOwnedObject;
			// With nothing owned, the pointer comes from the weak handle.
			return ownedObject != null ? ownedObject : m_wpRefObject.getValidPtr();
		}
	}
}
