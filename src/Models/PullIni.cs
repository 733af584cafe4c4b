/*
 * A plain settings holder for the version, cable file, culture, paths, registration fields, units
 * and recent-file list, all auto-properties with no logic or validation.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace PullPlanner.Models
{
    #region INI
    public class PullIni
    {
        public string Version { get; set; }
        public string CableFile { get; set; }
        public bool ConnectionToInternet { get; set; }
        public string Culture { get; set; }
        public string CurrentFile { get; set; }
        public string DefaultPath { get; set; }
        public bool FirstTime { get; set; }
        public string KeyCode { get; set; }
        public int LubNumber { get; set; }
        public bool PPCertified { get; set; }
        public string RegistrationName { get; set; }
        public bool ReStart { get; set; }
        public string SerialNumber { get; set; }
        public string Units { get; set; }
        /// <summary>
        /// Has no initialiser, so it is null until a list is assigned.
        /// </summary>
        public BindingList<RecentFile> RecentFiles { get; set; }
    }
    #endregion INI
}
