/*
 * Runs the agents against an in-process web API server and against a handler that captures
 * requests. Typed replies come back, and server error replies become SoapiException carrying the
 * server's message and status code. WebApiOptions normalises the base URL, and every request
 * carries authorization, language, time zone and user agent headers, with per-call overrides.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using Xunit;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Agents;
using ZenreTix.WebApi.Data;
using ZenreTix.WebApi.Stub;

namespace ZenreTixWebApi.Tests;

// The web API host is the stand-in in stubs/ZenreTixWebApiServer (port from ZENRETIX_WEBAPI_PORT, else a free one).
public class AgentTests
{
    [Fact]
    public async Task AgentsPostToTheServerAndReturnTypedReplies()
    {
        // Each test starts its own server and disposes it at the end through using.
        using var server = ZenreTixWebApiServer.FromSetting();
        server.Start();
        var options = new WebApiOptions(server.BaseUrl);

        using var contacts = new ContactAgent(options);
        var saved = await contacts.SaveContactEntityAsync(new ContactEntity { Name = "Acme", OrgNr = "42" });
        // The server assigns a positive id on save, and reading that id back returns the same name
        // and organisation number.
        Assert.True(saved.ContactId > 0);
        var read = await contacts.GetContactEntityAsync(saved.ContactId);
        Assert.Equal(("Acme", "42"), (read.Name, read.OrgNr));

        using var archive = new ArchiveAgent(options);
        Assert.Equal(new[] { 3, 5 }, await archive.GetGroupAssociateIdsAsync(new[] { 3, 5 }));

        using var previews = new PreviewsAgent(options);
        Assert.Equal("hint", await previews.GetPreviewAsync("hint"));

        using var licenses = new LicenseAgent(options);
        // Some endpoints are refused by the server, and the agent surfaces that as SoapiException
        // with the server's text unchanged.
        var refused = await Assert.ThrowsAsync<SoapiException>(() => licenses.GetShopUrlAsync("owner"));
        Assert.Equal("The stand-in is no licence server and refuses License/GetShopUrl", refused.Message);
    }

    [Fact]
    public async Task AnErrorReplyRaisesSoapiExceptionWithTheServersMessage()
    {
        using var server = ZenreTixWebApiServer.FromSetting();
        server.Start();
        using var contacts = new ContactAgent(new WebApiOptions(server.BaseUrl));

        // An unknown id gives a not-found reply, and both its message and its HTTP status end up
        // on the exception.
        var missing = await Assert.ThrowsAsync<SoapiException>(() => contacts.GetContactEntityAsync(999));
        Assert.Equal("No ContactEntity 999", missing.Message);
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
        var refused = await Assert.ThrowsAsync<SoapiException>(() => contacts.GetMyContactAsync());
        Assert.Equal("The stand-in cannot answer Contact/GetMyContact", refused.Message);
    }

    [Theory]
    [InlineData("https://host/app", "https://host/app/api/")]
    [InlineData("https://host/app/api/v1", "https://host/app/api/")]
    [InlineData("https://host/app/API/", "https://host/app/API/")]
    public void BaseUrlIsNormalisedToEndWithApi(string given, string expected)
    {
        // By default a bare app path gains /api/, a trailing api/v1 is cut back to api/, and an
        // existing API/ keeps its case. With verifyUrl set to false the string is used exactly as
        // given.
        Assert.Equal(expected, new WebApiOptions(given).BaseUrl);
        Assert.Equal(given, new WebApiOptions(given, null, verifyUrl: false).BaseUrl);
    }

    private class Bearer : IAuthorization
    {
        public AuthenticationHeaderValue GetAuthorization() => new("Bearer", "token-1");
    }

    private class Capture : HttpMessageHandler
    {
        /// <summary>
        /// Holds the last request sent, so the test can inspect its URL and headers after the call.
        /// </summary>
        public HttpRequestMessage? Request;
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Request = request;
            // A JSON null body gives the agent a reply it can parse without any server.
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("null", Encoding.UTF8, "application/json") });
        }
    }

    [Fact]
    public async Task EachRequestCarriesAuthorizationLanguageTimeZoneAndUserAgentWithPerCallOverrides()
    {
        var capture = new Capture();
        var options = new WebApiOptions("http://server/", new Bearer(), languageCode: "de", timeZone: "CET");
        using var contacts = new ContactAgent(options, new HttpClient(capture));

        // RequestOptions("fr") overrides the language for this call only.
        await contacts.GetContactEntityAsync(7, new RequestOptions("fr"));

        var request = capture.Request!;
        // The base URL has no api segment, so it gains api/v1/Agents/ followed by agent and
        // method, and the id becomes a query parameter.
        Assert.Equal("http://server/api/v1/Agents/Contact/GetContactEntity?contactEntityId=7", request.RequestUri!.ToString());
        Assert.Equal("Bearer token-1", request.Headers.Authorization!.ToString());
        Assert.Equal("fr", request.Headers.AcceptLanguage.ToString());
        Assert.Equal("CET", request.Headers.GetValues(AgentBase.TimeZoneHeader).Single());
        Assert.StartsWith("WebApi.Client/", request.Headers.UserAgent.ToString());
        // The override leaves the shared options unchanged, so later calls still send de.
        Assert.Equal("de", options.LanguageCode);
    }
}
