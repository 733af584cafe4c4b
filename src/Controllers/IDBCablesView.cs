/*
 * Contract for a cable-list view: it raises selection, close and save events, while the controller
 * fills its grid or loads one cable.
 */
using System;
using System.Collections.Generic;
using PullPlanner.Models;

namespace PullPlanner.Controllers
{
    public interface IDBCablesView
    {
        event Action CableSelected;
        event Action Closed;
        event Action Saved;

        // Model Feed
        List<DBCable> DBCables { get; }
        DBCable SelectedCable { get;  }

        void SetController(DBCablesController controller);
        void FillGrid(IList<DBCable> DBCables);
        void LoadCable(DBCable cable);
    }
}
