/*
 * Computes cable-pull figures for a PullData run, sharing all state through that object.
 * CalculateWeightCorrectionFactor totals the cables and sets a weight correction factor, a conduit
 * fill and three description strings, chosen from the cable count and the conduit-to-cable
 * diameter ratio. CalcStandard needs those values. It runs each segment's tension, sidewall
 * pressure, flags and bend length, first forward and then, unless the run is PPD, over RevSegments
 * reversed by ReversePull. The forward end tension becomes TargetTension, which BackCalculate
 * matches by repeatedly calling CalcBack with trial coefficients of friction. CalcLub turns
 * lengths, bends and fill into lubricant amounts and notes, and ValidatePP checks a 13-character
 * code against a name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using PullPlanner.Models;
using System.Resources;
using PullPlanner.Properties;



namespace PullPlanner.Controllers
{
    /// <summary>
    /// Holds no fields; every method reads and writes only the PullData (or list) it is handed, so
    /// one instance can serve any number of runs as long as calls for a single run happen in the
    /// order the data needs.
    /// </summary>
    public class Calculations
    {

        public void PlaceValue(PullData run)
        {
        }
      
        /// <summary>
        /// Resets and then accumulates four totals over every cable row, each weighted by that
        /// row's NumberOfCables. AverageOD leaves here as a plain sum of diameters, not a mean;
        /// CalculateWeightCorrectionFactor divides it by Totcables afterwards. Example: rows (2
        /// cables, OD 1.0, weight 0.5) and (1 cable, OD 2.0, weight 1.2) give Totcables 3,
        /// TotalWeight 2.2, AverageOD 4.0 and SumSqOD 2·1 + 1·4 = 6.0.
        /// </summary>
        public void CalcCableTotals(PullData run)
        {
            // Var to avoid index out of range, when calculated cables is empty
            List<CableCon> cons = run.Cables.ToList();

            // The totals are zeroed first because every step below adds with +=; calling the
            // method twice without this reset would double each total.
            run.TotalWeight = 0;
            run.Totcables = 0;
            run.AverageOD = 0;
            run.SumSqOD = 0;

            // Four separate passes over the same copied list, one per total; a row with
            // NumberOfCables 0 adds nothing to any of them, whatever its diameter or weight.
            cons.ForEach(it => run.Totcables += it.NumberOfCables);
            cons.ForEach(it => run.TotalWeight += it.NumberOfCables * it.CableWeight);
            cons.ForEach(it => run.AverageOD += it.NumberOfCables * it.CableOuterDiameter);
            cons.ForEach(it => run.SumSqOD += it.NumberOfCables * Math.Pow(it.CableOuterDiameter, 2));
        }
        
        // Weight Correction Factor
        public void CalculateWeightCorrectionFactor(PullData run, string Handle, int LastCableId)
        {
                // Chooses a weight correction factor plus configuration, jam and factor-label
                // strings, in this order. A manual factor above zero ends the method at once.
                // Otherwise the totals are rebuilt and the diameter ratio is computed. The first
                // matching branch sets the factor, which is rounded to two decimals at the end,
                // and a too-big jam text hands Handle and LastCableId to CableBigHandler. Any
                // exception is logged through Display.ErrorLogger instead of reaching the caller.
                try
                {
                        

                            //When WCF is manually entered
                            if (run.ManualWCF > 0)
                            {
                                // With a manual factor the totals, fill, average diameter and jam
                                // and configuration strings are not touched, so they keep whatever
                                // an earlier call left in them.
                                run.CableWeightCorrectionFactor = run.ManualWCF;
                                run.CableWCFString = PullPlanner.Properties.Resources.TextCap129;//"Manual Cable Weight Factor"
                                return;
                            }                            
                            // if above condition fails, then proceed with normal process of calculating WCF
                            if (!run.CheckToCalcCab())
                            {
                                // When CheckToCalcCab returns false the method stops before
                                // changing any total, string or factor.
                                return;
                            }

                            // Var to avoid index out of range, when calculated cables is empty
                            List<CableCon> cons = run.Cables.ToList();

                            // Refills Totcables, TotalWeight, SumSqOD and the diameter sum that
                            // the next lines divide and round.
                            CalcCableTotals(run);

                            // The run's Cables property is pointed at a new BindingList built from
                            // the rows copied above, so it holds a different list object with the
                            // same rows in the same order.
                            run.Cables = null;
                            run.Cables = new BindingList<CableCon>(cons);

                            // Turns the diameter sum into the count-weighted mean. Example: a sum
                            // of 4.0 over 3 cables gives 1.333.
                            run.AverageOD = run.AverageOD / run.Totcables;
                            // Starts the label as the multiplying-factor text; the branches that
                            // cannot produce a factor overwrite it with the unable-to-calculate
                            // text.
                            run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;

                            double conCoef = 0;
                            // conCoef is the conduit inner diameter over the mean cable diameter,
                            // the ratio every branch below tests. Example: conduit 4.0 and mean
                            // 1.333 give about 3.0; conduit 2.0 and mean 1.0 give exactly 2.0.
                            conCoef = run.ConduitInnerDiameter / run.AverageOD;

                            // Conduit Fill %
                            run.ConduitFill = Math.Round(100 * run.SumSqOD / (Math.Pow(run.ConduitInnerDiameter, 2)), 1);

                            // Total Weight
                            run.TotalWeight = Math.Round(run.TotalWeight, 3);


            
                            #region Check with Standards Updated
                            //Conductor-into-conduit ratio is less than 2:1
                            #region if CCR less than 2 - Condition might fail for 2 3 cables
                        if (run.Totcables > 1 && conCoef <= 2)
                        {
                            // Two or more cables with a ratio of 2 or less get a fixed factor of 2
                            // and the too-big jam text, and the count-specific blocks are all
                            // skipped because they sit inside the else below. Example: conduit 2.0
                            // with mean diameter 1.0 gives ratio 2.0 and ends here, later reaching
                            // CableBigHandler.
                            run.CableConfigurationString = PullPlanner.Properties.Resources.MsgCap121;
                            run.CableWeightCorrectionFactor = 2;
                            run.CableWeightCorrectionFactor = Math.Round(run.CableWeightCorrectionFactor, 2);
                            run.CableJamString = PullPlanner.Properties.Resources.Cablesaretobig;
                        }
                            #endregion
                        else
                        {
                                #region Three Cables - TRIPLEX
                                // Three cables split on the triplex flag: triplexed cables use the
                                // square-root formula, others switch between that formula and the
                                // cradled formula by ratio. Ratios of 2 or less never get here
                                // because the first branch already took them.
                                if (run.Totcables == 3)
                            {
                                //Three Cables - TRIPLEX

                                if (run.CableTriplex)
                                {                                 
                                    run.CableConfigurationString = PullPlanner.Properties.Resources.MsgCap119;
                                    // Triplex factor 1/sqrt(1 − (d/(D − d))²), with d the mean
                                    // cable diameter and D the conduit inner diameter. Example: D
                                    // 3.0 and d 1.0 give d/(D − d) = 0.5, so 1/sqrt(0.75) = 1.15.
                                    // When d/(D − d) goes above 1 the square root of a negative
                                    // number yields NaN, which the next test catches.
                                    run.CableWeightCorrectionFactor = 1 / (Math.Sqrt(1 - (Math.Pow(run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD), 2))));
                                    run.CableWeightCorrectionFactor = Math.Round(run.CableWeightCorrectionFactor, 2);
                                    // A NaN factor is replaced by 2 and the too-big and
                                    // unable-to-calculate texts, the same outcome as a small
                                    // ratio.
                                    if (Double.IsNaN(run.CableWeightCorrectionFactor))
                                    {
                                        run.CableWeightCorrectionFactor = 2;
                                        run.CableJamString = PullPlanner.Properties.Resources.Cablesaretobig;
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap130;//"Unable to calculate cable weight factor.";
                                    }
                                        #region if CCR less than 2.15
                                        //Conductor-into-conduit ratio is less than 2.15
                                    if (conCoef <= 2.15)
                                    {                                        
                                        // A ratio up to 2.15 overrides whatever the formula gave.
                                        // Example: D 2.1 and d 1.0 give ratio 2.1; the formula
                                        // would give 1/sqrt(1 − 0.826) ≈ 2.40, but the factor
                                        // becomes 2 and the texts mark the cables as too big.
                                        run.CableWeightCorrectionFactor = 2;
                                        run.CableJamString = PullPlanner.Properties.Resources.Cablesaretobig;
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap130;//"Unable to calculate cable weight factor.";
                                    }
                                        #endregion
                                    // Between 2.15 and 2.5 the factor is computed again by the
                                    // triplex formula and rounded, and the jam text asks for a
                                    // clearance check instead of reporting too big.
                                    if (conCoef > 2.15 && conCoef <= 2.5)
                                    {                                                                                
                                        run.CableJamString = PullPlanner.Properties.Resources._Check_Cable_Clearance_Jamming;
                                        run.CableWeightCorrectionFactor = 1 / (Math.Sqrt(1 - (Math.Pow(run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD), 2))));
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;//"Cable Weight Multiplying Factor";
                                        run.CableWeightCorrectionFactor = Math.Round(run.CableWeightCorrectionFactor, 2);
                                    }
                                    // Above 2.5 the same formula is used with the no-jamming
                                    // triplex text; this value is not rounded here, but the
                                    // rounding after all branches brings it to two decimals.
                                    if (conCoef > 2.5)
                                    {
                                        run.CableJamString = PullPlanner.Properties.Resources._No_Jamming_Possible_Triplexed;
                                        run.CableWeightCorrectionFactor = 1 / (Math.Sqrt(1 - (Math.Pow(run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD), 2))));
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;//"Cable Weight Multiplying Factor";
                                    }


                                }
                                else
                                {
                                        #region if CCR less than 2.15
                                        //Conductor-into-conduit ratio is less than 2.15
                                        if (conCoef <= 2.15)
                                    {
                                        // Non-triplex three cables with a ratio up to 2.15 get
                                        // factor 2 and the too-big texts; CableConfigurationString
                                        // is not assigned in this case, so it keeps the value it
                                        // held before the call.
                                        run.CableWeightCorrectionFactor = 2;                                        
                                        run.CableJamString = PullPlanner.Properties.Resources.Cablesaretobig;
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap130;//"Unable to calculate cable weight factor.";
                                    }
                                        #endregion 
                                    if (conCoef > 2.15 && conCoef <= 2.5)
                                    {
                                        // From 2.15 to 2.5 the configuration becomes MsgCap133 and
                                        // the square-root formula is used. CalcStandard and
                                        // CalcBack compare against this same MsgCap133 string to
                                        // pick the three-cable sidewall multiplier, so the two
                                        // must stay identical.
                                        run.CableConfigurationString = PullPlanner.Properties.Resources.MsgCap133;
                                        run.CableJamString = PullPlanner.Properties.Resources._Jamming_Not_Assessed + PullPlanner.Properties.Resources._Check_Clearance;
                                        run.CableWeightCorrectionFactor = 1 / (Math.Sqrt(1 - (Math.Pow(run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD), 2))));
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;//"Cable Weight Multiplying Factor";
                                        
                                    }
                                    if (conCoef > 2.5 && conCoef <= 2.7)
                                    {
                                        // Above 2.5 the configuration is Cradled and the factor is
                                        // 1 + (4/3)·(d/(D − d))². Example: D 3.0, d 1.0 gives 1 +
                                        // 1.333 × 0.25 = 1.33. The three ratio bands from here on
                                        // set the same factor and configuration and differ only in
                                        // their jam text.
                                        run.CableConfigurationString = PullPlanner.Properties.Resources.Cradled;
                                        run.CableJamString = PullPlanner.Properties.Resources._Jamming_Not_Probable;
                                        run.CableWeightCorrectionFactor = 1 + (4 / 3.0) * (Math.Pow((run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD)), 2.0));
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;//"Cable Weight Multiplying Factor";
                                    }

                                    if (conCoef > 2.7 && conCoef <= 3.1)
                                    {
                                        run.CableConfigurationString = PullPlanner.Properties.Resources.Cradled;                                        
                                        // Only this middle band, ratios above 2.7 up to 3.1,
                                        // reports jamming as probable; the bands on either side
                                        // both report it as not probable.
                                        run.CableJamString = PullPlanner.Properties.Resources._Jamming_Is_Probable;
                                        run.CableWeightCorrectionFactor = 1 + (4 / 3.0) * (Math.Pow((run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD)), 2.0));
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;//"Cable Weight Multiplying Factor";
                                    }
                                    if (conCoef > 3.1)
                                    {
                                        run.CableConfigurationString = PullPlanner.Properties.Resources.Cradled;                                        
                                        run.CableJamString = PullPlanner.Properties.Resources._Jamming_Not_Probable;
                                        run.CableWeightCorrectionFactor = 1 + (4 / 3.0) * (Math.Pow((run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD)), 2.0));
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;//"Cable Weight Multiplying Factor";
                                    }
                                }
                            }
                                #endregion 
                                #region Single Cabling
                                //Single Cabling
                                if (run.Totcables == 1)
                            {

                                // A single cable always gets factor 1; only the jam text depends
                                // on whether the first cable row's diameter reaches the conduit
                                // inner diameter. Example: a 2.0 cable in a 2.0 conduit gets the
                                // too-big text and so triggers CableBigHandler; a 1.9 cable gets
                                // the no-jamming text.
                                if (cons.ElementAt(0).CableOuterDiameter >= run.ConduitInnerDiameter)
                                {
                                    run.CableWeightCorrectionFactor = 1;
                                    run.CableConfigurationString = PullPlanner.Properties.Resources._Single_Cable;
                                    run.CableJamString = PullPlanner.Properties.Resources.Cablesaretobig;
                                    run.CableWCFString = PullPlanner.Properties.Resources.TextCap130;//"Unable to calculate cable weight factor.";
                                }
                                else
                                {
                                    run.CableWeightCorrectionFactor = 1;
                                    run.CableConfigurationString = PullPlanner.Properties.Resources._Single_Cable;
                                    run.CableJamString = PullPlanner.Properties.Resources._Jamming_Not_Possible;
                                        run.CableWCFString = PullPlanner.Properties.Resources.TextCap130;
                                    }
                                run.CableWeightCorrectionFactor = Math.Round(run.CableWeightCorrectionFactor, 2);
                            }
                                #endregion 
                                #region Two Cables
                                //Two Cabling
                                if (run.Totcables == 2)
                            {
                                if (conCoef <= 2)
                                {
                                    run.CableWeightCorrectionFactor = 2;                                    
                                    run.CableJamString = PullPlanner.Properties.Resources.Cablesaretobig;
                                    run.CableWCFString = PullPlanner.Properties.Resources.TextCap130;//"Unable to calculate cable weight factor.";
                                }
                                else
                                {
                                    // Two cables use the same square-root formula as triplex.
                                    // Example: D 3.0, d 1.0 gives 1.15. The two-cable
                                    // configuration text set here is not compared anywhere in this
                                    // class; the two-cable sidewall rule goes by count alone.
                                    run.CableWeightCorrectionFactor = 1 / (Math.Sqrt(1 - (Math.Pow(run.AverageOD / (run.ConduitInnerDiameter - run.AverageOD), 2))));
                                    run.CableConfigurationString = PullPlanner.Properties.Resources._Two_Cables;
                                    run.CableJamString = PullPlanner.Properties.Resources._Jamming_Not_Probable;
                                    run.CableWCFString = PullPlanner.Properties.Resources.TextCap131;//"Cable Weight Multiplying Factor";
                                }

                            }
                                #endregion 
                                #region More than Four Cables
                                //More than Four Cables exists
                                if (run.Totcables >= 4)
                            {
                                // Four or more cables get a fixed factor of 1.4 whatever their
                                // diameters; only the jam text depends on conduit fill. Example:
                                // fill 75 gives not-assessed plus check-clearance, fill 92 passes
                                // both tests and ends with the too-big text, which then triggers
                                // CableBigHandler.
                                run.CableWeightCorrectionFactor = 1.4;                                

                                run.CableConfigurationString = PullPlanner.Properties.Resources._Complex;
                                run.CableJamString = PullPlanner.Properties.Resources._Jamming_Not_Assessed;
                                run.CableWCFString = PullPlanner.Properties.Resources.TextCap130;
                                    if (run.ConduitFill > 60) { run.CableJamString = PullPlanner.Properties.Resources._Jamming_Not_Assessed + PullPlanner.Properties.Resources._Check_Clearance; }
                                    if (run.ConduitFill >= 90) { run.CableJamString = PullPlanner.Properties.Resources.Cablesaretobig; }
                                    
                                }

                                #endregion
                            #endregion
                        }  

                        // Final two-decimal rounding for every branch, which also rounds the
                        // branches that skipped their own rounding. Example: 1.3333 becomes 1.33.
                        run.CableWeightCorrectionFactor = Math.Round(run.CableWeightCorrectionFactor, 2);
                
                    
                            // Too-big is recognised by comparing the jam text with the resource
                            // string itself, so any branch that means too big must set exactly
                            // Resources.Cablesaretobig for the handler to run.
                            if (run.CableJamString == PullPlanner.Properties.Resources.Cablesaretobig)
                            {
                                CableBigHandler(Handle, PullPlanner.Properties.Resources.Cablesaretobig, run, LastCableId);
                            }
                

                }
                catch (Exception ex)
                {

                    // The exception is logged and swallowed, so the run keeps whatever totals and
                    // strings were assigned before the failure.
                    Display.ErrorLogger(ex.Message.ToString(), ex.Source.ToString(), ex.StackTrace.ToString());
                }


            
        }     


        /// <summary>
        /// Reacts to a too-big result by the handle string. CID only shows the message. Button and
        /// Grid show it, remove the cable at index LastCableId, reorder the rest and, if any
        /// remain, recompute the factor and the standard pull. Any other handle, null included,
        /// falls to default and does nothing.
        /// </summary>
        public void CableBigHandler(string handle, string message, PullData run, int LastCableId)
        {
         

            switch (handle)
            {
                case ("CID"):
                    MessageBox.Show(PullPlanner.Properties.Resources.Cablesaretobig + PullPlanner.Properties.Resources._Conduit_Inner_Diameter, PullPlanner.Properties.Resources.Error);  
                    break;


                case ("Button"):
                    MessageBox.Show(PullPlanner.Properties.Resources.Cablesaretobig, PullPlanner.Properties.Resources.Error);
                    // LastCableId is used as a zero-based position in Cables, so it must point at
                    // the cable just added; an index outside the list throws, and when the call
                    // came from CalculateWeightCorrectionFactor that method's catch logs it.
                    run.Cables.RemoveAt(LastCableId);
                    //Full reorder the Cables
                    run.ReorderCables();
                    // The recursion stays one level deep: the nested call passes CID, so if the
                    // remaining cables are still too big its own CableBigHandler call only shows
                    // the message. With no cables left nothing is recalculated and the run keeps
                    // the values of the failed calculation.
                    if (run.Cables.Count > 0)
                    {
                        // The added cable is gone; if the rest are still too big, only say so.
                        CalculateWeightCorrectionFactor(run, "CID", LastCableId);
                        // RevSegments is refilled from Segments before CalcStandard because
                        // CalcStandard's reverse pass builds its list from RevSegments;
                        // CalcStandard runs even when the nested call has just reported the
                        // remaining cables as too big.
                        run.RevSegments = run.Segments.CopyList();
                        CalcStandard(run);
                    }
                    break;

                // Grid takes exactly the same steps as Button; only the case label differs.
                case ("Grid"):
                    MessageBox.Show(PullPlanner.Properties.Resources.Cablesaretobig, PullPlanner.Properties.Resources.Error);
                    run.Cables.RemoveAt(LastCableId);
                    //Full reorder the Cables
                    run.ReorderCables();
                    if (run.Cables.Count > 0)
                    {
                        // The added cable is gone; if the rest are still too big, only say so.
                        CalculateWeightCorrectionFactor(run, "CID", LastCableId);
                        run.RevSegments = run.Segments.CopyList();
                        CalcStandard(run);
                    }
                    break;

                // A handle matching none of the cases, including a null string, leaves the run and
                // the cable list unchanged.
                default:
                    break;
            }

        }


        /// <summary>
        /// Computes tensions segment by segment: each starts from the previous segment's stored
        /// tension (the first from Inconten), adds the straight-section pull, then applies a bend
        /// formula picked by bendType, bendUpDown and, for vertical bends, whether tension is at
        /// most W·R. Pass 0 works on Segments; pass 1, skipped in PPD mode, works on RevSegments
        /// reversed by ReversePull. Results, pressures, flags and lengths are written into the
        /// segment objects, and the lists are stored back on the run.
        /// </summary>
        public void CalcStandard(PullData run)
        {
            
            // PPD mode is decided before the segment check, so Runmode can become PPD even when
            // nothing is calculated; it is only ever set to PPD here, never reset.
            bool PPDFlag = run.CheckforPPD();

            if (PPDFlag)// PPD
                run.Runmode = "PPD";


            try
            {
                // When CheckToCalcSeg returns false no segment, total or tension on the run
                // changes.
                if (!run.CheckToCalcSeg())
                { return; }

                // pie is π obtained as 4·atan(1); the PPD negative-tension branches below convert
                // degrees with 3.1416 instead, so their angles differ slightly in later decimals.
                double pie = 4 * Math.Atan(1);

                //Convert to LIST so we can use the ForEach extension

                List<Segment> seg = run.Segments.ToList();

                // The run's coefficient is rounded to three decimals before it is copied into
                // segments that have none of their own.
                run.COF = Math.Round(run.COF, 3);

                // The list is new but its Segment objects are the ones inside run.Segments, so
                // this rounding and every result below change those rows in place. Forces are
                // rounded to two decimals for kilonewton runs and to whole numbers otherwise;
                // geometry keeps one or two decimals.
                seg.ForEach(x =>
                    {

                        x.ssCOF = Math.Round(x.ssCOF, 3);                        
                        if (run.Metoreng == "KiloNewtons")
                        {
                            x.ssTension = Math.Round(x.ssTension, 2);
                            x.tension = Math.Round(x.tension, 2);
                            x.sideWallPressure = Math.Round(x.sideWallPressure, 2);
                            x.RollerAdd = Math.Round(x.RollerAdd, 2);
                            x.PPD = Math.Round(x.PPD, 2);
                        }
                        else
                        {
                            x.ssTension = Math.Round(x.ssTension, 0);
                            x.tension = Math.Round(x.tension, 0);
                            x.sideWallPressure = Math.Round(x.sideWallPressure, 0);
                            x.RollerAdd = Math.Round(x.RollerAdd, 0);
                            x.PPD = Math.Round(x.PPD, 0);
                        }

                        x.bendAngle = Math.Round(x.bendAngle, 1);
                        x.bendRads = Math.Round(x.bendRads, 2);
                        x.ssLengths = Math.Round(x.ssLengths, 1);
                        x.bendLength = Math.Round(x.bendLength, 1);
                        x.bendCOF = Math.Round(x.bendCOF, 2);
                        x.ssAngle = Math.Round(x.ssAngle, 2);

                    });

                // Pass 0 is the forward pull and pass 1 the reverse pull. In PPD mode i is raised
                // to 1 inside the first iteration, so the loop runs once, on the forward list, but
                // everything below treats that pass as i == 1: TargetTension is not set and the
                // results are stored in RevSegments.
                for (var i = 0; i <= 1; i++)
                {
                    if (PPDFlag)// PPD
                        i++;
                    else
                    {
                        // The reverse pass rebuilds seg from RevSegments, which the caller must
                        // have filled first, as CableBigHandler does; ReversePull renumbers the
                        // rows and swaps up and down.
                        if (i == 1) // Reverse Pull
                            seg = ReversePull(run.RevSegments);
                    }
                    // For kilonewton runs the weight is scaled by 0.009807 at the start of every
                    // pass and restored from MetricTotalWeight at the end of the pass, so the
                    // scaling never compounds across passes. Example: 100 becomes 0.981.
                    if (run.Metoreng == "KiloNewtons")
                    {
                        run.MetricTotalWeight = run.TotalWeight;
                        run.TotalWeight = Math.Round((run.TotalWeight * 0.009807), 3);
                    }

                    // An empty list skips the per-segment work but still replaces the stored list
                    // and zeroes the totals below.
                    if (seg.Count > 0)
                    {
                        seg.ForEach(x =>
                        {

                            // tempTension is the running tension within one segment; it starts
                            // from Inconten and is replaced by the previous segment's tension from
                            // the second segment onward.
                            double tempTension = run.Inconten; // used for internal calculations only, dynamically changing  
                            Segment prevSeg = new Segment();
                            // prevSeg is found through segID, so rows must be numbered 1, 2, 3… in
                            // list order: segID 3 reads seg[1]. For the first row it stays a blank
                            // Segment, which the slope tests below read as having no bend and no
                            // direction.
                            if (x.segID > 1)
                            { prevSeg = seg[x.segID - 2]; }

                            x.sideWallPressure = 0;
                            // A zero coefficient counts as none entered and is replaced by the
                            // run's COF; roller bends keep a zero bend coefficient, so their bends
                            // add no friction through that coefficient.
                            if (x.ssCOF == 0) { x.ssCOF = run.COF; }
                            if (x.bendCOF == 0 & x.bendType != "R") { x.bendCOF = run.COF; }

                            double ssRads = (x.ssAngle * 2 * pie) / 360;
                            // Both coefficients are multiplied by the cable weight correction
                            // factor, which is how the cable configuration enters every tension
                            // formula. Example: COF 0.35 with factor 1.33 gives 0.4655.
                            double ssCof = Math.Round(x.ssCOF * run.CableWeightCorrectionFactor, 5);

                            if (x.segID > 1)
                            { tempTension = prevSeg.tension; }

                            //Allow negative COF for PPD
                            if (tempTension < 0 & !PPDFlag) { tempTension = 0; }

                            // Straight part: level adds COF·W·L; up adds W·L·(sin θ + COF·cos θ);
                            // down adds −W·L·(sin θ − COF·cos θ), which can lower the tension.
                            // Example: W 2.0, L 100, COF 0.4655 on a level run adds 93.1. A sloped
                            // row whose direction is neither U nor D adds nothing.
                            if (x.ssAngle == 0) { tempTension = tempTension + ssCof * run.TotalWeight * x.ssLengths; }
                            if (x.ssUpDown == PullPlanner.Properties.Resources.U) { tempTension = tempTension + (run.TotalWeight * x.ssLengths * (Math.Sin(ssRads) + ssCof * Math.Cos(ssRads))); }
                            if (x.ssUpDown == PullPlanner.Properties.Resources.D) { tempTension = tempTension + (-1 * run.TotalWeight * x.ssLengths * (Math.Sin(ssRads) - ssCof * Math.Cos(ssRads))); }

                            // ssTension records the tension at the end of the straight part,
                            // before the bend and before the clamp below, so it can be negative.
                            if (run.Metoreng == "KiloNewtons")
                            {
                                x.ssTension = Math.Round(tempTension, 2);
                            }
                            else
                            {
                                x.ssTension = Math.Round(tempTension, 0);
                            }

                            // bendAngle here is the bend in radians, rounded to four places, while
                            // x.bendAngle stays in degrees; the formulas below mix the two only in
                            // the slope conversions.
                            double bendCof = Math.Round(x.bendCOF * run.CableWeightCorrectionFactor, 5);
                            double bendAngle = Math.Round(x.bendAngle * 2 * pie / 360, 4);
                            double bendCmt = run.CableWeightCorrectionFactor * x.bendCOF * bendAngle;
                            // eMu and eMu1 are cosh and sinh of c·f·θ (correction factor, bend
                            // coefficient, bend in radians). Example: c·f·θ = 0.5 gives eMu 1.128
                            // and eMu1 0.521.
                            double eMu = (Math.Exp(bendCmt) + Math.Exp(-1 * bendCmt)) / 2;
                            double eMu1 = (Math.Exp(bendCmt) - Math.Exp(-1 * bendCmt)) / 2;
                            // Rbsr is W·R/(1 + f²), the weight-times-radius term of the
                            // high-tension vertical bend formulas, with f the corrected bend
                            // coefficient. Example: W 2.0, R 3.0, f 0.4655 gives 6.0/1.2167 =
                            // 4.93.
                            double Rbsr = run.TotalWeight * x.bendRads / (1 + Math.Pow((bendCof), 2));

                            // A descending straight can drive the tension below zero; outside PPD
                            // mode it is clamped to zero again here, before the roller, PPD and
                            // bend steps.
                            if (tempTension < 0 & !PPDFlag) { tempTension = 0; }

                            //Add one roller load
                            if (x.bendType == PullPlanner.Properties.Resources.R) { tempTension = tempTension + x.RollerAdd; }
                            //Allow negative COF & reduce additional sidewall pressure for PPD
                            if (x.bendType == "PPD") { tempTension = tempTension - x.PPD; }

                            // att is the slope angle in radians used in the weight term across a
                            // vertical bend; it stays 0 for horizontal and no-bend rows.
                            double att = 0;

                            //Negative tension at a bend in a PPD pull
                            if (PPDFlag && x.bendType != "N" && tempTension < 0)
                            {
                                //Horizontal Bend
                                if (x.bendType == "H")
                                {
                                    // Negative tension at a horizontal bend in a PPD pull: −T is
                                    // put into the usual form and 2T is added back. Example: T −10
                                    // with cosh 1 and sinh 0 (no friction) gives 10 + 0 − 20 =
                                    // −10, so the bend leaves the tension unchanged.
                                    tempTension = (-1 * tempTension) * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight * x.bendRads, 2)) + 2 * tempTension;
                                }
                                //VerticalDown Bend (up after a bend)
                                else if (x.bendType == "VD" && x.bendUpDown == "U")
                                {
                                    // Slope for the weight term: the row's slope minus half the
                                    // bend when it rises at least as steeply as the bend; failing
                                    // that, for a level row, the previous no-bend row's upward
                                    // slope, with the same test; otherwise half the bend.
                                    if (x.ssUpDown == "U" && x.ssAngle >= x.bendAngle)
                                    {
                                        // Example: slope 30° with a 20° bend gives 30 − 10 = 20°,
                                        // converted to 0.349 radians.
                                        att = x.ssAngle - x.bendAngle / 2.0;
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else if (x.ssAngle == 0 && x.segID > 1 && prevSeg.bendType == "N" && prevSeg.ssUpDown == "U" && prevSeg.ssAngle >= x.bendAngle)
                                    {
                                        att = prevSeg.ssAngle - x.bendAngle / 2.0;
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    // Half of W·R·θ·(sin att + f·cos att) is added before the
                                    // cosh/sinh step and half after, splitting the weight term
                                    // around the friction step.
                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                    if (tempTension > 0)
                                    {
                                        // The vertical bend steps put W alone under the square
                                        // root, where the horizontal step uses W·R; the sign test
                                        // chooses the plain form or the −T form used for negative
                                        // tension.
                                        tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));
                                    }
                                    else
                                    {
                                        tempTension = (-1 * tempTension) * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tempTension;
                                    }
                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                }
                                //VerticalDown Bend (down after a bend)
                                else if (x.bendType == "VD" && x.bendUpDown == "D")
                                {
                                    if (x.ssUpDown == "D")
                                    {
                                        att = x.ssAngle + x.bendAngle / 2.0;
                                        // Going down after a down-type bend, the slope plus half
                                        // the bend is capped at 90° before conversion. Example:
                                        // slope 80° with a 30° bend gives 95°, capped to 90°.
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else if (x.ssAngle == 0 && x.segID > 1 && prevSeg.bendType == "N" && prevSeg.ssUpDown == "D")
                                    {
                                        att = prevSeg.ssAngle + x.bendAngle / 2.0;
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    // The down cases subtract half of W·R·θ·(sin att − f·cos att)
                                    // before and after the bend step, mirroring the up cases with
                                    // the signs flipped.
                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;
                                    if (tempTension > 0)
                                    {
                                        tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));
                                    }
                                    else
                                    {
                                        tempTension = (-1 * tempTension) * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tempTension;
                                    }
                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;
                                }
                                //VertUp Bend (up after a bend)
                                else if (x.bendType == "VU" && x.bendUpDown == "U")
                                {
                                    // Up after an up-type bend uses slope plus half the bend,
                                    // capped at 90°, and adds the weight term; unlike the
                                    // down-type up case there is no requirement that the slope be
                                    // at least the bend angle.
                                    if (x.ssUpDown == "U")
                                    {
                                        att = x.ssAngle + x.bendAngle / 2.0;
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else if (x.ssAngle == 0 && x.segID > 1 && prevSeg.bendType == "N" && prevSeg.ssUpDown == "U")
                                    {
                                        att = prevSeg.ssAngle + x.bendAngle / 2.0;
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                    if (tempTension > 0)
                                    {
                                        tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));
                                    }
                                    else
                                    {
                                        tempTension = (-1 * tempTension) * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tempTension;
                                    }
                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                }
                                //VertUp Bend (down after a bend)
                                else if (x.bendType == "VU" && x.bendUpDown == "D")
                                {
                                    // Down after an up-type bend uses slope minus half the bend
                                    // only when the slope is at least the bend angle, otherwise
                                    // the previous row's slope or half the bend, as in the
                                    // down-type up case.
                                    if (x.ssUpDown == "D" && x.ssAngle >= x.bendAngle)
                                    {
                                        att = x.ssAngle - x.bendAngle / 2.0;
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else if (x.ssAngle == 0 && x.segID > 1 && prevSeg.bendType == "N" && prevSeg.ssUpDown == "D" && prevSeg.ssAngle >= x.bendAngle)
                                    {
                                        att = prevSeg.ssAngle - x.bendAngle / 2.0;
                                        att = (att * 2 * 3.1416) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;
                                    if (tempTension > 0)
                                    {
                                        tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));
                                    }
                                    else
                                    {
                                        tempTension = (-1 * tempTension) * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tempTension;
                                    }
                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;
                                }
                            }
                            else
                            {
                                //Horizontal Bend
                                if (x.bendType == PullPlanner.Properties.Resources.H) { tempTension = (tempTension * eMu + eMu1 * Math.Sqrt((Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight * x.bendRads, 2)))); }

                                //VerticalDown Bend (up after a bend)
                                if (x.bendType == PullPlanner.Properties.Resources.VD & x.bendUpDown == PullPlanner.Properties.Resources.U & tempTension <= run.TotalWeight * x.bendRads)
                                {
                                    // The detailed form for a down-type bend going up is used only
                                    // while the tension is at most W·R; above that the exponential
                                    // Rbsr form in the else branch applies. Example: W 2.0 and R
                                    // 3.0 set the limit at 6.0. Outside PPD mode this branch has
                                    // no sign test before the cosh/sinh step.
                                    if (x.ssUpDown == "U" && x.ssAngle >= x.bendAngle)
                                    {
                                        att = x.ssAngle - x.bendAngle / 2.0;
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else if (x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == PullPlanner.Properties.Resources.N && prevSeg.ssUpDown == "U" && prevSeg.ssAngle >= x.bendAngle)
                                    {
                                        att = prevSeg.ssAngle - x.bendAngle / 2.0;
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                    tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));

                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                }
                                else
                                {
                                    if (x.bendType == "VD" && x.bendUpDown == "U")
                                    {
                                        // High-tension form for a down-type bend going up: the
                                        // cosine is rounded to two decimals through
                                        // Convert.ToInt16(cos·100)/100. Example: cos 30° = 0.866
                                        // becomes 87/100 = 0.87. The down-type down form below
                                        // uses the unrounded cosine.
                                        tempTension = tempTension * Math.Exp(bendCmt);
                                        tempTension = tempTension + Rbsr * (2 * bendCof * Math.Exp(bendCmt) * Math.Sin(bendAngle) + (1 - Math.Pow((bendCof), 2)) * (1 - Math.Exp(bendCmt) *
                                            (Convert.ToInt16(Math.Cos(bendAngle) * 100) / 100.0)));
                                    }
                                }

                                //VerticalDown Bend (down after a bend)
                                if (x.bendType == "VD" & x.bendUpDown == PullPlanner.Properties.Resources.D & tempTension <= run.TotalWeight * x.bendRads)
                                {
                                    // Low-tension path for a down-type bend going down: slope plus
                                    // half the bend capped at 90°, and a sign test choosing
                                    // between the plain and the −T forms of the bend step.
                                    if (x.ssUpDown == "D")
                                    {
                                        att = x.ssAngle + x.bendAngle / 2.0;
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else if (x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == "N" && prevSeg.ssUpDown == "D")
                                    {
                                        att = prevSeg.ssAngle + x.bendAngle / 2.0;
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;
                                    if (tempTension > 0)
                                    {
                                        tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));
                                    }
                                    else
                                    {
                                        tempTension = (-1 * tempTension) * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tempTension;
                                    }
                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;
                                }
                                else
                                {
                                    if (x.bendType == "VD" && x.bendUpDown == "D")
                                    {
                                        // High-tension form for down-type going down adds the Rbsr
                                        // term; the up-type going up form below uses the same
                                        // bracket but subtracts it.
                                        tempTension = tempTension * Math.Exp(bendCmt) + Rbsr * (2 * bendCof * Math.Sin(bendAngle) - (1 - Math.Pow(bendCof, 2)) * (Math.Exp(bendCmt) - Math.Cos(bendAngle)));
                                    }
                                }


                                //VertUp Bend (up after a bend)
                                if (x.bendType == "VU" & x.bendUpDown == "U" & tempTension <= run.TotalWeight * x.bendRads)
                                {
                                    // Low-tension path for an up-type bend going up, same steps as
                                    // the down-type up case but with the slope plus half the bend
                                    // capped at 90°.
                                    if (x.ssUpDown == "U")
                                    {
                                        att = x.ssAngle + x.bendAngle / 2;
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else if (x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == "N" && prevSeg.ssUpDown == "U")
                                    {
                                        att = prevSeg.ssAngle + x.bendAngle / 2.0;
                                        if (att > 90) { att = 90; }
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                    tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));

                                    tempTension = tempTension + run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) + bendCof * Math.Cos(att)) / 2;
                                }
                                else
                                {
                                    if (x.bendType == "VU" && x.bendUpDown == "U")
                                    {
                                        // High-tension up-type up: T·e^(cfθ) minus Rbsr times the
                                        // same bracket the down-type down form adds.
                                        tempTension = tempTension * Math.Exp(bendCmt) - Rbsr * (2 * bendCof * Math.Sin(bendAngle) - (1 - Math.Pow(bendCof, 2)) * (Math.Exp(bendCmt) - Math.Cos(bendAngle)));
                                    }
                                }

                                //VertUp Bend (down after a bend)
                                if (x.bendType == "VU" & x.bendUpDown == "D" & tempTension <= run.TotalWeight * x.bendRads)
                                {
                                    // Low-tension path for an up-type bend going down: slope minus
                                    // half the bend only when the slope is at least the bend
                                    // angle, and a sign test before the bend step.
                                    if ((x.ssUpDown == "D") && x.ssAngle >= x.bendAngle)
                                    {
                                        att = x.ssAngle - x.bendAngle / 2;
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else if (x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == "N" && prevSeg.ssUpDown == "D" && prevSeg.ssAngle >= x.bendAngle)
                                    {
                                        att = prevSeg.ssAngle - x.bendAngle / 2.0;
                                        att = (att * 2 * pie) / 360;
                                    }
                                    else
                                        att = bendAngle / 2;

                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;

                                    if (tempTension > 0)
                                    {
                                        tempTension = tempTension * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2));
                                    }
                                    else
                                    {
                                        tempTension = (-1 * tempTension) * eMu + eMu1 * Math.Sqrt(Math.Pow(tempTension, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tempTension;
                                    }
                                    tempTension = tempTension - run.TotalWeight * x.bendRads * bendAngle *
                                        (Math.Sin(att) - bendCof * Math.Cos(att)) / 2;
                                }
                                else
                                {
                                    if (x.bendType == "VU" && x.bendUpDown == "D")
                                    {
                                        // High-tension form for up-type going down matches the
                                        // down-type up form with the Rbsr term subtracted, and
                                        // uses the unrounded cosine.
                                        tempTension = tempTension * Math.Exp(bendCmt);
                                        tempTension = tempTension - Rbsr * (2 * bendCof * Math.Exp(bendCmt) * Math.Sin(bendAngle) + (1 - Math.Pow((bendCof), 2)) * (1 - Math.Exp(bendCmt) * Math.Cos(bendAngle)));
                                    }
                                }
                            }
                            // The stored tension is rounded by unit, and the next row starts from
                            // this rounded value through prevSeg.tension, so rounding carries
                            // along the whole pull.
                            if (run.Metoreng == "KiloNewtons")
                                x.tension = Math.Round(tempTension, 2);
                            else
                                x.tension = Math.Round(tempTension, 0);

                            //During first run, store the target tension for back calculation
                            if (i == 0)
                            {
                                // Assigned for every forward row, so after the pass TargetTension
                                // holds the last row's tension, the end tension BackCalculate aims
                                // for.
                                run.TargetTension = x.tension;
                            }
                            //Sidewall Pressure calc

                            //No Bend
                            if ((x.bendType == "N") || (x.bendType == String.Empty))
                            {
                                // Rows with type N or an empty type get zero here; every rule in
                                // the else below also excludes those types, so the zero stands.
                                x.sideWallPressure = 0;
                            }

                            // PPD bends get zero sidewall pressure. Other bends get a rule by
                            // cable count, and three cables also by CableConfigurationString; a
                            // three-cable run whose string matches none of the three texts keeps
                            // 0.
                            if (x.bendType == "PPD")
                            {
                                x.sideWallPressure = 0;
                            }
                            else
                            {

                                //Single Cabling
                                if (run.Totcables == 1 && x.bendType != "N" && x.bendType != String.Empty)
                                {
                                    // One cable: pressure is tension over bend radius. Example:
                                    // tension 600 on radius 3 gives 200.
                                    x.sideWallPressure = x.tension / x.bendRads;
                                }

                                //Two Cables
                                if (run.Totcables == 2 && (x.bendType != "N" && x.bendType != String.Empty))
                                {
                                    // Two cables: T/R × factor/2. Example: 600/3 × 1.15/2 = 115.
                                    x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                                }

                                //Three Cables
                                if (run.Totcables == 3 && (x.bendType != "N" && x.bendType != String.Empty) && run.CableConfigurationString == PullPlanner.Properties.Resources.Cradled)
                                {
                                    //cradled
                                    x.sideWallPressure = (x.tension / x.bendRads) * ((3 * run.CableWeightCorrectionFactor - 2) / 3);
                                }
                                // Cradled uses (3w − 2)/3 instead of w/2: with w 1.33 and T/R 200
                                // that is 200 × 0.663 = 132.7. The MsgCap133 and triplex
                                // configurations use w/2, as here.
                                if (run.Totcables == 3 && (x.bendType != "N" && x.bendType != String.Empty) && run.CableConfigurationString == PullPlanner.Properties.Resources.MsgCap133)
                                {
                                    x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                                }
                                if (run.Totcables == 3 && (x.bendType != "N" && x.bendType != String.Empty) && run.CableConfigurationString == PullPlanner.Properties.Resources.MsgCap119)
                                {//'Three Cables - TRIPLEX
                                    x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                                }
                                // Four or more cables use the same w/2 multiplier as two cables,
                                // whatever the conduit fill.
                                if (run.Totcables >= 4 && (x.bendType != "N" && x.bendType != String.Empty))
                                { //More than Four Cables
                                    x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                                }
                            }

                            //Make negative values zero
                            if (x.sideWallPressure < 0) { x.sideWallPressure = 0; }
                            // Metric pressure is rounded to three decimals here but to two in
                            // CalcBack, so the two lists can show different metric pressures for
                            // the same inputs.
                            if (run.Metoreng == "KiloNewtons")
                                x.sideWallPressure = Math.Round(x.sideWallPressure, 3);
                            else
                                x.sideWallPressure = Math.Round(x.sideWallPressure, 0);
                            //Sidewall Flag logic using Max SW Pressure for checking individual segment's Sidewall Pressure
                            if ((x.sideWallPressure > run.MaxSWPressure) && (run.MaxSWPressure != 0))
                            { x.sidewallFlag = true; }
                            else { x.sidewallFlag = false; }

                            //Tension Flag logic using Max Tension for checking individual segment's Tension
                            if ((x.tension > run.MaxTension) && (run.MaxTension != 0))
                            { x.tensionFlag = true; }
                            else { x.tensionFlag = false; }

                            //Tension Flag logic using Max Tension for checking individual segment's Tension
                            if ((x.ssTension > run.MaxTension) && (run.MaxTension != 0))
                            { x.sstensionFlag = true; }
                            else { x.sstensionFlag = false; }

                            //Calculate Bend Length
                            if (x.bendType != "N")
                            {
                                // Bend arc length, degrees times radius times 2π/360. Example: 90°
                                // on radius 3 gives 4.71. Rows with an empty bendType are not N,
                                // so they get a length from whatever angle and radius they hold.
                                x.bendLength = Math.Round((x.bendAngle * x.bendRads * pie * 2) / 360, 2);
                            }
                            else
                            {
                                x.bendLength = 0;
                            }

                        });
                    }

                    //Convert seg back to BindingList
                    if (i == 1)
                    {
                        // The reverse pass, and the single PPD pass, store their results in
                        // RevSegments. Only the non-PPD forward pass replaces Segments and copies
                        // them into BackCalcSegments, the list CalcBack starts from.
                        run.RevSegments = new BindingList<Segment>(seg);
                    }
                    else
                    {
                        run.Segments = new BindingList<Segment>(seg);
                        run.BackCalcSegments = run.Segments.CopyList();
                    }

                    //'Totals
                    if (i == 0 | PPDFlag)//To be used when reverse is not calculating
                    {
                        // The length totals come from the forward pass, or the single PPD pass;
                        // the reverse pass leaves them untouched.
                        run.bendTotLength = 0;
                        run.pullTotLength = 0;
                        run.ssTotLength = 0;
                        seg.ForEach(it => run.ssTotLength += it.ssLengths);
                        seg.ForEach(it => run.bendTotLength += it.bendLength);
                        run.pullTotLength = run.ssTotLength + run.bendTotLength;
                    }
                    // Restores the weight scaled at the start of this pass, so TotalWeight is back
                    // in the entered unit after each pass.
                    if (run.Metoreng == "KiloNewtons")
                        run.TotalWeight = run.MetricTotalWeight;

                }
            }
            catch (Exception ex)
            {
                // One try covers both passes, so an exception in the forward pass logs and skips
                // the reverse pass, and an exception mid-pass leaves some rows updated.
                Display.ErrorLogger(ex.Message.ToString(), ex.Source.ToString(), ex.StackTrace.ToString());
            }

        }
        
        //back calculation
        public void CalcBack(PullData run, double NewCOF)
        {
            // Reruns the forward tension calculation on BackCalcSegments with every straight and
            // bend coefficient set to NewCOF, and writes the results and back totals to the run.
            // It uses CalcStandard's non-PPD bend formulas only, with no PPD negative-tension
            // branches, so BackCalculate can compare the last row's tension with TargetTension for
            // each trial value.
            try
            {
                // tenslast is the running tension for the current row, reset from Inconten or the
                // previous row at the start of each row.
                double tenslast = 0;
                if (!run.CheckToCalcSeg())
                { return; }

                double pie = 4 * Math.Atan(1);
                
                // Rounded to two places with midpoint away from zero. Example: 0.365 becomes 0.37,
                // not the 0.36 that banker's rounding would give.
                run.BackCalcCOF = Math.Round(NewCOF, 2, MidpointRounding.AwayFromZero);

                //'Convert to Listso we can use the ForEach extension
                List<Segment> seg = run.BackCalcSegments.ToList();

                // Both coefficients are overwritten on all rows, roller bends included, so the
                // zero fallbacks below matter only when NewCOF rounds to zero, as 0.004 does.
                seg.ForEach(it => it.ssCOF = Math.Round(NewCOF, 2, MidpointRounding.AwayFromZero));
                seg.ForEach(it => it.bendCOF = Math.Round(NewCOF, 2, MidpointRounding.AwayFromZero));

                run.COF = Math.Round(run.COF, 3);

                // Same pre-rounding as in CalcStandard, applied to the back-calculation rows.
                seg.ForEach(x =>
                    {
                        x.ssCOF = Math.Round(x.ssCOF, 3);
                        if (run.Metoreng == "KiloNewtons")
                        {
                            x.ssTension = Math.Round(x.ssTension, 2);
                            x.tension = Math.Round(x.tension, 2);
                            x.sideWallPressure = Math.Round(x.sideWallPressure, 2);
                            x.RollerAdd = Math.Round(x.RollerAdd, 2);
                            x.PPD = Math.Round(x.PPD, 2);
                        }
                        else
                        {
                            x.ssTension = Math.Round(x.ssTension, 0);
                            x.tension = Math.Round(x.tension, 0);
                            x.sideWallPressure = Math.Round(x.sideWallPressure, 0);
                            x.RollerAdd = Math.Round(x.RollerAdd, 0);
                            x.PPD = Math.Round(x.PPD, 0);
                        }
                        x.bendAngle = Math.Round(x.bendAngle, 1);
                        x.bendRads = Math.Round(x.bendRads, 2);
                        x.ssLengths = Math.Round(x.ssLengths, 1);
                        x.bendLength = Math.Round(x.bendLength, 1);
                        x.bendCOF = Math.Round(x.bendCOF, 2);
                        x.ssAngle = Math.Round(x.ssAngle, 2);
                    });

                // Same kilonewton scaling as CalcStandard, done once for the whole back
                // calculation and restored after the totals.
                if (run.Metoreng == "KiloNewtons")
                {
                    run.MetricTotalWeight = run.TotalWeight;
                    run.TotalWeight = Math.Round((run.TotalWeight * 0.009807), 3);
                }

                seg.ForEach(x =>
                {
                    // prevSeg relies on segIDs running 1..n in list order, as in CalcStandard.
                    Segment prevSeg = new Segment();
                    if (x.segID > 1)
                    { prevSeg = seg[x.segID - 2]; }

                    x.sideWallPressure = 0;
                    if (x.ssCOF == 0) { x.ssCOF = run.BackCalcCOF; }
                    if (x.bendCOF == 0) { x.bendCOF = run.BackCalcCOF; }

                    double ssRads = (x.ssAngle * 2 * pie) / 360;
                    double ssCof = Math.Round(x.ssCOF * run.CableWeightCorrectionFactor, 5);
                    // The first row starts from Inconten and later rows from the previous row's
                    // rounded tension. The clamp below applies whatever the run mode. Unlike
                    // CalcStandard, a descent that goes negative is not clamped again before the
                    // bend.
                    tenslast = x.segID > 1 ? prevSeg.tension : run.Inconten;

                    if (tenslast < 0) { tenslast = 0; }
                    if (x.ssAngle == 0) { tenslast = tenslast + ssCof * run.TotalWeight * x.ssLengths; }
                    if (x.ssUpDown == PullPlanner.Properties.Resources.U) { tenslast = tenslast + (run.TotalWeight * x.ssLengths * (Math.Sin(ssRads) + ssCof * Math.Cos(ssRads))); }
                    if (x.ssUpDown == PullPlanner.Properties.Resources.D) { tenslast = tenslast + (-1 * run.TotalWeight * x.ssLengths * (Math.Sin(ssRads) - ssCof * Math.Cos(ssRads))); }


                    if (run.Metoreng == "KiloNewtons")
                    {
                        x.ssTension = Math.Round(tenslast, 2);
                    }
                    else
                    {
                        x.ssTension = Math.Round(tenslast, 0);
                    }

                    // Bend quantities are derived as in CalcStandard: radians rounded to four
                    // places, cosh and sinh of c·f·θ, and Rbsr = W·R/(1 + f²).
                    double bendCof = Math.Round(x.bendCOF * run.CableWeightCorrectionFactor, 5);
                    double bendAngle = Math.Round(x.bendAngle * 2 * pie / 360, 4);
                    double bendCmt = run.CableWeightCorrectionFactor * x.bendCOF * bendAngle;
                    double eMu = (Math.Exp(bendCmt) + Math.Exp(-1 * bendCmt)) / 2;
                    double eMu1 = (Math.Exp(bendCmt) - Math.Exp(-1 * bendCmt)) / 2;
                    double Rbsr = run.TotalWeight * x.bendRads / (1 + Math.Pow((bendCof), 2));                    

                    // 'Add one roller load
                    if (x.bendType == PullPlanner.Properties.Resources.R) { tenslast = tenslast + x.RollerAdd; }
                    //          'Allow negative COF & reduce additional sidewall pressure for PPD
                    if (x.bendType == "PPD") { tenslast = tenslast - x.PPD; }

                    //Horizontal Bend
                    if (x.bendType == PullPlanner.Properties.Resources.H) { tenslast = (tenslast * eMu + eMu1 * Math.Sqrt((Math.Pow(tenslast, 2) + Math.Pow(run.TotalWeight * x.bendRads, 2)))); }

                    // fnRad plays the part att plays in CalcStandard: the slope in radians for the
                    // weight term across a vertical bend.
                    double fnRad = 0;

                    //VerticalDown Bend (up after a bend)
                    if (x.bendType == PullPlanner.Properties.Resources.VD & x.bendUpDown == PullPlanner.Properties.Resources.U & tenslast <= run.TotalWeight * x.bendRads)
                    {
                        if ((x.ssUpDown == "U") && x.ssAngle >= x.bendAngle)
                        {
                            fnRad = x.ssAngle - x.bendAngle / 2;
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else if (x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == PullPlanner.Properties.Resources.N & prevSeg.ssUpDown == "U" & prevSeg.ssAngle >= x.bendAngle)
                        {
                            fnRad = prevSeg.ssAngle - x.bendAngle / 2.0;
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else
                            fnRad = bendAngle / 2;

                        // The weight term is split around the cosh/sinh step, half before and half
                        // after, as in CalcStandard's non-PPD path.
                        tenslast = tenslast + run.TotalWeight * x.bendRads * bendAngle *
                            (Math.Sin(fnRad) + bendCof * Math.Cos(fnRad)) / 2;
                        tenslast = tenslast * eMu + eMu1 * Math.Sqrt(Math.Pow(tenslast, 2) + Math.Pow(run.TotalWeight, 2));

                        tenslast = tenslast + run.TotalWeight * x.bendRads * bendAngle *
                                (Math.Sin(fnRad) + bendCof * Math.Cos(fnRad)) / 2;
                    }
                    else
                    { 
                        if ((x.bendType == "VD" && x.bendUpDown == "U"))
                        { 
                            tenslast = tenslast * Math.Exp(bendCmt);
                            // The cosine is rounded to two decimals through Convert.ToInt16
                            // exactly as in CalcStandard, so both methods give the same result for
                            // this bend at the same coefficient.
                            tenslast = tenslast + Rbsr * (2 * bendCof * Math.Exp(bendCmt) * Math.Sin(bendAngle) + (1 - Math.Pow((bendCof), 2)) * (1 - Math.Exp(bendCmt) *
                                (Convert.ToInt16(Math.Cos(bendAngle) * 100) / 100.0)));
                        }
                    }

                    //VerticalDown Bend (down after a bend)
                    if (x.bendType == "VD" & x.bendUpDown == PullPlanner.Properties.Resources.D & tenslast <= run.TotalWeight * x.bendRads)
                    {
                        if (x.ssUpDown == "D")
                        {
                            fnRad = x.ssAngle + x.bendAngle / 2.0;
                            if (fnRad > 90) { fnRad = 90; }
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else if (x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == "N" && prevSeg.ssUpDown == "D")
                        {
                            fnRad = prevSeg.ssAngle + x.bendAngle / 2.0;
                            if (fnRad > 90) { fnRad = 90; }
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else
                            fnRad = bendAngle / 2;

                        tenslast = tenslast - run.TotalWeight * x.bendRads * bendAngle *
                            (Math.Sin(fnRad) - bendCof * Math.Cos(fnRad)) / 2;
                        // The sign of the tension chooses between the plain and the −T form of the
                        // bend step, as in CalcStandard.
                        if (tenslast > 0)
                        {
                            tenslast = tenslast * eMu + eMu1 * Math.Sqrt(Math.Pow(tenslast, 2) + Math.Pow(run.TotalWeight, 2));
                        }
                        else
                        {
                            tenslast = (-1 * tenslast) * eMu + eMu1 * Math.Sqrt(Math.Pow(tenslast, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tenslast;
                        }

                        tenslast = tenslast - run.TotalWeight * x.bendRads * bendAngle *
                            (Math.Sin(fnRad) - bendCof * Math.Cos(fnRad)) / 2;
                    }
                    else
                    {
                        if (x.bendType == "VD" & x.bendUpDown == "D")
                        {
                            // High-tension down-type down form, identical to CalcStandard's.
                            tenslast = tenslast * Math.Exp(bendCmt) + Rbsr * (2 * bendCof * Math.Sin(bendAngle) - (1 - Math.Pow(bendCof, 2)) * (Math.Exp(bendCmt) - Math.Cos(bendAngle)));
                        }
                    }

                    //VertUp Bend (up after a bend)
                    if (x.bendType == "VU" & x.bendUpDown == "U" & tenslast <= run.TotalWeight * x.bendRads)
                    {
                        if (x.ssUpDown == "U")
                        {
                            fnRad = x.ssAngle + x.bendAngle / 2.0;
                            if (fnRad > 90) { fnRad = 90; }
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else if (x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == "N" & prevSeg.ssUpDown == "U")
                        {
                            fnRad = prevSeg.ssAngle + x.bendAngle / 2.0;
                            if (fnRad > 90) { fnRad = 90; }
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else
                            fnRad = bendAngle / 2;

                        // Low-tension up-type up path: slope plus half the bend capped at 90°,
                        // weight term split around the step.
                        tenslast = tenslast + run.TotalWeight * x.bendRads * bendAngle *
                            (Math.Sin(fnRad) + bendCof * Math.Cos(fnRad)) / 2;
                        tenslast = tenslast * eMu + eMu1 * Math.Sqrt(Math.Pow(tenslast, 2) + Math.Pow(run.TotalWeight, 2));

                        tenslast = tenslast + run.TotalWeight * x.bendRads * bendAngle *
                            (Math.Sin(fnRad) + bendCof * Math.Cos(fnRad)) / 2;
                    }
                    else
                    {
                        if (x.bendType == "VU" & x.bendUpDown == "U")
                        {
                            // High-tension up-type up form subtracts the Rbsr term, as in
                            // CalcStandard.
                            tenslast = tenslast * Math.Exp(bendCmt) - Rbsr * (2 * bendCof * Math.Sin(bendAngle) - (1 - Math.Pow(bendCof, 2)) * (Math.Exp(bendCmt) - Math.Cos(bendAngle)));
                        }
                    }

                    //VertUp Bend (down after a bend)
                    if (x.bendType == "VU" & x.bendUpDown == "D" & tenslast <= run.TotalWeight * x.bendRads)
                    {
                        if ((x.ssUpDown == "D" && x.ssAngle >= x.bendAngle))
                        {
                            fnRad = x.ssAngle - x.bendAngle / 2.0;
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else if ((x.ssAngle == 0 & x.segID > 1 & prevSeg.bendType == "N" & prevSeg.ssUpDown == "D" & prevSeg.ssAngle >= x.bendAngle))
                        {
                            fnRad = prevSeg.ssAngle - x.bendAngle / 2.0;
                            fnRad = (fnRad * 2 * pie) / 360;
                        }
                        else
                            fnRad = bendAngle / 2;

                        // Low-tension up-type down path, with the sign test before the bend step.
                        tenslast = tenslast - run.TotalWeight * x.bendRads * bendAngle *
                            (Math.Sin(fnRad) - bendCof * Math.Cos(fnRad)) / 2;

                        if (tenslast > 0)
                        {
                            tenslast = tenslast * eMu + eMu1 * Math.Sqrt(Math.Pow(tenslast, 2) + Math.Pow(run.TotalWeight, 2));
                        }
                        else
                        {
                            tenslast = (-1 * tenslast) * eMu + eMu1 * Math.Sqrt(Math.Pow(tenslast, 2) + Math.Pow(run.TotalWeight, 2)) + 2 * tenslast;
                        }
                        tenslast = tenslast - run.TotalWeight * x.bendRads * bendAngle *
                            (Math.Sin(fnRad) - bendCof * Math.Cos(fnRad)) / 2;
                    }
                    else
                    {
                        if (x.bendType == "VU" & x.bendUpDown == "D")
                        {
                            tenslast = tenslast * Math.Exp(bendCmt);
                            tenslast = tenslast - Rbsr * (2 * bendCof * Math.Exp(bendCmt) * Math.Sin(bendAngle) + (1 - Math.Pow((bendCof), 2)) * (1 - Math.Exp(bendCmt) * Math.Cos(bendAngle)));
                        }

                    }

                    // Tension is rounded by unit and feeds the next row through prevSeg.tension.
                    if (run.Metoreng == "KiloNewtons")
                    {
                        x.tension = Math.Round(tenslast, 2);
                    }
                    else
                    {
                        x.tension = Math.Round(tenslast, 0);
                    }

                    //'Sidewall Pressure calc

                    //'No Bend
                    if (x.bendType == "N" || x.bendType == String.Empty)
                    {
                        // No-bend and empty-type rows get zero; every rule below excludes them as
                        // well.
                        x.sideWallPressure = 0;
                    }

                    if (x.bendType == "PPD")
                    {
                        x.sideWallPressure = 0;
                    }
                    else
                    {
                        //'Single Cabling
                        if (run.Totcables == 1 && x.bendType != "N" && x.bendType != String.Empty)
                        {
                            // Sidewall rules match CalcStandard: T/R for one cable, w/2 for two,
                            // four or more, MsgCap133 and triplex, (3w − 2)/3 for cradled.
                            x.sideWallPressure = x.tension / x.bendRads;
                        }

                        //'Two Cables
                        if (run.Totcables == 2 && x.bendType != "N" && x.bendType != String.Empty)
                        {
                            x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                        }

                        //'Three Cables
                        if (run.Totcables == 3 && x.bendType != "N" && x.bendType != String.Empty && run.CableConfigurationString == PullPlanner.Properties.Resources.Cradled)
                        {
                            //'cradled
                            x.sideWallPressure = (x.tension / x.bendRads) * ((3 * run.CableWeightCorrectionFactor - 2) / 3);
                        }
                        if (run.Totcables == 3 && x.bendType != "N" && x.bendType != String.Empty && run.CableConfigurationString == PullPlanner.Properties.Resources.MsgCap133)
                        {
                            x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                        }
                        if (run.Totcables == 3 && x.bendType != "N" && x.bendType != String.Empty && run.CableConfigurationString == PullPlanner.Properties.Resources.MsgCap119)
                        {   //'Three Cables - TRIPLEX
                            x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                        }

                        if (run.Totcables >= 4 && x.bendType != "N" && x.bendType != String.Empty)
                        {
                            //'More than Four Cables
                            x.sideWallPressure = (x.tension / x.bendRads) * (run.CableWeightCorrectionFactor / 2);
                        }
                    }

                    //'Make negative values zero
                    if (x.sideWallPressure < 0) { x.sideWallPressure = 0; }
                    // Metric pressure is rounded to two decimals here, against three in
                    // CalcStandard. This method sets no flag for the straight-section tension.
                    if (run.Metoreng == "KiloNewtons")
                        x.sideWallPressure = Math.Round(x.sideWallPressure, 2);
                    else
                        x.sideWallPressure = Math.Round(x.sideWallPressure, 0);
                    //'Sidewall Flag logic using Max SW Pressure for checking individual segment's Sidewall Pressure
                    if ((x.sideWallPressure > run.MaxSWPressure) && (run.MaxSWPressure != 0))
                    { x.sidewallFlag = true; }
                    else
                    {
                        x.sidewallFlag = false;
                    }

                    //'Tension Flag logic using Max Tension for checking individual segment's Tension
                    if ((x.tension > run.MaxTension) && (run.MaxTension != 0))
                    {
                        x.tensionFlag = true;
                    }
                    else
                    {
                        x.tensionFlag = false;
                    }

                    //'Calculate Bend Length
                    if (x.bendType != "N")
                    {
                        // Bend length is not rounded here, unlike CalcStandard's two-decimal
                        // value, so the back totals can differ from the forward totals in later
                        // decimals.
                        x.bendLength = x.bendAngle * x.bendRads * pie * 2 / 360;
                    }
                    else
                    {
                        x.bendLength = 0;
                    }
                    if (run.Metoreng != "KiloNewtons")
                    {
                        x.tension = Math.Round(tenslast, 0);
                    }
                    else
                    {
                        x.tension = Math.Round(tenslast, 2);
                    }

                });

                // BackCalcSegments is replaced with the results; BackCalculate reads its last row
                // after every call.
                run.BackCalcSegments = new BindingList<Segment>(seg);

                run.ssBackTotLength = 0;
                run.bendBackTotLength = 0;
                run.pullBackTotLength = 0; 
                // Back totals are rebuilt from zero on every call, so repeated trial calls never
                // add up.
                seg.ForEach(it => run.ssBackTotLength += it.ssLengths);
                seg.ForEach(it => run.bendBackTotLength += it.bendLength);
                run.pullBackTotLength = run.ssBackTotLength + run.bendBackTotLength;
                if (run.Metoreng == "KiloNewtons")
                    run.TotalWeight = run.MetricTotalWeight;
            }
            catch (Exception ex)
            {
                Display.ErrorLogger(ex.Message.ToString(), ex.Source.ToString(), ex.StackTrace.ToString());                
            }
        }

        
        /// <summary>
        /// Searches for the coefficient of friction whose back-calculated end tension meets
        /// TargetTension. A coarse scan steps by 0.1 from 0.1, a fine scan steps by 0.01 from just
        /// above the previous coarse value, and the closer of the last two fine values is kept.
        /// Each trial rewrites BackCalcSegments through CalcBack, and a final call leaves that list
        /// matching the chosen value.
        /// </summary>
        public void BackCalculate(PullData run)
        {

            double trialCOF = 0;   //Set the Back calc COF            
            double BestCOFlow = 0;

            double TargetTens = 0;
            double BestTens = 0;
            double newCOF = 0;            

            double diffNew;
            double diffDefault;

            // TargetTension comes from the last forward CalcStandard pass; in PPD mode that pass
            // does not set it, so it keeps its earlier value.
            TargetTens = run.TargetTension;
            //Use this ... seems to give a more accurate result much quicker
            trialCOF = 0.1;

            double Tens;
            Tens = 0;
            int count = 0;
            // Coarse scan: the trial is raised by 0.1 while the end tension stays below the
            // target, for at most 1001 calls. Example: target 500 with 420 at 0.3 and 530 at 0.4
            // stops with trialCOF 0.4.
            while (count<=1000)            
            {
                CalcBack(run, trialCOF);
                // The last row's tension is the end tension compared with the target.
                Tens = run.BackCalcSegments[run.BackCalcSegments.Count - 1].tension;
                if (Tens < TargetTens)
                {  
                    trialCOF = trialCOF + .1;  
                }
                else
                {
                    break;
                }
                count++;
            }


            // The fine scan starts just above the previous coarse step. Example: 0.4 − 0.09 =
            // 0.31; rounding to two places also absorbs float drift from repeated +0.1.
            BestCOFlow = Math.Round(trialCOF - .09, 2, MidpointRounding.AwayFromZero);

            double fineTens;
            fineTens = 0;
            BestTens = 0;
            int count1 = 0;
            // Fine scan: up to ten steps of 0.01 while the tension stays below target, ending at
            // the first value that reaches it. Example: 0.31 to 0.36 below 500 and 503 at 0.37
            // leave BestCOFlow 0.37, fineTens 503 and BestTens from 0.36. If the first fine trial
            // already reaches the target, BestTens stays 0.
            while (count1<=9)
            {
                CalcBack(run, BestCOFlow);
                fineTens = run.BackCalcSegments[run.BackCalcSegments.Count - 1].tension;
                if (fineTens < TargetTens)
                {
                    // Tension of the last coefficient below the target, to compare with fineTens.
                    BestTens = fineTens;
                    BestCOFlow = BestCOFlow + .01;
                }
                else
                { 
                    break;
                }
                count1++;
            }

            //            'Release 3.11
            diffNew = Math.Round(Math.Abs(fineTens - TargetTens), 2);
            // Keeps whichever value lies closer to the target, ties going to the higher one.
            // Example: 503 at 0.37 and 497.5 at 0.36 against 500 give differences 3 and 2.5, so
            // 0.36 is chosen. With BestTens still 0 the difference is the whole target and the
            // higher value wins.
            diffDefault = Math.Round(Math.Abs(BestTens - TargetTens), 2);
            if (diffNew <= diffDefault)
                newCOF = BestCOFlow;
            else
                newCOF = BestCOFlow - 0.01;

            // A value outside 0.01 to 5, for instance after the coarse scan runs out, falls back
            // to the run's own COF.
            if (newCOF < 0.01 || newCOF > 5)
            {
                newCOF = run.COF;
            }
            // This last call makes BackCalcSegments and the back totals match the chosen
            // coefficient.
            CalcBack(run, newCOF);

            // Stores newCOF as computed, replacing the two-place value CalcBack set, so float
            // drift from repeated 0.01 additions can show here.
            run.BackCalcCOF = (newCOF);

        }

        //combine the second to last segment and last segment for in same direction without third bend
        public void Combine(List<Segment> segIn)
        {
            // A copy is walked, as segments are removed from segIn on the way.
            segIn.ToList().ForEach(x =>
            {
                //'second to last segment
                if (x.segID == segIn.Count - 1)
                {
                    // Acts only on the row whose segID equals the current row count minus one and
                    // pairs it with the row at index segID − 1; for IDs 1..n in list order that is
                    // the second-to-last row and the last row.
                    Segment nextSeg = null;
                    nextSeg = x.segID < segIn.Count + 1 ? segIn[x.segID - 1] : null;
                    // A straight-only row followed by a bend-only row takes over that row's bend,
                    // and the bend-only row is removed. Example: (100, N) then (0, H 90°) become
                    // one row of 100 with the H 90° bend.
                    if (nextSeg != null)
                    {
                        //'bend length 0 and same segment
                        if (x.ssLengths > 0 & x.bendType == "N" & nextSeg.ssLengths == 0)
                        {
                            //'next segment gets same pull length as this one's bend
                            x.bendAngle = nextSeg.bendAngle;
                            x.bendLength = nextSeg.bendLength;
                            x.bendRads = nextSeg.bendRads;
                            x.bendType = nextSeg.bendType;
                            x.bendUpDown = nextSeg.bendUpDown;

                            // RemoveAll goes by segID, so every row sharing that ID is removed,
                            // not only the paired one.
                            segIn.RemoveAll(xx => xx.segID == nextSeg.segID);
                        }
                        // Tested after the merge, so a row that just took a bend and has a length
                        // stays; only a row with neither a length nor a bend is dropped.
                        if (x.ssLengths == 0 & x.bendType == "N")
                        {
                            //'blank row
                            segIn.Remove(x);
                        }
                    }
                }
            });
        }

        //Calculates the worst case scenario when both target and default are fine
        public List<Segment> ReversePull(BindingList<Segment> seg)
        {
            //Convert the incoming segments to list 
            List<Segment> segList = seg.ToList();

            // Reverses the order and moves bend fields one row toward the start, leaving PPD bends
            // in place. Then it drops blank rows, renumbers segID from 1 and swaps every U and D.
            // An empty list returns null. The Segment objects are the ones in the incoming list,
            // so these edits change them in place.
            if (segList.Count < 1)
                return null;

            int SegId = 0;

            //Reverse
            segList.Reverse();

            //If second segment is same (3rd bend), then should move up by one bend.
            //If there is no bend, then insert Store
            if ((segList.Count > 1) && (segList[1].ssLengths == 0 && segList[0].bendType == "N"))
            {
                // Shifting loop: each row takes the bend fields of the row after it, and that
                // row's bend is cleared to N. Example: A(straight, N), B(0, H), C(straight, VU)
                // become A(H), B(0, VU), C(N). When the next row is a PPD bend nothing is copied
                // and intCt skips one extra row, so the PPD bend stays put.
                for (int intCt = 0; intCt < segList.Count - 1; intCt++)
                {
                    if (segList[intCt + 1].bendType != "PPD")
                    {
                        segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                        segList[intCt].bendLength = segList[intCt + 1].bendLength;
                        segList[intCt].bendRads = segList[intCt + 1].bendRads;
                        segList[intCt].bendType = segList[intCt + 1].bendType;
                        segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                        segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                        segList[intCt].PPD = segList[intCt + 1].PPD;
                        segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                        segList[intCt + 1].bendAngle = 0;
                        segList[intCt + 1].bendLength = 0;
                        segList[intCt + 1].bendRads = 0;
                        segList[intCt + 1].bendType = "N";
                        segList[intCt + 1].bendUpDown = String.Empty;
                        segList[intCt + 1].RollerAdd = 0;
                        segList[intCt + 1].PPD = 0;
                        segList[intCt + 1].bendCOF = 0;
                    }
                    else
                    { intCt++; }
                }//End For

            }
            else if (segList[0].ssLengths == 0 & segList[0].bendType != "N")
            {
                // The remaining three branches first insert a blank Segment at the front, so the
                // first real row's bend moves into that new row and everything else shifts as
                // above.
                segList.Insert(0, new Segment());
                for (int intCt = 0; intCt <= segList.Count - 2; intCt++)
                {
                    if (segList[intCt + 1].bendType != "PPD")
                    {
                        segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                        segList[intCt].bendLength = segList[intCt + 1].bendLength;
                        segList[intCt].bendRads = segList[intCt + 1].bendRads;
                        segList[intCt].bendType = segList[intCt + 1].bendType;
                        segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                        segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                        segList[intCt].PPD = segList[intCt + 1].PPD;
                        segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                        segList[intCt + 1].bendAngle = 0;
                        segList[intCt + 1].bendLength = 0;
                        segList[intCt + 1].bendRads = 0;
                        segList[intCt + 1].bendType = "N";
                        segList[intCt + 1].bendUpDown = String.Empty;
                        segList[intCt + 1].RollerAdd = 0;
                        segList[intCt + 1].PPD = 0;
                        segList[intCt + 1].bendCOF = 0;
                    }
                    else
                    { intCt++; }
                }//End For

            }
            else if (segList[0].ssLengths > 0 && segList[0].bendType == "N")
            {
                segList.Insert(0, new Segment());
                for (int intCt = 0; intCt < segList.Count - 1; intCt++)
                {
                    if (segList[intCt + 1].bendType != "PPD")
                    {
                        segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                        segList[intCt].bendLength = segList[intCt + 1].bendLength;
                        segList[intCt].bendRads = segList[intCt + 1].bendRads;
                        segList[intCt].bendType = segList[intCt + 1].bendType;
                        segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                        segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                        segList[intCt].PPD = segList[intCt + 1].PPD;
                        segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                        segList[intCt + 1].bendAngle = 0;
                        segList[intCt + 1].bendLength = 0;
                        segList[intCt + 1].bendRads = 0;
                        segList[intCt + 1].bendType = "N";
                        segList[intCt + 1].bendUpDown = String.Empty;
                        segList[intCt + 1].RollerAdd = 0;
                        segList[intCt + 1].PPD = 0;
                        segList[intCt + 1].bendCOF = 0;
                    }
                    else
                    { intCt++; }
                }
            }
            else if (segList[0].ssLengths > 0 && segList[0].bendType != "N")
            {
                // Example: A(50, H 90°), B(40, N) becomes blank(0, H 90°), A(50, N), B(40, N); the
                // new row survives the blank-row removal because it carries a bend.
                segList.Insert(0, new Segment());
                for (int intCt = 0; intCt < segList.Count - 1; intCt++)
                {
                    if (segList[intCt + 1].bendType != "PPD")
                    {
                        segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                        segList[intCt].bendLength = segList[intCt + 1].bendLength;
                        segList[intCt].bendRads = segList[intCt + 1].bendRads;
                        segList[intCt].bendType = segList[intCt + 1].bendType;
                        segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                        segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                        segList[intCt].PPD = segList[intCt + 1].PPD;
                        segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                        segList[intCt + 1].bendAngle = 0;
                        segList[intCt + 1].bendLength = 0;
                        segList[intCt + 1].bendRads = 0;
                        segList[intCt + 1].bendType = "N";
                        segList[intCt + 1].bendUpDown = String.Empty;
                        segList[intCt + 1].RollerAdd = 0;
                        segList[intCt + 1].PPD = 0;
                        segList[intCt + 1].bendCOF = 0;
                    }
                    else
                    { intCt++; }
                }//End For


            }

            //remove any blank rows
            segList.RemoveAll(x => x.bendType == "N" && x.ssLengths == 0);

            
            //Re-arrange UpDown
            segList.ForEach(x =>
           {
               // Rows are renumbered 1..n in the new order, which CalcStandard's prevSeg lookup
               // needs, and U and D are swapped on straight and bend directions; any other value,
               // empty strings included, is left as it is.
               x.segID = ++SegId;
               if (x.ssUpDown == "U") { x.ssUpDown = "D"; }
               else if (x.ssUpDown == "D") { x.ssUpDown = "U"; }
               if (x.bendUpDown == "U") { x.bendUpDown = "D"; }
               else if (x.bendUpDown == "D") { x.bendUpDown = "U"; }
           });

            // Returns a new list holding the same Segment objects.
            return segList.ToList();
        }

        /// <summary>
        /// Variant of ReversePull that calls Combine before and after the shift and clears ssCOF
        /// along with the bend fields. Besides PPD bends it also leaves roller bends unmoved. It
        /// inserts at most one blank row and does not run ReversePull's general blank-row removal;
        /// only Combine can drop a blank row, and only at the second-to-last position.
        /// </summary>
        public List<Segment> ReversePull1(BindingList<Segment> seg)
        {
            //Convert the incoming segments to list 
            List<Segment> segList = seg.ToList();

            if (segList.Count < 1)
                return null;

            int SegId = 0;

            //Reverse
            segList.Reverse();
            
            Combine(segList);

            // A single straight-only row gets a blank row in front, and that row takes the
            // original row's N bend fields and its ssCOF.
            if (segList.Count == 1 && segList[0].ssLengths > 0 && segList[0].bendType == "N")
            {
                segList.Insert(0, new Segment());

                int intCt = 0;
                if (segList[intCt + 1].bendType != "R" && segList[intCt + 1].bendType != "PPD")
                {
                    segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                    segList[intCt].bendLength = segList[intCt + 1].bendLength;
                    segList[intCt].bendRads = segList[intCt + 1].bendRads;
                    segList[intCt].bendType = segList[intCt + 1].bendType;
                    segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                    segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                    segList[intCt].PPD = segList[intCt + 1].PPD;
                    segList[intCt].ssCOF = segList[intCt + 1].ssCOF;
                    segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                    segList[intCt + 1].bendAngle = 0;
                    segList[intCt + 1].bendLength = 0;
                    segList[intCt + 1].bendRads = 0;
                    segList[intCt + 1].bendType = "N";
                    segList[intCt + 1].bendUpDown = String.Empty;
                    segList[intCt + 1].RollerAdd = 0;
                    segList[intCt + 1].PPD = 0;
                    segList[intCt + 1].ssCOF = 0;
                    segList[intCt + 1].bendCOF = 0;
                }
                else
                { intCt++; }
            }
            else
            {
                Boolean inserted;
                inserted = false;
                int count = 0;
                while (inserted == false && count < segList.Count)
                {
                    // The first test looks at the row at count; the other two look at row 0. The
                    // first test that passes inserts a blank row at count and ends the loop.
                    if (segList[count].ssLengths > 0 & segList[count].bendType != "N")
                    {
                        segList.Insert(count, new Segment());
                        for (int intCt = count; intCt < segList.Count - 1; intCt++)
                        {
                            if (segList[intCt + 1].bendType != "R" && segList[intCt + 1].bendType != "PPD")
                            {
                                segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                                segList[intCt].bendLength = segList[intCt + 1].bendLength;
                                segList[intCt].bendRads = segList[intCt + 1].bendRads;
                                segList[intCt].bendType = segList[intCt + 1].bendType;
                                segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                                segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                                segList[intCt].PPD = segList[intCt + 1].PPD;
                                segList[intCt].ssCOF = segList[intCt + 1].ssCOF;
                                segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                                segList[intCt + 1].bendAngle = 0;
                                segList[intCt + 1].bendLength = 0;
                                segList[intCt + 1].bendRads = 0;
                                segList[intCt + 1].bendType = "N";
                                segList[intCt + 1].bendUpDown = String.Empty;
                                segList[intCt + 1].RollerAdd = 0;
                                segList[intCt + 1].PPD = 0;
                                segList[intCt + 1].ssCOF = 0;
                                segList[intCt + 1].bendCOF = 0;
                            }
                        }
                        inserted = true;                        
                    }
                    else if (segList[0].ssLengths > 0 && segList[0].bendType == "N")
                    {
                        segList.Insert(count, new Segment());
                        for (int intCt = count; intCt < segList.Count - 1; intCt++)
                        {
                            if (segList[intCt + 1].bendType != "R" && segList[intCt + 1].bendType != "PPD")
                            {
                                segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                                segList[intCt].bendLength = segList[intCt + 1].bendLength;
                                segList[intCt].bendRads = segList[intCt + 1].bendRads;
                                segList[intCt].bendType = segList[intCt + 1].bendType;
                                segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                                segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                                segList[intCt].PPD = segList[intCt + 1].PPD;
                                segList[intCt].ssCOF = segList[intCt + 1].ssCOF;
                                segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                                segList[intCt + 1].bendAngle = 0;
                                segList[intCt + 1].bendLength = 0;
                                segList[intCt + 1].bendRads = 0;
                                segList[intCt + 1].bendType = "N";
                                segList[intCt + 1].bendUpDown = String.Empty;
                                segList[intCt + 1].RollerAdd = 0;
                                segList[intCt + 1].PPD = 0;
                                segList[intCt + 1].ssCOF = 0;
                                segList[intCt + 1].bendCOF = 0;
                            }
                        }
                        inserted = true;
                    }
                    else if (segList[0].ssLengths == 0 & segList[0].bendType != "N")
                    {
                        segList.Insert(count, new Segment());
                        for (int intCt = count; intCt < segList.Count - 1; intCt++)
                        {
                            // This branch tests the row at intCt before copying from intCt + 1,
                            // where the other two branches test intCt + 1.
                            if (segList[intCt].bendType != "R" && segList[intCt].bendType != "PPD")
                            {
                                segList[intCt].bendAngle = segList[intCt + 1].bendAngle;
                                segList[intCt].bendLength = segList[intCt + 1].bendLength;
                                segList[intCt].bendRads = segList[intCt + 1].bendRads;
                                segList[intCt].bendType = segList[intCt + 1].bendType;
                                segList[intCt].bendUpDown = segList[intCt + 1].bendUpDown;
                                segList[intCt].RollerAdd = segList[intCt + 1].RollerAdd;
                                segList[intCt].PPD = segList[intCt + 1].PPD;
                                segList[intCt].ssCOF = segList[intCt + 1].ssCOF;
                                segList[intCt].bendCOF = segList[intCt + 1].bendCOF;

                                segList[intCt + 1].bendAngle = 0;
                                segList[intCt + 1].bendLength = 0;
                                segList[intCt + 1].bendRads = 0;
                                segList[intCt + 1].bendType = "N";
                                segList[intCt + 1].bendUpDown = String.Empty;
                                segList[intCt + 1].RollerAdd = 0;
                                segList[intCt + 1].PPD = 0;
                                segList[intCt + 1].ssCOF = 0;
                                segList[intCt + 1].bendCOF = 0;

                            }
                        }
                        inserted = true;
                    }
                    count++;
                }
            }
            //Re-arrange UpDown
            Combine(segList);

            // Renumbering and U/D swapping as in ReversePull.
            segList.ForEach(x =>
           {
               x.segID = ++SegId;
               if (x.ssUpDown == "U") { x.ssUpDown = "D"; }
               else if (x.ssUpDown == "D") { x.ssUpDown = "U"; }
               if (x.bendUpDown == "U") { x.bendUpDown = "D"; }
               else if (x.bendUpDown == "D") { x.bendUpDown = "U"; }
           });
            return segList.ToList();
        }

        /// <summary>
        /// Estimates lubricant from total conduit length (straights plus bend arcs) and total bend
        /// angle. It applies length, bend and poor-conduit multipliers and writes the quantity plus
        /// formatted note, amount, length, bend, weight and fill strings to the run. English units
        /// use 0.0015 per length·diameter and quarts; any other unit uses 0.00082 and liters. Any
        /// exception is swallowed, leaving the Lube fields unchanged.
        /// </summary>
        public void CalcLub(PullData run)
        {
            try
            {
                double ConLength = 0;
                double TOTBENDS = 0;
                List<Segment> seg = run.Segments.ToList();

                // Arc length is 3.14159·angle/180·radius. Example: 100 of straight plus a 90° bend
                // on radius 3 gives 104.71.
                seg.ForEach(it => ConLength += it.ssLengths + 3.14159 * it.bendAngle / 180 * it.bendRads);
                seg.ForEach(it => TOTBENDS = TOTBENDS + it.bendAngle);

                String strLubeNotes = String.Empty;

                double dblQty = 0;
                string strAmount = String.Empty;
                string strBend = String.Empty;
                string strWeight = String.Empty;
                string strLength = String.Empty;
                string strFill = String.Empty;
                // The notes always open with the lubricated and unlubricated coefficients at two
                // decimals, followed by a blank line.
                strLubeNotes = strLubeNotes
                            + PullPlanner.Properties.Resources.LubricantBestCOFValue + run.LubCOF.ToString("0.00") + Environment.NewLine +
                          PullPlanner.Properties.Resources.UnLubricatedCOFValue + run.UnLubCOF.ToString("0.00") + Environment.NewLine + Environment.NewLine;

                if (run.Metoreng == "English")
                {
                    // Example: English, length 1200 and conduit 4 give 0.0015 × 1200 × 4 = 7.2,
                    // and the over-1000 band below raises it to 9.36.
                    dblQty = 0.0015 * ConLength * run.ConduitInnerDiameter;
                }
                else
                {
                    dblQty = 0.00082 * ConLength * run.ConduitInnerDiameter;
                }
                // Bands are tested from the longest down, so only the first match multiplies. The
                // metric block below cannot fire for English runs because each of its tests
                // requires a non-English unit.
                if (run.Metoreng == "English" && ConLength > 2000)
                {
                    dblQty = dblQty * 1.5;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.TextCap206 + Environment.NewLine; //"Pull Lengths more than 2000 feet; Supplementary Lube is recommended";
                }
                else if (run.Metoreng == "English" && ConLength > 1500)
                {
                    dblQty = dblQty * 1.4;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa + Environment.NewLine;
                }
                else if (run.Metoreng == "English" && ConLength > 1000)
                {
                    dblQty = dblQty * 1.3;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa + Environment.NewLine;
                }
                else if (run.Metoreng == "English" && ConLength > 500)
                {
                    dblQty = dblQty * 1.2;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa + Environment.NewLine;
                }


                if (run.Metoreng != "English" && ConLength > 610)
                {
                    dblQty = dblQty * 1.5;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.TextCap206 + Environment.NewLine;
                }
                else if (run.Metoreng != "English" && ConLength > 460)
                {
                    dblQty = dblQty * 1.4;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa + Environment.NewLine;
                }
                else if (run.Metoreng != "English" && ConLength > 305)
                {
                    dblQty = dblQty * 1.3;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa + Environment.NewLine;
                }
                else if (run.Metoreng != "English" && ConLength > 150)
                {
                    dblQty = dblQty * 1.2;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa + Environment.NewLine;
                }

                // Bend totals above 179 and below 360 give ×1.1, totals of 360 or more give ×1.25;
                // exactly 179 gives nothing, while 179.5 already counts.
                if (TOTBENDS > 179 & TOTBENDS < 360)
                {
                    dblQty = dblQty * 1.1;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa1 + Environment.NewLine; //"Additional Lubricant in recommended quantity because the sum of bend angles>180";
                }
                else if (TOTBENDS > 359)
                {
                    dblQty = dblQty * 1.25;
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa1 + Environment.NewLine; //"Additional Lubricant in recommended quantity because the sum of bend angles>180";
                }

                // Poor conduit adds 25%, and if that leaves the rounded-up amount unchanged one
                // more unit is added. Example: 2.0 becomes 2.5 and its ceiling moves from 2 to 3,
                // so 2.5 stays; 0.5 becomes 0.625 with both ceilings 1, so 1.625 is used.
                if (run.ConduitPoor == true)
                {
                    double dblQtyBefore;
                    dblQtyBefore = dblQty;
                    dblQty = dblQty * 1.25;
                    if (Math.Ceiling(dblQty) == Math.Ceiling(dblQtyBefore))
                    {
                        dblQty = dblQty + 1;
                    }
                    strLubeNotes = strLubeNotes + PullPlanner.Properties.Resources.AdditionalLubricantInRecommendedQuantityBa2 + Environment.NewLine; //"Additional Lubricant in recommended quantity because of poor ambient conditions";
                }

                if (run.Metoreng == "English")
                {
                    // The shown amount is the quantity rounded up to a whole number; LubeQty keeps
                    // the value before rounding.
                    strAmount = String.Format(" {0}{1}", Convert.ToInt16(Math.Ceiling(dblQty)), PullPlanner.Properties.Resources.TextCap201);//  " Quarts";
                }
                if (run.Metoreng != "English")
                {
                    strAmount = String.Format(" {0}{1}", Convert.ToInt16(Math.Ceiling(dblQty)), PullPlanner.Properties.Resources.TextCap204);//'Liters

                }

                //Lube Length calc
                if (run.Metoreng == "English")
                {
                    strLength = String.Format(" {0}{1}", Math.Round(ConLength, 1).ToString("0.0"), PullPlanner.Properties.Resources.TextCap192); //" Feet";
                }
                if (run.Metoreng != "English")
                {
                    strLength = String.Format(" {0}{1}", Math.Round(ConLength, 1).ToString("0.0"), PullPlanner.Properties.Resources.TextCap193); //" Meters";
                }
                //'Bend Load degree calc
                strBend = String.Format(" {0}{1}", Math.Round(TOTBENDS, 1).ToString("0.0"), PullPlanner.Properties.Resources.TextCap199); //" Degrees";
                // ConduitFill comes from CalculateWeightCorrectionFactor, so this text is only as
                // current as that method's last run.
                strFill = String.Format(" {0} %", Math.Round(run.ConduitFill, 1).ToString("0.0"));

                //'Weight calc
                if (run.Metoreng == "English")
                {
                    strWeight = String.Format(" {0}{1}", Math.Round(run.TotalWeight, 3).ToString("0.000"), PullPlanner.Properties.Resources.TextCap195); //" Pounds";
                }
                if (run.Metoreng != "English")
                {
                    strWeight = String.Format(" {0}{1}", Math.Round(run.TotalWeight, 3).ToString("0.000"), PullPlanner.Properties.Resources.TextCap196); //" Kilo Newtons";
                }
                

                // All seven Lube fields are assigned only at the end, so an exception earlier
                // leaves every one of them unchanged.
                run.LubeNotes = strLubeNotes;
                run.LubeQty = dblQty;
                run.LubeAmount = strAmount;
                run.LubeBend = strBend;
                run.LubeWeight = strWeight;
                run.LubeLength = strLength;
                run.LubeFill = strFill;
                
            }
            catch
            {
            }
        }


        /// <summary>
        /// Checks a 13-character code against the upper-cased name. The first five characters must
        /// be a name-length field followed by a scaled sum of the first four character codes. The
        /// last three must be a scaled sum of the last three character codes. The middle five are
        /// returned through SerialNumber. Any exception, such as a null argument or a name shorter
        /// than four characters, returns false.
        /// </summary>
        public Boolean ValidatePP(string name, string code, ref string SerialNumber)
        {
            try
            {
                // SerialNumber is cleared first, so every failure before the middle part is read
                // leaves it null.
                SerialNumber = null;
                string text = string.Empty;
                string Orgstring = string.Empty;
                string valFirst = string.Empty;
                int valAdd = 0;
                string valMid = string.Empty;
                string valEnd = string.Empty;
                string lastdigit = string.Empty;
                // Codes shorter than four characters and codes of any other length than 13 show
                // different messages; both return false.
                if (code.Length < 4)
                {
                    MessageBox.Show(PullPlanner.Properties.Resources.MsgCap52 + Environment.NewLine + PullPlanner.Properties.Resources.MsgCap51A);
                    return false;
                }
                if (code.Length != 13)
                {
                    MessageBox.Show(PullPlanner.Properties.Resources.MsgCap52 + Environment.NewLine + PullPlanner.Properties.Resources.MsgCap50);
                    return false;
                }

                //Validating First ANd Mid Part
                Orgstring = name.ToUpper();
                // Length field: name length + 24, or 99 above 75 characters, giving two digits for
                // names of four or more characters. Example: a 10-character name gives 34.
                if (Orgstring.Length > 75)
                {
                    valFirst = "99";
                }
                else
                {
                    valFirst = Convert.ToString(Orgstring.Length + 24);
                }
                // Adding chars yields an int sum of their UTF-16 code values. The sum is then
                // scaled: over 1000 it is divided by 10 with integer division, under 100 it is
                // multiplied by 10. Example: 1234 becomes 123, while exactly 1000 stays four
                // digits and so cannot match the five-character prefix.
                valAdd = Orgstring[0] + Orgstring[1] + Orgstring[2] + Orgstring[3];
               
                if (valAdd > 1000)
                {
                    valAdd = Convert.ToInt32(valAdd / 10);
                }
                else if (valAdd < 100)
                {
                    valAdd = valAdd * 10;
                }
                valFirst = valFirst + Convert.ToString(valAdd);
                // Compared as text with the code's first five characters.
                if (valFirst != code.Substring(0, 5))
                {
                    MessageBox.Show(PullPlanner.Properties.Resources.MsgCap52 + Environment.NewLine + PullPlanner.Properties.Resources.MsgCap51B);
                    return false;
                }

                //Validating End Part
                valEnd = (Orgstring.Substring((Orgstring.Length - 3), 3));
                // The last three characters are summed and scaled the same way and compared as
                // text with the code's last three characters.
                valAdd = valEnd[0] + valEnd[1] + valEnd[2];
               
                if (valAdd > 1000)
                {
                    valAdd = Convert.ToInt32(valAdd / 10);
                }
                else if (valAdd < 100)
                {
                    valAdd = valAdd * 10;
                }
                valEnd = Convert.ToString(valAdd);
                if (valEnd != code.Substring((code.Length - 3), 3))
                {
                    MessageBox.Show(PullPlanner.Properties.Resources.MsgCap52 + Environment.NewLine + PullPlanner.Properties.Resources.MsgCap51B);
                    return false;
                }

                //Valiadting Mid Part
                SerialNumber = code.Substring(5, 5);

                // The middle five characters are never checked themselves; they are only spliced
                // back between the two checked parts.
                text = (valFirst + SerialNumber) + valEnd;
                if (text == code)
                    return true;
                else
                    return false;
  
            }
            catch
            {
                return false;
            }
        }
    }
}
