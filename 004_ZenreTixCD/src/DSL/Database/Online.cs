namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// The associate field that the online (SuperId) steps add and remove.
    /// </summary>
    public static class Online
    {
        public const string waiting_for_approval = T_Associate.WaitingForApproval;
        public const string waiting_for_approval_DOC = "The associate is waiting for approval";
    }
}
