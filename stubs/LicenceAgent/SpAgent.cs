// Stand-in for the licence runtime (Sp.Agent): it holds no licence, so nothing can be acquired.
using System;
using System.Collections.Generic;
using Sp.Agent.Execution;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();
        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>
        /// This runtime keeps no licence store, so there is nothing to set up; no key or setting adds one.
        /// </summary>
        public void VerifyStoresInitialized()
        {
        }
    }

    public class DistributedLicensing
    {
        /// <summary>
        /// The selector is offered the distributed feature sets in store (none), and any feature it
        /// still asks for is refused.
        /// </summary>
        public void Acquire(Func<ISet<string>[], IEnumerable<string>> selectFeatures)
        {
            foreach (var feature in selectFeatures(new ISet<string>[0]))
                throw new NotLicensedException("The feature " + feature + " is not licensed.");
        }
    }
}
