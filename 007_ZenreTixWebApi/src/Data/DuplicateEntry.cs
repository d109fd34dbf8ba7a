using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// This respresents an entry that may be a duplicate of some other existing entry. An instance of this class will contain some information that can be used to lookup more details about the entry.
    /// </summary>
    [Serializable]
    public class DuplicateEntry : Carrier
    {
        #region constructors
        /// <summary>
        /// Holds only keys for a further lookup. RuleName matches DuplicateRule.Name, and
        /// EntryIdentifier identifies the entry for retrieving more details. SoPrimaryKey is a
        /// non-nullable int, so it reads 0 when the response omits it.
        /// </summary>
        public DuplicateEntry()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The RuleName property sets/gets the value from/to the unique string RuleName. Rule short name . Used for EntryQuery link.      
        /// <summary>
        public virtual string RuleName { get; set; }

        /// <summary>
        /// The SoPrimaryKey property sets/gets the value from/to the unique string SoPrimaryKey. ZenreTix database primary key
        /// <summary>
        public virtual int SoPrimaryKey { get; set; }

        /// <summary>
        /// The EntryName property sets/gets the value from/to the unique string EntryName. Entity name	
        /// <summary>
        public virtual string EntryName { get; set; }

        /// <summary>
        /// The EntryIdentifier property sets/gets the value from/to the unique string EntryIdentifier. Command identifier, to retrieve potentially more details.      
        /// <summary>
        public virtual string EntryIdentifier { get; set; }

        /// <summary>
        /// The RuleDisplayName property sets/gets the value from/to the unique string RuleDisplayName. Rule name
        /// <summary>
        public virtual string RuleDisplayName { get; set; }
        #endregion Virtual Properties
    }
}
