namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the redletterday table
    /// </summary>
    public static class T_RedLetterDay 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "redletterday";
        
        /// <summary>
        /// Doc: Red day primary key.
        /// </summary>
        public const string RedletterdayId = "redletterday_id";
        
        /// <summary>
        /// Doc: The actual date.
        /// </summary>
        public const string Reddate = "reddate";
        
        /// <summary>
        /// Doc: Refers to country. Only relevant to red days (reds='T').
        /// </summary>
        public const string CountryId = "country_id";
        
        /// <summary>
        /// Doc: Red day flag. Tells if date is a red day, or is just colored.
        /// </summary>
        public const string Reds = "reds";
        
        /// <summary>
        /// Doc: Color display flag.
        /// </summary>
        public const string Colored = "colored";
        
        /// <summary>
        /// Doc: Indexed color to be displayed in calendars'.
        /// </summary>
        public const string Color = "color";
        
        /// <summary>
        /// Doc: Event text.
        /// </summary>
        public const string Text = "text";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same user do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
        
        /// <summary>
        /// Doc: Colour, as displayed
        /// </summary>
        public const string RgbColour = "rgbColour";
        
        /// <summary>
        /// Doc: Used to determine if the redletterday is for everyone or sales only
        /// </summary>
        public const string ExtraFlags = "extraFlags";
    }
}
