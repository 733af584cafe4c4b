using System;

namespace PullPlanner.Annotations
{
    /// <summary>
    /// Specify what is considered to be used implicitly when marked
    /// with <see cref="MeansImplicitUseAttribute"/> or <see cref="UsedImplicitlyAttribute"/> 
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags {
        /// <summary>
        /// Only entity marked with attribute considered used 
        /// </summary>
        Access =1,
        /// <summary>
        /// Indicates implicit assignement or read access.
        /// </summary>
        Assign = 2,
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature. That means any unused constructor parameters
        /// wont be reported as such.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        /// <summary>
        /// Indicates implicit instantiation of a type.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,
        /// <summary>
        /// Default behavior of Resharper is to mark type used when it is instantiated, no matter whether instantiation is explicit or implicit.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature
    }
}
