/*
 * Holds the state of one cable pull: job settings, conduit and lubricant values, the cable list,
 * three segment lists, and the computed lengths, weights and tensions. Most setters return early
 * on an equal value. Otherwise they store the value, some of them rounded, and call
 * NotifyPropertyChanged, which raises PropertyChanged and marks IsChanged when a handler is
 * attached. The parameterless constructor resets everything through those setters. The long
 * constructor writes the backing fields directly, so it raises no events. Helper methods add and
 * renumber cables, check that the cable or segment lists hold enough to calculate from, and look
 * for particular bend types among the segments.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace PullPlanner.Models
{
    public class PullData : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only from NotifyPropertyChanged, with the property's name. While it has no
        /// subscribers, setters change their fields silently and no change flag is raised.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts at 1, and the parameterless constructor sets it to 1 again. Its setter raises no
        /// notification, so changing the id does not mark IsChanged.
        /// </summary>
        private int _pullId = 1;
        public int pullId
        {
            get { return _pullId; }
            set { _pullId = value; }
        }
        /// <summary>
        /// Initialised to false, but the parameterless constructor sets IsNew to true. As with
        /// pullId, its setter raises no notification.
        /// </summary>
        private bool _IsNew = false;
        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }
        /// <summary>
        /// Set to true by NotifyPropertyChanged after any notifying setter runs with a handler
        /// attached. Within this class only the parameterless constructor sets it back to false.
        /// </summary>
        public bool IsChanged { get; set; }
        /// <summary>
        /// Raised only when a Lubricant change is notified. Nothing in this class clears it, so it
        /// stays true until outside code resets it.
        /// </summary>
        public bool IsLubChanged { get; set; }
        private bool _MaxOn = false;
        public bool MaxOn
        {
            get { return _MaxOn; }
            // Every notifying setter follows this pattern: an equal value returns at once and
            // fires nothing; otherwise the field is stored and the property's name is passed as a
            // literal string, which has to match the property name for a listener to tell which
            // value changed.
            set { if (_MaxOn == value) return; _MaxOn = value; NotifyPropertyChanged("MaxOn"); }
        }
        private bool _ConduitPoor = false;
        public bool ConduitPoor
        {
            get { return _ConduitPoor; }
            set { if (_ConduitPoor == value) return; _ConduitPoor = value; NotifyPropertyChanged("ConduitPoor"); }
        }
        private string _Runmode = string.Empty;
        public string Runmode
        {
            get { return _Runmode; }
            set { if (_Runmode == value) return; _Runmode = value; NotifyPropertyChanged("Runmode"); }
        }
        private string _Jobname = string.Empty;
        public string Jobname
        {
            get { return _Jobname; }
            set { if (_Jobname == value) return; _Jobname = value; NotifyPropertyChanged("Jobname"); }
        }
        private double _ConduitInnerDiameter = 0;
        public double ConduitInnerDiameter
        {
            get { return _ConduitInnerDiameter; }
            set { if (_ConduitInnerDiameter == value) return; _ConduitInnerDiameter = value; NotifyPropertyChanged("ConduitInnerDiameter"); }
        }
        private int _CableTypes = 0;
        public int CableTypes
        {
            get { return _CableTypes; }
            set { if (_CableTypes == value) return; _CableTypes = value; NotifyPropertyChanged("CableTypes"); }
        }
        /// <summary>
        /// Defaults to "English", and the parameterless constructor assigns the same text again. It
        /// is a free string with no check on its value.
        /// </summary>
        string _Metoreng = "English";
        public string Metoreng
        {
            get { return _Metoreng; }
            set { if (_Metoreng == value) return; _Metoreng = value; NotifyPropertyChanged("Metoreng"); }
        }
        private int _Totcables = 0;
        public int Totcables
        {
            get { return _Totcables; }
            set { if (_Totcables == value) return; _Totcables = value; NotifyPropertyChanged("Totcables"); }
        }
        private double _ManualWCF = 0;
        public double ManualWCF
        {
            get { return _ManualWCF; }
            set { if (_ManualWCF == value) return; _ManualWCF = value; NotifyPropertyChanged("ManualWCF"); }
        }
        private double _COF = 0;
        public double COF
        {
            get { return _COF; }
            // Stored rounded to two decimals with Math.Round's default to-even rule, so 0.456
            // becomes 0.46 and 0.125 becomes 0.12.
            set { if (_COF == value) return; _COF = Math.Round(value, 2); NotifyPropertyChanged("COF"); }
        }
        private double _BackCalcCOF = 0;
        public double BackCalcCOF
        {
            get { return _BackCalcCOF; }
            // Kept to three decimals, so 1.23456 is stored as 1.235.
            set { if (_BackCalcCOF == value) return; _BackCalcCOF = Math.Round(value, 3); NotifyPropertyChanged("BackCalcCOF"); }
        }
        private string _Lubricant;
        public string Lubricant
        {
            get { return _Lubricant; }
            set { if (_Lubricant == value) return; _Lubricant = value; NotifyPropertyChanged("Lubricant"); }
        }
        private string _Conduit;
        public string Conduit
        {
            get { return _Conduit; }
            set { if (_Conduit == value) return; _Conduit = value; NotifyPropertyChanged("Conduit"); }
        }
        private string _Jacket;
        public string Jacket
        {
            get { return _Jacket; }
            set { if (_Jacket == value) return; _Jacket = value; NotifyPropertyChanged("Jacket"); }
        }
        private string _LubeNotes = string.Empty;
        public string LubeNotes
        {
            get { return _LubeNotes; }
            set { if (_LubeNotes == value) return; _LubeNotes = value; NotifyPropertyChanged("LubeNotes"); }
        }
        private double _LubeQty = 0;
        public double LubeQty
        {
            get { return _LubeQty; }
            set { if (_LubeQty == value) return; _LubeQty = value; NotifyPropertyChanged("LubeQty"); }
        }
        private string _LubeAmount = string.Empty;
        public string LubeAmount
        {
            get { return _LubeAmount; }
            set { if (_LubeAmount == value) return; _LubeAmount = value; NotifyPropertyChanged("LubeAmount"); }
        }
        private double _LubCOF = 0;
        public double LubCOF
        {
            get { return _LubCOF; }
            set { if (_LubCOF == value) return; _LubCOF = value; NotifyPropertyChanged("LubCOF"); }
        }
        private double _UnLubCOF = 0;
        public double UnLubCOF
        {
            get { return _UnLubCOF; }
            set { if (_UnLubCOF == value) return; _UnLubCOF = value; NotifyPropertyChanged("UnLubCOF"); }
        }
        private string _LubeBend = string.Empty;
        public string LubeBend
        {
            get { return _LubeBend; }
            set { if (_LubeBend == value) return; _LubeBend = value; NotifyPropertyChanged("LubeBend"); }
        }
        private string _LubeWeight = string.Empty;
        public string LubeWeight
        {
            get { return _LubeWeight; }
            set { if (_LubeWeight == value) return; _LubeWeight = value; NotifyPropertyChanged("LubeWeight"); }
        }
        private string _LubeLength = string.Empty;
        public string LubeLength
        {
            get { return _LubeLength; }
            set { if (_LubeLength == value) return; _LubeLength = value; NotifyPropertyChanged("LubeLength"); }
        }
        private string _LubeFill = string.Empty;
        public string LubeFill
        {
            get { return _LubeFill; }
            set { if (_LubeFill == value) return; _LubeFill = value; NotifyPropertyChanged("LubeFill"); }
        }
        /// <summary>
        /// Assigning a different list instance raises Cables and sets _CablesChanged. Adding to or
        /// removing from the existing BindingList does not pass through this setter.
        /// </summary>
        private BindingList<CableCon> _Cables = new BindingList<CableCon>();
        private bool _CablesChanged = false;
        public BindingList<CableCon> Cables {
            get { return _Cables; }
            set
            {
                if (_Cables == value) return;
                _Cables = value; NotifyPropertyChanged("Cables");
                _CablesChanged = true;
            }
        }
        private string _CableConfigurationString = string.Empty;
        public string CableConfigurationString
        {
            get { return _CableConfigurationString; }
            set { if (_CableConfigurationString == value) return; _CableConfigurationString = value; NotifyPropertyChanged("CableConfigurationString"); }
        }
        private int _TotalSegment = 0;
        public int TotalSegment
        {
            get { return _TotalSegment; }
            set { if (_TotalSegment == value) return; _TotalSegment = value; NotifyPropertyChanged("TotalSegment"); }
        }
        double _ssTotLength = 0;
        public double ssTotLength
        {
            get { return _ssTotLength; }
            // Rounded to two decimals on set, as are ssBackTotLength, bendTotLength, pullTotLength
            // and pullBackTotLength; 12.345 is stored as 12.35 under to-even rounding only if the
            // double lies above the midpoint, so round-trip values can differ slightly from the
            // input.
            set { if (_ssTotLength == value) return; _ssTotLength = Math.Round(value, 2); NotifyPropertyChanged("ssTotLength"); }
        }
        double _ssBackTotLength = 0;
        public double ssBackTotLength
        {
            get { return _ssBackTotLength; }
            set { if (_ssBackTotLength == value) return; _ssBackTotLength = Math.Round(value, 2); NotifyPropertyChanged("ssBackTotLength"); }
        }

        private double _bendTotLength = 0;
        public double bendTotLength
        {
            get { return _bendTotLength; }
            set { if (_bendTotLength == value) return; _bendTotLength = Math.Round(value, 2); NotifyPropertyChanged("bendTotLength"); }
        }
        private double _bendBackTotLength = 0;
        public double bendBackTotLength
        {
            get { return _bendBackTotLength; }
            // Unlike the other length totals, this setter stores the value as given, without
            // rounding.
            set { if (_bendBackTotLength == value) return; _bendBackTotLength = value; NotifyPropertyChanged("bendBackTotLength"); }
        }
        private double _pullTotLength = 0;
        public double pullTotLength
        {
            get { return _pullTotLength; }
            set { if (_pullTotLength == value) return; _pullTotLength = Math.Round(value, 2); NotifyPropertyChanged("pullTotLength"); }
        }
        private double _pullBackTotLength = 0;
        public double pullBackTotLength
        {
            get { return _pullBackTotLength; }
            set { if (_pullBackTotLength == value) return; _pullBackTotLength = Math.Round(value, 2); NotifyPropertyChanged("pullBackTotLength"); }
        }
        private double _Inconten = 0;
        public double Inconten
        {
            get { return _Inconten; }
            set { if (_Inconten == value) return; _Inconten = value; NotifyPropertyChanged("Inconten"); }
        }
        private string _FileName = string.Empty;
        public string FileName
        {
            get { return _FileName; }
            set { if (_FileName == value) return; _FileName = value; NotifyPropertyChanged("FileName"); }
        }

        private BindingList<Segment> _Segments = new BindingList<Segment>();
        private bool _SegmentsChanged = false;
        /// <summary>
        /// Read by CheckToCalcSeg, CheckforPPD and CheckforRoller. Those checks look at this list
        /// only, never at RevSegments or BackCalcSegments. Like Cables, replacing the instance sets
        /// its private changed flag.
        /// </summary>
        public BindingList<Segment> Segments
        {
            get { return _Segments; }
            set
            {
                if (_Segments == value) return;
                _Segments = value; NotifyPropertyChanged("Segments");
                _SegmentsChanged = true;
            }
        }
        private BindingList<Segment> _RevSegments = new BindingList<Segment>();
        private bool _RevSegmentsChanged = false;
        public BindingList<Segment> RevSegments
        {
            get { return _RevSegments; }
            set
            {
                if (_RevSegments == value) return;
                _RevSegments = value; NotifyPropertyChanged("RevSegments");
                _RevSegmentsChanged = true;
            }
        }
        private BindingList<Segment> _BackCalcSegments = new BindingList<Segment>();
        private bool _BackCalcSegmentsChanged = false;
        public BindingList<Segment> BackCalcSegments
        {
            get { return _BackCalcSegments; }
            set
            {
                if (_BackCalcSegments == value) return;
                _BackCalcSegments = value; NotifyPropertyChanged("BackCalcSegments");
                _BackCalcSegmentsChanged = true;
            }
        }
        private double _TotalWeight = 0;
        public double TotalWeight
        {
            get { return _TotalWeight; }
            set { if (_TotalWeight == value) return; _TotalWeight = value; NotifyPropertyChanged("TotalWeight"); }
        }
        private double _MetricTotalWeight = 0;
        public double MetricTotalWeight
        {
            get { return _MetricTotalWeight; }
            set { if (_MetricTotalWeight == value) return; _MetricTotalWeight = value; NotifyPropertyChanged("MetricTotalWeight"); }
        }
        private double _CableWeightCorrectionFactor = 1;
        /// <summary>
        /// Defaults to 1 rather than 0, and the parameterless constructor keeps it at 1.
        /// </summary>
        public double CableWeightCorrectionFactor
        {
            get { return _CableWeightCorrectionFactor; }
            set { if (_CableWeightCorrectionFactor == value) return; _CableWeightCorrectionFactor = value; NotifyPropertyChanged("CableWeightCorrectionFactor"); }
        }
        private double _AverageOD = 0;
        public double AverageOD
        {
            get { return _AverageOD; }
            set { if (_AverageOD == value) return; _AverageOD = value; NotifyPropertyChanged("AverageOD"); }
        }
        private double _SumSqOD = 0;
        public double SumSqOD
        {
            get { return _SumSqOD; }
            // Rounded to three decimals, so 0.12345 is stored as 0.123.
            set { if (_SumSqOD == value) return; _SumSqOD = Math.Round(value, 3); NotifyPropertyChanged("SumSqOD"); }
        }
        private double _ConduitFill = 0;
        public double ConduitFill
        {
            get { return _ConduitFill; }
            set { if (_ConduitFill == value) return; _ConduitFill = value; NotifyPropertyChanged("ConduitFill"); }
        }
        private bool _CableTriplex = false;
        public bool CableTriplex
        {
            get { return _CableTriplex; }
            set { if (_CableTriplex == value) return; _CableTriplex = value; NotifyPropertyChanged("CableTriplex"); }
        }
        private string _CableJamString = string.Empty;
        public string CableJamString
        {
            get { return _CableJamString; }
            set { if (_CableJamString == value) return; _CableJamString = value; NotifyPropertyChanged("CableJamString"); }
        }
        private string _CableWCFString = string.Empty;
        public string CableWCFString
        {
            get { return _CableWCFString; }
            set { if (_CableWCFString == value) return; _CableWCFString = value; NotifyPropertyChanged("CableWCFString"); }
        }
        private double _COFHS = 0;
        public double COFHS
        {
            get { return _COFHS; }
            set { if (_COFHS == value) return; _COFHS = value; NotifyPropertyChanged("COFHS"); }
        }
        private double _MaxTension = 0;
        public double MaxTension
        {
            get { return _MaxTension; }
            set { if (_MaxTension == value) return; _MaxTension = value; NotifyPropertyChanged("MaxTension"); }
        }
        private double _TargetTension = 0;
        public double TargetTension
        {
            get { return _TargetTension; }
            set { if (_TargetTension == value) return; _TargetTension = value; NotifyPropertyChanged("TargetTension"); }
        }
        private double _MaxSWPressure = 0;
        public double MaxSWPressure
        {
            get { return _MaxSWPressure; }
            set { if (_MaxSWPressure == value) return; _MaxSWPressure = value; NotifyPropertyChanged("MaxSWPressure"); }
        }
        /// <summary>
        /// A public flag separate from the private _SegmentsChanged that the Segments setter
        /// raises. In this class it is written only by the two constructors.
        /// </summary>
        public bool SegmentsChanged { get; set; }
        private bool _IsChanged = false;

        List<EventHandler<PropertyChangedEventArgs>> changedHandlers = new List<EventHandler<PropertyChangedEventArgs>>();
        /// <summary>
        /// The change flags are raised only inside the null check. With no subscriber, IsChanged
        /// and IsLubChanged stay as they were, even though the field has already been stored.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
                IsChanged = true;
                // An ordinal comparison with the literal name, so it matches only a call made from
                // the Lubricant setter.
                if (info == "Lubricant") IsLubChanged = true;
            }
        }
        /// <summary>
        /// Every value goes through the setters. A new object has no subscribers yet, so no events
        /// fire and IsChanged stays false. The fresh lists differ from the ones made by the field
        /// initialisers, so _CablesChanged and the three private segment flags end up true.
        /// </summary>
        public PullData()
        {
            pullId = 1;
            IsNew = true;
            IsChanged = false;
            MaxOn = false;
            ConduitPoor = false;
            Runmode = string.Empty;
            Jobname = string.Empty;
            ConduitInnerDiameter = 0;
            CableTypes = 0;
            Metoreng = "English";
            Totcables = 0;
            COF = 0;
            BackCalcCOF = 0;
            Lubricant = string.Empty;
            Conduit = string.Empty;
            Jacket = string.Empty;
            LubCOF = 0;
            UnLubCOF = 0;
            LubeNotes = string.Empty;
            LubeQty = 0;
            LubCOF = 0;
            UnLubCOF = 0;
            LubeAmount = string.Empty;
            LubeBend = string.Empty;
            LubeWeight = string.Empty;
            LubeLength = string.Empty;
            LubeFill = string.Empty;
            Cables = new BindingList<CableCon>();
            CableConfigurationString = string.Empty;
            TotalSegment = 0;
            Inconten = 0;
            FileName = string.Empty;
            Segments = new BindingList<Segment>();
            RevSegments = new BindingList<Segment>();
            BackCalcSegments = new BindingList<Segment>();
            TotalWeight = 0;
            CableWeightCorrectionFactor = 1;
            ManualWCF = 0;
            ConduitInnerDiameter = 0;
            AverageOD = 0;
            SumSqOD = 0;
            ConduitFill = 0;
            CableTriplex = false;
            CableJamString = string.Empty;
            TotalWeight = 0;
            COFHS = 0;
            MaxTension = 0;
            TargetTension = 0;
            MaxSWPressure = 0;
            SegmentsChanged = false;
            pullTotLength = 0;
            pullBackTotLength = 0;
            bendTotLength = 0;
            bendBackTotLength = 0;
            ssTotLength = 0;
            ssBackTotLength = 0;
        }

        /// <summary>
        /// Writes the backing fields directly and skips the setters. No events fire and nothing is
        /// rounded, so a COF1 of 0.456 stays 0.456. IsChanged, IsLubChanged and the private list
        /// flags keep their defaults. The lists are stored by reference, so later edits through the
        /// caller's list show up here too.
        /// </summary>
        public PullData(int PullId1, bool MaxOn1, bool IsNew1, bool ConduitPoor1,
                        string Runmode1, string Jobname1, double ConduitInnerDiameter1, string Metoreng1,
                        int CableTypes1, int Totcables1, double COF1, double BackCalcCOF1, string Lubricant1, string LubeNotes1,
                        double LubeQty1, string LubeAmount1, double LubCOF1, double UnLubCOF1,
                        string LubeBend1, string LubeWeight1, string LubeLength1, string LubeFill1,
                        string Conduit1, string Jacket1, string Length1, string Fill1,
                        BindingList<CableCon> Cables1,
                        string CableConfigurationString1, string CableJamString1, string CableWCFString1, int TotalSegment1,
                        double Inconten1,
                        double ssTotLength1,
                        double ssBackTotLength1,
                        double bendTotLength1,
                        double bendBackTotLength1,
                        double pullTotLength1,
                        double pullBackTotLength1,
                        string FileName1,
                        BindingList<Segment> Segments1, BindingList<Segment> RevSegments1, BindingList<Segment> BackCalcSegments1,
                        double MetricTotalWeight1, double TotalWeight1, double CableWeightCorrectionFactor1, double ManualWCF1,
                        double AverageOD1, double COFHS1, double MaxTension1, double TargetTension1, double MaxSWPressure1, bool SegmentsChanged1)
        {
            _pullId = PullId1;
            _IsNew = IsNew1;
            _MaxOn = MaxOn1;
            _ConduitPoor = ConduitPoor1;
            _Runmode = Runmode1;
            _Jobname = Jobname1;
            _ConduitInnerDiameter = ConduitInnerDiameter1;
            _Metoreng = Metoreng1;
            _CableTypes = CableTypes1;
            _Totcables = Totcables1;
            _ManualWCF = ManualWCF1;
            _COF = COF1;
            _BackCalcCOF = BackCalcCOF1;
            _Lubricant = Lubricant1;
            _Conduit = Conduit1;
            _Jacket = Jacket1;
            _LubCOF = LubCOF1;
            _UnLubCOF = UnLubCOF1;
            _LubeNotes = LubeNotes1;
            _LubeQty = LubeQty1;
            _UnLubCOF = UnLubCOF1;
            _LubCOF = LubCOF1;
            _LubeAmount = LubeAmount1;
            _LubeBend = LubeBend1;
            _LubeWeight = LubeWeight1;
            _LubeLength = LubeLength1;
            _LubeFill = LubeFill1;
            _Cables = Cables1;
            _CableConfigurationString = CableConfigurationString1;
            _CableJamString = CableJamString1;
            _CableWCFString = CableWCFString1;
            _TotalSegment = TotalSegment1;
            _ssTotLength = ssTotLength1;
            _ssBackTotLength = ssBackTotLength1;
            _bendTotLength = bendTotLength1;
            _bendBackTotLength = bendBackTotLength1;
            _pullTotLength = pullTotLength1;
            _pullBackTotLength = pullBackTotLength1;
            _Inconten = Inconten1;
            _FileName = FileName1;
            _Segments = Segments1;
            _RevSegments = RevSegments1;
            _BackCalcSegments = BackCalcSegments1;
            _TotalWeight = TotalWeight1;
            _MetricTotalWeight = MetricTotalWeight1;
            _CableWeightCorrectionFactor = CableWeightCorrectionFactor1;
            _ManualWCF = ManualWCF1;
            _AverageOD = AverageOD1;
            _COFHS = COFHS1;
            _MaxTension = MaxTension1;
            _TargetTension = TargetTension1;
            _MaxSWPressure = MaxSWPressure1;
            SegmentsChanged = SegmentsChanged1;
        }
        /// <summary>
        /// Appends to the Cables of the PullData passed in, not to this instance. The id is the
        /// current count plus one, so with two cables present the new entry gets CableId 3. The
        /// entry takes dbc's OD and WT as its diameter and weight.
        /// </summary>
        public void DbConvert(PullData PD , DBCable dbc, int NumCables)
        {
            PD.Cables.Add(new CableCon() { CableId = PD.Cables.Count + 1, NumberOfCables = NumCables, CableOuterDiameter = dbc.OD, CableWeight = dbc.WT });
        }
        /// <summary>
        /// Works like DbConvert but takes the diameter and weight as plain numbers. It also appends
        /// to PD's list, so ids stay sequential only while no cable has been removed in between.
        /// </summary>
        public void AddFromDB(PullData PD, double COD, double WT, int NumCables)
        {
            PD.Cables.Add(new CableCon() { CableId = PD.Cables.Count + 1, NumberOfCables = NumCables, CableOuterDiameter = COD, CableWeight = WT });
        }
        /// <summary>
        /// A positive ManualWCF returns false before the list is looked at. Otherwise the result is
        /// false for an empty list (lastIndex -1) and true once at least one cable exists. For
        /// example, ManualWCF 0 with one cable gives true.
        /// </summary>
        public bool CheckToCalcCab()
        {
            int lastIndex = Cables.Count - 1;
            if (ManualWCF > 0) return false;
            if (lastIndex == -1)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Scans every segment in a snapshot of the list with no early exit, and returns true if
        /// any bendType equals "PPD" exactly, case included. An empty list gives false.
        /// </summary>
        public bool CheckforPPD()
        {
            bool PPDFlag = false;
            Segments.ToList().ForEach(x => { if (x.bendType == "PPD") PPDFlag = true; });
            return PPDFlag;
        }
        /// <summary>
        /// Renumbers the cables 1..n in their current list order. After the middle of three cables
        /// is removed, ids 1 and 3 become 1 and 2, which keeps the Count + 1 rule in DbConvert and
        /// AddFromDB from creating duplicates.
        /// </summary>
        public void ReorderCables()
        {
            int Count = 0;
            Cables.ToList().ForEach(item => { item.CableId = ++Count; });
        }
        /// <summary>
        /// The same scan as CheckforPPD, but for the exact bendType "R". The result is true if any
        /// segment has it and false for an empty list.
        /// </summary>
        public bool CheckforRoller()
        {
            bool RollerFlag = false;
            Segments.ToList().ForEach(x => { if (x.bendType == "R") RollerFlag = true; });
            return RollerFlag;
        }
        /// <summary>
        /// Returns false for an empty list, or when the first segment has no bendType. Only
        /// Segments[0] is examined, so later segments with a null bendType still give true.
        /// </summary>
        public bool CheckToCalcSeg()
        {
            int lastIndex = Segments.Count - 1;
            if (lastIndex == -1)
            {
                return false;
            }
            if (Segments[0].bendType == null) return false;
            return true;
        }
    }
}
