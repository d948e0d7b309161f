namespace PriveVex.Common.Properties
{
	// An interface for a suitable element to represent item in which we get some 
	// label-type Property
	public interface IPropertyLabelProvider : ILabelProvider
	{
	  	// Returns suitable label description
	  	string getDescription(object element);
	  
	  	// Returns suitable label postfix like (mm, G, kW)
	  	string getPostfix(object element);
	  
	  	// Returns suitable label format string
	  	string getFormatString(object element);
	  
	  	// Returns label category like (General, Drive, Structure) etc...
	  	string getCategory(object element);
	  
	  	// Returns label  value's suitable type like "Integer", "String", "Double" 
	  	System.Type getPropertyType(object element);
	  
	  	// Returns suitable element (mostly ancestor who has navigation properties)
	  	// Returns LabelProvider which implement ILabelProvider interface and can provide 
	  	// Label value with help of separated object and method like a drive's getSpeed method
	  	ILabelProvider getPropertyProvider(object element);
	}
}
