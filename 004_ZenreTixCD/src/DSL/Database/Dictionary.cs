namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Names of the dictionaries, as the steps' Dictionary attributes give them.
    /// </summary>
    public static class Dictionary
    {
        public const string ZenreTix = "ZenreTix";
        public const string chat = "chat";
        public const string ConsentManagement = "ConsentManagement";
        public const string CollaborationMeeting = "CollaborationMeeting";
    }
}
