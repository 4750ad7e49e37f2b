using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
	
	
	/// <summary>
	/// Owns a native route end. After construction the pointer is never null, and it is released
	/// once and then cleared.
	/// </summary>
	internal class FabricationPartRouteEndProxy : global::System.IDisposable
	{
		
		internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			
			// A null pointer means it was already released, so a second Dispose or a later
			// finalizer does nothing.
			if (m_pOwnedObject != null)
			{
				global::FabricationPartRouteEnd* operand;
				
				
				if (disposing)
				{
					
					operand = m_pOwnedObject;
					{
						
						// The destructor is given the object before its 64-byte block is deleted, so it never
						// sees freed memory.
						Module1.FabricationPartRouteEndDestructor(operand);
						
						
						Module1.delete((void*) operand, 64UL);
					}
				}
				
				
				else
				{
					
					if (Module1.GetActiveHospice() != null)
					{
						
						// On the finalizer path, an active hospice means the pointer goes to the hospice
						// instead of being freed here.
						Module1.DiscardFabricationPartRouteEnd(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
					}
					
					
					else
					{
						
						if (Module1.IsDeleteEnabled())
						{
							
							// With no active hospice, the object is freed here only if deletion is enabled.
							// Otherwise the field is just cleared.
							operand = m_pOwnedObject;
							
							global::FabricationPartRouteEnd* tmp = operand;
							{
								
								if (tmp != null)
								{
									
									Module1.FabricationPartRouteEndDestructor(tmp);
									
									Module1.delete((void*) tmp, 64UL);
								}
							}
						}
					}
				}
				
				
				m_pOwnedObject = null;
			}
		}
		
		internal unsafe FabricationPartRouteEndProxy(global::FabricationPartRouteEnd* @object)
		{
			m_pOwnedObject = @object;
			// The field is set before the check. On a null argument it stays null, so the
			// finalizer of the half-built object does nothing.
			if (@object == null)
			{
				
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartRoutingProxy.cpp", 28U, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationPartRouteEndProxy::FabricationPartRouteEndProxy"), "object");
			}
		}
		
		~FabricationPartRouteEndProxy()
		{
			ReleaseUnmanagedResources(false);
		}
		
		protected unsafe global::FabricationPartRouteEnd* getNativeObject()
		{
			
			return m_pOwnedObject;
		}
		
		internal unsafe global::FabricationPartRouteEnd* getNativeObjectAsFabricationPartRouteEnd()
		{
			
			return m_pOwnedObject;
		}
		
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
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
			// Release has already run, so finalizing would have nothing left to do.
			global::System.GC.SuppressFinalize(this);
		}
		
		private void ReleaseOnDispose()
		{
			
			ReleaseUnmanagedResources(true);
		}
		
		private void ReleaseOnFinalize()
		{
			
			ReleaseUnmanagedResources(false);
		}
		
		protected unsafe global::FabricationPartRouteEnd* m_pOwnedObject;
	}
}
