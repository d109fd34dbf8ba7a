namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// The online environment a system user token is asked for; SOD is the default of
	/// TokenHandlerBase.
	/// </summary>
	public enum OnlineEnvironment
	{
		SOD
	}
}
