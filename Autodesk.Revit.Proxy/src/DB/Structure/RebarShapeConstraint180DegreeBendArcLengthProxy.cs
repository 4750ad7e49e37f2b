using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native RebarShapeConstraint180DegreeBendArcLength, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class RebarShapeConstraint180DegreeBendArcLengthProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::RebarShapeConstraint180DegreeBendArcLength> m_wpRefObject;

		protected unsafe global::RebarShapeConstraint180DegreeBendArcLength* m_pOwnedObject;

		internal unsafe RebarShapeConstraint180DegreeBendArcLengthProxy(global::RebarShapeConstraint180DegreeBendArcLength* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			// An owned object becomes this proxy's own. Any other is only referenced through the weak
			// handle, so it is never taken over here.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject = new Autodesk.Revit.WeakHandle<global::RebarShapeConstraint180DegreeBendArcLength>(@object);
			}
		}
	}
}
