/*
 * Contract for loading pull data from a file name or reader, writing it as XML, listing cable
 * connections, and adding cables or segments.
 */
using System.ComponentModel;
using System.IO;

namespace PullPlanner.Models
{
    public interface IPullDataRepository
    {
        PullData GetPullData(string filename);
        PullData GetPullData(StreamReader sr);
        BindingList<CableCon> GetCableCons(PullData run);
        void CreatePullDataXML(string fileName, PullData pulldata);
        void AddNewCable();
        void AddNewSegment(Segment seg);
        void AddNewBlankSegment();
    }
}
