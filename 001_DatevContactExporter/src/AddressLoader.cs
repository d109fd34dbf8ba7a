/*
 * Reads contact and institution records from a DATEV data service and writes them to standard
 * output as one compact JSON object per line. Dump runs DumpContacts and then DumpInstitutions;
 * each sends a collection read request through the shared Proxy instance, loads the XML reply, and
 * maps each record that has an ID to a "record" object with phone/email entries and addresses.
 * Progress lines go through Log as objects with type "log", so a reader of the stream can tell
 * them from records by the "type" field. Nothing here catches exceptions, so a failure ends the
 * remaining dump and reaches the caller.
 */
using Datev.Sdd.Data.ClientPlugIn;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Xml.Linq;


namespace DatevContactExporter
{
    public class AddressLoader
    {
        private const string dataEnvironment = "Datev.DataEnvironment.Default";
        /// <summary>
        /// Each contract identifier is sent together with its element name in the read request, and
        /// the element name is also used to find the records in the reply.
        /// </summary>
        private const string contactsIdentifier = "Datev.Sdd.Contract.Browse.1.2";
        private const string contactsElementName = "KontaktDetail";
        private const string institutionsIdentifier = "Datev.Inst.Contract.1.0";
        private const string institutionsElementName = "TELEFONIE";
        /// <summary>
        /// Passed as the filter when every record should be read.
        /// </summary>
        private const string filterExpressionEmpty = "";

        private const string filterExpressionOnlyActiveAdressaten = @"<FilterExpression>
                                                                        <ComparisonExpression operator=""NOT EQUAL TO""> 
                                                                          <LeftOperand>
                                                                            <Field name=""@Status""/>
                                                                          </LeftOperand>
                                                                          <RightOperand>
                                                                            <Literal type=""String"" value=""0""/>
                                                                          </RightOperand>
                                                                        </ComparisonExpression>
                                                                    </FilterExpression>";

        /// <summary>
        /// Prints one JSON line with type "log" on the same stdout stream as the records, so
        /// consumers split log lines from data by that field.
        /// </summary>
        internal static void Log(string msg)
        {
            Console.WriteLine(new JObject {
                ["type"] = "log",
                ["msg"] = msg
            }.ToString(Formatting.None));
        }

        /// <summary>
        /// Contacts are dumped first with the default active-only filter; an exception there skips
        /// the institutions dump because neither call is wrapped here.
        /// </summary>
        internal static void Dump()
        {
            DumpContacts(); 
                
            DumpInstitutions();
        }

        internal static void DumpContacts(bool onlyActiveItems = true)
        {
            Log($"Start dumping Contacts, onlyActiveItems: {onlyActiveItems}");

            // The using block keeps the response open while the XML is read from it and disposes
            // it once all records are written.
            using (var response = Proxy.Instance.RequestHandler.Execute(
              Proxy.Instance.RequestHelper.CreateDataObjectCollectionAccessReadRequest(contactsElementName, contactsIdentifier, dataEnvironment, (onlyActiveItems ? filterExpressionOnlyActiveAdressaten : filterExpressionEmpty))))
            {
                if (response == null)
                {
                    Log("Response from DATEV is null.");
                    // The early returns here and below leave the using block, so the "Finished"
                    // log line at the end is not written in these cases.
                    return;
                }

                if (!response.HasData)
                {
                    Log("Response does not contain any data.");
                    return;
                }

                // Loads the whole reply into memory before any record is processed.
                XElement document = XElement.Load(response.CreateReader());

                if (document == null)
                {
                    Log($"Element not found: {document}");
                    return;
                }

                // Element lookups use the root's namespace; without it, lookups by plain name
                // would not match namespaced elements in the reply.
                XNamespace ns = document.Name.Namespace;

                // Descendants finds record elements at any depth; elements with a missing or empty
                // ID attribute are dropped.
                var items = document.Descendants(ns + contactsElementName)
                     .Where(el => !string.IsNullOrEmpty((string)el.Attribute("ID")));

                // Count runs the query once and the loop below runs it again.
                Log($"Found {items.Count()} contacts.");

                foreach (var item in items)
                {
                    // Records without a Kontakt child are skipped without output, although the log
                    // line above counted them.
                    XElement kontakt = item.Element(ns + "Kontakt");
                    if (kontakt != null)
                    {
                        var jrecord = new JObject();
                        jrecord["type"] = "record";
                        jrecord["source"] = "ssd";
                        jrecord["id"] = (string)item.Attribute("ID");
                        // The string cast gives null rather than throwing when the element is
                        // absent.
                        jrecord["name"] = (string)kontakt.Element(ns + "Langname");


                        // The com and addresses arrays are always set, even when empty, so every
                        // record carries both keys.
                        var comm = new JArray();

                        var kom = kontakt.Element(ns + "Kommunikationen");
                        if (kom != null)
                        {
                            var kommunikationen = kom.Elements(ns + "Kommunikation");

                            foreach (var item2 in kommunikationen.Select(el => el))
                            {
                                var jcom = new JObject();

                                // A missing Medium element makes int.Parse throw
                                // ArgumentNullException and non-numeric text throws
                                // FormatException; either ends the whole run.
                                var medium = int.Parse(item2.Element(ns + "Medium")?.Value);

                                // For example Medium "2" with Nummer "a@b" gives
                                // {"type":"email","email":"a@b","label":...}; Medium "5" (Fax) is
                                // dropped.
                                if (medium == (int)Medium.Telefon)
                                {
                                    jcom["type"] = "phone";
                                    jcom["number"] = (string)item2.Element(ns + "Nummer");
                                }
                                else if (medium == (int)Medium.EMail)
                                {
                                    jcom["type"] = "email";
                                    jcom["email"] = (string)item2.Element(ns + "Nummer");
                                }
                                else
                                {
                                    // Other media are skipped before a label is set, so only phone
                                    // and email entries appear in the output.
                                    continue;
                                }

                                jcom["label"] = (string)item2.Element(ns + "Notiz");

                                comm.Add(jcom);
                            }
                        }

                        jrecord["com"] = comm;

                        var addresses = new JArray();

                        var addr = kontakt.Element(ns + "Anschriften");
                        if (addr != null)
                        {
                            var anschriften = addr.Elements(ns + "Anschrift");

                            foreach (var item2 in anschriften.Select(el => el))
                            {
                                var addrjson = new JObject();
                                // Contacts take the address type from Adressart, while
                                // institutions read Art.
                                addrjson["type"] = (string)item2.Element(ns + "Adressart");
                                addrjson["address"] = (string)item2.Element(ns + "StrassePostfach");
                                addrjson["zipcode"] = (string)item2.Element(ns + "PLZ");
                                addrjson["city"] = (string)item2.Element(ns + "Ort");
                                addrjson["country"] = (string)item2.Element(ns + "Nation");

                                addresses.Add(addrjson);
                            }
                        }

                        jrecord["addresses"] = addresses;

                        // Each record is printed as soon as it is built.
                        Console.WriteLine(jrecord.ToString(Formatting.None));
                    }
                }
            }

            Log("Finished dumping Contacts");
        }

