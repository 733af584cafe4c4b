/*
 * Two plain classes that hold a name and a path; PPPathDescendant adds no members.
 */
namespace PullPlanner.Models
{
    public class PPPath
    {
        public string PPDName { get; set; }
        public string PPDPath { get; set; }
    }
    public class PPPathDescendant : PPPath{ }
}
