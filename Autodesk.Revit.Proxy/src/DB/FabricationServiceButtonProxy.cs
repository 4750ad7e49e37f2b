/*
 * Wraps a native FabricationServiceButton held either as an owned pointer or through a
 * WeakServiceButtonHandle. IsValidObject and getNativeObject look at the owned pointer first and
 * fall back to the handle. Dispose(true) runs ReleaseUnmanagedResources(true) before disposing
 * that handle.
 */
namespace Autodesk.Revit.Proxy.DB
{
	
	
	internal partial class FabricationServiceButtonProxy : global::System.IDisposable
	{
		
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
					// This is in a finally so the weak handle is disposed even when the native
					// release throws.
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
			// Finalization is suppressed only after Dispose(true) returns without throwing.
			global::System.GC.SuppressFinalize(this);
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
		
		protected unsafe global::FabricationServiceButton* getNativeObject()
		{
			global::FabricationServiceButton* result;
			global::FabricationServiceButton* ownedObject;
			
			
			// An owned pointer is returned as is. Otherwise the handle's getValidPtr supplies the
			// object.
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
		
		internal unsafe global::FabricationServiceButton* getNativeObjectAsFabricationServiceButton()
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
		
		protected readonly Autodesk.Revit.WeakServiceButtonHandle m_wpRefObject;
		
		protected unsafe global::FabricationServiceButton* m_pOwnedObject;
	}
}
