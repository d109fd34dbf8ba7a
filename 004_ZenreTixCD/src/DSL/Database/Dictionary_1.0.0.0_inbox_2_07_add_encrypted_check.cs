/*
 * Step 7 of "inbox" adds an encryptedCheck column to email_account and service_auth and sets hash
 * flags on their key fields. Its priming step then empties every inbox table.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary("inbox", 7, ReleaseState.Released)]
class Inbox2Step07 : DictionaryStep
{
    public override void Structure()
    {
        // The new checksum column is marked DoNotHash, so it stays out of the hash it stores. The
        // owner and both auth links are marked NeverEmpty.
        ModifyTable("email_account")
            .AddString("encryptedCheck", "Encrypted hash checksum", length: 254, defaultValue: "", allowNull: true)
                .SetHash(HashFlags.DoNotHash)
            .ModifyField("associate_id")
                .SetHash(HashFlags.NeverEmpty)
            .ModifyField("incoming_auth")
                .SetHash(HashFlags.NeverEmpty)
            .ModifyField("outgoing_auth")
                .SetHash(HashFlags.NeverEmpty);

        // On service_auth, every login field gets NeverEmpty, from owner, server and port to auth
        // type, username and password.
        ModifyTable("service_auth")
            .AddString("encryptedCheck", "Encrypted hash checksum", length: 254, defaultValue: "", allowNull: true)
                .SetHash(HashFlags.DoNotHash)
            .ModifyField("associate_id")
                .SetHash(HashFlags.NeverEmpty)
            .ModifyField("server")
                .SetHash(HashFlags.NeverEmpty)
            .ModifyField("port")
                .SetHash(HashFlags.NeverEmpty)
            .ModifyField("auth_type")
                .SetHash(HashFlags.NeverEmpty)
            .ModifyField("username")
                .SetHash(HashFlags.NeverEmpty)
            .ModifyField("password")
                .SetHash(HashFlags.NeverEmpty);
    }

    /// <summary>
    /// This step deletes all rows from the four inbox tables, so no account, folder, login or item
    /// from before step 7 remains. Later rows are written with the encryptedCheck column already
    /// present.
    /// </summary>
    public override void CustomPriming()
    {
        ExecuteSql("DELETE FROM {email_account}");
        ExecuteSql("DELETE FROM {email_folder}");
        ExecuteSql("DELETE FROM {service_auth}");
        ExecuteSql("DELETE FROM {email_item}");
    }
}
