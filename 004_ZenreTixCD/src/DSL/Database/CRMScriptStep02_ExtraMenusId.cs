/*
 * Version 2 of the CRMScript dictionary adds an optional extra_menus_id foreign key to ejscript,
 * linking a script to an extra menu.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("CRMScript", 2)]
    public class CRMScriptStep02_ExtraMenusId : DictionaryStep
    {
        public override void Structure()
        {
            ModifyTable("ejscript", "ejscript")
                .AddForeignKey("extra_menus_id", "Optional id of related extra menu pointing to this script", "extra_menus");
        }
    }
}
