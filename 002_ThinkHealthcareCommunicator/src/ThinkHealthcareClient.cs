/*
 * Drives an EMIS Web COM object late-bound through `dynamic`, and reports each outcome to the
 * BubbleCommunicator as log lines and as BubbleCommand messages. Connect retries CreateNewClient
 * every 60 seconds until it succeeds or its token is cancelled. CreateNewClient creates the COM
 * instance, initialises it, logs on when asked to, and stores the session id. Query and
 * SwapPatient then rely on the shared _emis and _sessionId, so they need a successful Connect
 * first. Every operation answers with a command carrying "success" and, on failure, an "error"
 * text; connect replies carry a null request id, while the others carry the caller's requestId.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

namespace ThinkHealthcareCommunicator
{
    public class ThinkHealthcareClient
    {
        /// <summary>
        /// Used for the type lookup in CreateNewClient and quoted in its error messages.
        /// </summary>
        private const string IEM_ProgId = "EM_PACC.PatientAccessEmisWebV4_0";

        /// <summary>
        /// Turns true once CreateNewClient stores a non-blank session id, either the auto-logon
        /// sessionId or the Logon url; nothing in this class clears it.
        /// </summary>
        public bool IsConnected => !string.IsNullOrWhiteSpace(_sessionId);
        private readonly BubbleCommunicator _bubble;

        private string _sessionId;
        /// <summary>
        /// Null until CreateNewClient runs, and replaced on each attempt. Query and SwapPatient
        /// call it inside their try blocks, so using them before Connect ends in an error reply
        /// rather than an escaping exception.
        /// </summary>
        private dynamic? _emis;

        public ThinkHealthcareClient(BubbleCommunicator bubble)
        {
            _bubble = bubble;
        }

        /// <summary>
        /// Blocks the calling thread until a connection succeeds or ct is cancelled. Exceptions
        /// from an attempt are logged and the loop retries. The database argument is passed on as
        /// CreateNewClient's organisationId.
        /// </summary>
        public void Connect(CancellationToken ct, string address, string database, string supplierId, string username, string password)
        {
            while(!ct.IsCancellationRequested)
            {
                _bubble.Log("Connecting to Think Healthcare...", BubbleCommunicator.LogLevel.Info);
                try
                {
                    if(CreateNewClient(address, database, supplierId, username, password))
                        break;
                }
                catch(Exception e)
                {
                    _bubble.Log($"Error: {e.Message}", BubbleCommunicator.LogLevel.Error);
                }
                _bubble.Log("Not connected, trying to reconnect in 60 seconds.", BubbleCommunicator.LogLevel.Error);
                // The wait returns as soon as the token is signalled, so cancelling during the 60
                // second pause ends the loop at the next check instead of after the full delay.
                ct.WaitHandle.WaitOne(60000);

            }
        }

        /// <summary>
        /// Returns true only for init code "4", or for init code "1" followed by logon code "1".
        /// Each path that returns without an exception sends one "connect" command first. When the
        /// catch block handles an exception, it also sends a "connect" command before returning
        /// false.
        /// </summary>
        private bool CreateNewClient(string address, string organisationId, string supplierId, string username, string password)
        {
            // The COM call fills these through out arguments, so they are typed object and only
            // turned into strings where they are logged, compared or sent.
            object emisCustNo, productName, version, loginToken, errMessage, retCode, sessionId;
            Type? type;

            try
            {
                // The COM type can't be referenced directly, so it is resolved from its ProgID and called dynamically.
                // Without a COM registration, the .NET type named by the ProgID (stubs/EmisWeb) stands in.
                type = Type.GetTypeFromProgID(IEM_ProgId) ?? Type.GetType($"{IEM_ProgId}, EmisWeb");
                if(type == null)
                {
                    throw new Exception($"Libraries not found, could not resolve type for {IEM_ProgId}");
                }

                // Each retry creates a fresh instance and discards the earlier one held in _emis.
                _emis = Activator.CreateInstance(type);
                if(_emis == null)
                {
                    throw new Exception($"Could not create COM instance. Object for {IEM_ProgId} is null.");
                }

                _bubble.Log($"Connecting to: {address}", BubbleCommunicator.LogLevel.Info);
                // Return codes are compared as interpolated strings, so a numeric 4 and the text
                // "4" both match.
                _emis.InitializeWithID(2, address, String.Empty, String.Empty, organisationId, supplierId, out emisCustNo, out productName, out version, out loginToken, out errMessage, out retCode, out sessionId);
                // Return code 4: automatic logon, no username nor password needed
                if($"{retCode}" == "4")
                {
                    _bubble.Log("Successfully connected (auto logon)", BubbleCommunicator.LogLevel.Info);
                    // With auto logon, the session id comes straight from InitializeWithID.
                    _sessionId = sessionId.ToString();
                    _bubble.Send(new BubbleCommand("connect", new JObject
                    {
                        { "success", true },
                        { "session_id", sessionId?.ToString() },
                        { "emis_cust_no", emisCustNo?.ToString() },
                        { "product_name", productName?.ToString() },
                        { "version", version?.ToString() }
                    }, null));
                    return true;
                }
                // Any init code other than "4" or "1" skips this block and reaches the failure
                // report below.
                if($"{retCode}" == "1")
                {
                    // Return code 1: we need to log on with the credentials.
                    _bubble.Log($"Successfully connected with: {address}", BubbleCommunicator.LogLevel.Info);


                    string url, loginErrMessage, loginRetCode;
                    // The token from InitializeWithID is passed to Logon together with the
                    // credentials. The cast throws if the token is not a string, and the catch
                    // block below then reports the generic error.
                    _emis.Logon((string)loginToken,
                    username,
                    password,
                    out url,
                    out loginErrMessage,
                    out loginRetCode);

                    // Only logon code "1" counts as success; anything else is reported with the
                    // login message and code, and false makes Connect try again.
                    if(($"{loginRetCode}"??"") != $"1")
                    {
                        _bubble.Log($"Error while logging in: {loginRetCode}: {loginErrMessage}", BubbleCommunicator.LogLevel.Error);
                        _bubble.Send(new BubbleCommand("connect", new JObject
                        {
                            { "success", false },
                            { "error", loginErrMessage },
                            { "result", loginRetCode },
                        }, null));
                        return false;
                    }
                    _bubble.Log($"Successfully logged in with: {username}", BubbleCommunicator.LogLevel.Info);
                    // After a credential logon, the url out value serves as the session id: it is
                    // stored for later calls and sent as "session_id".
                    _sessionId = url;

                    _bubble.Send(new BubbleCommand("connect", new JObject
                    {
                        { "success", true },
                        { "session_id", url },
                        { "emis_cust_no", emisCustNo?.ToString() },
                        { "product_name", productName?.ToString() },
                        { "version", version?.ToString() }
                    }, null));
                    return true;   
                }
                // Something went wrong while initializing, or we've got an unexpected return code.
                _bubble.Log($"Error while initializing: {retCode}: {errMessage}", BubbleCommunicator.LogLevel.Error);
                _bubble.Send(new BubbleCommand("connect", new JObject
                {
                    { "success", false },
                    { "error", errMessage?.ToString() },
                    { "result", retCode?.ToString() },
                }, null));
                return false;

            }
            catch(Exception e)
            {
                _bubble.Log($"Error while creating instance of EMIS COM object: {e.Message}", BubbleCommunicator.LogLevel.Error);
                _bubble.Log($"{e.StackTrace}", BubbleCommunicator.LogLevel.Error);
                // Every exception thrown above ends here, including failed type resolution and COM
                // errors. The reply carries only a fixed text and an empty result; the exception
                // details go to the log alone.
                _bubble.Send(new BubbleCommand("connect", new JObject
                {
                    { "success", false },
                    { "error", "Error while initializing the EMIS COM object." },
                    { "result", "" },
                }, null));
            }
            return false;
        }

        // Flattens the child elements of a node into a dictionary, joining nested names with "_".
        private Dictionary<string, string> ParseNode(XmlNode patient, string prefix="")
        {
            // Keys are the lower-cased element path joined with "_". For example,
            // <Patient><Name><First>Ann</First></Name><Id>7</Id></Patient> gives
            // {"name_first":"Ann","id":"7"}. Attributes are never read.
            var t = new Dictionary<string, string>();
            foreach(XmlNode child in patient.ChildNodes)
            {
                var p = prefix;
                if(p.Length > 0)
                {
                    p += "_";
                }
                p += child.Name.ToLower();
                // Check if we have text only, or nested elements
                if(child.ChildNodes.Count == 1)
                {
                    // A single child that is an element rather than text falls through to the
                    // recursion, so <A><B>x</B></A> yields "a_b" and not "a".
                    if(child.ChildNodes[0]?.NodeType == XmlNodeType.Text)
                    {
                        t[p] = child.InnerText;
                        continue;
                    }
                }
                // An element with no children adds nothing, because the recursive call returns an
                // empty dictionary.
                foreach(var prop in ParseNode(child, p))
                {
                    // Repeated sibling names produce the same key, so a later value overwrites an
                    // earlier one.
                    t[prop.Key] = prop.Value;
                }
            }
            return t;
        }

        /// <summary>
        /// Sends exactly one "query" command tagged with requestId. Failures in the COM call and
        /// XML that cannot be loaded are both caught below and reported with the exception message.
        /// </summary>
        public void Query(string query, long requestId)
        {
            _bubble.Log($"Doing query for: {query}", BubbleCommunicator.LogLevel.Info);
            object matchedPatients = default;
            object errMessage = default;
            object retCode = default;
            try
            {
                _emis!.GetMatchedPatient(_sessionId, query, out matchedPatients, out errMessage, out retCode);
                // Only codes 1 and 3 count as success; both are treated the same and parsed as
                // patient XML in matchedPatients. Any other code sends errMessage as the error text.
                if($"{retCode}" == "1" || $"{retCode}" == "3")
                {
                    // matchedPatients contains an XML document, with a list of all patients returned by the query
                    var rows = new List<Dictionary<string, string>>();
                    var xmldoc = new XmlDocument();
                    xmldoc.LoadXml(matchedPatients.ToString());
                    // Matches Patient elements at any depth of the returned document, in document
                    // order.
                    var xmlresults = xmldoc.GetElementsByTagName("Patient");
                    _bubble.Log($"Found {xmlresults.Count} patients.", BubbleCommunicator.LogLevel.Info);
                    foreach(XmlNode patient in xmlresults)
                    {
                        // A patient that fails to parse is logged and left out; the remaining rows
                        // are still sent with success true.
                        try
                        {
                            rows.Add(ParseNode(patient));
                        }
                        catch(Exception e)
                        {
                            _bubble.Log($"Error while parsing patient: {patient}: {e.Message}", BubbleCommunicator.LogLevel.Error);
                        }
                    }
                    // Each row becomes a flat JSON object of strings. When no Patient element is
                    // found, results is an empty array.
                    _bubble.Send(new BubbleCommand("query", new JObject
                    {
                        { "success", true },
                        { "results", JArray.FromObject(rows) }
                    }, requestId));
                    return;
                }
                _bubble.Log($"Error while doing query: {retCode}: {errMessage}", BubbleCommunicator.LogLevel.Error);
                _bubble.Send(new BubbleCommand("query", new JObject
                {
                    { "success", false },
                    { "error", errMessage.ToString() },
                }, requestId));
            }
            catch(Exception e)
            {
                _bubble.Send(new BubbleCommand("query", new JObject
                {
                    { "success", false },
                    { "error", e.Message },
                }, requestId));
            }
        }

        /// <summary>
        /// Needs a prior successful Connect. Only return code "1" counts as success; otherwise errMessage
        /// holds the error text sent back.
        /// </summary>
        public void SwapPatient(string patientId, long requestId)
        {
            object errMessage = default;
            object retCode = default;
            try
            {
                // Uses the session stored by CreateNewClient; patientId is passed unchanged.
                _emis!.SwapPatient(_sessionId, patientId, out errMessage, out retCode);
                if($"{retCode}" == "1")
                {
                    _bubble.Send(new BubbleCommand("swap_patient", new JObject
                    {
                        { "success", true },
                    }, requestId));   
                    return;
                }
                _bubble.Log($"Error while opening patient: {retCode}: {errMessage}", BubbleCommunicator.LogLevel.Error);
                _bubble.Send(new BubbleCommand("swap_patient", new JObject
                {
                    { "success", false },
                    { "error", errMessage.ToString() },
                }, requestId));
            }
            catch(Exception e)
            {
                _bubble.Send(new BubbleCommand("swap_patient", new JObject
                {
                    { "success", false },
                    { "error", e.Message },
                }, requestId));
            }
        }

        /// <summary>
        /// Only writes a log entry. _emis and _sessionId are left as they are, so IsConnected keeps
        /// its value.
        /// </summary>
        public void Disconnect()
        {
            _bubble.Log("Disconnecting EMIS...", BubbleCommunicator.LogLevel.Info);
        }
    }
}
