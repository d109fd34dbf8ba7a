/*
 * Step 2 of "inbox" adds sender, recipient, size and attachment columns to email_item, plus links
 * to CRM records.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary("inbox", 2, ReleaseState.Released)]
class InboxStep2 : DictionaryStep
{
    public override void Structure()
    {
        // Each from and to column allows 4000 characters, so it can hold several addresses. The
        // five foreign keys tie an item to a person, a contact, and an archived document,
        // appointment or sale.
        ModifyTable("email_item", "Email data")
            .AddBool("has_attachment", "Has attachment(s)")
            .AddString("from", "From address", length: 4000)
            .AddString("to", "To", length: 4000)
            .AddInt("size", "The size of the email", true, 0, false, false, true)
            .AddForeignKey("person_id", "From person", referenceTable: "person")
            .AddForeignKey("contact_id", "From company", referenceTable: "contact")
            .AddForeignKey("document_id", "Archived document", referenceTable: "document")
            .AddForeignKey("appointment_id", "Archived on appointment", referenceTable: "appointment")
            .AddForeignKey("sale_id", "Archived on sale", referenceTable: "sale");
    }
}
