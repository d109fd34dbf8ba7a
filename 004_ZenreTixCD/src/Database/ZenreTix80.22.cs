using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.V1.Steps;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Marks this class as a dictionary step, passing "ZenreTix", the number 1 and
    /// ReleaseState.Released to the attribute.
    /// </summary>
    [Dictionary("ZenreTix",1, ReleaseState.Released)]
    public class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the whole ejuser definition as a single fluent expression with no branches. Field
        /// order here is the order the fields are declared in.
        /// </summary>
        private void CreateTableEjuser()
        {
            CreateTable("ejuser", "This table contains entries for the users of the system.")
                .Legacy.SetTableNames("ejuser", "Ejuser")
                .TableProperties.CSDisplay("lang_tables_ejuser", "username", "username", false)
                .TableProperties.CanHaveCSExtraFields() // Custom tables can have extra fields?
                .TableProperties.CsDirectAccess() // Can you access this table in CS directly or do you have to traverse it from another table?
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "EjuserId")
                .AddString("loginname", "The unique loginname for this user.", 63, true /* required */, "", default(bool?) /* readonly */, default(bool?), true /* hide unless admin */, default(bool?))
                .AddForeignKey("usergroup", "The group this user is member of ", "hierarchy", true /* required */, -1, default(bool?), default(bool?), true /* hide*/, default(bool?))
                    .Legacy.CSLang(true, "lang_element_none", "")
                .AddString("username", "The unique username for this user.", 63, true /* required */, "", default(bool?) /* readonly */, default(bool?), true /* hide unless admin */, default(bool?))
                .AddString("password", "The encrypted password for this user.", 127, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                    .Legacy.CSLang(true, "lang_element_none", "")
                    .AddString("firstname", "The firstname for this user.", 127, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                    .AddString("middlename", "The middlename for this user.", 127, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                    .AddString("lastname", "The lastname for this user.", 127, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                    .AddString("email", "The email address for this user.", 255, true /* required */, "", default(bool?), default(bool?), true /* hide unless admin */, default(bool?))
                    .AddInt("access_level", "The access level for this user.", default(bool?), default(int?), default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("access_level", "AccessLevel")
                    .AddField(DictFieldType.Enum, "status", "The status (enum) for this user.", default(int?), default(bool?), default(object)  /* default value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(false, "", "lang_global_userStatus")
                    .AddString("signature", "The users signature.", int.MaxValue /* size */, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                    .AddInt("notify_mask", "A bitmask indicating to which extent the user should recieve pop-up warnings for various events.", default(bool?), default(int?), default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("notify_mask", "NotifyMask")
                    .AddInt("email_mask", "A bitmask indicated to which extent the user should recieve email warnings for various events.", default(bool?), default(int?), default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("email_mask", "EmailMask")
                    .AddInt("sms_mask", "A bitmask indicated to which extent the user should recieve sms warnings for various events.", default(bool?), default(int?), default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("sms_mask", "SmsMask")
                    .AddString("language", "A string indicating the user&apos;s language (&apos;no&apos; or &apos;en&apos;).", 5, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                    .AddString("dictionary", "A string indicating the user&apos;s prefered dictionary language (&apos;no&apos; or &apos;en&apos;).", 5, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                    .AddForeignKey("default_category", "The default category for this user when posting tickets and use_last_category is false. ", "ej_category", true /* required */, -1, default(bool?), default(bool?), true /* hide*/, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("default_category", "DefaultCategory")
                    .AddString("textareasize", "Size of textarea for each user, example &apos;80x40&apos;", 31, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                    .AddInt("flags", "A bitmask indicating flags for this entry.", default(bool?), default(int?), default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                    .AddForeignKey("last_category", "The last chosen category for this user when posting tickets.", "ej_category", default(bool?), default(int?), default(bool?), default(bool?), true /* hide*/, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("last_category", "LastCategory")
                    .AddForeignKey("profile_id", "Reference to the profile connected to this ejuser", "profile", default(bool?), -1, default(bool?), default(bool?), true /* hide*/, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("profile_id", "ProfileId")
                    .AddString("hidden_bag_bitset", "Each character represent a bit to set a HtmlBagHideable to default open or closed (1=open 0=closed)", 255, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("hidden_bag_bitset", "HiddenBagBitset")
                    .AddDateTime("notify_external_lock", "A datetime lock to make sure notifications are only displayed by one notifcation system (ejournal or external programs)", default(bool?), null /* default datetime value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("notify_external_lock", "NotifyExternalLock")
                    .AddString("notify_external_source", "A name (id) of the external notifications system (ejournal or external programs)", 255, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("notify_external_source", "NotifyExternalSource")
                    .AddInt("login_attempts", "The number of times the user has attempted to login with the wrong password", default(bool?), 0, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("login_attempts", "LoginAttempts")                    
                    .AddDateTime("last_login_attempt", "The last time the user tried to log in without success", default(bool?), null /* default datetime value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("last_login_attempt", "LastLoginAttempt")                    

                    .AddInt("idle_time", "Number of seconds the user has been idle. Updated by TrayIcon or simular external programs.", true /* required */, 0, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("idle_time", "IdleTime")
                    .AddInt("default_user", "The default user to set on new tickets in this category (1=automatically, 2=unasigned, 3=the owner", default(bool?), 1, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("default_user", "DefaultUser")
                    .AddString("sms", "The SMS number for this user", 64, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                    .AddBool("new_gui", "Whether to use the new gui or not", true /* required */, false, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("new_gui", "NewGui")
                    .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", true /* required */, -1, default(bool?), default(bool?), true /* hide*/, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")
                    .AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, true /* required */, "", default(bool?) /* readonly */, default(bool?), true /* hide unless admin */, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("dbi_key", "DbiKey")
                    .AddDateTime("dbi_last_syncronized" /* fieldname */, "Last external syncronization." /* description */, true /* required */, DateTime.MinValue /* default value */, default(bool?)/* Hide */, default(bool?) /* ReadOnly */, true /* HideUnlessAdmin */, default(bool?)/* colorcode */)
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")
                    .AddDateTime("dbi_last_modified" /* fieldname */, "When the entry was last modified." /* description */, true /* required */, DateTime.MinValue /* default value */, default(bool?) /* Hide */, default(bool?) /* ReadOnly */, true /* HideUnlessAdmin */, default(bool?)/* colorcode */)
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified")
                    .AddInt("minute_offset", "Offset in hours between server and ejuser timezone.", true /* required */, 60, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("minute_offset", "MinuteOffset")
                    .AddField(DictFieldType.Enum, "date_format", "The preferred format of dates and datetimes (enum) for this user.", default(int?), true /* required */, (object)(Int16)4 /* default value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("date_format", "DateFormat")
                    .AddBool("simultaneous_login", "A boolean telling if the user is counted as one of the simultaneous ones, or one who alway may log in", true /* required */, false /* default value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.SetFieldNames("simultaneous_login", "SimultaneousLogin")
                    .AddForeignKey("picture_id", "The attachment.id this reference is connected to.", "attachment", default(bool?), default(int?), default(bool?), default(bool?), true /* hide*/, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("picture_id", "PictureId")
                    .AddString("not_present", "Comment to add for user when status is not present.", 255, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                    .Legacy.SetFieldNames("not_present", "NotPresent")
                    .AddForeignKey("default_status_new_ticket", "Default status on new requests.", "ticket_status", default(bool?), default(int?), default(bool?), default(bool?), true /* hide*/, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("default_status_new_ticket", "DefaultStatusNewTicket")
                    .AddForeignKey("default_status_add_message", "Default status on add message.", "ticket_status", default(bool?), default(int?), default(bool?), default(bool?), true /* hide*/, default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("default_status_add_message", "DefaultStatusAddMessage")
                    .AddInt("num_expanded_messages", "The number of expanded messages in show-ticket view.", true /* required */, 3, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("num_expanded_messages", "NumExpandedMessages")
                    .AddString("date_format_string", "Chosen date format as a string for this user", 64, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("date_format_string", "DateFormatString")

                    .AddString("time_format_string", "Chosen time format as a string for this user", 64, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("time_format_string", "TimeFormatString")
                    .AddString("date_format_long_string", "Chosen date format for lists as a string for this user", 64, default(bool?), null /* default string value */, default(bool?), default(bool?), default(bool?), default(bool?))
                        .Legacy.CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("date_format_long_string", "DateFormatLongString")
                        .Legacy.CSVirtualField(DictFieldType.CsString, "primaryGroup", "Virtual field containing the primary group (from Sales and Marketing)", 255)
                ;
        }
    }
}
