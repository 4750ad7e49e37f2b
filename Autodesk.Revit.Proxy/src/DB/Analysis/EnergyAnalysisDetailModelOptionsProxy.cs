/*
 * Wraps one native EnergyAnalysisDetailModelOptions pointer and decides how it is freed. The
 * pointer is passed in by a caller or created by Module1.CreateEnergyAnalysisDetailModelOptions.
 * Dispose, __dtor and __finalize all go through ReleaseUnmanagedResources, which deletes at once
 * when disposing. Otherwise it hands the object to an active hospice, or deletes it only if
 * deletion is enabled. Callers reach the native object through the getters, which return null
 * after release.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis {
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.DB;
    using Autodesk.Revit.Proxy.Exceptions;
    
    
    internal class EnergyAnalysisDetailModelOptionsProxy : IDisposable {
        
        /// <summary>
        /// The single owned pointer, where null means released or never set.
        /// ReleaseUnmanagedResources clears it on every path.
        /// </summary>
        protected unsafe EnergyAnalysisDetailModelOptions* m_pOwnedObject;
        
        /// <summary>
        /// A null argument is stored first and then rejected with ArgumentNullExceptionProxy naming
        /// "object", so a failed construction leaves nothing owned.
        /// </summary>
        internal unsafe EnergyAnalysisDetailModelOptionsProxy(EnergyAnalysisDetailModelOptions* @object) {
            this.m_pOwnedObject = @object;
            if ((@object == null)) {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIEnergyAnalysisM" +
                            "odelProxy.cpp", 41, "Autodesk::Revit::Proxy::DB::Analysis::EnergyAnalysisDetailModelOptionsProxy::EnergyAnal" +
                            "ysisDetailModelOptionsProxy"), "object");
            }
        }
        
        internal unsafe EnergyAnalysisDetailModelOptionsProxy() {
            // This wrapper owns the object from Module1.CreateEnergyAnalysisDetailModelOptions()
            // and frees it on release.
            this.m_pOwnedObject = Module1.CreateEnergyAnalysisDetailModelOptions();
        }
        
        private void __dtor() {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void __finalize() {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Frees with delete alone, with no native destructor call, on both the eager and the late
        /// direct path, each using the constant 12. Clearing the field at the end means repeat
        /// calls do nothing. With disposing false, no hospice and deletion disabled, the pointer is
        /// dropped without being freed.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            EnergyAnalysisDetailModelOptions* ptr = this.m_pOwnedObject;
            if ((ptr != null)) {
                if (disposing) {
                    {
                        Module1.delete(((void*)(ptr)), 12);
                    }
                }
                else if ((Module1.GetActiveHospice() != null)) {
                    {
                        // During late cleanup the object is deferred to the holder through
                        // DiscardEnergyAnalysisDetailModelOptions instead of being freed on this thread.
                        Module1.DiscardEnergyAnalysisDetailModelOptions(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
                    }
                }
                else if (Module1.IsDeleteEnabled()) {
                    {
                        Module1.delete(((void*)(m_pOwnedObject)), 12);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        
        /// <summary>
        /// Both getters return the field as is, so they give null once ReleaseUnmanagedResources
        /// has run.
        /// </summary>
        protected unsafe EnergyAnalysisDetailModelOptions* getNativeObject() {
            return this.m_pOwnedObject;
        }
        
        internal unsafe EnergyAnalysisDetailModelOptions* getNativeObjectAsEnergyAnalysisDetailModelOptions() {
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
            // Follows Dispose(true), which has already released the pointer, so finalization for
            // this instance is no longer needed.
            GC.SuppressFinalize(this);
        }
    }
}
