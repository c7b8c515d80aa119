using System;

namespace Solterix.Appliance.Api.Types
{
    /// <summary>
    /// Object representing one vote for a given document that has to be reviewed.
    /// Either a deputy or a controller of assigned categories has access on this object.
    /// </summary>
    public class ControllerVote
    {
        /// <summary>The controller itself.</summary>
        public CategoryControllerAccount Controller { get; set; }

        /// <summary>
        /// A plain DateTime with no time zone offset.
        /// </summary>
        public System.DateTime Date { get; set; }

        /// <summary>The vote (approved / disapproved).</summary>
        public string State { get; set; }
    }
}
