// ReSharper disable InconsistentNaming
namespace ZenreTix.WebApi.Agents;

/// <summary>
/// Typed client for the Quote agent routes, built on AgentBase, which supplies _config, _json,
/// _binary, Merge, SendRequestObject, ParseResponse and Finally. Every public method follows the
/// same sequence. It joins _config.BaseUrl, _basePath and an action name into a URL. It derives
/// per-call options with Merge and POSTs a body through SendRequestObject. Methods with a result
/// pass the reply to ParseResponse. Each method then hands the caller's own options to Finally in a
/// finally block. Reads also go out as POST. Arguments travel in a request object, in the query
/// string, or in both.
/// </summary>
public class QuoteAgent : AgentBase, IQuoteAgent, System.IDisposable
{
    /// <summary>
    /// Route prefix shared by all calls. It is joined after _config.BaseUrl and before the action
    /// name by plain concatenation, so no slash is inserted between BaseUrl and "v1". With a
    /// BaseUrl of "X/", the save-product call targets "X/v1/Agents/Quote/SaveProduct". The field is
    /// not readonly, so changing it on an instance reroutes every later call made through that
    /// instance.
    /// </summary>
    private string _basePath = "v1/Agents/Quote/";
    /// <summary>
    /// Builds the agent from an HttpClient alone. The base constructor that takes a string receives
    /// an empty string and the given client.
    /// </summary>
    public QuoteAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { }
    /// <summary>
    /// Builds the agent from WebApiOptions. httpClient defaults to null and is handed unchanged to
    /// the base constructor, so AgentBase decides what happens when no client is given.
    /// </summary>
    public QuoteAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null) : base(options, httpClient) { }

    /// <summary>
    /// Posts an empty (null) body to the CreateDefaultPriceList action and returns the reply parsed
    /// as a PriceList. This method keeps no local state, so the result is only what came back in
    /// the response.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList> CreateDefaultPriceListAsync(RequestOptions requestOptions = null)
    {
        // The action name is the final path segment. With _basePath unchanged, this URL ends in
        // "v1/Agents/Quote/CreateDefaultPriceList".
        var url = _config.BaseUrl + _basePath + "CreateDefaultPriceList";
        // Merge runs before the try block, so an exception thrown here skips the Finally call
        // below. The merged result goes to the request, while the untouched requestOptions is what
        // Finally receives.
        var optionsForCall = Merge(requestOptions);
        try {
            // The body argument is null here. As in every method except GetQuoteLineImageAsync,
            // _json is passed as the last argument.
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, optionsForCall, _json).ConfigureAwait(false);
            // The parse is awaited inside the try, so a failure while reading the reply also
            // reaches the finally block before propagating.
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList>(response).ConfigureAwait(false);
        }
        finally {
            // Runs whether the send and parse completed or threw, and receives the caller's
            // original requestOptions, which may be null. Any exception still reaches the caller
            // after this returns.
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts the caller's PriceList as the body itself, with no wrapping request type, to
    /// SavePriceList. Nothing from the reply is copied back into the argument, so callers who need
    /// server-side values must use the returned PriceList.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList> SavePriceListAsync(ZenreTix.WebApi.Data.PriceList priceList, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SavePriceList";
        var optionsForCall = Merge(requestOptions);
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, priceList, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the id twice: once as the priceListId query parameter and once as the only member of
    /// an anonymous body object. For priceListId 42 the URL ends "DeletePriceList?priceListId=42".
    /// The response is awaited but never parsed, so no reply content reaches the caller.
    /// </summary>
    public async System.Threading.Tasks.Task DeletePriceListAsync(int priceListId, RequestOptions requestOptions = null)
    {
        // The int is turned into text with ToString and appended straight after "priceListId=". No
        // other query parameters are added.
        var url = _config.BaseUrl + _basePath + "DeletePriceList?priceListId=" + priceListId.ToString();
        var optionsForCall = Merge(requestOptions);
        try {
            // The anonymous type takes its member name from the parameter name, so renaming the
            // priceListId parameter also renames the field sent in the body.
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, new { priceListId }, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Same shape as CreateDefaultPriceListAsync: a null body is posted to CreateDefaultProduct,
    /// and the reply is parsed as a Product.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Product> CreateDefaultProductAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateDefaultProduct";
        var optionsForCall = Merge(requestOptions);
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Product>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts the Product argument bare as the body to SaveProduct and returns the Product parsed
    /// from the reply. The argument itself is not updated from the response.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Product> SaveProductAsync(ZenreTix.WebApi.Data.Product product, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveProduct";
        var optionsForCall = Merge(requestOptions);
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, product, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Product>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Mirrors DeletePriceListAsync: productId goes both into the query string and into an
    /// anonymous body. For productId 7 the URL ends "DeleteProduct?productId=7". The reply is not
    /// parsed.
    /// </summary>
    public async System.Threading.Tasks.Task DeleteProductAsync(int productId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "DeleteProduct?productId=" + productId.ToString();
        var optionsForCall = Merge(requestOptions);
        try {
            // Renaming the productId parameter changes the member name of this anonymous body
            // object as well.
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, new { productId }, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts a null body to CreateDefaultQuoteAlternative and returns the reply parsed as a
    /// QuoteAlternative.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteAlternative> CreateDefaultQuoteAlternativeAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateDefaultQuoteAlternative";
        var optionsForCall = Merge(requestOptions);
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteAlternative>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the QuoteAlternative argument bare as the body and returns the QuoteAlternative parsed
    /// from the reply. No values are copied back into the argument.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteAlternative> SaveQuoteAlternativeAsync(ZenreTix.WebApi.Data.QuoteAlternative quoteAlternative, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteAlternative";
        var optionsForCall = Merge(requestOptions);
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, quoteAlternative, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteAlternative>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Unlike the methods above, the arguments are wrapped in a request object named after the
    /// action. connectionId and connectorName become its ConnectionId and ConnectorName, and the
    /// reply is parsed as a FieldMetadataDictionary.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FieldMetadataDictionary> GetConfigurationFieldsAsync(int connectionId, string connectorName, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConfigurationFields";
        var optionsForCall = Merge(requestOptions);
        // Built before the try block, so it exists before any network work starts. Most of the
        // methods that follow build their request object the same way.
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConfigurationFieldsRequest() {
            ConnectionId= connectionId,
            ConnectorName= connectorName,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.FieldMetadataDictionary>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Places connectorName and the connectionData dictionary in the request object exactly as
    /// given. This method does no null or emptiness check on either value, and it returns the reply
    /// parsed as a PluginResponse.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PluginResponse> TestConnectionAsync(string connectorName, ZenreTix.WebApi.Data.StringDictionary connectionData, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "TestConnection";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_TestConnectionRequest() {
            ConnectorName= connectorName,
            ConnectionData= connectionData,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PluginResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// A read that carries its id only in the query string, with a null body, even though it uses
    /// POST. For priceListId 42 the URL ends "GetPriceList?priceListId=42", and the reply is parsed
    /// as a PriceList.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList> GetPriceListAsync(int priceListId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetPriceList?priceListId=" + priceListId.ToString();
        var optionsForCall = Merge(requestOptions);
        // Typed as object because var cannot infer a type from a null literal. No body content
        // comes from this method.
        object parameters = null;
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Maps the six arguments one-to-one onto the request fields. validFrom and validTo are passed
    /// as given, with no change to their Kind or time zone here. newCurrencyId and convertCurrency
    /// are forwarded independently, and this method does not check how they combine. The reply is
    /// parsed as a PriceList.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList> CopyZenreTixPriceListAsync(int originalPriceListId, string newName, System.DateTime validFrom, System.DateTime validTo, int newCurrencyId, bool convertCurrency, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CopyZenreTixPriceList";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CopyZenreTixPriceListRequest() {
            OriginalPriceListId= originalPriceListId,
            NewName= newName,
            ValidFrom= validFrom,
            ValidTo= validTo,
            NewCurrencyId= newCurrencyId,
            ConvertCurrency= convertCurrency,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteConnectionId, the product key and rank in a request object, using the _json
    /// argument. The reply is parsed as a string. This differs from GetQuoteLineImageAsync, which
    /// uses a caller-chosen content type and returns bytes.
    /// </summary>
    public async System.Threading.Tasks.Task<string> GetProductImageAsync(int quoteConnectionId, string eRPProductKey, int rank, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetProductImage";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetProductImageRequest() {
            QuoteConnectionId= quoteConnectionId,
            ERPProductKey= eRPProductKey,
            Rank= rank,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<string>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Forwards the free-text userInput, priceListKey and quoteAlternativeId as given, with no
    /// trimming or length check. The reply is parsed as a Product array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Product[]> FindProductAsync(int quoteAlternativeId, string userInput, string priceListKey, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "FindProduct";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_FindProductRequest() {
            QuoteAlternativeId= quoteAlternativeId,
            UserInput= userInput,
            PriceListKey= priceListKey,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Product[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Looks a product up by connection id plus product key. GetProductFromDbIdAsync below takes a
    /// single productId instead. Both parse the reply as a Product.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Product> GetProductAsync(int quoteConnectionId, string eRPProductKey, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetProduct";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetProductRequest() {
            QuoteConnectionId= quoteConnectionId,
            ERPProductKey= eRPProductKey,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Product>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps the single productId in its own request object, rather than sending it in the query
    /// string as DeleteProductAsync does.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Product> GetProductFromDbIdAsync(int productId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetProductFromDbId";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetProductFromDbIdRequest() {
            ProductId= productId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Product>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends productId inside a request object to RemoveProduct. DeleteProductAsync, by contrast,
    /// puts it in the query string and an anonymous body and targets a different action. The
    /// response is awaited but not parsed.
    /// </summary>
    public async System.Threading.Tasks.Task RemoveProductAsync(int productId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "RemoveProduct";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_RemoveProductRequest() {
            ProductId= productId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts only the id and returns no value. A caller learns nothing here about the resulting
    /// state and must query again if it needs that state.
    /// </summary>
    public async System.Threading.Tasks.Task ToggleProductInAssortmentAsync(int productId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "ToggleProductInAssortment";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_ToggleProductInAssortmentRequest() {
            ProductId= productId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps the Quote under the request's Quote member, whereas SavePriceListAsync and
    /// SaveProductAsync send their entity bare. The reply is parsed as a Quote and is not copied
    /// into the argument.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Quote> SaveQuoteAsync(ZenreTix.WebApi.Data.Quote quote, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuote";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteRequest() {
            Quote= quote,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Quote>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteId in a Quote_GetQuoteRequest and returns the reply parsed as a Quote.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Quote> GetQuoteAsync(int quoteId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuote";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteRequest() {
            QuoteId= quoteId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Quote>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Keyed by sale id rather than quote id. Otherwise it is the same as GetQuoteAsync, and its
    /// reply is also parsed as a Quote.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Quote> GetQuoteFromSaleIdAsync(int saleId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteFromSaleId";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteFromSaleIdRequest() {
            SaleId= saleId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.Quote>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Like GetPriceListAsync, this carries the id only in the query string with a null body. For
    /// quoteAlternativeId 5 the URL ends "GetQuoteAlternative?quoteAlternativeId=5".
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteAlternative> GetQuoteAlternativeAsync(int quoteAlternativeId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteAlternative?quoteAlternativeId=" + quoteAlternativeId.ToString();
        var optionsForCall = Merge(requestOptions);
        object parameters = null;
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteAlternative>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// The int parameter is named quoteAlternative and is copied into the request's
    /// QuoteAlternative field. The reply is parsed as a QuoteAlternativeRecalculated, not as a
    /// QuoteAlternative.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteAlternativeRecalculated> RecalculateQuoteAlternativeAsync(int quoteAlternative, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "RecalculateQuoteAlternative";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_RecalculateQuoteAlternativeRequest() {
            QuoteAlternative= quoteAlternative,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteAlternativeRecalculated>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends a quote version id and returns the reply parsed as a QuoteAlternative array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteAlternative[]> GetQuoteAlternativesAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteAlternatives";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteAlternativesRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteAlternative[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Forwards the bool direction as Direction. This method gives no meaning to true or false; it
    /// only passes the value on. No result is returned, so the new line order must be read back
    /// separately.
    /// </summary>
    public async System.Threading.Tasks.Task MoveQuoteLineAsync(int quoteLineId, bool direction, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "MoveQuoteLine";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_MoveQuoteLineRequest() {
            QuoteLineId= quoteLineId,
            Direction= direction,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the version id, name and description as given. Empty or null strings are not checked
    /// here. The reply is parsed as a QuoteAlternative.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteAlternative> CreateQuoteAlternativeAsync(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateQuoteAlternative";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateQuoteAlternativeRequest() {
            QuoteVersionId= quoteVersionId,
            QuoteAlternativeName= quoteAlternativeName,
            QuoteAlternativeDescription= quoteAlternativeDescription,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteAlternative>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the target version id, the source alternative id and the new name together in one
    /// request object. The reply is parsed as a QuoteAlternative.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteAlternative> CopyQuoteAlternativeAsync(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CopyQuoteAlternative";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CopyQuoteAlternativeRequest() {
            QuoteVersionId= quoteVersionId,
            QuoteAlternativeId= quoteAlternativeId,
            QuoteAlternativeName= quoteAlternativeName,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteAlternative>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps quoteAlternativeId in a request object, posts it to DeleteQuoteAlternative and ignores
    /// the response body.
    /// </summary>
    public async System.Threading.Tasks.Task DeleteQuoteAlternativeAsync(int quoteAlternativeId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "DeleteQuoteAlternative";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_DeleteQuoteAlternativeRequest() {
            QuoteAlternativeId= quoteAlternativeId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// The body is an empty Quote_HasConnectionsRequest instance rather than the null used by the
    /// CreateDefault methods. The reply is parsed as a PluginResponse, not as a bool.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PluginResponse> HasConnectionsAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "HasConnections";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_HasConnectionsRequest() {
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PluginResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts an empty request object and returns the reply parsed as a QuoteConnection array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteConnection[]> GetAllInstalledQuoteConnectionsAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetAllInstalledQuoteConnections";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetAllInstalledQuoteConnectionsRequest() {
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteConnection[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Same request and result shape as GetAllInstalledQuoteConnectionsAsync. Only the action name
    /// in the URL differs.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteConnection[]> GetAllAvailableQuoteConnectionsAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetAllAvailableQuoteConnections";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetAllAvailableQuoteConnectionsRequest() {
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteConnection[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// A third variant with an empty request object and a QuoteConnection array result, routed to a
    /// separate action.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteConnection[]> GetAllAvailableQuoteConnectionsWithPriceListsAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetAllAvailableQuoteConnectionsWithPriceLists";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetAllAvailableQuoteConnectionsWithPriceListsRequest() {
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteConnection[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends only the connector name and returns the reply parsed as a QuoteConnection. This method
    /// makes no check on the name.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteConnection> CreateConnectionFromConnectorNameAsync(string connectorName, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateConnectionFromConnectorName";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateConnectionFromConnectorNameRequest() {
            ConnectorName= connectorName,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteConnection>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteConnectionId and returns the reply parsed as a single QuoteConnection.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteConnection> GetConnectionAsync(int quoteConnectionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConnection";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConnectionRequest() {
            QuoteConnectionId= quoteConnectionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteConnection>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps the connection under the request's Connection member and returns the QuoteConnection
    /// parsed from the reply. The argument is left as passed.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteConnection> SaveConnectionAsync(ZenreTix.WebApi.Data.QuoteConnection connection, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveConnection";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveConnectionRequest() {
            Connection= connection,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteConnection>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Shares its request shape with RestoreConnectionAsync below; only the action name differs.
    /// Neither method parses the reply.
    /// </summary>
    public async System.Threading.Tasks.Task DeleteConnectionAsync(int quoteConnectionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "DeleteConnection";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_DeleteConnectionRequest() {
            QuoteConnectionId= quoteConnectionId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts quoteConnectionId to RestoreConnection. The response is awaited but its content is not
    /// read here.
    /// </summary>
    public async System.Threading.Tasks.Task RestoreConnectionAsync(int quoteConnectionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "RestoreConnection";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_RestoreConnectionRequest() {
            QuoteConnectionId= quoteConnectionId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends associateId and returns the reply parsed as a QuoteConnection array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteConnection[]> GetConnectionsForAssociateAsync(int associateId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConnectionsForAssociate";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConnectionsForAssociateRequest() {
            AssociateId= associateId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteConnection[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Takes the currency as a string. GetActivePriceListsByCurrencyIdAsync takes an int id
    /// instead. Each method sends only the key it is given and parses a PriceList array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList[]> GetActivePriceListsAsync(int quoteConnectionId, string currency, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetActivePriceLists";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetActivePriceListsRequest() {
            QuoteConnectionId= quoteConnectionId,
            Currency= currency,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Integer-currency counterpart of GetActivePriceListsAsync, with its own request type and
    /// action name.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList[]> GetActivePriceListsByCurrencyIdAsync(int quoteConnectionId, int currencyId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetActivePriceListsByCurrencyId";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetActivePriceListsByCurrencyIdRequest() {
            QuoteConnectionId= quoteConnectionId,
            CurrencyId= currencyId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Same arguments as GetActivePriceListsAsync but routed to GetAllPriceLists. The reply is
    /// parsed as a PriceList array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList[]> GetAllPriceListsAsync(int quoteConnectionId, string currency, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetAllPriceLists";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetAllPriceListsRequest() {
            QuoteConnectionId= quoteConnectionId,
            Currency= currency,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Integer-currency counterpart of GetAllPriceListsAsync.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PriceList[]> GetAllPriceListsByCurrencyIdAsync(int quoteConnectionId, int currencyId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetAllPriceListsByCurrencyId";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetAllPriceListsByCurrencyIdRequest() {
            QuoteConnectionId= quoteConnectionId,
            CurrencyId= currencyId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PriceList[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Request shape and string array result are identical to GetConnectorCapabilitiesAsync below;
    /// the two differ only in action name and request type.
    /// </summary>
    public async System.Threading.Tasks.Task<string[]> GetConnectorCapabilityNamesAsync(int quoteConnectionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConnectorCapabilityNames";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConnectorCapabilityNamesRequest() {
            QuoteConnectionId= quoteConnectionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<string[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteConnectionId and returns the reply parsed as a string array.
    /// </summary>
    public async System.Threading.Tasks.Task<string[]> GetConnectorCapabilitiesAsync(int quoteConnectionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConnectorCapabilities";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConnectorCapabilitiesRequest() {
            QuoteConnectionId= quoteConnectionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<string[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the connection id and capability name, and returns the reply parsed as a bool.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> CanConnectorProvideCapabilityAsync(int quoteConnectionId, string capabilityName, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CanConnectorProvideCapability";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CanConnectorProvideCapabilityRequest() {
            QuoteConnectionId= quoteConnectionId,
            CapabilityName= capabilityName,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<bool>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts an empty request object and returns the reply parsed as a PluginResponse array, with
    /// no filter argument.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PluginResponse[]> GetConnectionStartupErrorsAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConnectionStartupErrors";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConnectionStartupErrorsRequest() {
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PluginResponse[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Per-connection counterpart of GetConnectionStartupErrorsAsync. It returns a single
    /// PluginResponse for the given id.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PluginResponse> GetConnectionStartupResponseAsync(int quoteConnectionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConnectionStartupResponse";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConnectionStartupResponseRequest() {
            QuoteConnectionId= quoteConnectionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PluginResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Returns the reply parsed as a StringDictionary for the given connection id.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.StringDictionary> GetConnectionConfigFieldsAsync(int quoteConnectionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetConnectionConfigFields";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetConnectionConfigFieldsRequest() {
            QuoteConnectionId= quoteConnectionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.StringDictionary>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the dictionary as given together with the id. The StringDictionary returned is the one
    /// parsed from the reply, not the argument.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.StringDictionary> SaveConnectionConfigFieldsAsync(int quoteConnectionId, ZenreTix.WebApi.Data.StringDictionary connectionConfigFields, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveConnectionConfigFields";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveConnectionConfigFieldsRequest() {
            QuoteConnectionId= quoteConnectionId,
            ConnectionConfigFields= connectionConfigFields,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.StringDictionary>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends a sale id, a connection id and the first alternative's name. The reply is parsed as a
    /// QuoteEntity, not as a Quote.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteEntity> CreateAndSaveQuoteAsync(int saleId, int connectionId, string firstAlternativeName, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateAndSaveQuote";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateAndSaveQuoteRequest() {
            SaleId= saleId,
            ConnectionId= connectionId,
            FirstAlternativeName= firstAlternativeName,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteEntity>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// QuoteEntity counterpart of GetQuoteAsync, keyed by quoteId.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteEntity> GetQuoteEntityAsync(int quoteId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteEntity";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteEntityRequest() {
            QuoteId= quoteId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteEntity>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// QuoteEntity counterpart of GetQuoteFromSaleIdAsync, keyed by saleId.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteEntity> GetQuoteEntityFromSaleIdAsync(int saleId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteEntityFromSaleId";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteEntityFromSaleIdRequest() {
            SaleId= saleId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteEntity>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps the entity under QuoteEntity and returns the QuoteEntity parsed from the reply. The
    /// argument is not updated.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteEntity> SaveQuoteEntityAsync(ZenreTix.WebApi.Data.QuoteEntity quoteEntity, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteEntity";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteEntityRequest() {
            QuoteEntity= quoteEntity,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteEntity>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends both sale ids in one request object. Swapping the two arguments swaps CopyFromSaleId
    /// and CopyToSaleId, since they are both int and the compiler cannot catch it.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteEntity> CreateAndSaveQuoteFromSaleAsync(int copyFromSaleId, int copyToSaleId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateAndSaveQuoteFromSale";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateAndSaveQuoteFromSaleRequest() {
            CopyFromSaleId= copyFromSaleId,
            CopyToSaleId= copyToSaleId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteEntity>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Forwards five values, including the culture string as given. The culture is not read from
    /// the current thread here. The reply is parsed as a PluginUrlResponse.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PluginUrlResponse> PlaceOrderAsync(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "PlaceOrder";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_PlaceOrderRequest() {
            QuoteAlternativeId= quoteAlternativeId,
            MarkSaleAsSold= markSaleAsSold,
            PoNumber= poNumber,
            OrderComment= orderComment,
            Culture= culture,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PluginUrlResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Keyed by a quote version id, while PlaceOrderAsync takes an alternative id. The reply is
    /// parsed as a PluginUrlResponse.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PluginUrlResponse> GetOrderStateAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetOrderState";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetOrderStateRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PluginUrlResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps quoteId in a request object and posts it. The response content is not read.
    /// </summary>
    public async System.Threading.Tasks.Task DeleteQuoteAsync(int quoteId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "DeleteQuote";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_DeleteQuoteRequest() {
            QuoteId= quoteId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Builds a line from an alternative id and a product key. CreateQuoteLineFromProductAsync
    /// below sends a whole Product object instead. Both parse a QuoteLine.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLine> CreateQuoteLineAsync(int quoteAlternativeId, string eRPProductKey, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateQuoteLine";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateQuoteLineRequest() {
            QuoteAlternativeId= quoteAlternativeId,
            ERPProductKey= eRPProductKey,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLine>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the full Product alongside the alternative id, wrapped in one request object.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLine> CreateQuoteLineFromProductAsync(int quoteAlternativeId, ZenreTix.WebApi.Data.Product product, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateQuoteLineFromProduct";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateQuoteLineFromProductRequest() {
            QuoteAlternativeId= quoteAlternativeId,
            Product= product,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLine>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps a single line under QuoteLine and returns the QuoteLine parsed from the reply.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLine> SaveQuoteLineAsync(ZenreTix.WebApi.Data.QuoteLine quoteLine, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteLine";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteLineRequest() {
            QuoteLine= quoteLine,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLine>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Batch form of SaveQuoteLineAsync. The array is sent as given, and the reply is parsed as a
    /// QuoteLine array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLine[]> SaveQuoteLinesAsync(ZenreTix.WebApi.Data.QuoteLine[] quoteLines, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteLines";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteLinesRequest() {
            QuoteLines= quoteLines,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLine[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteLineId and returns the reply parsed as a single QuoteLine.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLine> GetQuoteLineAsync(int quoteLineId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteLine";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteLineRequest() {
            QuoteLineId= quoteLineId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLine>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Keyed by alternative id and returns the reply parsed as a QuoteLine array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLine[]> GetQuoteLinesAsync(int quoteAlternativeId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteLines";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteLinesRequest() {
            QuoteAlternativeId= quoteAlternativeId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLine[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Single-id delete. DeleteQuoteLinesAsync below takes an array of ids.
    /// </summary>
    public async System.Threading.Tasks.Task DeleteQuoteLineAsync(int quoteLineId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "DeleteQuoteLine";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_DeleteQuoteLineRequest() {
            QuoteLineId= quoteLineId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the id array as given. A null or empty array is not checked here and is passed
    /// straight into the request object.
    /// </summary>
    public async System.Threading.Tasks.Task DeleteQuoteLinesAsync(int[] quoteLineIds, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "DeleteQuoteLines";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_DeleteQuoteLinesRequest() {
            QuoteLineIds= quoteLineIds,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the line together with the names of its changed fields. The reply is parsed as a
    /// QuoteLine, separate from the argument, which this method does not alter.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLine> RecalculateQuoteLineAsync(ZenreTix.WebApi.Data.QuoteLine quoteLine, string[] changedFields, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "RecalculateQuoteLine";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_RecalculateQuoteLineRequest() {
            QuoteLine= quoteLine,
            ChangedFields= changedFields,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLine>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// The only method whose last argument to SendRequestObject is not _json. Its reply is parsed
    /// as a byte array.
    /// </summary>
    public async System.Threading.Tasks.Task<byte[]> GetQuoteLineImageAsync(int quoteLineId, int rank, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteLineImage";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteLineImageRequest() {
            QuoteLineId= quoteLineId,
            Rank= rank,
        };
        try {
            // Uses returnContentType unless it is null, in which case _binary is used. Omitting
            // the argument supplies "application/octet-stream"; passing null explicitly selects
            // _binary.
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, returnContentType ?? _binary).ConfigureAwait(false);
            // The parse target is System.Byte[], the same type as the declared byte[] return
            // value.
            return await ParseResponse<System.Byte[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// The image bytes travel inside the request object through the same _json argument as other
    /// calls, not through _binary. Nothing is returned.
    /// </summary>
    public async System.Threading.Tasks.Task SaveQuoteLineImageAsync(int quoteLineId, byte[] image, int rank, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteLineImage";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteLineImageRequest() {
            QuoteLineId= quoteLineId,
            Image= image,
            Rank= rank,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the extra-data string as given and returns the reply parsed as a ProductExtraDataField
    /// array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProductExtraDataField[]> GetExtraInfoAsync(string quoteLineExtraData, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetExtraInfo";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetExtraInfoRequest() {
            QuoteLineExtraData= quoteLineExtraData,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.ProductExtraDataField[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the configuration id and returns the reply parsed as a QuoteLineConfiguration.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLineConfiguration> GetQuoteLineConfigurationAsync(int quoteLineConfigurationId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteLineConfiguration";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteLineConfigurationRequest() {
            QuoteLineConfigurationId= quoteLineConfigurationId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLineConfiguration>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Looks a configuration up by field name instead of id, and returns the same type as
    /// GetQuoteLineConfigurationAsync.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLineConfiguration> GetQuoteLineConfigurationFromFieldNameAsync(string fieldName, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteLineConfigurationFromFieldName";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteLineConfigurationFromFieldNameRequest() {
            FieldName= fieldName,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLineConfiguration>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts an empty request object and returns the reply parsed as a QuoteLineConfiguration
    /// array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLineConfiguration[]> GetAllQuoteLineConfigurationsAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetAllQuoteLineConfigurations";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetAllQuoteLineConfigurationsRequest() {
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLineConfiguration[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Same shape as GetAllQuoteLineConfigurationsAsync, routed to the in-use action.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLineConfiguration[]> GetInUseQuoteLineConfigurationsAsync(RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetInUseQuoteLineConfigurations";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetInUseQuoteLineConfigurationsRequest() {
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLineConfiguration[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps one configuration under QuoteLineConfiguration and returns the one parsed from the
    /// reply.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLineConfiguration> SaveQuoteLineConfigurationAsync(ZenreTix.WebApi.Data.QuoteLineConfiguration quoteLineConfiguration, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteLineConfiguration";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteLineConfigurationRequest() {
            QuoteLineConfiguration= quoteLineConfiguration,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLineConfiguration>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Batch form of SaveQuoteLineConfigurationAsync, with an array in and an array out.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteLineConfiguration[]> SaveQuoteLineConfigurationsAsync(ZenreTix.WebApi.Data.QuoteLineConfiguration[] quoteLineConfigurations, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteLineConfigurations";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteLineConfigurationsRequest() {
            QuoteLineConfigurations= quoteLineConfigurations,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteLineConfiguration[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Forwards quoteListType unchecked. The reply is parsed as a QuoteListItem array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteListItem[]> GetQuoteListAsync(string quoteListType, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteList";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteListRequest() {
            QuoteListType= quoteListType,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteListItem[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the version id and a QuoteVersionButtonAction value. The reply is parsed as a
    /// QuoteVersionValidated.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersionValidated> ValidateQuoteVersionAsync(int quoteVersionId, QuoteVersionButtonAction action, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "ValidateQuoteVersion";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_ValidateQuoteVersionRequest() {
            QuoteVersionId= quoteVersionId,
            Action= action,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersionValidated>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Takes an existing version id and returns the QuoteVersion parsed from the reply.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersion> CreateAndSaveQuoteVersionAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateAndSaveQuoteVersion";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateAndSaveQuoteVersionRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersion>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteVersionId and returns the reply parsed as a QuoteVersion.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersion> GetQuoteVersionAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteVersion";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteVersionRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersion>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Keyed by quote id and returns the reply parsed as a QuoteVersion array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersion[]> GetQuoteVersionsAsync(int quoteId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteVersions";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteVersionsRequest() {
            QuoteId= quoteId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersion[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Forwards both dates as given, with no comparison between expiryDate and followupDate and no
    /// time-zone change. The culture string is taken as passed. The reply is parsed as a
    /// PluginUrlResponse.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PluginUrlResponse> SendQuoteVersionAsync(int quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, string followupText, string culture, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SendQuoteVersion";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SendQuoteVersionRequest() {
            QuoteVersionId= quoteVersionId,
            ExpiryDate= expiryDate,
            FollowupDate= followupDate,
            FollowupText= followupText,
            Culture= culture,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.PluginUrlResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Wraps the version under QuoteVersion and returns the QuoteVersion parsed from the reply.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersion> SaveQuoteVersionAsync(ZenreTix.WebApi.Data.QuoteVersion quoteVersion, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteVersion";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteVersionRequest() {
            QuoteVersion= quoteVersion,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersion>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Approval mirrors RejectQuoteVersionAsync below field for field. Both return
    /// ApproveRejectResponse.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ApproveRejectResponse> ApproveQuoteVersionAsync(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "ApproveQuoteVersion";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_ApproveQuoteVersionRequest() {
            QuoteVersionId= quoteVersionId,
            ApprovedByText= approvedByText,
            ApprovedByAssociateId= approvedByAssociateId,
            ApprovalText= approvalText,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.ApproveRejectResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the rejecting associate's id and the two texts as given.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ApproveRejectResponse> RejectQuoteVersionAsync(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "RejectQuoteVersion";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_RejectQuoteVersionRequest() {
            QuoteVersionId= quoteVersionId,
            RejectedByText= rejectedByText,
            RejectedByAssociateId= rejectedByAssociateId,
            RejectionText= rejectionText,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.ApproveRejectResponse>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Maps six arguments onto the request. The two template ids are both int, so passing them in
    /// the wrong order is not caught by the compiler. The reply is parsed as QuotePublishDocuments.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuotePublishDocuments> GenerateQuoteDocumentsAsync(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GenerateQuoteDocuments";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GenerateQuoteDocumentsRequest() {
            QuoteVersionId= quoteVersionId,
            EmailBodyTemplateId= emailBodyTemplateId,
            AttachMainDocument= attachMainDocument,
            QuotedProductsTemplateId= quotedProductsTemplateId,
            IncludeAttachments= includeAttachments,
            RawMailSubject= rawMailSubject,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuotePublishDocuments>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the version and template ids and returns the reply parsed as a string.
    /// </summary>
    public async System.Threading.Tasks.Task<string> GetOrderConfirmationAsync(int quoteVersionId, int confirmationTemplateId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetOrderConfirmation";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetOrderConfirmationRequest() {
            QuoteVersionId= quoteVersionId,
            ConfirmationTemplateId= confirmationTemplateId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<string>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Needs both a version id and an alternative id. GetQuoteVersionWorkflowButtonStatesAsync
    /// takes the same pair and returns the same type from a different action.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersionWorkflowState> GetQuoteVersionWorkflowStateAsync(int quoteVersionId, int quoteAlternativeId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteVersionWorkflowState";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteVersionWorkflowStateRequest() {
            QuoteVersionId= quoteVersionId,
            QuoteAlternativeId= quoteAlternativeId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersionWorkflowState>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Returns the same QuoteVersionValidated type as ValidateQuoteVersionAsync, but takes only the
    /// version id.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersionValidated> UpdateQuoteVersionPricesAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "UpdateQuoteVersionPrices";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_UpdateQuoteVersionPricesRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersionValidated>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the number string as given and returns the reply parsed as a bool.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> SaveQuoteVersionNumberAsync(int quoteVersionId, string number, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "SaveQuoteVersionNumber";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_SaveQuoteVersionNumberRequest() {
            QuoteVersionId= quoteVersionId,
            Number= number,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<bool>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteVersionId and returns the reply parsed as a QuoteVersionButtonState.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersionButtonState> GetQuoteVersionWorkflowImageStateAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteVersionWorkflowImageState";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteVersionWorkflowImageStateRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersionButtonState>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Same arguments and result type as GetQuoteVersionWorkflowStateAsync, routed to the
    /// button-states action.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersionWorkflowState> GetQuoteVersionWorkflowButtonStatesAsync(int quoteVersionId, int quoteAlternativeId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteVersionWorkflowButtonStates";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteVersionWorkflowButtonStatesRequest() {
            QuoteVersionId= quoteVersionId,
            QuoteAlternativeId= quoteAlternativeId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersionWorkflowState>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends quoteVersionId and returns the reply parsed as a QuoteVersionStatusInformation.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersionStatusInformation> GetQuoteVersionWorkflowStatusInfoAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "GetQuoteVersionWorkflowStatusInfo";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_GetQuoteVersionWorkflowStatusInfoRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersionStatusInformation>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the version id and returns the reply parsed as a QuoteVersionAttachment array.
    /// </summary>
    public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuoteVersionAttachment[]> CreateOrUpdateQuoteVersionAttachmentsAsync(int quoteVersionId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "CreateOrUpdateQuoteVersionAttachments";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_CreateOrUpdateQuoteVersionAttachmentsRequest() {
            QuoteVersionId= quoteVersionId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<ZenreTix.WebApi.Data.QuoteVersionAttachment[]>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Takes an explicit include flag. ToggleQuoteVersionAttachmentIncludedAsync has no flag and
    /// sends only an attachment id. Both parse a bool.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> IncludeQuoteVersionAttachmentAsync(int quoteVersionId, int documentId, bool include, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "IncludeQuoteVersionAttachment";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_IncludeQuoteVersionAttachmentRequest() {
            QuoteVersionId= quoteVersionId,
            DocumentId= documentId,
            Include= include,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<bool>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends only the id. The bool parsed from the reply is all the caller gets back.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> ToggleSaleTypeQuoteAttachmentDefaultIncludedAsync(int saleTypeQuoteAttachmentId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "ToggleSaleTypeQuoteAttachmentDefaultIncluded";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest() {
            SaleTypeQuoteAttachmentId= saleTypeQuoteAttachmentId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<bool>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Sends the sale type and document ids and returns the reply parsed as an int.
    /// </summary>
    public async System.Threading.Tasks.Task<int> AddSaleTypeQuoteAttachmentAsync(int saleTypeId, int documentId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "AddSaleTypeQuoteAttachment";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_AddSaleTypeQuoteAttachmentRequest() {
            SaleTypeId= saleTypeId,
            DocumentId= documentId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<int>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts the id and ignores the response body.
    /// </summary>
    public async System.Threading.Tasks.Task DeleteSaleTypeQuoteAttachmentAsync(int saleTypeQuoteAttachmentId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "DeleteSaleTypeQuoteAttachment";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_DeleteSaleTypeQuoteAttachmentRequest() {
            SaleTypeQuoteAttachmentId= saleTypeQuoteAttachmentId,
        };
        try {
            await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
    /// <summary>
    /// Posts the attachment id and returns the bool parsed from the reply. This method holds no
    /// state between toggles.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> ToggleQuoteVersionAttachmentIncludedAsync(int quoteVersionAttachmentId, RequestOptions requestOptions = null)
    {
        var url = _config.BaseUrl + _basePath + "ToggleQuoteVersionAttachmentIncluded";
        var optionsForCall = Merge(requestOptions);
        var parameters = new ZenreTix.WebApi.Data.Quote_ToggleQuoteVersionAttachmentIncludedRequest() {
            QuoteVersionAttachmentId= quoteVersionAttachmentId,
        };
        try {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, parameters, optionsForCall, _json).ConfigureAwait(false);
            return await ParseResponse<bool>(response).ConfigureAwait(false);
        }
        finally {
            Finally(requestOptions);
        }
    }
}
