/*
 * Defines step 1 of the "inbox" dictionary, which creates four tables for mail accounts, folders,
 * server logins and stored email items. An account points to its owning associate and to two
 * service_auth rows, one for incoming (imap) and one for outgoing (smtp) mail. Folders belong to
 * an account and may point to a parent folder, so they form a tree. Items point to their account
 * and folder, and the numbered steps 2 to 7 in this document modify these tables by name.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.Database;

namespace ZenreTix.CD.DSL.Database;

[Dictionary("inbox", 1, ReleaseState.Released)]
public partial class InboxStep1 : DictionaryStep
{
	/// <summary>
	/// Holds the same name that the Dictionary attribute registers this step under.
	/// </summary>
	public const string StepName = "inbox";

    public override void Structure()
    {
        // The unique index on email_address allows only one account row per address. The
        // associate_id index serves lookups of all accounts owned by one associate.
        CreateTable("email_account", "Email account information", doHash: false, noHashWarning: false)
            .AddString("email_address", "The From-address", length: 255)
            .AddForeignKey("associate_id", "Associate who owns this email account", referenceTable: "associate")
            .AddForeignKey("incoming_auth", "Incoming server (imap) authentication ", referenceTable: "service_auth")
            .AddForeignKey("outgoing_auth", "Outgoing server (smtp) authentication ", referenceTable: "service_auth")
            .AddRegisteredUpdated()
            .AddUniqueIndex("email_address")
            .AddIndex("associate_id");

        // Because parent_folder_id references email_folder itself, a folder can nest under another
        // folder. The attributes value is a plain int column.
        CreateTable("email_folder", "Corresponds to an email folder on a mail server", doHash: false, noHashWarning: false)
            .AddForeignKey("account_id", "Account id", referenceTable: "email_account")
            .AddForeignKey("parent_folder_id", "Parent folder", referenceTable: "email_folder")
            .AddString("name", "Folder name", length: 255)
            .AddInt("attributes", "Folder attributes like Subscribed, HasChildren, Junk, Sent...")
            .AddRegisteredUpdated();

        // Each row stores one server, port, user and secret. The incoming_auth and outgoing_auth
        // keys on email_account both point at rows in this table.
        CreateTable("service_auth", "Authentication for a service (imap, smtp...)", doHash: false, noHashWarning: false)
            .AddString("server", "The mail server", length: 255)
            .AddInt("port", "The server port")
            .AddString("auth_type", "The type of authentication, plain-text, OAuth...", length: 255)
            .AddString("username", "The username", length: 255)
            .AddString("password", "The (encrypted) password or token", length: 255)
            .AddRegisteredUpdated();

        // The mime, plain_body and html_body columns use int.MaxValue as their length, so whole
        // messages fit. The (account_id, server_id) index serves lookups of one server message
        // within one account.
        CreateTable("email_item", "Email data", doHash: false, noHashWarning: false)
            .AddForeignKey("account_id", "Account id", referenceTable: "email_account")
            .AddInt("server_id", "Email server id of this email item", true, 0, false, false, true)
            .AddEnum<EMailFlags>("flags", "Email flags - answered, deleted, seen, flagged, draft, recent...")
            .AddForeignKey("email_folder_id", "Folder this email is in on the imap server", referenceTable: "email_folder")
            .AddString("mime", "Mime text", length: int.MaxValue)
            .AddString("messageId", "Email MessageId", length: 255)
            .AddDateTime("sent_at", "Sent datetime from mime")
            .AddDateTime("received_at", "Received by email server")
            .AddString("subject", "Email subject", length: 255)
            .AddString("plain_body", "Plain body text", length: int.MaxValue)
            .AddString("html_body", "Html body text", length: int.MaxValue)
            .AddEnum<EMailPriority>("priority", "Email priority")
            .AddRegisteredUpdated()
            .AddIndex("account_id")
            .AddIndex("account_id", "server_id")
            .AddIndex("messageId");
    }
}