        /// <summary>
        /// Works like DumpContacts but reads TELEFONIE elements under the institution contract with
        /// no filter, takes name, communications and addresses directly from the record instead of
        /// a Kontakt child, and tags records with source "institutions".
        /// </summary>
        internal static void DumpInstitutions()
        {
            Log("Start dumping Institutions");
            using (var response = Proxy.Instance.RequestHandler.Execute(
              Proxy.Instance.RequestHelper.CreateDataObjectCollectionAccessReadRequest(institutionsElementName, institutionsIdentifier, dataEnvironment, filterExpressionEmpty)))
            {
                if (response == null)
                {
                    Log("Response from DATEV is null.");
                    return;
                }

                if (!response.HasData)
                {
                    Log("Response does not contain any data.");
                    return;
                }

                XElement document = XElement.Load(response.CreateReader());

                if (document == null)
                {
                    Log($"Element not found: {document}");
                    return;
                }

                XNamespace ns = document.Name.Namespace;

                var items = document.Descendants(ns + institutionsElementName)
                      .Where(el => !string.IsNullOrEmpty((string)el.Attribute("ID")));

                Log($"Found {items.Count()} institutions.");

                foreach (var item in items)
                {
                    if (item != null)
                    {
                        var jrecord = new JObject();
                        jrecord["type"] = "record";
                        jrecord["source"] = "institutions";
                        jrecord["id"] = (string)item.Attribute("ID");
                        jrecord["name"] = (string)item.Element(ns + "Name");


                        var comm = new JArray();

                        var kom = item.Element(ns + "Kommunikationen");
                        if (kom != null)
                        {
                            var kommunikationen = kom.Elements(ns + "Kommunikation");

                            foreach (var item2 in kommunikationen.Select(el => el))
                            {
                                var jcom = new JObject();

                                // The same parse rules apply here: a missing or non-numeric Medium
                                // stops the run.
                                var medium = int.Parse(item2.Element(ns + "Medium")?.Value);

                                if (medium == (int)Medium.Telefon)
                                {
                                    jcom["type"] = "phone";
                                    jcom["number"] = (string)item2.Element(ns + "Nummer");
                                }
                                else if (medium == (int)Medium.EMail)
                                {
                                    jcom["type"] = "email";
                                    jcom["email"] = (string)item2.Element(ns + "Nummer");
                                }
                                else
                                {
                                    continue;
                                }

                                jcom["label"] = (string)item2.Element(ns + "Notiz");

                                comm.Add(jcom);
                            }
                        }

                        jrecord["com"] = comm;

                        var addresses = new JArray();

                        var addr = item.Element(ns + "Anschriften");
                        if (addr != null)
                        {
                            var anschriften = addr.Elements(ns + "Anschrift");

                            foreach (var item2 in anschriften.Select(el => el))
                            {
                                var addrjson = new JObject();
                                // Institution addresses take their type from Art, not Adressart.
                                addrjson["type"] = (string)item2.Element(ns + "Art");
                                addrjson["address"] = (string)item2.Element(ns + "StrassePostfach");
                                addrjson["zipcode"] = (string)item2.Element(ns + "PLZ");
                                addrjson["city"] = (string)item2.Element(ns + "Ort");
                                addrjson["country"] = (string)item2.Element(ns + "Nation");

                                addresses.Add(addrjson);
                            }
                        }

                        jrecord["addresses"] = addresses;

                        Console.WriteLine(jrecord.ToString(Formatting.None));
                    }
                }
            }

            // Skipped when one of the early returns above is taken.
            Log("Finished dumping Institutions");
        }

        /// <summary>
        /// Codes compared against the parsed Medium value; only Telefon (1) and EMail (2) produce
        /// output entries.
        /// </summary>
        public enum Medium
        {
            Telefon = 1,
            EMail = 2,
            Internet = 3,
            Fax = 5,
            Sonstige = 6
        }

        public enum Verwendungszweck
        {
            StandardTelefon = 1,
            StandardEMail = 2,
            StandardInternet = 3,
            StandardFax = 5,
            Geschäftsleitungstelefon = 6,
        }

    }
}
