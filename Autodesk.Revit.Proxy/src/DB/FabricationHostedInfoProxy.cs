/*
 * Wraps a native FabricationHostedInfo held either as an owned pointer in m_pOwnedObject or
 * through the WeakHostedInfoHandle m_wpRefObject. getNativeObject and IsValidObject try the owned
 * pointer first and fall back to the handle. ReleaseUnmanagedResources decides how the owned
 * object ends. Explicit disposal destroys and frees it. Finalization hands it to an active hospice
 * or frees it only when deletion is enabled. Dispose(true) releases first and then disposes the
 * handle.
 */
namespace Autodesk.Revit.Proxy.DB
{
	
	
	internal class FabricationHostedInfoProxy : global::System.IDisposable
	{
		
		internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			
			if (m_pOwnedObject != null)
			{
				global::FabricationHostedInfo* operand;
				
				
				if (disposing)
				{
					
					operand = m_pOwnedObject;
					{
						
						// The destructor runs on the object before FreeFabricationHostedInfo frees it, so the
						// destructor never sees freed memory.
						Module1.FabricationHostedInfoDestructor(operand);
						
						Module1.FreeFabricationHostedInfo((void*) operand);
					}
				}
				
				
				else
				{
					
					if (Module1.GetActiveHospice() != null)
					{
						
						// On the finalizer path, the pointer is handed to an active hospice instead
						// of freeing it here.
						Module1.DiscardFabricationHostedInfo(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
					}
					
					
					else
					{
						
						// With no active hospice, the object is freed here only if deletion is enabled. Either
						// way the field is then cleared.
						if (Module1.IsDeleteEnabled())
						{
							
							operand = m_pOwnedObject;
							
							global::FabricationHostedInfo* tmp = operand;
							{
								
								if (tmp != null)
								{
									
									Module1.FabricationHostedInfoDestructor(tmp);
									
									Module1.FreeFabricationHostedInfo((void*) tmp);
								}
							}
						}
					}
				}
				
				
				// Because the field is nulled here, IsValidObject and getNativeObject afterwards
				// answer from the weak handle alone.
				m_pOwnedObject = null;
			}
		}
		
		~FabricationHostedInfoProxy()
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
					// An unowned proxy is valid exactly when its weak handle says so.
					result = m_wpRefObject.isValid();
				}
				
				
				return result;
			}
		}
		
		protected unsafe global::FabricationHostedInfo* getNativeObject()
		{
			global::FabricationHostedInfo* result;
			global::FabricationHostedInfo* ownedObject;
			
			
			// If an owned object exists it is returned even when the weak handle is also set.
			// getValidPtr is only asked when nothing is owned.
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
		
		internal unsafe global::FabricationHostedInfo* getNativeObjectAsFabricationHostedInfo()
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
					// This is in a finally so the weak handle is released even when
					// ReleaseUnmanagedResources(true) throws.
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
			// Finalization is suppressed only after the release succeeds, so a throw during
			// Dispose leaves the finalizer as a second chance.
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
		
		protected readonly Autodesk.Revit.WeakHostedInfoHandle m_wpRefObject;
		
		protected unsafe global::FabricationHostedInfo* m_pOwnedObject;
	}
}
