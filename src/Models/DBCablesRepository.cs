using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace PullPlanner.Models
{
    /// <summary>
    /// The cable library: the DBCable list kept as XML in one file. A missing file is an empty
    /// library; the file (and its folder) is written on the first save.
    /// </summary>
    public class DBCablesRepository : IDBCablesRepsitory
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<DBCable>));

        /// <summary>
        /// The file the cables are read from.
        /// </summary>
        public string FileName { get; }

        public DBCablesRepository(string filename)
        {
            FileName = filename;
        }

        public IEnumerable<DBCable> GetDBCables()
        {
            if (!File.Exists(FileName)) return new List<DBCable>();
            using (var stream = File.OpenRead(FileName))
                return (List<DBCable>)serializer.Deserialize(stream);
        }

        public DBCable GetDbCablebyId(string id)
        {
            return GetDBCables().FirstOrDefault(x => x.Id.ToString() == id);
        }

        public void InsertDBCable(DBCable dbcable, string filename)
        {
            var cables = GetDBCables().ToList();
            cables.Add(dbcable);
            SaveDBCables(cables, filename);
        }

        public void SaveDBCables(List<DBCable> dbcables, string filename)
        {
            // the settings' default path is written with '\', which Mono does not split on
            Directory.CreateDirectory(Path.GetDirectoryName(filename.Replace('\\', Path.DirectorySeparatorChar)));
            using (var stream = File.Create(filename))
                serializer.Serialize(stream, dbcables);
        }

        public void DeleteDBCables(DBCable dbcable, string filename)
        {
            var cables = GetDBCables().ToList();
            cables.RemoveAll(x => x.Id == dbcable.Id);
            SaveDBCables(cables, filename);
        }
    }
}
