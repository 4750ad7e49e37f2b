/*
 * Wraps a native RoutingPreferenceRule, either owned through m_pOwnedObject or reached through the
 * weak reference m_wpRefObject. getNativeObject and IsValidObject check the owned pointer first
 * and fall back to the weak reference. Dispose releases the owned object and then disposes the
 * weak reference. ReleaseUnmanagedResources decides between immediate deletion and handing the
 * object to a hospice.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class RoutingPreferenceRuleProxy : IDisposable
	{
		protected readonly RoutingPreferenceRuleWeakRef m_wpRefObject;

		protected unsafe global::RoutingPreferenceRule* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// With disposing true, the rule is destroyed and freed at once. Otherwise it goes to the
		/// enclosing hospice of the active hospice, or is freed only when IsDeleteEnabled is true.
		/// The field is nulled afterwards so repeat calls do nothing.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::RoutingPreferenceRule* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				global::RoutingPreferenceRule* ptr2;
				if (disposing)
				{
					ptr2 = ptr;
					global::Module1.ADNRoutingPreferenceRule_dtor(ptr2);
					global::Module1.FreeRoutingPreferenceRule((void*)ptr2);
				}
				else if (global::Module1.GetActiveHospice() != null)
				{
					DiscardedObjectsHospice* hospice = global::Module1.GetEnclosingHospice(global::Module1.GetActiveHospice());
					ptr = m_pOwnedObject;
					global::Module1.DiscardRoutingPreferenceRule(hospice, ptr);
				}
				else if (global::Module1.IsDeleteEnabled())
				{
					ptr = m_pOwnedObject;
					ptr2 = ptr;
					if (ptr2 != null)
					{
						global::Module1.ADNRoutingPreferenceRule_dtor(ptr2);
						global::Module1.FreeRoutingPreferenceRule((void*)ptr2);
					}
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// True whenever an owned pointer exists. If there is none, the answer comes from the weak
		/// reference's isValid.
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
		/// Once the owned pointer has been released, callers rely on getValidPtr from the weak
		/// reference.
		/// </summary>
		protected unsafe global::RoutingPreferenceRule* getNativeObject()
		{
			global::RoutingPreferenceRule* ptr = m_pOwnedObject;
			global::RoutingPreferenceRule* result;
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

		internal unsafe global::RoutingPreferenceRule* getNativeObjectAsRoutingPreferenceRule()
		{
			return getNativeObject();
		}

		/// <summary>
		/// The finally block guarantees the weak reference is disposed even if releasing the owned
		/// rule throws. The non-disposing path never touches it.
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
		/// Suppressing finalization keeps the release from happening twice.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
