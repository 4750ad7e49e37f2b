/*
 * Wraps a native FabricationRodInfo that is either owned through m_pOwnedObject or reached through
 * the WeakRodInfoHandle m_wpRefObject. IsValidObject and getNativeObject check the owned pointer
 * before falling back to the handle. ReleaseUnmanagedResources frees an owned object right away
 * when disposing. When finalizing, it passes the object to an active hospice or frees it only if
 * deletion is enabled. Dispose(true) disposes the handle after that release.
 */
namespace Autodesk.Revit.Proxy.DB
{
	
	
	internal class FabricationRodInfoProxy : global::System.IDisposable
	{
		
		internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			
			if (m_pOwnedObject != null)
			{
				global::FabricationRodInfo* operand;
				
				
				if (disposing)
				{
					
					operand = m_pOwnedObject;
					{
						
						// The destructor runs on the object before FreeFabricationRodInfo frees it, so the
						// destructor never sees freed memory.
						Module1.FabricationRodInfoDestructor(operand);
						
						Module1.FreeFabricationRodInfo((void*) operand);
					}
				}
				
				
				else
				{
					
					if (Module1.GetActiveHospice() != null)
					{
						
						// On the finalizer path, the pointer is passed to an active hospice
						// instead of freeing it here.
						Module1.DiscardFabricationRodInfo(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
					}
					
					
					else
					{
						
						// With no active hospice, the object is freed here only when deletion is enabled.
						if (Module1.IsDeleteEnabled())
						{
							
							operand = m_pOwnedObject;
							
							global::FabricationRodInfo* tmp = operand;
							{
								
								if (tmp != null)
								{
									
									Module1.FabricationRodInfoDestructor(tmp);
									
									Module1.FreeFabricationRodInfo((void*) tmp);
								}
							}
						}
					}
				}
				
				
				// Nulling the field on every branch makes any later release a no-op.
				m_pOwnedObject = null;
			}
		}
		
		~FabricationRodInfoProxy()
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
					// When nothing is owned, validity is taken straight from the weak handle's
					// isValid.
					result = m_wpRefObject.isValid();
				}
				
				
				return result;
			}
		}
		
		protected unsafe global::FabricationRodInfo* getNativeObject()
		{
			global::FabricationRodInfo* result;
			global::FabricationRodInfo* ownedObject;
			
			
			// The owned pointer takes priority. getValidPtr on the handle is used only when the
			// field is null.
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
		
		internal unsafe global::FabricationRodInfo* getNativeObjectAsFabricationRodInfo()
		{
			return getNativeObject();
		}
		
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			
			if (disposing)
			{
				
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					// This is in a finally so the handle is disposed even if freeing the native
					// object throws. The finalizer path leaves it untouched.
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
			// This stops the finalizer from running after an explicit Dispose has already released
			// the object.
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
		
		protected readonly Autodesk.Revit.WeakRodInfoHandle m_wpRefObject;
		
		protected unsafe global::FabricationRodInfo* m_pOwnedObject;
	}
}
