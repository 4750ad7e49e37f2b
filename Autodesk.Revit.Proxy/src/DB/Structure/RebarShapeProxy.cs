namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native RebarShape, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class RebarShapeProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::RebarShape> m_wpRefObject;

		protected unsafe global::RebarShape* m_pOwnedObject;

		internal unsafe global::RebarShape* getNativeObjectAsRebarShape()
		{
			global::RebarShape* ownedObject = m_pOwnedObject;
			// With nothing owned, the pointer comes from the weak handle.
			return ownedObject != null ? ownedObject : m_wpRefObject.getValidPtr();
		}
	}
}
