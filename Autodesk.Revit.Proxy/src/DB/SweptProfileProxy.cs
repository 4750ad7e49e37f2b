namespace Autodesk.Revit.Proxy.DB
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Proxy base class for classes whose native implementation is <c>SweptProfile</c>.
  /// </summary>
  /// <remarks>
  /// The native object is always owned by this proxy, so <see cref="getNativeObject"/> simply returns it.
  /// </remarks>
  internal class SweptProfileProxy : IDisposable
  {
    /// <summary>
    /// The native object owned by this proxy.
    /// </summary>
    protected unsafe global::SweptProfile* m_pOwnedObject;

    /// <summary>
    /// Deletes the referenced native object.
    /// </summary>
    /// <remarks>
    /// If <paramref name="disposing"/> is <see langword="false"/>, the object is handed over to the discarded objects
    /// hospice when one is available, instead of being deleted directly.
    /// </remarks>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::SweptProfile* pOwnedObject = this.m_pOwnedObject;
      // The field is nulled at the end, so later calls find nothing and do nothing.
      if (pOwnedObject != null)
      {
        if (disposing)
        {
          global::SweptProfile* pSweptProfile = pOwnedObject;
          // This call must run before delete, while the object's memory is still allocated.
          global::Module1.SweptProfileDestructor(pSweptProfile);
          global::Module1.delete(pSweptProfile, 32ul);
        }
        else if (global::Module1.GetActiveHospice() != null)
        {
          // On the finalizer path, a present hospice receives the object instead of it being
          // deleted here.
          global::DiscardedObjectsHospice* pHospice = global::Module1.GetEnclosingHospice(global::Module1.GetActiveHospice());
          pOwnedObject = this.m_pOwnedObject;
          global::Module1.Discard(pHospice, (void*)pOwnedObject);
        }
        else
        {
          // Without a hospice, the object is deleted only when IsDeleteEnabled returns true. Otherwise it is
          // not freed, though the field is still cleared.
          if (global::Module1.IsDeleteEnabled())
          {
            pOwnedObject = this.m_pOwnedObject;
            global::SweptProfile* pSweptProfile = pOwnedObject;
            if (pSweptProfile != null)
            {
              global::Module1.SweptProfileDestructor(pSweptProfile);
              global::Module1.delete((void*)pSweptProfile, 32ul);
            }
          }
        }
        // This runs on every path, so this proxy never returns or releases the same pointer again.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Gets the native Revit object as a raw pointer.
    /// </summary>
    protected unsafe global::SweptProfile* getNativeObject()
    {
      return this.m_pOwnedObject;
    }

    /// <summary>
    /// Gets the native Revit object as a raw pointer.
    /// The proxy object must have type <c>SweptProfileProxy</c>.
    /// </summary>
    internal unsafe global::SweptProfile* getNativeObjectAsSweptProfile()
    {
      return this.m_pOwnedObject;
    }

    //
    // Disposing
    //

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // There is no weak pointer, since the object is always owned, so both branches only forward
      // the flag.
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
