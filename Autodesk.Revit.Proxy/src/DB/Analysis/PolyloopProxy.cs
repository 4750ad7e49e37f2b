/*
 * Gives access to a native Polyloop that is either owned directly or reached through a weak
 * reference. When a pointer is owned, it takes priority for validity checks and for
 * getNativeObject. Otherwise both fall back to m_wpRefObject. Releasing an owned polyloop runs
 * PolyloopDestructor and then FreePolyloop, or defers the polyloop to an active hospice.
 * Dispose(true) also disposes the weak reference, even if releasing the owned pointer throws.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis {
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;
    
    
    internal class PolyloopProxy : IDisposable {
        
        /// <summary>
        /// Fallback reference used by IsValidObject and getNativeObject whenever m_pOwnedObject is
        /// null. It is disposed only on the disposing path.
        /// </summary>
        protected readonly Autodesk.Revit.WeakObjectReference m_wpRefObject;
        
        /// <summary>
        /// Owned polyloop, or null when nothing is owned or after release. Only this pointer is
        /// freed by ReleaseUnmanagedResources; the weak reference is never freed there.
        /// </summary>
        protected unsafe Polyloop* m_pOwnedObject;
        
        private void __dtor() {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void __finalize() {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Acts only on the owned pointer and clears it afterwards, so repeat calls are harmless.
        /// With disposing false, no hospice and deletion disabled, the field is cleared without any
        /// native call.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            Polyloop* ptr = this.m_pOwnedObject;
            if ((ptr != null)) {
                if (disposing) {
                    Polyloop* p_poc_destruct = ptr;
                    // The destructor runs before FreePolyloop. This wrapper frees through FreePolyloop, not delete.
                    Module1.PolyloopDestructor(p_poc_destruct);
                    Module1.FreePolyloop(p_poc_destruct);
                }
                else if ((Module1.GetActiveHospice() != null)) {
                    DiscardedObjectsHospice* mptr = Module1.GetEnclosingHospice(Module1.GetActiveHospice());
                    ptr = m_pOwnedObject;
                    // During late cleanup the owned polyloop is handed to the
                    // DiscardedObjectsHospice through DiscardPolyloop.
                    Module1.DiscardPolyloop(mptr, ptr);
                }
                else if (Module1.IsDeleteEnabled()) {
                    ptr = m_pOwnedObject;
                    Polyloop* p_pd_poc_destruct = ptr;
                    if ((p_pd_poc_destruct != null)) {
                        Module1.PolyloopDestructor(p_pd_poc_destruct);
                        Module1.FreePolyloop(p_pd_poc_destruct);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        
        /// <summary>
        /// Returns true whenever a pointer is owned and does not consult the weak reference in that
        /// case. After release, the answer comes entirely from m_wpRefObject.isValid().
        /// </summary>
        public unsafe bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool value;
                if ((this.m_pOwnedObject != null)) {
                    value = true;
                }
                else {
                    value = this.m_wpRefObject.isValid();
                }
                return value;
            }
        }
        
        /// <summary>
        /// Prefers the owned pointer. Once it is null, the result is whatever
        /// m_wpRefObject.getValidPtr() returns.
        /// </summary>
        protected unsafe Polyloop* getNativeObject() {
            Polyloop* ptr = this.m_pOwnedObject;
            if ((ptr != null)) {
                return ptr;
            }
            return this.m_wpRefObject.getValidPtr();
        }
        
        internal unsafe Polyloop* getNativeObjectAsPolyloop() {
            return this.getNativeObject();
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The finally block disposes the weak reference even if ReleaseUnmanagedResources
                // throws. The non-disposing branch leaves the weak reference untouched.
                try {
                    this.ReleaseUnmanagedResources(true);
                }
                finally {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else {
                this.ReleaseUnmanagedResources(false);
            }
        }
        
        /// <summary>Release unmanaged resources owned by this object.</summary>
        public void Dispose() {
            this.Dispose(true);
            // Runs after Dispose(true) has released the owned pointer and disposed the weak
            // reference, so finalization for this instance is no longer needed.
            GC.SuppressFinalize(this);
        }
    }
}
