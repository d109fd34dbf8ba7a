namespace ZenreTix.WebApi.Agents
{
	/// <summary>Sends a single value as an object body: { "Value": ... }.</summary>
	public class BasicInlineResource<T>
	{
		public BasicInlineResource(T value)
		{
			Value = value;
		}

		public T Value { get; set; }
	}
}
