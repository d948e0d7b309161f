namespace PriveVex.Common.Enumerators
{
	//
	// A generic interface to enumerate object that map to 
	// lookup values.  This generic enum implementation is 
	// useful for EnumCollection ActiveX/COM objects
	//
	public interface IEnumElement
	{
	  	/// <summary>
	  	/// One lookup entry. It can be read by Id, Code, or name, and other columns through
	  	/// GetValue.
	  	/// </summary>
	  	object Id {get;}
	  	string DisplayName {get;}
	  	string Code {get;}
	  	string EnumName {get;}
	  	object EnumValue {get;}
	  	int IntValue {get;}
	  	object GetValue(string columnName);
	}
}
