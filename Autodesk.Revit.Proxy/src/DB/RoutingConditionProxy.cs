/*
 * Wraps a native RoutingCondition pointer that the proxy always owns. The pointer is either taken
 * over from the caller or created from a diameter through ADNRoutingCondition. It stays in
 * m_pOwnedObject until ReleaseUnmanagedResources nulls it, after which both getters return null.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class RoutingConditionProxy : IDisposable
	{
		protected unsafe global::RoutingCondition* m_pOwnedObject;

		/// <summary>
		/// The field is set before the null check. A null argument therefore throws
		/// ArgumentNullExceptionProxy naming "object" while the field stays null.
		/// </summary>
		internal unsafe RoutingConditionProxy(global::RoutingCondition* @object)
		{
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionProxy.cpp", 23, "Autodesk::Revit::Proxy::DB::RoutingConditionProxy::RoutingConditionProxy"), "object");
			}
		}

		internal unsafe RoutingConditionProxy(double diameter)
		{
			m_pOwnedObject = global::Module1.ADNRoutingCondition(diameter);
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
		/// Disposing runs the destructor and deletes the native memory immediately. Without
		/// disposing, the object goes to the enclosing hospice of the active hospice if one exists.
		/// Otherwise it is deleted only when IsDeleteEnabled returns true. The field is nulled in
		/// every case, so a repeated call skips all of this.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::RoutingCondition* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				global::RoutingCondition* ptr2;
				if (disposing)
				{
					ptr2 = ptr;
					global::Module1.ADNRoutingCondition_dtor(ptr2);
					global::Module1.delete((void*)ptr2, 80ul);
				}
				else if (global::Module1.GetActiveHospice() != null)
				{
					DiscardedObjectsHospice* hospice = global::Module1.GetEnclosingHospice(global::Module1.GetActiveHospice());
					ptr = m_pOwnedObject;
					global::Module1.DiscardRoutingCondition(hospice, ptr);
				}
				else if (global::Module1.IsDeleteEnabled())
				{
					ptr = m_pOwnedObject;
					ptr2 = ptr;
					if (ptr2 != null)
					{
						global::Module1.ADNRoutingCondition_dtor(ptr2);
						global::Module1.delete((void*)ptr2, 80ul);
					}
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// No weak reference exists here, so this returns the owned pointer as is, including null
		/// after release.
		/// </summary>
		protected unsafe global::RoutingCondition* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::RoutingCondition* getNativeObjectAsRoutingCondition()
		{
			return m_pOwnedObject;
		}

		/// <summary>
		/// Both branches pass the flag straight to the release method. There is no weak reference
		/// to dispose.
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
		/// Finalization is suppressed so the native object cannot be handed off or deleted a second
		/// time.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
