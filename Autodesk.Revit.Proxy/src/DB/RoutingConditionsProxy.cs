/*
 * Wraps a native RoutingConditions pointer owned by the proxy. The pointer is either adopted from
 * the caller or built from a RoutingPreferenceErrorLevelProxy through ADNRoutingConditions. Every
 * route through Dispose ends in ReleaseUnmanagedResources, which frees or hands off the native
 * object and then clears the field that the getters return.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class RoutingConditionsProxy : IDisposable
	{
		protected unsafe global::RoutingConditions* m_pOwnedObject;

		/// <summary>
		/// Assigning before checking means a null argument raises ArgumentNullExceptionProxy for
		/// "object" and leaves m_pOwnedObject null.
		/// </summary>
		internal unsafe RoutingConditionsProxy(global::RoutingConditions* @object)
		{
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionsProxy.cpp", 33, "Autodesk::Revit::Proxy::DB::RoutingConditionsProxy::RoutingConditionsProxy"), "object");
			}
		}

		/// <summary>
		/// The error level is passed straight to the native factory. Its result is stored without a
		/// null check.
		/// </summary>
		internal unsafe RoutingConditionsProxy(RoutingPreferenceErrorLevelProxy errorLevel)
		{
			m_pOwnedObject = global::Module1.ADNRoutingConditions(errorLevel);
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
		/// On dispose the destructor runs and the memory is deleted right away. Otherwise the
		/// pointer is discarded into the enclosing hospice of the active hospice when there is one,
		/// or deleted only if IsDeleteEnabled is true. Setting the field to null makes the method
		/// idempotent.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::RoutingConditions* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				global::RoutingConditions* ptr2;
				if (disposing)
				{
					ptr2 = ptr;
					global::Module1.ADNRoutingConditions_dtor(ptr2);
					global::Module1.delete((void*)ptr2, 40ul);
				}
				else if (global::Module1.GetActiveHospice() != null)
				{
					DiscardedObjectsHospice* hospice = global::Module1.GetEnclosingHospice(global::Module1.GetActiveHospice());
					ptr = m_pOwnedObject;
					global::Module1.DiscardRoutingConditions(hospice, ptr);
				}
				else if (global::Module1.IsDeleteEnabled())
				{
					ptr = m_pOwnedObject;
					ptr2 = ptr;
					if (ptr2 != null)
					{
						global::Module1.ADNRoutingConditions_dtor(ptr2);
						global::Module1.delete((void*)ptr2, 40ul);
					}
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Returns null once the object has been released.
		/// </summary>
		protected unsafe global::RoutingConditions* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::RoutingConditions* getNativeObjectAsRoutingConditions()
		{
			return m_pOwnedObject;
		}

		/// <summary>
		/// The disposing flag only selects which release mode is used. Nothing else is cleaned up.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(disposing: true);
				return;
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Suppressing finalization prevents the release path from running again.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
