namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Wraps a native Pick, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class ReferenceProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::Pick> m_wpRefObject;

		protected unsafe global::Pick* m_pOwnedObject;

		internal unsafe global::Pick* getNativeObjectAsConstPick()
		{
			return getNativeObjectAsPick();
		}

		internal unsafe global::Pick* getNativeObjectAsPick()
		{
			global::Pick* ownedObject = m_pOwnedObject;
			// With nothing owned, the pointer comes from the weak handle.
			return ownedObject != null ? ownedObject : m_wpRefObject.getValidPtr();
		}
	}
}
