namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Owns a native RebarConstraint, taken over from the slot that held it.
	/// </summary>
	internal class RebarConstraintProxy
	{
		protected unsafe global::RebarConstraint* m_pOwnedObject;

		internal unsafe RebarConstraintProxy(global::RebarConstraint* @object)
		{
			m_pOwnedObject = @object;
		}

		internal unsafe global::RebarConstraint* getNativeObjectAsRebarConstraint()
		{
			return m_pOwnedObject;
		}
	}
}
