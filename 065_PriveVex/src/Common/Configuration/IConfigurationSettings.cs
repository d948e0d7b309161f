/*
 * Lets callers fetch configuration as an XML node and test emptiness.
 */
namespace PriveVex.Common.Configuration
{
    public interface IConfigurationSettings
    {
        System.Xml.XmlNode GetConfig();
        bool IsEmpty();
    }
}
