namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Wraps a native ReinforcementData, either owned through m_pOwnedObject or referenced through a weak handle.
	/// </summary>
	internal class ReinforcementDataProxy
	{
		protected readonly Autodesk.Revit.WeakHandle<global::ReinforcementData> m_wpRefObject;

		protected unsafe global::ReinforcementData* m_pOwnedObject;

		internal unsafe global::ReinforcementData* getNativeObjectAsReinforcementData()
		{
			global::ReinforcementData* ownedObject = m_pOwnedObject;
			// With nothing owned, the pointer comes from the weak handle.
			return ownedObject != null ? ownedObject : m_wpRefObject.getValidPtr();
		}
	}
}
