/*
 * Declares category_membership, a many-to-many link between categories and users that carries a
 * weight for each link. It sets direct access and display text, but no code generation or
 * replication flags.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        void CreateTableCategoryMembership()
        {
            // Weight defaults to 1. A weight of 0 stops automatic assignment, and -1 defers to the
            // user group setting while counting as weight 0. Both foreign keys pass -1 where the
            // link tables pass null.
            CreateTable("category_membership", "This table connects users to categories (many-to-many).")
.Legacy.SetTableNames("category_membership", "CategoryMembership")
.TableProperties.CSDisplay("lang_tables_category_membership", "", "")
.TableProperties.CsDirectAccess()
    .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
    .Legacy.SetFieldNames("id", "CategoryMembershipId")
    .Legacy.CSLang()
    .Legacy.SetFieldNames("id", "CategoryMembershipId")
.AddForeignKey("category_id", "The reference to the category.", "ej_category", true, -1, null, null, true).Legacy.SetFieldNames("category_id", "CategoryId")
.AddForeignKey("user_id", "The reference to the ej user.", "ejuser", true, -1, null, null, true).Legacy.SetFieldNames("user_id", "UserId")            .Legacy.AddField(DictFieldType.Int, "weight", "The proportion used for weighted delegation within category if weighted assignment is active. 0 = no automatic assignment, -1 = defined by usergroup via ejCategoryGroup, counts as 0 weight. ", defaultValue: 1)
                ;
        }
    }
}
