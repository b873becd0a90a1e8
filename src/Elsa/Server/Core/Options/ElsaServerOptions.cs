/*
 * Options class with no properties; its parameterless constructor sets nothing.
 */
namespace Elsa.Server.Core.Options
{
    public class ElsaServerOptions
    {
        public ElsaServerOptions()
        {
        }
    }
}
