using ZenreTix.CD.DSL.V1.StepModel; 

namespace ZenreTix.CD.DSL.Database.Steps_NewSelection
{
    /// <summary>
    /// Shortens the chartKey field of the selection table
    /// </summary>
    [DictionaryAttribute("NewSelection",8,ReleaseState.Released)]
    class NewSelection08_ShorterChartKey : DictionaryStep
    {
        /// <summary>
        /// Documentation for this step
        /// </summary>
        public override string StepDocumentationMD()
		{
			return "Due to limitations in the Windows code stack, the chartKey field is shortened to 254 characters";
		}

		/// <summary>
		/// Structure method
		/// </summary>
		public override void Structure()
		{
			// Shortening to 254 can fail or truncate if stored chartKey values are longer.
			ModifyTable(name: "selection")
                .ModifyField(fieldName: "chartKey", 
                    maximumLength: 254 
                    );
		}
	}
}
