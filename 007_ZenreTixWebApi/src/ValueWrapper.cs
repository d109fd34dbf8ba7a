namespace ZenreTix.WebApi
{
	/// <summary>
	/// Wraps a single value so the request body is a JSON object, not a bare value; the delete
	/// calls send their id in it.
	/// </summary>
	public class ValueWrapper<T>
	{
		public ValueWrapper(T value)
		{
			Value = value;
		}

		public T Value { get; set; }
	}
}
