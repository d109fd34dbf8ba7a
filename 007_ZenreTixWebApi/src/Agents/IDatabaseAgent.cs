/*
 * Declares a disposable contract with two parameterless calls, each yielding a
 * DictionaryStepInformation array and taking optional RequestOptions that default to null.
 */
using ZenreTix.WebApi.Net;
using System;
using System.Threading.Tasks;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
namespace ZenreTix.WebApi.Agents
{
	public interface IDatabaseAgent : System.IDisposable
	{
		Task<DictionaryStepInformation[]> GetStepsInDatabaseAsync
		(
			RequestOptions requestOptions = null
		);

		Task<DictionaryStepInformation[]> GetStepsFromNetServerCodeAsync
		(
			RequestOptions requestOptions = null
		);
	}
}
