namespace PriveVex.Common.Properties
{
	public interface ILabelProvider
	{
		// Get the image of the element
		System.Drawing.Image getImage(object element);
		/// <summary>
		/// Presumably an image index, matching getImage.
		/// </summary>
		int getIndex(object element);
		// Get the text for the element
		string getText(object element);
	}
}
