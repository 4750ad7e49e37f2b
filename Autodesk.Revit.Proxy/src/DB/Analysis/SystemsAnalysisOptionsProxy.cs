namespace Autodesk.Revit.Proxy.DB.Analysis {
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.DB;
    using Autodesk.Revit.Proxy.Exceptions;
    
    
    /// <summary>
    /// Owns one native systems-analysis options object. Release calls its destructor before delete,
    /// the same order as the analyzer wrapper.
    /// </summary>
    internal class SystemsAnalysisOptionsProxy : IDisposable {
        
        protected unsafe SystemsAnalysisOptions* m_pOwnedObject;
        
        internal unsafe SystemsAnalysisOptionsProxy(SystemsAnalysisOptions* @object) {
            // Set before the check, so a null argument leaves the field null and later release
            // does nothing.
            this.m_pOwnedObject = @object;
            if ((@object == null)) {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APISystemsAnalysisO" +
                            "ptionsProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::Analysis::SystemsAnalysisOptionsProxy::SystemsAnalysisOpti" +
                            "onsProxy"), "object");
            }
        }
        
        internal unsafe SystemsAnalysisOptionsProxy() {
            // The object returned by Module1.CreateSystemsAnalysisOptions() becomes owned here and is
            // freed on release.
            this.m_pOwnedObject = Module1.CreateSystemsAnalysisOptions();
        }
        
        private void __dtor() {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void __finalize() {
            this.ReleaseUnmanagedResources(false);
        }
        
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            SystemsAnalysisOptions* ptr = this.m_pOwnedObject;
            if ((ptr != null)) {
                if (disposing) {
                    SystemsAnalysisOptions* p_poc_destruct = ptr;
                    // The destructor runs before delete frees the memory. The eager path and the late direct
                    // path keep this order and the same constant 24.
                    Module1.SystemsAnalysisOptionsDestructor(p_poc_destruct);
                    Module1.delete(p_poc_destruct, 24);
                }
                else if ((Module1.GetActiveHospice() != null)) {
                    // When Module1.GetActiveHospice() is non-null, the object is passed to the
                    // DiscardedObjectsHospice through DiscardSystemsAnalysisOptions and is not freed here.
                    DiscardedObjectsHospice* mptr = Module1.GetEnclosingHospice(Module1.GetActiveHospice());
                    ptr = m_pOwnedObject;
                    Module1.DiscardSystemsAnalysisOptions(mptr, ptr);
                }
                else if (Module1.IsDeleteEnabled()) {
                    ptr = m_pOwnedObject;
                    SystemsAnalysisOptions* p_pd_poc_destruct = ptr;
                    if ((p_pd_poc_destruct != null)) {
                        Module1.SystemsAnalysisOptionsDestructor(p_pd_poc_destruct);
                        Module1.delete(p_pd_poc_destruct, 24);
                    }
                }
                // Nulling the field makes a second release, through Dispose or late cleanup, a
                // no-op.
                this.m_pOwnedObject = null;
            }
        }
        
        protected unsafe SystemsAnalysisOptions* getNativeObject() {
            return this.m_pOwnedObject;
        }
        
        internal unsafe SystemsAnalysisOptions* getNativeObjectAsSystemsAnalysisOptions() {
            return this.m_pOwnedObject;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Both branches pass the flag through unchanged. True frees now, and false takes the
            // late-cleanup path.
            if (disposing) {
                this.ReleaseUnmanagedResources(true);
            }
            else {
                this.ReleaseUnmanagedResources(false);
            }
        }
        
        /// <summary>Release unmanaged resources owned by this object.</summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
