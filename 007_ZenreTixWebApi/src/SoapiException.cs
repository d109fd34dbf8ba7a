using System;
using System.Net;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi
{
	/// <summary>The error reply of a failed web API call.</summary>
	public class SoapiException : Exception
	{
		public SoapiException(string message, HttpStatusCode statusCode, SoExceptionInfo exceptionInfo) : base(message)
		{
			StatusCode = statusCode;
			ExceptionInfo = exceptionInfo;
		}

		public HttpStatusCode StatusCode { get; }

		/// <summary>The server's exception details; null when the reply held none.</summary>
		public SoExceptionInfo ExceptionInfo { get; }
	}
}
