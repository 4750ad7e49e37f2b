/*
 * Owns a native FabricationSaveJobOptions block. The block is either created by
 * CreateFabricationSaveJobOptions, with or without addHolesForTaps, or adopted from a pointer that
 * must be non-null. Both native getters return that pointer unchanged. Disposal deletes the 8-byte
 * block directly. The finalizer instead passes it to an active hospice, or deletes it only when
 * deletion is enabled. The field is nulled afterwards so the block is released at most once.
 */
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
	
	
	/// <summary>
	/// Owns native save-job options. They are made through CreateFabricationSaveJobOptions or adopted
	/// from a non-null pointer, and freed once.
	/// </summary>
	internal class FabricationSaveJobOptionsProxy : global::System.IDisposable
	{
		
		internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			
			if (m_pOwnedObject != null)
			{
				
				if (disposing)
				{
					
					// On this path the block is deleted with its size of 8, and no separate
					// destructor call is made.
					Module1.delete((void*) m_pOwnedObject, 8UL);
				}
				
				
				else
				{
					
					if (Module1.GetActiveHospice() != null)
					{
						
						// On the finalizer path, the pointer goes to an active hospice instead
						// of deleting it here.
						Module1.DiscardFabricationSaveJobOptions(Module1.GetEnclosingHospice(Module1.GetActiveHospice()), m_pOwnedObject);
					}
					
					
					else
					{
						
						if (Module1.IsDeleteEnabled())
						{
							
							// With no active hospice, the delete happens only when deletion is enabled.
							Module1.delete((void*) m_pOwnedObject, 8UL);
						}
					}
				}
				
				
				// The field is nulled on all branches, so Dispose followed by the finalizer, or
				// two Dispose calls, never free the block twice.
				m_pOwnedObject = null;
			}
		}
		
		internal unsafe FabricationSaveJobOptionsProxy()
		{
			m_pOwnedObject = Module1.CreateFabricationSaveJobOptions();
		}
		
		internal unsafe FabricationSaveJobOptionsProxy([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool addHolesForTaps)
		{
			// Same as the parameterless form, but CreateFabricationSaveJobOptions receives addHolesForTaps.
			m_pOwnedObject = Module1.CreateFabricationSaveJobOptions(addHolesForTaps);
		}
		
		internal unsafe FabricationSaveJobOptionsProxy(global::FabricationSaveJobOptions* @object)
		{
			// The field is set before the null check. On a null argument it stays null, so the
			// finalizer that still runs for the half-built object releases nothing.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				
				// The exception carries a source location and function name, and names the failing
				// parameter as object.
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartProxy.cpp", 73U, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationSaveJobOptionsProxy::FabricationSaveJobOptionsProxy"), "object");
			}
		}
		
		~FabricationSaveJobOptionsProxy()
		{
			ReleaseUnmanagedResources(false);
		}
		
		protected unsafe global::FabricationSaveJobOptions* getNativeObject()
		{
			
			return m_pOwnedObject;
		}
		
		internal unsafe global::FabricationSaveJobOptions* getNativeObjectAsFabricationSaveJobOptions()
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
			// Suppressing finalization after Dispose(true) keeps the finalizer from running for an
			// object that is already released.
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
		
		protected unsafe global::FabricationSaveJobOptions* m_pOwnedObject;
	}
}
