using System;

namespace Autodesk.Revit.Proxy.Exceptions
{
	/// <summary>
	/// Thrown when a null argument reaches a proxy; it names the argument and the function that refused it.
	/// </summary>
	internal class ArgumentNullExceptionProxy : ArgumentNullException
	{
		internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string argName)
			: this(functionId, argName, "Value cannot be null.")
		{
		}

		internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string argName, string message)
			: base(argName, message + " In " + functionId + ".")
		{
		}
	}
}
