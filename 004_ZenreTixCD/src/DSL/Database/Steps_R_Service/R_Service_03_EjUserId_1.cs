/*
 * Makes sure ejuser row 1 is the '(System)' user. CustomPriming reads row 1 together with any
 * associate linked to it and takes one of three paths. If there is no row, it inserts one. If the
 * row has no linked associate, it corrects the row's values in place. If an associate uses the
 * row, it moves that row and the link to a fresh id, then inserts a new row 1. EjOnePrimingData
 * supplies the parameter values for both the insert and the update.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Data;

namespace ZenreTix.CD.DSL.Database.Steps_R_Service
{
    [Dictionary("R_Service", 3, ReleaseState.Released)]
    public class R_Service_03_EjUserId_1 : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Make sure the row with id=1 in ejuser contains the '(System)' user";
        }

        public override void CustomPriming()
        {
            // The outer join keeps row 1 even when no associate points at it. In that case aname
            // comes back null, which is the test used below.
            var currentEjUserSituation = ExecuteSelect(@"
SELECT a.{associate.name}        AS aname,
       a.{associate.associate_id} AS aid,
       e.{ejuser.username}    AS ejusername,
       e.{ejuser.language}    AS ejlanguage
FROM   {ejuser} e
       LEFT OUTER JOIN {associate} a
                    ON e.{ejuser.id} = a.{associate.ejuserid}
WHERE  e.{ejuser.id} = 1  
").Rows;
            if (currentEjUserSituation.Count == 0)
            {
                CreateEjUserRowOne();
                return;
            }
            DataRow currentAERow = currentEjUserSituation[0];
            if (currentAERow.IsNull("aname"))
            {
                // No associate is connected with ejuser row id 1, great!
                CheckAndUpdateEjUserRowOne(currentAERow);
                return;
            }
            // Relocation must run first because it frees id 1, which the insert then writes
            // explicitly.
            RelocateAssocEjOne();
            CreateEjUserRowOne();
        }

        /// <summary>
        /// The update SQL does not reference never; only the insert uses it, for both sync and
        /// modified columns.
        /// </summary>
        private object EjOnePrimingData(string language) =>
            new {
                loginname = "(System)",
                username = "(System)",
                password = "GARBAGE",
                firstname = "N/A",
                lastname = "N/A",
                status = 0x7F, // Disabled
                accesslevel = 0xFFC7FF, // In order for Ticket sending to work: nonzero Web license count! This boolean can be changed to zero later on. 
                language = language,
                newgui = 1,
                never = new DateTime(1760, 1, 1)
            };

        /// <summary>
        /// Nothing is written when the username is already '(System)'. Otherwise every identity
        /// field is overwritten, but the row keeps its own language.
        /// </summary>
        private void CheckAndUpdateEjUserRowOne(DataRow currentAERow)
        {
            string ejuserName = currentAERow.Field<string>("ejusername");
            string ejuserLanguage = currentAERow.Field<string>("ejlanguage");
            if (ejuserName != "(System)")
            {
                string qrysql = @"
UPDATE {ejuser} SET {ejuser.loginname} = {@loginname}, {ejuser.username} = {@username}, {ejuser.password} = {@password}, 
{ejuser.firstname} = {@firstname}, {ejuser.lastname} = {@lastname}, {ejuser.status} = {@status}, {ejuser.access_level} = {@accesslevel}, 
{ejuser.language} = {@language}, {ejuser.new_gui} = {@newgui}
WHERE {ejuser.id} = 1
";
                ExecuteSql(qrysql, EjOnePrimingData(ejuserLanguage));
            }
        }

        private void RelocateAssocEjOne()
        {
            // The ejuser id and the associate's ejuserid move to the same new id, so the associate
            // stays linked to its row.
            int newEjId = GetNextId("ejuser");
            ExecuteSql(@"UPDATE {ejuser} SET {ejuser.id} = {@newEjId} WHERE {ejuser.id} = 1", new { newEjId });
            ExecuteSql(@"UPDATE {associate} SET {associate.ejuserid} = {@newEjId} WHERE {associate.ejuserid} = 1", new { newEjId });
        }

        private void CreateEjUserRowOne()
        {
            string languageSituationSql = @"
SELECT {ejuser.language},
       Count(*)
FROM   {ejuser}
WHERE  {ejuser.language} != ''
GROUP  BY {ejuser.language}
ORDER  BY Count(*) DESC  
";
            var situationCheck = ExecuteSelect(languageSituationSql).Rows;
            // Takes the most common non-empty language in ejuser and falls back to "en" when there
            // is none; for example, counts no=5 and en=3 give "no".
            string ejuserLanguage = situationCheck.Count > 0 ? situationCheck[0].Field<string>("language") : "en";
            string insertSql = @"
INSERT INTO {ejuser} ({ejuser.id}, {ejuser.loginname}, {ejuser.username}, {ejuser.password}, 
{ejuser.firstname}, {ejuser.lastname}, {ejuser.status}, {ejuser.access_level}, 
{ejuser.language}, {ejuser.new_gui}, {ejuser.dbi_last_syncronized}, {ejuser.dbi_last_modified})
VALUES (1, {@loginname}, {@username}, {@password}, {@firstname}, {@lastname}, {@status}, {@accesslevel}, {@language}, {@newgui}, {@never}, {@never})
";
            ExecuteSql(insertSql, EjOnePrimingData(ejuserLanguage));
        }

    }
}
