using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native RebarCurvesData, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class RebarCurvesDataProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::RebarCurvesData> m_wpRefObject;

		protected unsafe global::RebarCurvesData* m_pOwnedObject;

		internal unsafe RebarCurvesDataProxy(global::RebarCurvesData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			// An owned object becomes this proxy's own. Any other is only referenced through the weak
			// handle, so it is never taken over here.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject = new Autodesk.Revit.WeakHandle<global::RebarCurvesData>(@object);
			}
		}

		internal unsafe global::RebarCurvesData* getNativeObjectAsRebarCurvesData()
		{
			global::RebarCurvesData* ownedObject = m_pOwnedObject;
			// With nothing owned, the pointer comes from the weak handle.
			return ownedObject != null ? ownedObject : m_wpRefObject.getValidPtr();
		}
	}
}
