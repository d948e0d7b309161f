/*
 * A typed collection of enum elements, indexable by position, code string or identifier object.
 */
namespace PriveVex.Common.Enumerators
{
	public interface IEnumElementCollection : System.Collections.ICollection
	{
	  	System.Type CollectionType {get;}
	  	IEnumElement this[int index] {get;}
		IEnumElement this[string code] {get;}
		IEnumElement this[object id] {get;}
	}
}
