/*
 * Declares the schema of the ExtApp table, one row per application startable from ZenreTix, by
 * chaining calls onto the builder that CreateTable returns. Table settings come first: code
 * generation flags, TaskServer replication, and the legacy primary key with its field names. The
 * columns follow, each added by its own call.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

public partial class ZenreTix80
{
    /// <summary>
    /// Private to ZenreTix80 and returns nothing, so all of its work is done by the calls in the
    /// one builder chain, whose final result is discarded.
    /// </summary>
    private void CreateTableExtApp()
    {
        // Each AddString length caps that column, for example 239 for path and filename, 1023 for
        // url1 and 2047 for configInfo. Only filename and four of the enums pass a trailing true.
        CreateTable("ExtApp", "ExtApp list table. Applications startable from ZenreTix")
            .TableProperties
            .CodeGeneration(MDOFlags.AllVisible, HDBFlags.Table | HDBFlags.MultiDynamicObject | HDBFlags.SkipMetaValidate, UdefFlags.None, SentryFlags.None)
            .TableProperties
            .Replication(ReplicationFlags.TaskServer)
            .Legacy.PrimaryKey("ExtApp_id", "Primary key")
            .Legacy.SetFieldNames("id", "ExtAppId")
            .AddMDO()
            .AddString("path", "Path where the programfile is located; if empty, PATH is used", 239)
            .AddString("filename", "Filename of the programfile", 239, true)
            .AddString("parameters", "<template variable> <other template variable>", 239)
            .AddString("workdir", "Directory set to current when loading the application, if different from application's own", 239)
            .AddUShort("icon", "0 indicates default Icon (from app exe file), otherwise reference to a predefined icon resource in SO")
            .AddEnum<AppAvailState>("availableInState", "When should this application be available from SO: 0=always, 1=on central db, 2=on travel db,4 on satellite. The value 5 (1+4) indicates that this application is available when logged in to a central or satellite db", true)
            .AddEnum<ExecuteOnEvent>("executeOnEvent", "Events that cause automatic execution of this app", true)
            .AddEnum<Navigation>("navigation", "0=from menu, 1 = from Navigator(integration), 2 = From navigator", true)
            .AddEnum<ShowState>("showState", "Maximized / minimized / restored", true)
            .AddRegisteredUpdated()
            .AddEnum<AppType>("appType", "Application type: 1 = exe, 2 = integrated html, 3 = integrated url, 4 = browser url, 5 = external url")
            .AddBool("waitToFinish", "If 1, we wait synchronously for the pplication to finish before we go on")
            .AddString("windowName", "The window which the URL address is to open in (webpanel only)", 254)
            .AddString("url1", "URL, supports long strings up to 1k", 1023)
            .AddString("url2", "Obsolete - do not use this field", 254)
            .AddString("configInfo", "Extra configuration information", 2047);
    }
}
