// Stand-in for the licence runtime (Sp.Agent.Execution): the exception raised when a feature has no licence.
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message) { }
    }
}
