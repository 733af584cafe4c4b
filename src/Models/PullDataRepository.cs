using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace PullPlanner.Models
{
    /// <summary>
    /// Reads and writes pull files (.xpll, the XML of a PullData) and the settings file, and edits
    /// the cables and segments of CurrentPull.
    /// </summary>
    public class PullDataRepository : IPullDataRepository
    {
        static readonly XmlSerializer PullXml = new XmlSerializer(typeof(PullData));

        /// <summary>
        /// The pull being edited. Null when the file asked for could not be read.
        /// </summary>
        public PullData CurrentPull { get; set; }

        /// <summary>
        /// Returns null, after telling the user why, when the file can't be opened or read.
        /// </summary>
        public PullData GetPullData(string filename)
        {
            try
            {
                using (var sr = new StreamReader(filename))
                    return ReadPull(sr);
            }
            catch (Exception ex)
            {
                return Unreadable(filename + Environment.NewLine + ex.Message);
            }
        }

        public PullData GetPullData(StreamReader sr)
        {
            try
            {
                return ReadPull(sr);
            }
            catch (Exception ex)
            {
                return Unreadable(ex.Message);
            }
        }

        static PullData Unreadable(string why)
        {
            MessageBox.Show(why, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }

        /// <summary>
        /// Lists and plain values come from the serializer. Strings (which may be null) and the
        /// values whose setters round are taken from the XML into the constructor that stores them
        /// as they are, so the pull reads back exactly as written; being just loaded, it is not
        /// changed.
        /// </summary>
        static PullData ReadPull(TextReader reader)
        {
            var x = XDocument.Load(reader).Root;
            var t = (PullData)PullXml.Deserialize(x.CreateReader());
            Func<string, string> s = n => (string)x.Element(n);
            Func<string, double> d = n => (double)x.Element(n);
            var pd = new PullData(t.pullId, t.MaxOn, t.IsNew, t.ConduitPoor, s("Runmode"), s("Jobname"), t.ConduitInnerDiameter, s("Metoreng"),
                t.CableTypes, t.Totcables, d("COF"), d("BackCalcCOF"), s("Lubricant"), s("LubeNotes"),
                t.LubeQty, s("LubeAmount"), t.LubCOF, t.UnLubCOF,
                s("LubeBend"), s("LubeWeight"), s("LubeLength"), s("LubeFill"),
                s("Conduit"), s("Jacket"), null, null,
                t.Cables,
                s("CableConfigurationString"), s("CableJamString"), s("CableWCFString"), t.TotalSegment,
                t.Inconten, d("ssTotLength"), d("ssBackTotLength"), d("bendTotLength"), t.bendBackTotLength, d("pullTotLength"), d("pullBackTotLength"),
                s("FileName"),
                t.Segments, t.RevSegments, t.BackCalcSegments,
                t.MetricTotalWeight, t.TotalWeight, t.CableWeightCorrectionFactor, t.ManualWCF,
                t.AverageOD, t.COFHS, t.MaxTension, t.TargetTension, t.MaxSWPressure, t.SegmentsChanged);
            pd.SumSqOD = t.SumSqOD;
            pd.ConduitFill = t.ConduitFill;
            pd.CableTriplex = t.CableTriplex;
            pd.IsLubChanged = t.IsLubChanged;
            pd.SegmentsChanged = t.SegmentsChanged;
            return pd;
        }

        public void CreatePullDataXML(string fileName, PullData pulldata)
        {
            using (var sw = new StreamWriter(fileName))
                PullXml.Serialize(sw, pulldata);
        }

        public BindingList<CableCon> GetCableCons(PullData run)
        {
            return run.Cables;
        }

        /// <summary>
        /// Ids are the count plus one, as PullData.DbConvert numbers cables.
        /// </summary>
        public void AddNewCable()
        {
            CurrentPull.Cables.Add(new CableCon { CableId = CurrentPull.Cables.Count + 1 });
        }

        public void AddNewSegment(Segment seg)
        {
            seg.segID = CurrentPull.Segments.Count + 1;
            seg.pullId = CurrentPull.pullId;
            CurrentPull.Segments.Add(seg);
        }

        public void AddNewBlankSegment()
        {
            AddNewSegment(new Segment());
        }

        /// <summary>
        /// Settings file: root, PPIni with one element per PullIni setting, and LastFiles holding
        /// an FLDateTime, LastFile pair per recent file, newest first. A missing setting keeps its
        /// default and a pair with no file name is skipped.
        /// </summary>
        public PullIni GetPullINI(string path)
        {
            var root = XDocument.Load(path).Root;
            var ini = new PullIni();
            foreach (var p in typeof(PullIni).GetProperties().Where(p => p.Name != "RecentFiles"))
            {
                var e = root.Element("PPIni").Element(p.Name);
                if (e != null)
                    p.SetValue(ini, Convert.ChangeType(e.Value, p.PropertyType, CultureInfo.InvariantCulture));
            }
            var last = root.Element("LastFiles");
            ini.RecentFiles = new BindingList<RecentFile>(last.Elements("FLDateTime").Zip(last.Elements("LastFile"), (t, f) => new { t, f })
                .Where(x => x.f.Value != "")
                .Select(x => new RecentFile(DateTime.Parse(x.t.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind), x.f.Value)).ToList());
            return ini;
        }

        /// <summary>
        /// Writes the whole settings file. With no recent files an empty pair is kept, as in the
        /// shipped settings file.
        /// </summary>
        public void CreatePPIni(string path, PullIni ini)
        {
            var settings = new XElement("PPIni", typeof(PullIni).GetProperties().Where(p => p.Name != "RecentFiles")
                .Select(p => new XElement(p.Name, Convert.ToString(p.GetValue(ini), CultureInfo.InvariantCulture))));
            var last = new XElement("LastFiles", (ini.RecentFiles ?? new BindingList<RecentFile>())
                .Select(r => new object[] { new XElement("FLDateTime", r.DTStamp.ToString("o")), new XElement("LastFile", r.FileName) }));
            if (!last.HasElements)
                last.Add(new XElement("FLDateTime"), new XElement("LastFile"));
            new XDocument(new XElement("PPini", settings, last)).Save(path);
        }
    }
}
