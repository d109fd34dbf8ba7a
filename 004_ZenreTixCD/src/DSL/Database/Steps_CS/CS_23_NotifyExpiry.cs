using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 23, ReleaseState.ReadyToUse)]
    public class CS_23_NotifyExpiry : DictionaryStep
    {
        private const int RegistryNotifcationExpiryId = 70;
        private const int OldExpiryValue = 600;
        private const int NewExpiryValue = 86400;

        public override void CustomPriming()
        {
            var sqlPars = new
            {
                oldExpiryValue = OldExpiryValue,
                newExpiryValue = NewExpiryValue,
                registryNotifcationExpiryId = RegistryNotifcationExpiryId
            };
            // We want to make sure to not overwrite a potentially user-customized value. That's why we put in the WHERE clause, that the registry.value field has the old expiry value.
            ExecuteSql(@"UPDATE {registry} SET {registry.value} = {@newExpiryValue} WHERE {registry.reg_id} = {@registryNotifcationExpiryId} AND {registry.value} = {@oldExpiryValue}", sqlPars);
        }

        public override string StepDocumentationMD()
        {
            return "Change ticket notification expiry from 10 minutes to 24 hours";
        }

    }

}
