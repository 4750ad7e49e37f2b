/*
 * Wraps one native BuildingEnvelopeAnalyzerOptions pointer and controls how it is freed. The
 * pointer is either passed in by a caller or created by
 * Module1.CreateBuildingEnvelopeAnalyzerOptions. Dispose, __dtor and __finalize all lead to
 * ReleaseUnmanagedResources. That method either deletes the object at once, hands it to a hospice,
 * or deletes it only when Module1.IsDeleteEnabled() allows. The two getters expose the raw
 * pointer, which reads null once it has been released.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis {
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.DB;
    using Autodesk.Revit.Proxy.Exceptions;
    
    
    internal class BuildingEnvelopeAnalyzerOptionsProxy : IDisposable {
        
        /// <summary>
        /// This is the only owned pointer, and null means nothing is owned. Every branch of
        /// ReleaseUnmanagedResources resets it to null.
        /// </summary>
        protected unsafe BuildingEnvelopeAnalyzerOptions* m_pOwnedObject;
        
        /// <summary>
        /// The field is assigned before the null check, so a null argument leaves it null and
        /// throws ArgumentNullExceptionProxy naming the parameter "object".
        /// </summary>
        internal unsafe BuildingEnvelopeAnalyzerOptionsProxy(BuildingEnvelopeAnalyzerOptions* @object) {
            this.m_pOwnedObject = @object;
            if ((@object == null)) {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIBuildingEnvelopeA" +
                            "nalyzerProxy.cpp", 31, "Autodesk::Revit::Proxy::DB::Analysis::BuildingEnvelopeAnalyzerOptionsProxy::Buildin" +
                            "gEnvelopeAnalyzerOptionsProxy"), "object");
            }
        }
        
        internal unsafe BuildingEnvelopeAnalyzerOptionsProxy() {
            // This wrapper takes ownership of the object returned by
            // Module1.CreateBuildingEnvelopeAnalyzerOptions(); this constructor does no null check.
            this.m_pOwnedObject = Module1.CreateBuildingEnvelopeAnalyzerOptions();
        }
        
        private void __dtor() {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void __finalize() {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// disposing true frees at once with delete alone and calls no native destructor. disposing
        /// false first defers to a hospice if one is active, then deletes only if deletion is
        /// enabled. If neither holds, the field is cleared without freeing anything. Because the
        /// field is nulled afterwards, a second call sees null and does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            BuildingEnvelopeAnalyzerOptions* ptr = this.m_pOwnedObject;
            if ((ptr != null)) {
                if (disposing) {
                    {
                        Module1.delete(((void*)(ptr)), 16);
                    }
                }
                else if ((Module1.GetActiveHospice() != null)) {
                    {
                        // During late cleanup with Module1.GetActiveHospice() non-null, the object goes to the
                        // holder from Module1.GetEnclosingHospice instead of being freed here.
                        Module1.DiscardBuildingEnvelopeAnalyzerOptions(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
                    }
                }
                else if (Module1.IsDeleteEnabled()) {
                    {
                        Module1.delete(((void*)(m_pOwnedObject)), 16);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        
        /// <summary>
        /// Both getters return the field unchanged, so after release they yield null and must not
        /// be used as a live object.
        /// </summary>
        protected unsafe BuildingEnvelopeAnalyzerOptions* getNativeObject() {
            return this.m_pOwnedObject;
        }
        
        internal unsafe BuildingEnvelopeAnalyzerOptions* getNativeObjectAsBuildingEnvelopeAnalyzerOptions() {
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
            // Runs only after Dispose(true) has released the pointer, so finalization for this
            // instance is no longer needed.
            GC.SuppressFinalize(this);
        }
    }
}
