using System;

namespace PullPlanner.Annotations
{
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Can be applied to attribute instance only.
        /// </summary>
        Itself = 1,

        /// <summary>
        /// Default behavior when applied to type object will consider all members used implicitly.
        /// </summary>
        Members = 2,

        /// <summary>
        /// Combines Itself and Members, so the attribute instance and all members count as used.
        /// </summary>
        WithMembers = Itself | Members,

        Default = Itself
    }
}
