/*
 * Checks that registering the Elsa server returns the same service collection and exposes
 * resolvable options, with or without a configuration callback.
 */
using Elsa.Server.Core.Options;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

namespace Elsa.Server.Tests
{
    public class ServiceCollectionExtensionsTests
    {
        [Fact]
        public void AddElsaServerRegistersOptions()
        {
            var services = new ServiceCollection();
            ElsaServerOptions configured = null;

            Assert.Same(services, services.AddElsaServer(builder => builder.Configure(o => configured = o)));
            // Resolving the options runs the callback, so the resolved value must be the exact
            // instance it captured.
            Assert.Same(services.BuildServiceProvider().GetRequiredService<IOptions<ElsaServerOptions>>().Value, configured);

            // Without a callback, the options still resolve to a non-null instance.
            Assert.NotNull(new ServiceCollection().AddElsaServer().BuildServiceProvider().GetRequiredService<IOptions<ElsaServerOptions>>().Value);
        }
    }
}
