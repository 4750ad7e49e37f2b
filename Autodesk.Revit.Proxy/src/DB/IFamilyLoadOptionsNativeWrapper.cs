/*
 * Wraps a native IFamilyLoadOptions pointer that is either held directly or reached through a weak
 * pointer handle. Dispose(true) calls ReleaseUnmanagedResources(true), then disposes the weak
 * handle; Dispose(false) calls only ReleaseUnmanagedResources(false).
 */
namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class IFamilyLoadOptionsNativeWrapper : IFamilyLoadOptionsBase, System.IDisposable
    {
        private unsafe global::IFamilyLoadOptions* m_pOwnedObject;
        private readonly Autodesk.Revit.WeakPointerHandle m_wpRefObject;

        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe global::IFamilyLoadOptions* getNativeObject()
        {
            // The held pointer wins; the weak handle is asked only when no held pointer is set.
            global::IFamilyLoadOptions* n = this.m_pOwnedObject;
            global::IFamilyLoadOptions* n2 = n;
            if (n == null)
            {
                n2 = this.m_wpRefObject.getValidPtr();
            }
            return n2;
        }

        internal unsafe global::IFamilyLoadOptions* getNativeObjectAsIFamilyLoadOptions()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    // Runs in finally so the weak handle is disposed even if OnDispose throws.
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                // This path leaves the managed weak handle untouched.
                OnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup has already run with disposing true, so the finalizer is suppressed.
            System.GC.SuppressFinalize(this);
        }
    }
}
