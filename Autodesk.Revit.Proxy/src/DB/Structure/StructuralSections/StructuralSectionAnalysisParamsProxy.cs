namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using Autodesk.Revit;

  /// <summary>
  /// Proxy base class for classes whose native implementation is <c>StructuralSectionAnalysisParams</c>. The
  /// attached Revit object may be disposed unexpectedly, so it should not be accessed directly outside of this
  /// proxy.
  /// </summary>
  internal partial class StructuralSectionAnalysisParamsProxy : IDisposable
  {
    /// <summary>
    /// The weak pointer referring to the native Revit object.
    /// </summary>
    protected readonly WeakStructuralSectionAnalysisParamsHandle m_wpRefObject;

    /// <summary>
    /// The native Revit object owned by this proxy, or null if it is only referenced.
    /// </summary>
    protected unsafe global::StructuralSectionAnalysisParams* m_pOwnedObject;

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
        // Ownership short-circuits the check, so a proxy holding m_pOwnedObject reports valid
        // regardless of the weak pointer's state.
        bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
        return result;
      }
    }

    /// <summary>
    /// Gets the native Revit object as a raw pointer.
    /// </summary>
    protected unsafe global::StructuralSectionAnalysisParams* getNativeObject()
    {
      // The owned object wins when both are present, and the weak pointer is only a fallback for
      // referenced objects.
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }

    /// <summary>
    /// Gets the native Revit object as a raw pointer.
    /// The proxy object must have type <c>StructuralSectionAnalysisParamsProxy</c>.
    /// </summary>
    internal unsafe global::StructuralSectionAnalysisParams* getNativeObjectAsStructuralSectionAnalysisParams()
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
          // Disposing the weak pointer in finally keeps it from outliving the proxy if
          // ReleaseUnmanagedResources throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // The finalizer path leaves the weak pointer alone.
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Skips finalization so native resources are not released twice.
      GC.SuppressFinalize(this);
    }
  }
}
