namespace Autodesk.Revit.Proxy
{
	/// <summary>
	/// How a proxy argument is converted to its native pointer: the argument's name and what a null proxy gives.
	/// </summary>
	internal class ManagedProxyToNativeParameter
	{
		internal ManagedProxyToNativeOption Option { get; set; }

		internal string ArgName { get; set; }

		public override string ToString()
		{
			return "The argument " + ArgName + " cannot be null.";
		}
	}
}
