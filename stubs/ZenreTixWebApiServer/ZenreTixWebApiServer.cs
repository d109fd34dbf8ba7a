// Stands in for the ZenreTix web API server. On http://127.0.0.1:<port>/ (port from the
// ZENRETIX_WEBAPI_PORT setting, else a free one) it answers POST .../api/v1/Agents/<Area>/<Method>
// from what it is sent: Save<Name>Entity keeps the posted entity (giving it <Name>Id when it has
// none) and returns it; Get<Name>Entity returns the kept one by the id in the query or body;
// Delete<Name>Entity drops it; a call whose body holds a single value gets that value back; any
// other call gets an error reply, a JSON object with its Message. It stands for no licence server:
// every License call gets the error reply, whatever is posted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace ZenreTix.WebApi.Stub
{
	public sealed class ZenreTixWebApiServer : IDisposable
	{
		public const string PortSetting = "ZENRETIX_WEBAPI_PORT";

		private readonly HttpListener _listener = new HttpListener();
		private readonly Dictionary<string, Dictionary<int, JObject>> _entities = new Dictionary<string, Dictionary<int, JObject>>();
		private int _lastId;

		public ZenreTixWebApiServer(int port)
		{
			BaseUrl = $"http://127.0.0.1:{port}/";
			_listener.Prefixes.Add(BaseUrl);
		}

		public string BaseUrl { get; }

		public static ZenreTixWebApiServer FromSetting()
		{
			if (int.TryParse(Environment.GetEnvironmentVariable(PortSetting), out int port))
				return new ZenreTixWebApiServer(port);
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return new ZenreTixWebApiServer(port);
		}

		public static void Main()
		{
			using var server = FromSetting();
			server.Start();
			Console.WriteLine("ZenreTix web API stand-in at " + server.BaseUrl + "api/ (Ctrl+C ends)");
			var stop = new ManualResetEventSlim();
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			stop.Wait();
		}

		public void Start()
		{
			_listener.Start();
			Task.Run(async () =>
			{
				while (_listener.IsListening)
				{
					HttpListenerContext context;
					try { context = await _listener.GetContextAsync(); }
					catch (Exception) when (!_listener.IsListening) { return; }
					_ = Task.Run(() => Answer(context));
				}
			});
		}

		private void Answer(HttpListenerContext context)
		{
			var request = context.Request;
			string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
			var route = Regex.Match(request.Url.AbsolutePath, @"/api/v1/Agents/(\w+)/(\w+)$", RegexOptions.IgnoreCase);
			int status = 200;
			JToken reply;
			if (request.HttpMethod != "POST" || !route.Success)
				(status, reply) = (404, Error("No agent method at " + request.HttpMethod + " " + request.Url.AbsolutePath));
			else
			{
				try
				{
					JToken posted = body.Length == 0 ? null : JToken.Parse(body);
					string queryValue = request.QueryString.Count > 0 ? request.QueryString[0] : null;
					lock (_entities)
						(status, reply) = Reply(route.Groups[1].Value, route.Groups[2].Value, posted, queryValue);
				}
				catch (Exception e)
				{
					(status, reply) = (400, Error(e.Message));
				}
			}

			var response = context.Response;
			response.StatusCode = status;
			response.ContentType = "application/json";
			byte[] bytes = Encoding.UTF8.GetBytes(reply?.ToString(Newtonsoft.Json.Formatting.None) ?? "");
			response.OutputStream.Write(bytes, 0, bytes.Length);
			response.Close();
		}

		private (int, JToken) Reply(string area, string method, JToken posted, string queryValue)
		{
			if (area.Equals("License", StringComparison.OrdinalIgnoreCase))
				return (400, Error($"The stand-in is no licence server and refuses {area}/{method}"));
			var entity = Regex.Match(method, @"^(Save|Get|Delete)(\w+)Entity$");
			// A body with one member is that member's value: the id or entity a call wraps.
			JToken single = posted is JObject o && o.Count == 1 ? o.Properties().First().Value : null;
			if (!entity.Success)
			{
				if (single != null)
					return (200, single);
				return (400, Error($"The stand-in cannot answer {area}/{method}"));
			}

			string name = entity.Groups[2].Value;
			string idName = name + "Id";
			if (!_entities.TryGetValue(area + "/" + name, out var kept))
				_entities[area + "/" + name] = kept = new Dictionary<int, JObject>();

			if (entity.Groups[1].Value == "Save")
			{
				var saved = (JObject)(posted is JObject p && p[idName] == null && single is JObject inner ? inner : posted);
				if (saved == null)
					return (400, Error($"{method} needs the {name}Entity in its body"));
				if (saved.Value<int?>(idName).GetValueOrDefault() == 0)
					saved[idName] = ++_lastId;
				kept[saved.Value<int>(idName)] = saved;
				return (200, saved);
			}

			if (!int.TryParse(queryValue ?? single?.ToString(), out int id))
				return (400, Error($"{method} needs an id"));
			if (entity.Groups[1].Value == "Delete")
				return kept.Remove(id) ? (200, null) : (404, Error($"No {name}Entity {id} to delete"));
			return kept.TryGetValue(id, out var found) ? (200, found) : (404, Error($"No {name}Entity {id}"));
		}

		private static JObject Error(string message)
		{
			return new JObject { ["Message"] = message, ["ExceptionType"] = "StandInException" };
		}

		public void Dispose()
		{
			_listener.Close();
		}
	}
}
