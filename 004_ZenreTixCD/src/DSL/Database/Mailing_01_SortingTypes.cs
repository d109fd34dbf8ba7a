/*
 * Step 1 of the "Mailings" dictionary adds a sorting column to s_shipment that stores a
 * RecipientSorting value used when building the mailing PDF.
 */
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// The attribute gives the dictionary name as a literal, not through the DictionaryName
    /// constant below.
    /// </summary>
    [Dictionary("Mailings", 1, ReleaseState.Permanent)]
    public class Mailing_01_SortingTypes : DictionaryStep
    {
        /// <summary>
        /// Table Name.
        /// </summary>
        public const string DictionaryName = "Mailings";

        /// <summary>
        /// Structure this dictionary step.
        /// </summary>
        /// <see cref="DictionaryStep.Structure"/>
        public override void Structure()
        {
            // The column is not-null with RecipientSorting.None as its default, so rows get None
            // unless another sorting is set.
            ModifyTable("s_shipment")
                .AddEnum<RecipientSorting>("sorting", 
                    notNull: true, 
                    defaultValue: RecipientSorting.None, 
                    description: "Which sorting should be used on the document mailing recipient list, used when generating PDF");
        }

        /// <summary>
        /// Documentation of the step.
        /// </summary>
        /// <see cref="DictionaryStep.StepDocumentationMD"/>
        public override string StepDocumentationMD()
        {
            return $"Adding field to store the document mailing recipient sort order";
        }
    }
}
