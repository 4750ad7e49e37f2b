namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal partial class StructuralSectionAnalysisParamsProxy
    {
        /// <summary>
        /// Only the owned object is freed here, never one reached through the weak handle. Dispose frees it at
        /// once; on the non-disposing path an active hospice takes it, or without one it is freed only when
        /// deletion is enabled.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::StructuralSectionAnalysisParams* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    global::Module1.Destruct(ptr);
                    global::Module1.Free(ptr);
                }
                else if (global::Module1.GetActiveHospice() != null)
                {
                    global::Module1.Discard(global::Module1.GetEnclosingHospice(global::Module1.GetActiveHospice()), ptr);
                }
                else if (global::Module1.IsDeleteEnabled())
                {
                    global::Module1.Destruct(ptr);
                    global::Module1.Free(ptr);
                }
                // Cleared on every path, so a second release does nothing.
                m_pOwnedObject = null;
            }
        }
    }
}
