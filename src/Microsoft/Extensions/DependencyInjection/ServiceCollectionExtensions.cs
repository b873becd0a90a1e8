/*
 * Registers ElsaServerOptions with the options system and passes its builder to an optional
 * callback, returning the collection for chaining.
 */
using Elsa.Server.Core.Options;
using Microsoft.Extensions.Options;
using System;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddElsaServer(this IServiceCollection services, Action<OptionsBuilder<ElsaServerOptions>> options = null)
        {
            var builder = services.AddOptions<ElsaServerOptions>();

            // A null callback leaves the options registered but unconfigured.
            options?.Invoke(builder);

            return services;
        }
    }
}
