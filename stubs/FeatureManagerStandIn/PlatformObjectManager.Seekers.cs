// Stand-in for platform management's platform classes: one seeker per platform type, for the
// platforms whose description names the driver they are reached through.
using System.Collections.Generic;
using System.Linq;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Automation;

namespace FeatureManagerStandIn
{
    public partial class PlatformObjectManager
    {
        private readonly Dictionary<PlatformType, PlatformSeeker> seekers = new Dictionary<PlatformType, PlatformSeeker>();

        /// <summary>The seekers of the platform types known (made when first asked for).</summary>
        private IEnumerable<IPlatformObject> Seekers =>
            platforms.Values.OfType<Platform>().Where(p => p.Driver.HasValue).Select(p => (IPlatformObject)Seeker(p)).Distinct().ToList();

        /// <summary>The seeker of the platform's type where its description names a driver; else the platform searches itself.</summary>
        public IPlatformSeeker GetSeeker(IPlatformObject platform) =>
            platform is Platform p && p.Driver.HasValue ? Seeker(p) : platform as IPlatformSeeker;

        private PlatformSeeker Seeker(Platform platform)
        {
            if (!seekers.TryGetValue(platform.ProvidedPlatformType, out var seeker))
            {
                seeker = new PlatformSeeker(platform.ProvidedPlatformType, (int)platform.Driver.Value);
                seekers[platform.ProvidedPlatformType] = seeker;
            }

            return seeker;
        }
    }
}
