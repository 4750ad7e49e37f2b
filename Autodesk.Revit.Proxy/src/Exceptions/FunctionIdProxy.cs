namespace Autodesk.Revit.Proxy.Exceptions
{
	/// <summary>
	/// Names the native function, with its source file and line, that an exception comes from.
	/// </summary>
	internal class FunctionIdProxy
	{
		internal FunctionIdProxy(string file, uint line, string function)
		{
			File = file;
			Line = line;
			Function = function;
		}

		internal string File { get; }

		internal uint Line { get; }

		internal string Function { get; }

		public override string ToString()
		{
			return Function + " (" + File + ", line " + Line + ")";
		}
	}
}
