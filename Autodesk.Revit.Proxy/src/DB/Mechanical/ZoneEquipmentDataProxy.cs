/*
 * Wraps a native ZoneEquipmentData pointer for managed code. The proxy either owns the object
 * through m_pOwnedObject or reaches it through the weak reference m_wpRefObject. getNativeObject
 * prefers the owned pointer and falls back to the weak reference. Both the finalizer and Dispose
 * lead into ReleaseUnmanagedResources, which chooses how to let the native object go depending on
 * whether disposal or finalization called it.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal class ZoneEquipmentDataProxy : IDisposable
	{
		protected readonly ZoneEquipmentDataWeakRef m_wpRefObject;

		protected unsafe global::ZoneEquipmentData* m_pOwnedObject;

		~ZoneEquipmentDataProxy()
		{
			ReleaseOnFinalize();
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// When disposing, the native object is destroyed and freed at once. On the finalizer path
		/// it goes to the enclosing hospice of the active hospice if one is active. With no active
		/// hospice, it is destroyed only when IsDeleteEnabled returns true; otherwise it is left
		/// alone. Nulling the field at the end makes any later call a no-op.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ZoneEquipmentData* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				global::ZoneEquipmentData* ptr2;
				if (disposing)
				{
					ptr2 = ptr;
					global::Module1.ADNZoneEquipmentData_dtor(ptr2);
					global::Module1.FreeZoneEquipmentData((void*)ptr2);
				}
				else if (global::Module1.GetActiveHospice() != null)
				{
					DiscardedObjectsHospice* hospice = global::Module1.GetEnclosingHospice(global::Module1.GetActiveHospice());
					ptr = m_pOwnedObject;
					global::Module1.DiscardZoneEquipmentData(hospice, ptr);
				}
				else if (global::Module1.IsDeleteEnabled())
				{
					ptr = m_pOwnedObject;
					ptr2 = ptr;
					if (ptr2 != null)
					{
						global::Module1.ADNZoneEquipmentData_dtor(ptr2);
						global::Module1.FreeZoneEquipmentData((void*)ptr2);
					}
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// An owned pointer counts as valid without further checks. Only a proxy with no owned
		/// object asks the weak reference.
		/// </summary>
		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (m_pOwnedObject != null)
				{
					result = true;
				}
				else
				{
					result = m_wpRefObject.isValid();
				}
				return result;
			}
		}

		/// <summary>
		/// For a proxy that owns nothing, the result is whatever getValidPtr returns, so after
		/// release this depends entirely on the weak reference.
		/// </summary>
		protected unsafe global::ZoneEquipmentData* getNativeObject()
		{
			global::ZoneEquipmentData* ptr = m_pOwnedObject;
			global::ZoneEquipmentData* result;
			if (ptr != null)
			{
				result = ptr;
			}
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::ZoneEquipmentData* getNativeObjectAsZoneEquipmentData()
		{
			return getNativeObject();
		}

		/// <summary>
		/// The finally block disposes the weak reference even if freeing the owned object throws.
		/// The finalizer path leaves the weak reference untouched.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(disposing: true);
					return;
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Suppressing finalization keeps the finalizer from running the release path a second time
		/// after Dispose.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
