namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using Autodesk.Revit;

  /// <summary>
  /// Proxy base class for classes whose native implementation is <c>StructuralSection</c>. The attached Revit object
  /// may be disposed unexpectedly, so it should not be accessed directly outside of this proxy.
  /// </summary>
  internal partial class StructuralSectionProxy : IDisposable
  {
    /// <summary>
    /// The weak pointer referring to the native Revit object.
    /// </summary>
    protected readonly WeakStructuralSectionHandle m_wpRefObject;

    /// <summary>
    /// The native Revit object owned by this proxy, or null if it is only referenced.
    /// </summary>
    protected unsafe global::StructuralSection* m_pOwnedObject;

    /// <summary>
    /// Returns a value indicating whether this wrapper refers to a live Revit object. If <see langword="false"/>,
    /// the Revit object has been disposed.
    /// </summary>
    /// <remarks>
    /// If this proxy owns its Revit object, the object is always valid.
    /// </remarks>
    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // An owned object counts as valid without consulting the weak pointer, so an owning proxy
        // stays valid even if the weak pointer no longer is.
        bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
        return result;
      }
    }

    /// <summary>
    /// Gets the native Revit object as a raw pointer.
    /// </summary>
    protected unsafe global::StructuralSection* getNativeObject()
    {
      // The owned pointer takes precedence. Only a proxy that owns nothing reads through the weak
      // pointer.
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }

    /// <summary>
    /// Gets the native Revit object as a raw pointer.
    /// The proxy object must have type <c>StructuralSectionProxy</c>.
    /// </summary>
    internal unsafe global::StructuralSection* getNativeObjectAsStructuralSection()
    {
      return this.getNativeObject();
    }

    //
    // Disposing
    //

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // This sits in finally so the weak pointer is disposed even when releasing native
          // resources throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // On the finalizer path only native resources are released, and the weak pointer is left
        // untouched.
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // After an explicit dispose, the finalizer must not run and release again.
      GC.SuppressFinalize(this);
    }
  }
}
