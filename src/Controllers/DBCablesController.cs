using System;
using System.Linq;
using PullPlanner.Models;

namespace PullPlanner.Controllers
{
    /// <summary>
    /// Joins the cable library view to the library file: fills the view, saves its cables, and
    /// hands a selected cable on to whoever asked for one.
    /// </summary>
    public class DBCablesController
    {
        private IDBCablesView view;
        private readonly IDBCablesRepsitory repository;

        /// <summary>
        /// Raised with the cable the user selected in the view.
        /// </summary>
        public event Action<DBCable> CableChosen;

        public DBCablesController(IDBCablesView view, IDBCablesRepsitory repository)
        {
            this.view = view;
            this.repository = repository;
            view.SetController(this);
            view.Saved += View_Saved;
            view.CableSelected += View_CableSelected;
            view.Closed += View_Closed;
            view.FillGrid(repository.GetDBCables().ToList());
        }

        private void View_Saved()
        {
            repository.SaveDBCables(view.DBCables, Util.GetCableFile());
        }

        private void View_CableSelected()
        {
            if (view.SelectedCable != null) CableChosen?.Invoke(view.SelectedCable);
        }

        private void View_Closed()
        {
            view.Saved -= View_Saved;
            view.CableSelected -= View_CableSelected;
            view.Closed -= View_Closed;
            view = null;
            CableChosen = null;
        }
    }
}
