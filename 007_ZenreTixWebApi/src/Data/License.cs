/*
 * A Carrier subtype that adds no members of its own.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class License : Carrier
	{
	}
}
