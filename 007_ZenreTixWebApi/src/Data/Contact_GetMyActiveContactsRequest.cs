/*
 * Request body filtering active contacts by a start time, a set of category ids and an action
 * type.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetMyActiveContactsRequest
    {

        public DateTime ActivityStartTime { get; set; }

        public int[] ContactCategories { get; set; }

        public ContactAction ActionType { get; set; }

    }
}
