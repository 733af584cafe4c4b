/*
 * Tests Calculations on PullData runs built in code. They cover the weight correction factor,
 * conduit fill and jam text from cable count and clearance, forward and reverse tensions along
 * segments, push-pull devices, back-calculation of the friction coefficient, lubricant quantity
 * and notes, and ValidatePP's refusal of a wrong key. Most tests call
 * CalculateWeightCorrectionFactor first and then copy Segments into RevSegments before
 * CalcStandard, CalcBack or BackCalculate, since the factor and total weight enter the tensions.
 * Expected values are worked by hand in the comments and compared after the code's rounding.
 * AnswerBoxes closes any modal message box a call raises and collects its text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PullPlanner.Controllers;
using PullPlanner.Models;
using PullPlanner.Properties;
using Xunit;

namespace PullPlanner.Tests
{
    public class CalculationsTests
    {
        /// <summary>
        /// xUnit creates a new test class instance for each test, so every test gets a fresh
        /// Calculations.
        /// </summary>
        readonly Calculations calc = new Calculations();

        // cables: groups of (count, outer diameter, weight per length)
        internal static PullData Pull(double conduitId, params double[] cables)
        {
            var run = new PullData { ConduitInnerDiameter = conduitId };
            // Cables are read three numbers at a time: count, outer diameter, weight. Pull(4.0, 2,
            // 1.0, 1.0) is two 1.0 in cables of 1.0 lb/ft in a 4.0 in conduit.
            for (int i = 0; i < cables.Length; i += 3)
                run.AddFromDB(run, cables[i + 1], cables[i + 2], (int)cables[i]);
            return run;
        }

        // Two 1.0 in cables of 1.0 lb/ft in a 4.0 in conduit (factor 1.06, total weight 2.0), COF 0.3,
        // 100 lb incoming: a straight run, a horizontal bend, a vertical up bend, a rising run ending
        // at a roller, and a rising run.
        internal static PullData Route(Calculations calc)
        {
            var run = Pull(4.0, 2, 1.0, 1.0);
            run.COF = 0.3;
            run.Inconten = 100;
            run.Jobname = "Route";
            // Segment fields: ssLengths and ssAngle/ssUpDown describe the straight; bendType,
            // bendAngle, bendRads and bendUpDown describe the bend at its end; RollerAdd is the
            // roller's fixed addition.
            run.Segments = new BindingList<Segment>
            {
                new Segment { segID = 1, ssLengths = 100, bendType = "N" },
                new Segment { segID = 2, ssLengths = 50, bendType = "H", bendAngle = 90, bendRads = 3 },
                new Segment { segID = 3, ssLengths = 40, bendType = "VU", bendUpDown = "U", bendAngle = 30, bendRads = 4 },
                new Segment { segID = 4, ssLengths = 30, ssAngle = 30, ssUpDown = "U", bendType = "R", RollerAdd = 25, bendRads = 2 },
                new Segment { segID = 5, ssLengths = 20, ssAngle = 30, ssUpDown = "U", bendType = "N" },
            };
            // An empty handle with row 0 runs the factor without any message box, per the note
            // above TooBig.
            calc.CalculateWeightCorrectionFactor(run, "", 0);
            // The reverse pass works on this copy, so it can reorder and flip segments without
            // touching the forward list.
            run.RevSegments = run.Segments.CopyList();
            calc.CalcStandard(run);
            return run;
        }

        // Runs act and closes every modal box it opens; returns the boxes' messages.
        static List<string> AnswerBoxes(Action act)
        {
            var shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and the modal box's own message loop
            // keeps the ticks coming while act waits on it.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, since closing a form changes Application.OpenForms
                    // during the loop.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Mono's message box keeps its text in this field.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // Falls back to the form's caption where that field is absent.
                        shown.Add(text?.GetValue(f) as string ?? f.Text);
                        f.Close();
                    }
                };
                timer.Start();
                // act runs synchronously, and the timer is disposed once it returns, so only boxes
                // opened during act are answered.
                act();
            }
            return shown;
        }

        // Expected factors by hand: two/triplex/triangular 1/sqrt(1-(d/(D-d))^2), cradled 1+4/3*(d/(D-d))^2.
        public static TheoryData<double, double[], bool, double, double, string, string> Factors =>
            new TheoryData<double, double[], bool, double, double, string, string>
            {
                { 2.0, new[] { 1, 1.0, 1.5 }, false, 1.00, 25.0, Resources._Single_Cable, Resources._Jamming_Not_Possible },
                // (1/3)^2 -> 1.0607
                { 4.0, new[] { 2, 1.0, 1.5 }, false, 1.06, 12.5, Resources._Two_Cables, Resources._Jamming_Not_Probable },
                // D/d 4 > 3.1: 1 + 4/3*(1/3)^2 = 1.1481
                { 4.0, new[] { 3, 1.0, 1.5 }, false, 1.15, 18.8, Resources.Cradled, Resources._Jamming_Not_Probable },
                // D/d 2.9 in (2.7, 3.1]: 1 + 4/3*(1/1.9)^2 = 1.3693
                { 2.9, new[] { 3, 1.0, 1.5 }, false, 1.37, 35.7, Resources.Cradled, Resources._Jamming_Is_Probable },
                // D/d 2.3 in (2.15, 2.5]: triangular, (1/1.3)^2 -> 1.5650
                { 2.3, new[] { 3, 1.0, 1.5 }, false, 1.57, 56.7, Resources.MsgCap133, Resources._Jamming_Not_Assessed + Resources._Check_Clearance },
                { 4.0, new[] { 3, 1.0, 1.5 }, true, 1.06, 18.8, Resources.MsgCap119, Resources._No_Jamming_Possible_Triplexed },
                { 2.3, new[] { 3, 1.0, 1.5 }, true, 1.57, 56.7, Resources.MsgCap119, Resources._Check_Cable_Clearance_Jamming },
                // four or more: 1.4; mean OD (2*1.0 + 2*0.5)/4 = 0.75, fill 100*(2*1 + 2*0.25)/3^2 = 27.8 %
                { 3.0, new[] { 2, 1.0, 1.5, 2, 0.5, 0.25 }, false, 1.40, 27.8, Resources._Complex, Resources._Jamming_Not_Assessed },
                // fill 100*4/2.5^2 = 64 % > 60
                { 2.5, new[] { 4, 1.0, 1.5 }, false, 1.40, 64.0, Resources._Complex, Resources._Jamming_Not_Assessed + Resources._Check_Clearance },
            };

        /// <summary>
        /// Each Factors row is run here. For example, two 1.0 in cables in a 4.0 in conduit fill
        /// 100*2*1.0^2/4.0^2 = 12.5 %.
        /// </summary>
        [Theory, MemberData(nameof(Factors))]
        public void WeightCorrectionFactorFollowsCableCountAndClearance(double conduitId, double[] cables, bool triplex,
            double factor, double fill, string config, string jam)
        {
            var run = Pull(conduitId, cables);
            run.CableTriplex = triplex;
            calc.CalculateWeightCorrectionFactor(run, "", 0);

            // Exact equality relies on the code's rounding: the factor to two decimals (1.0607
            // gives 1.06), fill to one (18.75 gives 18.8).
            Assert.Equal(factor, run.CableWeightCorrectionFactor);
            Assert.Equal(fill, run.ConduitFill);
            Assert.Equal(config, run.CableConfigurationString);
            Assert.Equal(jam, run.CableJamString);
            // Total weight is the sum of count times weight per length, e.g. 2*1.5 = 3.0, compared
            // to nine places.
            Assert.Equal(Enumerable.Range(0, cables.Length / 3).Sum(i => cables[3 * i] * cables[3 * i + 2]), run.TotalWeight, 9);
        }

        // Handles other than CID, Button and Grid reach no message box.
        public static TheoryData<double, double[], bool, double, string> TooBig =>
            new TheoryData<double, double[], bool, double, string>
            {
                { 2.0, new[] { 1, 2.5, 1.0 }, false, 1.0, Resources._Single_Cable },
                // D/d 1.8 <= 2
                { 1.8, new[] { 2, 1.0, 1.0 }, false, 2.0, Resources.MsgCap121 },
                // D/d 2.1 <= 2.15: the formula's 2.40 gives way to 2
                { 2.1, new[] { 3, 1.0, 1.0 }, true, 2.0, Resources.MsgCap119 },
                { 2.1, new[] { 3, 1.0, 1.0 }, false, 2.0, null },
                // fill 100*4/2.1^2 = 90.7 % >= 90
                { 2.1, new[] { 4, 1.0, 1.0 }, false, 1.4, Resources._Complex },
            };

        /// <summary>
        /// Every TooBig row must set the jam text to Cablesaretobig and leave the listed factor;
        /// the configuration text is checked only where the row gives one.
        /// </summary>
        [Theory, MemberData(nameof(TooBig))]
        public void CablesTooBigForTheConduitAreFlagged(double conduitId, double[] cables, bool triplex, double factor, string config)
        {
            var run = Pull(conduitId, cables);
            run.CableTriplex = triplex;
            calc.CalculateWeightCorrectionFactor(run, "", 0);

            Assert.Equal(factor, run.CableWeightCorrectionFactor);
            Assert.Equal(Resources.Cablesaretobig, run.CableJamString);
            if (config != null) Assert.Equal(config, run.CableConfigurationString);
        }

        /// <summary>
        /// Two different cables, 1.0 in and 3.0 in, are at the clearance limit; adding the second
        /// from grid row 1 must drop it.
        /// </summary>
        [Fact]
        public void TooBigCableAddedInTheGridIsRemovedAndThePullRecalculated()
        {
            // D/d = 4 / mean(1, 3) = 2
            var run = Pull(4.0, 1, 1.0, 1.0, 1, 3.0, 2.0);
            run.COF = 0.5;
            run.Segments = new BindingList<Segment> { new Segment { segID = 1, ssLengths = 100, bendType = "N" } };

            // The "Grid" handle with row 1 reaches a message box; AnswerBoxes closes it, and the
            // cable in that row is removed.
            var boxes = AnswerBoxes(() => calc.CalculateWeightCorrectionFactor(run, "Grid", 1));

            Assert.Equal(new[] { Resources.Cablesaretobig }, boxes);
            // Only the 1.0 in cable of row 0 is left.
            Assert.Equal(1.0, Assert.Single(run.Cables).CableOuterDiameter);
            Assert.Equal(1.0, run.CableWeightCorrectionFactor);
            // With one cable left, factor and jam text match the single-cable row of Factors.
            Assert.Equal(Resources._Jamming_Not_Possible, run.CableJamString);
            // 0.5 * 1.0 lb/ft * 100 ft
            Assert.Equal(50, run.Segments[0].tension);
        }

        [Fact]
        public void ManualFactorOverridesTheCables()
        {
            var run = Pull(1.8, 2, 1.0, 1.0);
            // A nonzero manual factor replaces the cable-based one, so D/d 1.8, flagged as too big
            // in TooBig, gives no jam text here.
            run.ManualWCF = 1.8;
            calc.CalculateWeightCorrectionFactor(run, "", 0);

            Assert.Equal(1.8, run.CableWeightCorrectionFactor);
            Assert.Equal(Resources.TextCap129, run.CableWCFString);
            Assert.Equal(string.Empty, run.CableJamString);
        }

        [Fact]
        public void StandardCalculationGivesForwardAndReverseTensions()
        {
            // Route sets up and calculates the five-segment pull described above it.
            var run = Route(calc);
            var fwd = run.Segments;

            // Straight: T + mu*w*W*L with mu*w = 0.3*1.06 = 0.318: 100 + 0.318*2*100 = 163.6.
            Assert.Equal(164, fwd[0].ssTension);
            // With no bend on the segment, its tension equals the straight's. Tensions are rounded
            // to whole pounds, and the next segment starts from the rounded 164.
            Assert.Equal(164, fwd[0].tension);
            // 164 + 0.318*2*50 = 195.8; horizontal bend T*cosh(c) + sinh(c)*sqrt(T^2 + (W*R)^2),
            // c = w*mu*theta = 1.06*0.3*1.5708 = 0.49951: 195.8*1.12737 + 0.52055*195.892 = 322.7.
            Assert.Equal(196, fwd[1].ssTension);
            // The bend's 322.7 rounds to 323, which the next straight starts from.
            Assert.Equal(323, fwd[1].tension);
            // Sidewall pressure of two cables: T/R * w/2 = 323/3 * 0.53 = 57.07.
            Assert.Equal(57, fwd[1].sideWallPressure);
            // 323 + 0.318*2*40 = 348.44; up bend T*e^c - W*R/(1+(mu*w)^2)*(2*mu*w*sin(theta) - (1-(mu*w)^2)*(e^c - cos(theta)))
            // with theta = 0.5236, c = 0.16650: 411.3.
            Assert.Equal(new double[] { 164, 196, 348, 458, 514 }, fwd.Select(s => s.ssTension));
            // Rising 30 degrees: 411 + W*L*(sin + mu*w*cos) = 411 + 60*(0.5 + 0.27540) = 457.5; roller adds 25.
            Assert.Equal(new double[] { 164, 323, 411, 483, 514 }, fwd.Select(s => s.tension));
            // Straights with no bend and the last segment have zero sidewall pressure.
            Assert.Equal(new double[] { 0, 57, 54, 128, 0 }, fwd.Select(s => s.sideWallPressure));
            // The target tension is the forward pull's last tension, 514.
            Assert.Equal(514, run.TargetTension);
            // Straight lengths add up to 100 + 50 + 40 + 30 + 20 = 240.
            Assert.Equal(240, run.ssTotLength);
            // 90 deg at 3 ft and 30 deg at 4 ft: 4.71 + 2.09
            Assert.Equal(6.8, run.bendTotLength, 9);

            // Reverse: each bend moves to the segment before it, slopes and bend directions flip.
            var rev = run.RevSegments;
            // Reading the forward bends N, H, VU, R, N backwards, each reversed segment takes the
            // bend of the segment before it, and the last one gets N.
            Assert.Equal(new[] { "R", "VU", "H", "N", "N" }, rev.Select(s => s.bendType));
            // Straight lengths in reverse order.
            Assert.Equal(new double[] { 20, 30, 40, 50, 100 }, rev.Select(s => s.ssLengths));
            // The two rising straights of the forward route fall in reverse.
            Assert.Equal(new[] { "D", "D" }, rev.Take(2).Select(s => s.ssUpDown));
            // The up bend turns into a down bend.
            Assert.Equal("D", rev[1].bendUpDown);
            // Falling 30 degrees: 100 - W*L*(sin - mu*w*cos) = 100 - 40*(0.5 - 0.27540) = 91.0; roller adds 25.
            Assert.Equal(new double[] { 91, 103, 144, 270, 334 }, rev.Select(s => s.ssTension));
            // The reverse pull also starts at 100; the first segment's 91 plus the roller's 25
            // gives 116.
            Assert.Equal(new double[] { 116, 119, 238, 270, 334 }, rev.Select(s => s.tension));
            Assert.Equal(new double[] { 31, 16, 42, 0, 0 }, rev.Select(s => s.sideWallPressure));
        }

        [Fact]
        public void PushPullDeviceAllowsNegativeTensionAndSkipsTheReverse()
        {
            var run = Pull(4.0, 2, 1.0, 1.0);
            run.COF = 0.3;
            run.Inconten = 100;
            run.Segments = new BindingList<Segment>
            {
                new Segment { segID = 1, ssLengths = 100, bendType = "N" },
                new Segment { segID = 2, ssLengths = 50, bendType = "PPD", PPD = 300 },
                new Segment { segID = 3, ssLengths = 20, bendType = "H", bendAngle = 90, bendRads = 3 },
            };
            // A "PPD" segment subtracts its PPD value, 300 here, from the tension.
            calc.CalculateWeightCorrectionFactor(run, "", 0);
            run.RevSegments = run.Segments.CopyList();
            calc.CalcStandard(run);

            // A push-pull segment switches the run mode to "PPD".
            Assert.Equal("PPD", run.Runmode);
            // 164 + 0.318*2*50 - 300 = -104.2
            Assert.Equal(new double[] { 164, -104, -32 }, run.Segments.Select(s => s.tension));
            // -104 + 0.318*2*20 = -91.28; negative tension through a horizontal bend:
            // -T*cosh(c) + sinh(c)*sqrt(T^2 + (W*R)^2) + 2T = 102.91 + 47.62 - 182.56 = -32.0
            Assert.Equal(-91, run.Segments[2].ssTension);
            // No sidewall pressure is reported in this mode, even at the horizontal bend.
            Assert.All(run.Segments, s => Assert.Equal(0, s.sideWallPressure));
            // No reverse pass: the reverse list holds the forward segments.
            Assert.Equal(run.Segments.Select(s => s.tension), run.RevSegments.Select(s => s.tension));
            // No target tension is set in this mode.
            Assert.Equal(0, run.TargetTension);
        }

        [Fact]
        public void BackCalculationFindsTheCofThatReachesTheTargetTension()
        {
            // One 1.0 in cable of 2.0 lb/ft has a factor of 1, so the tension is simply COF * 2 *
            // 1000.
            var run = Pull(4.0, 1, 1.0, 2.0);
            run.COF = 0.3;
            run.Segments = new BindingList<Segment> { new Segment { segID = 1, ssLengths = 1000, bendType = "N" } };
            calc.CalculateWeightCorrectionFactor(run, "", 0);
            run.RevSegments = run.Segments.CopyList();
            calc.CalcStandard(run);
            // 0.3 * 2 * 1000 = 600.
            Assert.Equal(600, run.TargetTension);

            // T = COF * 2 lb/ft * 1000 ft: 0.36 gives 720, the first to reach 705, but 0.35 gives
            // 700, which is closer.
            run.TargetTension = 705;
            // BackCalculate looks for the COF whose last tension is nearest the target, stepping
            // by 0.01 as the worked 0.35 and 0.36 show.
            calc.BackCalculate(run);

            // 700 misses 705 by 5 and 720 misses it by 15, so 0.35 wins.
            Assert.Equal(0.35, run.BackCalcCOF);
            var seg = Assert.Single(run.BackCalcSegments);
            Assert.Equal(700, seg.tension);
            Assert.Equal(0.35, seg.ssCOF);
            // The forward result keeps its 600; back-calculated values go only to
            // BackCalcSegments.
            Assert.Equal(600, run.Segments[0].tension);
        }

        [Fact]
        public void LubricantQuantityGrowsWithLengthBendsAndPoorConduit()
        {
            var run = Pull(4.0, 2, 1.0, 1.0);
            calc.CalculateWeightCorrectionFactor(run, "", 0);
            run.LubCOF = 0.15;
            run.UnLubCOF = 0.35;
            // Poor conduit multiplies the quantity by 1.25.
            run.ConduitPoor = true;
            run.Segments = new BindingList<Segment>
            {
                new Segment { segID = 1, ssLengths = 400, bendType = "N" },
                new Segment { segID = 2, ssLengths = 200, bendType = "H", bendAngle = 90, bendRads = 3 },
                new Segment { segID = 3, ssLengths = 100, bendType = "H", bendAngle = 95, bendRads = 3 },
            };
            // CalcLub needs only cables, segments and COFs here; no tension calculation runs
            // first.
            calc.CalcLub(run);

            // Length 700 + 3.14159*(90 + 95)/180*3 = 709.687 ft; 0.0015 * 709.687 * 4 = 4.2581,
            // * 1.2 (over 500 ft) * 1.1 (185 degrees of bends) * 1.25 (poor conduit) = 7.026.
            Assert.Equal(7.0259, run.LubeQty, 4);
            // The amount is the quantity rounded up to a whole unit: 7.026 gives 8.
            Assert.Equal(" 8" + Resources.TextCap201, run.LubeAmount);
            // The length is given to one decimal with a leading space, 709.687 giving 709.7.
            Assert.Equal(" 709.7" + Resources.TextCap192, run.LubeLength);
            Assert.Equal(" 185.0" + Resources.TextCap199, run.LubeBend);
            // Two 1.0 in cables in a 4.0 in conduit: 100*2/16 = 12.5 %.
            Assert.Equal(" 12.5 %", run.LubeFill);
            // Total weight 2*1.0 shown to three decimals.
            Assert.Equal(" 2.000" + Resources.TextCap195, run.LubeWeight);
            var nl = Environment.NewLine;
            // Both COF lines, a blank line, then the three additional-lubricant lines, since a 700
            // ft pull is not among the longest.
            Assert.Equal(Resources.LubricantBestCOFValue + "0.15" + nl + Resources.UnLubricatedCOFValue + "0.35" + nl + nl
                + Resources.AdditionalLubricantInRecommendedQuantityBa + nl
                + Resources.AdditionalLubricantInRecommendedQuantityBa1 + nl
                + Resources.AdditionalLubricantInRecommendedQuantityBa2 + nl, run.LubeNotes);
        }

        [Theory]
        [InlineData("English", 2100, true)]
        [InlineData("Kilograms", 700, true)]
        [InlineData("Kilograms", 200, false)]
        public void OnlyTheLongestPullsGetTheSupplementaryLubricantNote(string units, double length, bool longPull)
        {
            // One 20 in cable in a 50 in conduit, so only length decides between the notes.
            var run = Pull(50, 1, 20, 1.0);
            // "Kilograms" selects metric lengths: 700 m counts as a long pull and 200 m does not,
            // while in English 2100 ft does.
            run.Metoreng = units;
            run.Segments = new BindingList<Segment> { new Segment { segID = 1, ssLengths = length, bendType = "N" } };
            calc.CalcLub(run);

            // The notes are exclusive: a long pull gets TextCap206 in place of the
            // additional-lubricant text.
            Assert.Equal(longPull, run.LubeNotes.Contains(Resources.TextCap206));
            Assert.Equal(!longPull, run.LubeNotes.Contains(Resources.AdditionalLubricantInRecommendedQuantityBa));
        }

        // A vertical down bend after a straight sloping 30 degrees its own way is entered at that
        // slope: down, plus half the bend's 20 degrees; up, less half. The tension in stays below
        // weight x radius (200), so the low-tension formula applies, forward and back.
        [Theory]
        [InlineData("D", 174, 150, 40)]
        [InlineData("U", 100, 176, 20)]
        public void VerticalDownBendAfterASlopedStraightTakesThatSlopeForwardAndBack(string dir, double incoming, double tensionIn, double entry)
        {
            // One 1.0 in cable of 10 lb/ft; with a 20 ft bend radius, weight times radius is 200.
            var run = Pull(4.0, 1, 1.0, 10.0);
            run.COF = 0.3;
            run.Inconten = incoming;
            run.Segments = new BindingList<Segment>
            {
                new Segment { segID = 1, ssLengths = 10, ssAngle = 30, ssUpDown = dir, bendType = "N" },
                new Segment { segID = 2, bendType = "VD", bendUpDown = dir, bendAngle = 20, bendRads = 20 },
            };
            calc.CalculateWeightCorrectionFactor(run, "", 0);
            run.RevSegments = run.Segments.CopyList();
            calc.CalcStandard(run);
            // CalcBack with the same 0.3 fills BackCalcSegments, so its bend must follow the same
            // formula from its own incoming tension.
            calc.CalcBack(run, 0.3);

            // up is +1 for "U" and -1 for "D"; theta is rounded to four decimals (0.3491) as in
            // the code; att is the entry angle in radians.
            double up = dir == "U" ? 1 : -1, w = 10, r = 20, mu = 0.3, theta = Math.Round(20 * Math.PI / 180, 4), att = entry * Math.PI / 180;
            // half is half of the gravity term w*r*theta*(sin + up*mu*cos), signed by direction,
            // added before and after the bend.
            double half = up * w * r * theta * (Math.Sin(att) + up * mu * Math.Cos(att)) / 2;
            Func<double, double> bend = t => (t + half) * Math.Cosh(mu * theta) + Math.Sinh(mu * theta) * Math.Sqrt((t + half) * (t + half) + w * w) + half;
            // Down 30 degrees over 10 ft: 174 - 100*(0.5 - 0.2598) = 150.0; up: 100 + 100*(0.5 +
            // 0.2598) = 176.0; both stay under 200.
            Assert.Equal(tensionIn, run.Segments[0].tension);
            // The code rounds the bend tension to a whole number, so the formula's result is
            // rounded the same way.
            Assert.Equal(Math.Round(bend(tensionIn)), run.Segments[1].tension);
            Assert.Equal(Math.Round(bend(run.BackCalcSegments[0].tension)), run.BackCalcSegments[1].tension);
        }

        [Fact]
        public void PoorConduitAddsAtLeastOneMetricUnit()
        {
            var run = Pull(50, 1, 20, 1.0);
            run.Metoreng = "Kilograms";
            run.ConduitPoor = true;
            // A 12.2 m pull of one 20 mm cable in a 50 mm conduit.
            run.Segments = new BindingList<Segment> { new Segment { segID = 1, ssLengths = 12.2, bendType = "N" } };
            calc.CalcLub(run);

            // 0.00082 * 12.2 m * 50 mm = 0.5002; * 1.25 = 0.625 rounds up to the same litre, so one more.
            Assert.Equal(1.62525, run.LubeQty, 5);
            // The metric amount uses TextCap204 as its unit text.
            Assert.Equal(" 2" + Resources.TextCap204, run.LubeAmount);
            // Metric length takes TextCap193 where English takes TextCap192.
            Assert.Equal(" 12.2" + Resources.TextCap193, run.LubeLength);
        }

        /// <summary>
        /// Each row names the resource that must follow MsgCap52 in the box.
        /// </summary>
        [Theory]
        [InlineData("0000000000000", "MsgCap51B")]
        [InlineData("12345", "MsgCap50")]
        public void ValidatePPRefusesAWrongKey(string code, string message)
        {
            // serial starts non-null, so the null check below shows ValidatePP clears it.
            string serial = "x";
            bool ok = true;
            // ok is set inside the action; AnswerBoxes closes the box that ValidatePP raises.
            var boxes = AnswerBoxes(() => ok = calc.ValidatePP("Jane Doe", code, ref serial));

            Assert.False(ok);
            Assert.Null(serial);
            // Exactly one box: MsgCap52, a newline, then the resource named by the row, looked up
            // by name through ResourceManager.
            Assert.Equal(new[] { Resources.MsgCap52 + Environment.NewLine + Resources.ResourceManager.GetString(message) }, boxes);
        }
    }
}
