/*
 * Carries one property change as its name, old value and new value, while the EventObject base
 * constructor rejects a null source.
 */
namespace PriveVex.Common.Listeners
{
	public class PropertyChangedEventArgs : EventObject
	{
    private string propertyName;
    private object oldValue;
    private object newValue;

		public PropertyChangedEventArgs(object source, string property, object oldValue, object newValue)
      : base(source) {
			propertyName = property;
      this.oldValue = oldValue;
      this.newValue = newValue;
		}

		public object getNewValue ()
		{
			return newValue;
		}

		public object getOldValue ()
		{
			return oldValue;
		}

		public string getProperty()
		{
			return propertyName;
		}
	}
}
