// Stands in for the EMIS Web partner COM object (ProgID EM_PACC.PatientAccessEmisWebV4_0), which
// needs Windows COM and an EMIS Web installation. It answers the four calls ThinkHealthcareClient
// makes through dynamic, with the out-parameter types of its call sites, from the organisations,
// users and patients in EmisWebData.xml (or the file the EMISWEB_DATA environment variable names).
using System.Xml.Linq;

namespace EM_PACC;

public class PatientAccessEmisWebV4_0
{
    private readonly XElement _data = XElement.Load(Environment.GetEnvironmentVariable("EMISWEB_DATA")
        ?? Path.Combine(AppContext.BaseDirectory, "EmisWebData.xml"));
    // Login token or session id -> the organisation it was issued for.
    private readonly Dictionary<string, XElement> _loginTokens = new();
    private readonly Dictionary<string, XElement> _sessions = new();

    // Return code "4": a user of the organisation is logged on already, the session id is given;
    // "1": Logon is needed with the login token; "0": error text in errMessage. The client passes
    // 2, the address and two empty strings before the organisation; the stand-in uses none of them.
    public void InitializeWithID(int mode, string address, string unused1, string unused2, string organisationId, string supplierId,
        out object emisCustNo, out object productName, out object version, out object loginToken, out object errMessage, out object retCode, out object sessionId)
    {
        emisCustNo = productName = version = loginToken = errMessage = sessionId = "";
        retCode = "0";
        var organisation = _data.Elements("Organisation").FirstOrDefault(o => (string?)o.Attribute("id") == organisationId);
        if (organisation == null)
        {
            errMessage = $"Unknown organisation '{organisationId}'";
            return;
        }
        if (!((string?)organisation.Attribute("suppliers") ?? "").Split(',').Contains(supplierId))
        {
            errMessage = $"Supplier '{supplierId}' is not enabled for organisation '{organisationId}'";
            return;
        }
        emisCustNo = organisationId;
        productName = (string?)_data.Attribute("product") ?? "";
        version = (string?)_data.Attribute("version") ?? "";
        if (organisation.Elements("User").Any(u => (bool?)u.Attribute("loggedOn") == true))
        {
            sessionId = NewKey(_sessions, organisation);
            retCode = "4";
            return;
        }
        loginToken = NewKey(_loginTokens, organisation);
        retCode = "1";
    }

    // Return code "1" with the session id in url, else "0" with the error text.
    public void Logon(string loginToken, string username, string password, out string url, out string errMessage, out string retCode)
    {
        url = errMessage = "";
        retCode = "0";
        if (!_loginTokens.Remove(loginToken, out var organisation))
        {
            errMessage = "Login token is not valid";
            return;
        }
        if (!organisation.Elements("User").Any(u => (string?)u.Attribute("name") == username && (string?)u.Attribute("password") == password))
        {
            errMessage = "Invalid username or password";
            return;
        }
        url = NewKey(_sessions, organisation);
        retCode = "1";
    }

    // Patients of the session's organisation in which every word of the query is found in some
    // value (case-insensitive), as a list of Patient elements. Return code "1": patients found,
    // "3": none found, "0": error text in errMessage.
    public void GetMatchedPatient(string? sessionId, string query, out object patients, out object errMessage, out object retCode)
    {
        patients = errMessage = "";
        retCode = "0";
        if (!_sessions.TryGetValue(sessionId ?? "", out var organisation))
        {
            errMessage = "Session is not valid";
            return;
        }
        var words = query.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var matches = organisation.Elements("Patient")
            .Where(p => words.All(w => p.Descendants().Any(d => !d.HasElements && d.Value.Contains(w, StringComparison.OrdinalIgnoreCase))))
            .ToList();
        patients = new XElement("PatientList", matches).ToString(SaveOptions.DisableFormatting);
        retCode = matches.Count > 0 ? "1" : "3";
    }

    // Return code "1" when the patient (by DBID) belongs to the session's organisation, else "0"
    // with the error text.
    public void SwapPatient(string? sessionId, string patientId, out object errMessage, out object retCode)
    {
        errMessage = "";
        retCode = "0";
        if (!_sessions.TryGetValue(sessionId ?? "", out var organisation))
        {
            errMessage = "Session is not valid";
            return;
        }
        if (!organisation.Elements("Patient").Any(p => (string?)p.Element("DBID") == patientId))
        {
            errMessage = $"Patient '{patientId}' not found";
            return;
        }
        retCode = "1";
    }

    private static string NewKey(Dictionary<string, XElement> keys, XElement organisation)
    {
        var key = Guid.NewGuid().ToString("N");
        keys[key] = organisation;
        return key;
    }
}
