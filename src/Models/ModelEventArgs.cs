using System;

namespace PullPlanner.Models
{
    /// <summary>
    /// The arguments of a repository's ModelHandler.
    /// </summary>
    public class ModelEventArgs : EventArgs
    {
    }
}
