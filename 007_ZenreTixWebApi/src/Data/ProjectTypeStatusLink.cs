using System;
using System.Collections.Concurrent;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// This is the resource that creates a link between a project type and a project status, and contains all info about the project type, the project status and the link.
    /// </summary>
    [Serializable]
    public class ProjectTypeStatusLink : Carrier
    {
        #region constructors
        /// <summary>
        /// Flattens both sides of the link. ProjTypeId, ProjTypeName and ProjTypeTooltip describe
        /// the project type. ProjStatusId, ProjStatusName and ProjStatusTooltip describe the
        /// status. ProjectTypeStatusLinkId identifies the link itself. Each id is a non-nullable
        /// int and reads 0 when absent.
        /// </summary>
        public ProjectTypeStatusLink()
        {
        }
        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// The ProjectTypeStatusLinkId property sets/gets the value from/to the unique string ProjectTypeStatusLinkId. Identifies the link      
        /// <summary>
        public virtual int ProjectTypeStatusLinkId { get; set; }

        /// <summary>
        /// The ProjTypeId property sets/gets the value from/to the unique string ProjTypeId. Identifies the project type
        /// <summary>
        public virtual int ProjTypeId { get; set; }

        /// <summary>
        /// The ProjTypeName property sets/gets the value from/to the unique string ProjTypeName. The name of chosen project type      
        /// <summary>
        public virtual string ProjTypeName { get; set; }

        /// <summary>
        /// The ProjTypeTooltip property sets/gets the value from/to the unique string ProjTypeTooltip. A tooltip describing the chosen project type      
        /// <summary>
        public virtual string ProjTypeTooltip { get; set; }

        /// <summary>
        /// The ProjStatusId property sets/gets the value from/to the unique string ProjStatusId. Identifies the status of the project
        /// <summary>
        public virtual int ProjStatusId { get; set; }

        /// <summary>
        /// The ProjStatusName property sets/gets the value from/to the unique string ProjStatusName. The name of status of the project      
        /// <summary>
        public virtual string ProjStatusName { get; set; }

        /// <summary>
        /// The ProjStatusTooltip property sets/gets the value from/to the unique string ProjStatusTooltip. A tooltip describing the chosen status of the project      
        /// <summary>
        public virtual string ProjStatusTooltip { get; set; }
        #endregion Virtual Properties
    }
}
