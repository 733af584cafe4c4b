/*
 * Contract for reading cable records, all or by string id, and for inserting, saving or deleting
 * them in a named file.
 */
using System.Collections.Generic;

namespace PullPlanner.Models
{
    public interface IDBCablesRepsitory
    {
        IEnumerable<DBCable> GetDBCables();
        DBCable GetDbCablebyId(string id);
        void InsertDBCable(DBCable dbcable, string filename);
        void SaveDBCables(List<DBCable> dbcables, string filename);
        void DeleteDBCables(DBCable dbcable, string filename);
    }
}
