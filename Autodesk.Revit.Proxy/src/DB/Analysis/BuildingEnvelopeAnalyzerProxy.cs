/*
 * Wraps one native BuildingEnvelopeAnalyzer pointer supplied by a caller and frees it when
 * released. Dispose, __dtor and __finalize all route into ReleaseUnmanagedResources with a
 * disposing flag. With disposing true, the object is destroyed and deleted immediately. With
 * disposing false, it is deferred to an active hospice, or destroyed and deleted only if
 * Module1.IsDeleteEnabled(). The getters return the raw pointer, which is null after release.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis {
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.DB;
    using Autodesk.Revit.Proxy.Exceptions;
    
    
    /// <summary>
    /// Owns one native analyzer. Freeing it calls its destructor and then Module1.delete, unlike the
    /// two options wrappers that call delete alone.
    /// </summary>
    internal class BuildingEnvelopeAnalyzerProxy : IDisposable {
        
        /// <summary>
        /// Owned native analyzer, or null once released. Every release path leaves this null.
        /// </summary>
        protected unsafe BuildingEnvelopeAnalyzer* m_pOwnedObject;
        
        /// <summary>
        /// The assignment happens before the null check, so a null argument throws
        /// ArgumentNullExceptionProxy with the parameter name "object" and leaves the field null.
        /// </summary>
        internal unsafe BuildingEnvelopeAnalyzerProxy(BuildingEnvelopeAnalyzer* @object) {
            this.m_pOwnedObject = @object;
            if ((@object == null)) {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIBuildingEnvelopeA" +
                            "nalyzerProxy.cpp", 202, "Autodesk::Revit::Proxy::DB::Analysis::BuildingEnvelopeAnalyzerProxy::BuildingEnvelopeA" +
                            "nalyzerProxy"), "object");
            }
        }
        
        private void __dtor() {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void __finalize() {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// The early null check makes this idempotent: the first call frees or hands off the
        /// analyzer and clears the field, and later calls return immediately. When disposing is
        /// false, with no hospice and deletion disabled, the field is cleared without any native
        /// call.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            BuildingEnvelopeAnalyzer* ptr = this.m_pOwnedObject;
            if ((ptr != null)) {
                if (disposing) {
                    BuildingEnvelopeAnalyzer* p_poc_destruct = ptr;
                    // The destructor must run before delete, because after delete the pointer refers to freed
                    // memory.
                    Module1.BuildingEnvelopeAnalyzerDestructor(p_poc_destruct);
                    // The constant 152 is the same one used on the late direct path below, so both
                    // paths free the analyzer identically.
                    Module1.delete(p_poc_destruct, 152);
                }
                else if ((Module1.GetActiveHospice() != null)) {
                    // During late cleanup with a DiscardedObjectsHospice present, the analyzer is
                    // handed over through DiscardBuildingEnvelopeAnalyzer rather than freed on this thread.
                    DiscardedObjectsHospice* mptr = Module1.GetEnclosingHospice(Module1.GetActiveHospice());
                    // ptr is re-read from the field before the handover; at this point it holds
                    // the same non-null value checked above.
                    ptr = m_pOwnedObject;
                    Module1.DiscardBuildingEnvelopeAnalyzer(mptr, ptr);
                }
                else if (Module1.IsDeleteEnabled()) {
                    ptr = m_pOwnedObject;
                    BuildingEnvelopeAnalyzer* p_pd_poc_destruct = ptr;
                    // This path re-reads the field and checks it again before running the
                    // destructor and delete.
                    if ((p_pd_poc_destruct != null)) {
                        Module1.BuildingEnvelopeAnalyzerDestructor(p_pd_poc_destruct);
                        Module1.delete(p_pd_poc_destruct, 152);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        
        /// <summary>
        /// Both getters return the owned pointer directly, with no fallback, so they yield null
        /// after Dispose.
        /// </summary>
        protected unsafe BuildingEnvelopeAnalyzer* getNativeObject() {
            return this.m_pOwnedObject;
        }
        
        internal unsafe BuildingEnvelopeAnalyzer* getNativeObjectAsBuildingEnvelopeAnalyzer() {
            return this.m_pOwnedObject;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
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
            // Called after Dispose(true) has already destroyed and deleted the analyzer, so
            // finalization for this instance is no longer needed.
            GC.SuppressFinalize(this);
        }
    }
}
