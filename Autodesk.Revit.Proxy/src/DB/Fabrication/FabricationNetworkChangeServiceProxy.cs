/*
 * Wraps a native FabricationNetworkChangeService that is either owned through m_pOwnedObject or
 * reached through the weak handle m_wpRefObject. IsValidObject and getNativeObject check the owned
 * pointer first and fall back to the handle. Releasing goes through ReleaseUnmanagedResources. Its
 * disposing flag chooses between destroying the object now and, on the finalizer path, passing it
 * to an active hospice or freeing it only when deletion is enabled. Dispose(true) then also
 * disposes the handle, and clearing the owned pointer stops a second release from touching it
 * again.
 */
namespace Autodesk.Revit.Proxy.DB.Fabrication
{
	
	
	internal class FabricationNetworkChangeServiceProxy : global::System.IDisposable
	{
		
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			
			// Only explicit disposal touches m_wpRefObject. The finalizer path leaves the managed
			// handle alone and releases only the native pointer.
			if (disposing)
			{
				
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					// This sits in a finally so the weak handle is disposed even when releasing
					// the owned object throws.
					m_wpRefObject.Dispose();
				}
			}
			
			
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}
		
		public void Dispose()
		{
			
			Dispose(true);
			// This is called after the release so the finalizer does not run again for this
			// object. Even if it did, the cleared field would make it a no-op.
			global::System.GC.SuppressFinalize(this);
		}
		
		internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			
			if (m_pOwnedObject != null)
			{
				global::FabricationNetworkChangeService* operand;
				
				
				if (disposing)
				{
					
					operand = m_pOwnedObject;
					{
						
						// The destructor is called on the object before its 304-byte block is deleted.
						// Deleting first would leave the destructor a freed pointer.
						Module1.FabricationNetworkChangeServiceDestructor(operand);
						
						
						Module1.delete((void*) operand, 304UL);
					}
				}
				
				
				else
				{
					
					if (Module1.GetActiveHospice() != null)
					{
						
						// On the finalizer path, the pointer goes to an active hospice instead
						// of deleting it here.
						Module1.DiscardFabricationNetworkChangeService(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
					}
					
					
					else
					{
						
						// With no active hospice, the object is freed here only if deletion is enabled.
						if (Module1.IsDeleteEnabled())
						{
							
							operand = m_pOwnedObject;
							
							global::FabricationNetworkChangeService* tmp = operand;
							{
								
								if (tmp != null)
								{
									
									Module1.FabricationNetworkChangeServiceDestructor(tmp);
									
									Module1.delete((void*) tmp, 304UL);
								}
							}
						}
					}
				}
				
				
				// The field is cleared on every branch, including when deletion is disabled, so
				// later calls see null and do nothing.
				m_pOwnedObject = null;
			}
		}
		
		~FabricationNetworkChangeServiceProxy()
		{
			ReleaseUnmanagedResources(false);
		}
		
		public unsafe bool IsValidObject
		{
			
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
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
		
		protected unsafe global::FabricationNetworkChangeService* getNativeObject()
		{
			global::FabricationNetworkChangeService* result;
			global::FabricationNetworkChangeService* ownedObject;
			
			
			if ((ownedObject = m_pOwnedObject) != null)
			{
				result = ownedObject;
			}
			
			
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			
			
			return result;
		}
		
		internal unsafe global::FabricationNetworkChangeService* getNativeObjectAsFabricationNetworkChangeService()
		{
			return getNativeObject();
		}
		
		private void ReleaseOnDispose()
		{
			
			ReleaseUnmanagedResources(true);
		}
		
		private void ReleaseOnFinalize()
		{
			
			ReleaseUnmanagedResources(false);
		}
		
		protected readonly Autodesk.Revit.WeakNetworkChangeHandle m_wpRefObject;
		
		protected unsafe global::FabricationNetworkChangeService* m_pOwnedObject;
	}
}
