// Stand-in for the licence runtime (Slps.Engine.Execution.Internal): every protected call is refused.
using System;
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Runs a protected method only under a licence for its feature; this runtime holds none,
        /// so it always throws NotLicensedException.
        /// </summary>
        public static object ExecuteMethod(object instance, string featureId, string productId, object[] arguments, Type[] typeArguments, Type[] methodTypeArguments)
        {
            throw new NotLicensedException("The feature " + featureId + " is not licensed.");
        }
    }
}
