/*
 * Wraps a native FabricationService held either as an owned pointer or through a WeakObjectHandle.
 * IsValidObject and getNativeObject check the owned pointer first and fall back to the handle. The
 * finalizer and Dispose(false) release only the native side, while Dispose(true) also disposes the
 * handle.
 */
namespace Autodesk.Revit.Proxy.DB
{
	
	
	internal partial class FabricationServiceProxy : global::System.IDisposable
	{
		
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
		
		/// <summary>
		/// Runs only when Dispose was never called, because Dispose suppresses finalization. It
		/// passes false, so the managed handle is not touched.
		/// </summary>
		~FabricationServiceProxy()
		{
			ReleaseUnmanagedResources(false);
		}
		
		protected unsafe global::FabricationService* getNativeObject()
		{
			global::FabricationService* result;
			global::FabricationService* ownedObject;
			
			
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
		
		internal unsafe global::FabricationService* getNativeObjectAsFabricationService()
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
					// This is in a finally so the weak handle is disposed even when releasing the
					// owned object throws.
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
		
		protected readonly Autodesk.Revit.WeakObjectHandle m_wpRefObject;
		
		protected unsafe global::FabricationService* m_pOwnedObject;
	}
}
