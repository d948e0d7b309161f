/*
 * Exposes one method that hands back a configuration settings object.
 */
namespace PriveVex.Common.Configuration
{
    public interface IConfiguration
    {
        IConfigurationSettings GetConfigSettings();
    }
}
