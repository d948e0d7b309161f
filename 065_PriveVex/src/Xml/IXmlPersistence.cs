/*
 * Converts an object to and from XML nodes, files and strings.
 */
namespace PriveVex.Xml
{
    public interface IXmlPersistence
	{
	  	System.Xml.XmlNode Serialize();
	  	void Deserialize(System.Xml.XmlNode node);
		
	  	bool SaveXML(string filename);
	  	bool LoadXML(string filename);
	  	string ToXML();
	}
}
