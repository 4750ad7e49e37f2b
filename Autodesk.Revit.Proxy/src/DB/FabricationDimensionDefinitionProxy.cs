/*
 * Wraps a native FabricationDim that this proxy either owns through m_pOwnedObject or only reaches
 * through the WeakDimensionHandle m_wpRefObject. IsValidObject and getNativeObject both favour the
 * owned pointer and fall back to the handle. On dispose, ReleaseUnmanagedResources destroys and
 * frees an owned object. On finalize it hands the object to an active hospice, or frees it only
 * when deletion is enabled. Dispose(true) additionally disposes the handle.
 */
namespace Autodesk.Revit.Proxy.DB
{
	
	
	internal class FabricationDimensionDefinitionProxy : global::System.IDisposable
	{
		
		internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			
			if (m_pOwnedObject != null)
			{
				global::FabricationDim* operand;
				
				
				if (disposing)
				{
					
					operand = m_pOwnedObject;
					{
						
						// The destructor is applied to the object before FreeFabricationDim releases its memory.
						// Reversing them would hand the destructor freed memory.
						Module1.FabricationDimDestructor(operand);
						
						Module1.FreeFabricationDim((void*) operand);
					}
				}
				
				
				else
				{
					
					if (Module1.GetActiveHospice() != null)
					{
						
						// On the finalizer path, the pointer is passed to an active hospice
						// instead of freeing it here.
						Module1.DiscardFabricationDim(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
					}
					
					
					else
					{
						
						// With no active hospice, the object is freed here only when deletion is enabled.
						if (Module1.IsDeleteEnabled())
						{
							
							operand = m_pOwnedObject;
							
							global::FabricationDim* tmp = operand;
							{
								
								if (tmp != null)
								{
									
									Module1.FabricationDimDestructor(tmp);
									
									Module1.FreeFabricationDim((void*) tmp);
								}
							}
						}
					}
				}
				
				
				// The field is cleared after every branch so a repeated release finds null and
				// returns at once.
				m_pOwnedObject = null;
			}
		}
		
		~FabricationDimensionDefinitionProxy()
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
					// With nothing owned, the answer is whatever the weak handle's isValid
					// reports.
					result = m_wpRefObject.isValid();
				}
				
				
				return result;
			}
		}
		
		protected unsafe global::FabricationDim* getNativeObject()
		{
			global::FabricationDim* result;
			global::FabricationDim* ownedObject;
			
			
			// The owned pointer wins when it is set. getValidPtr on the handle is consulted only
			// when nothing is owned.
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
		
		internal unsafe global::FabricationDim* getNativeObjectAsFabricationDim()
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
					// This is in a finally so the handle is disposed even if the native release
					// throws. The finalizer path never touches this managed field.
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
			// This keeps the finalizer from repeating a release that Dispose(true) already did.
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
		
		protected readonly Autodesk.Revit.WeakDimensionHandle m_wpRefObject;
		
		protected unsafe global::FabricationDim* m_pOwnedObject;
	}
}
