/*
 * Solves a circular bend from any two of five measurements: arc length, radius, angle in degrees,
 * chord and rise, linked by L = R·A (A in radians), C = 2R·sin(A/2) and S = R − R·cos(A/2). Each
 * editor's KeyPress handler is also run from its Leave handler until all five are positive. It
 * stores the new value and solves with the first other value already set, checked in the order L,
 * R, A, C, S and skipping its own field. A solve locks every editor and shows the reset and insert
 * buttons, and CmdCalculate_Click clears it all. A gallery then takes the bend type and, for
 * vertical types, a direction; FormClosing checks these picks and splits angles above 90 degrees.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PullPlanner.Properties;

namespace PullPlanner.View
{
    /// <summary>
    /// Results stay in the public Bend fields after the form closes. Cancelled is true only when
    /// the Cancel button closed it.
    /// </summary>
    public class WideAngleCalc : XtraForm
    {
        /// <summary>
        /// Arc length. Typed or derived values are rounded to tenths, and every solver treats any
        /// value above zero as already set.
        /// </summary>
        public double   BendL;
        /// <summary>
        /// Radius. Zero means not set, and typed values must be above 0 and below 5000.
        /// </summary>
        public double   BendR;
        /// <summary>
        /// Angle in degrees. Derived values are rounded to tenths through Convert.ToInt16(deg * 10)
        /// / 10.0, so 57.2958 becomes 57.3; the largest value, 1800 tenths, fits in Int16.
        /// </summary>
        public double   BendA;
        /// <summary>
        /// The same angle in radians, converted with 3.14159 for pi. The derived L, C and S come
        /// from this unrounded value, not from BendA.
        /// </summary>
        public double   BendAR;
        /// <summary>
        /// Written by FormClosing: the first segment's angle, which is 90 when the bend is split.
        /// </summary>
        public double   BendA1;
        /// <summary>
        /// Written by FormClosing: the part of the angle beyond 90 degrees that goes to the second
        /// segment, or 0 when there is no split.
        /// </summary>
        public double   BendA2;
        /// <summary>
        /// Read by FormClosing but not assigned anywhere in this class. Only values above 90 change
        /// the segment types there.
        /// </summary>
        public double   BendA3;
        /// <summary>
        /// Chord. Derived values are rounded to hundredths.
        /// </summary>
        public double   BendC;
        /// <summary>
        /// Rise. The value typed in textEditS is stored without rounding.
        /// </summary>
        public double   BendS;
        /// <summary>
        /// Value of the picked bend-type item: "H", "VU" or "VD". It stays null until a pick, and
        /// while null FormClosing refuses any close that is not a cancel.
        /// </summary>
        public string   BendType1;
        /// <summary>
        /// Second segment's type, set by FormClosing. It is empty when there is no split.
        /// </summary>
        public string   BendType2;
        /// <summary>
        /// "U" or "D" from a direction gallery, or "--" once FormClosing finds no pick.
        /// </summary>
        public string   BendDirection1;
        public string   BendDirection2;
        /// <summary>
        /// Scratch copy of an editor's text shared by every handler. It is read only within the
        /// call that set it.
        /// </summary>
        private string   enteredText;
        /// <summary>
        /// Unit system name from the constructor. Only WideAngleCalc_Load reads it.
        /// </summary>
        private string Units;
        /// <summary>
        /// Set to true only by buttonCancel_Click. Reset to false on Load.
        /// </summary>
        public bool Cancelled;

        private DevExpress.XtraEditors.TextEdit textEditL;
        private DevExpress.XtraEditors.TextEdit textEditR;
        private DevExpress.XtraEditors.TextEdit textEditA;
        private DevExpress.XtraEditors.TextEdit textEditC;
        private DevExpress.XtraEditors.TextEdit textEditS;
        public Button CmdSegInsert;
        public Button CmdCalculate;
        public Label Label41;
        public Label Label39;
        public Label Label38;
        public Label Label37;
        public Label Label36;
        public Label Label35;
        public PictureBox Image17;
        public Label Label40;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public Button buttonCancel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Bend-type gallery. It is enabled and focused again each time a handler ends with all
        /// five values positive.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControlBendTypes;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControlBendDown;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient4;
        /// <summary>
        /// Up/down direction gallery. It is hidden on Load and shown only for the VU and VD picks.
        /// </summary>
        private GalleryControl galleryControl;
        private GalleryControlClient galleryControlClient2;

        /// <summary>
        /// Only the Escape path in textEditL_KeyPress assigns this.
        /// </summary>
        public DialogResult ReturnValue { get; set; } //return value from hitting Insert/Cancel

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// units is the unit system name. Only the exact string "English" selects the English unit
        /// captions in the Load handler.
        /// </summary>
        public WideAngleCalc(string units)
        {
            // Creates the controls, so it has to run before the icon or any editor is touched.
            InitializeComponent();
            this.Icon = Resources.pp40new;
            Units = units;
        }

        /// <summary>
        /// Commits an arc length on Enter or Tab, or on the synthetic Enter from textEditL_Leave.
        /// It solves with radius, angle, chord or rise, whichever is set first; with none of them
        /// set it only stores BendL.
        /// </summary>
        private void textEditL_KeyPress(object sender, KeyPressEventArgs e)
        {
            double enteredValue;

            // Only this field reacts to Escape here. It closes with ReturnValue set to Cancel and
            // without setting Cancelled.
            if (e.KeyChar == (char)Keys.Escape) //make escape do the same as a cancel button.
            {
                ReturnValue = DialogResult.Cancel;
                Close();
            }
        
            // Other keys skip the solve and go straight to the all-filled check at the end.
            if (e.KeyChar == '\r' | e.KeyChar == '\t')
            {
                enteredText = textEditL.Text;
                // Empty text leaves BendL as it was and also skips the final check.
                if (enteredText == string.Empty)
                    return;
                
                // The text must parse as a number in the current culture.
                enteredValue = Convert.ToDouble(enteredText);
                // Accepts 0 < L ≤ 15707. A rejected value only empties the editor, so an earlier
                // BendL is kept.
                if (enteredValue <= 0 | enteredValue > 15707)
                {
                    DisplayWideAngleMessageBox(Resources.MsgCap243E);
                    textEditL.Text = string.Empty;
                    return;
                }

                // Rounds to tenths. Convert.ToInt32 rounds halves to even, so 12.34 → 123.4 → 123
                // → 12.3, and 0.25 → 2.5 → 2 → 0.2.
                enteredValue = Math.Round(Convert.ToInt32(enteredValue * 10) / 10.0, 2);

                BendL = enteredValue;
                textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                if (BendR > 0)
                {
                    // lets check for 180-degree
                    if (BendL / BendR > 3.14159)
                    {
                        // L/R above pi means the arc spans more than 180 degrees. BendL is cleared
                        // so the user types it again, and R is kept.
                        DisplayWideAngleMessageBox(Resources.MsgCap243J);
                        BendL = 0;
                        textEditL.Text = string.Empty;
                        return;
                    }


                    // Above pi/2 radians, which is 90 degrees, the user is told the bend will be
                    // split. Solving still continues.
                    if (BendL / BendR > 1.57079)
                        DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                  

                    // Example: L = 10 and R = 10 give BendAR = 1 and BendA = 57.3. C =
                    // 2·sin(0.5)·10 = 9.5885 → 9.59, and S = 10 − cos(0.5)·10 = 1.2242 → 1.22.
                    BendAR = BendL / BendR;
                    BendA  = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                    textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                    BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                    BendC = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 2);

                    textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                    BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                    BendS = Math.Round(Convert.ToInt32(BendS * 100) / 100.0, 2);

                    textEditS.Text = Resources.res3 + BendS;

                    // Locking the editors fixes the solved set. CmdCalculate_Click is the only
                    // place that unlocks them, so changing a value means resetting all five.
                    textEditL.ReadOnly = true;
                    textEditR.ReadOnly = true;
                    textEditA.ReadOnly = true;
                    textEditC.ReadOnly = true;
                    textEditS.ReadOnly = true;

                    // Shows the reset and insert buttons. CmdCalculate_Click hides them again.
                    CmdCalculate.Visible = true;
                    CmdSegInsert.Visible = true; 
                }
                else
                {
                    // Angle branch. BendAR is rebuilt from the rounded BendA rather than taken as
                    // stored.
                    if (BendA > 0)
                    {
                        BendAR = BendA * 3.14159 / 180;
                        // Example: L = 15.7 and A = 90 give BendAR = 1.570795 and R = 9.9949 →
                        // 9.99.
                        BendR  = BendL / BendAR;
                        BendR  = Math.Round(BendR, 2);

                        textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                        BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                        BendC = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 2);

                        textEditC.Text = Resources.res3 + Convert.ToString(BendC);
                        BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                        BendS = Math.Round(Convert.ToInt32(BendS * 100) / 100.0, 2);

                        textEditS.Text = Resources.res3 + BendS;

                        textEditL.ReadOnly = true;
                        textEditR.ReadOnly = true;
                        textEditA.ReadOnly = true;
                        textEditC.ReadOnly = true;
                        textEditS.ReadOnly = true;

                        CmdCalculate.Visible = true;
                        CmdSegInsert.Visible = true; 
                    }
                    else
                    {
                        // Chord branch. C/L equals sin(h)/h for the half angle h, which has no
                        // closed-form inverse, so h is found by stepping.
                        if (BendC > 0)
                        {
                            // 2/pi is sin(h)/h at h = pi/2. A smaller C/L means the bend is past
                            // 180 degrees, and L is cleared.
                            if (BendC / BendL < 0.636619773)
                            {
                                DisplayWideAngleMessageBox(Resources.MsgCap243J);
                                BendL = 0;
                                textEditL.Text = string.Empty;
                                return;
                            }

                            // Below sin(pi/4)/(pi/4) ≈ 0.9003 the angle is over 90 degrees. A C/L
                            // of 1 or more fits no arc, because a chord is shorter than its arc.
                            if (BendC / BendL < 0.9003163162)
                            {
                                DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                            }
                            else if(BendC / BendL >= 1)
                            {
                                DisplayWideAngleMessageBox(Resources.MsgCap243D);
                                BendL = 0;
                                textEditL.Text = string.Empty;
                                return;
                            }

                            //first guess for half angle
                            double halfAngle = 1.6; 

                            // Coarse pass. sin(h)/h falls as h grows on (0, pi), so h drops by
                            // 0.001 from 1.6, just above pi/2, until the estimate reaches C/L. Any
                            // ratio that passed the checks is met well before h reaches 0.
                            for (int k = 1; k <= 3000; k++)
                            {
                                double EstimateFactor = Math.Sin(halfAngle) / halfAngle;
                                if (EstimateFactor < (BendC / BendL))
                                {
                                    halfAngle = halfAngle - .001;
                                }
                                else
                                {
                                    // Steps back over the target, then refines downward in 1e-7
                                    // steps. The 10000 steps cover the 0.001 gap, so h ends at the
                                    // first value whose estimate meets C/L.
                                    halfAngle = halfAngle + .001;
                                    
                                    for (int i = 1; i <= 10000; i++) 
                                    {
                                        EstimateFactor = Math.Sin(halfAngle) / halfAngle;
                                        if (EstimateFactor < (BendC / BendL))
                                        {
                                            halfAngle = halfAngle - .0000001;
                                        }
                                        else
                                        {
                                            break; // exit loop we've got the angle in radians, now need degrees.
                                        }
                                    }
                                    break;
                                }
                            }

                            // BendAR is twice the half angle. Example: C/L = 0.9003 gives h ≈
                            // 0.7854, BendAR ≈ 1.5708 and BendA = 90.
                            BendAR = 2 * halfAngle;
                            BendA  = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                            textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                            // R is L divided by the unrounded angle.
                            BendR  = BendL / BendAR;
                            BendR  = Math.Round(BendR, 2);

                            textEditR.Text = BendR.ToString();
                            BendS  = BendR - Math.Cos(BendAR / 2) * BendR;
                            BendS  = Math.Round(Convert.ToInt32(BendS * 100) / 100.0, 2);

                            textEditS.Text = BendS.ToString();

                            textEditL.ReadOnly = true;
                            textEditR.ReadOnly = true;
                            textEditA.ReadOnly = true;
                            textEditC.ReadOnly = true;
                            textEditS.ReadOnly = true;

                            CmdCalculate.Visible = true;
                            CmdSegInsert.Visible = true; 
                        }
                        else
                        {
                            // Rise branch. 2S/L equals (1 − cos h)/h, which is inverted by
                            // stepping in the same way as the chord branch.
                            if (BendS > 0)
                            {
                                // 2/pi is (1 − cos h)/h at h = pi/2, so above it the bend passes
                                // 180 degrees and L is cleared. Above about 0.3729, the value at
                                // pi/4, the bend passes 90 degrees.
                                if (2 * BendS / BendL > 0.63661978)
                                {
                                    DisplayWideAngleMessageBox(Resources.MsgCap243J);
                                    BendL = 0;
                                    textEditL.Text = string.Empty;
                                    return;
                                }

                                if (2 * BendS / BendL > 0.372923228)
                                {
                                    DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                                }


                                //first guess for half angle
                                double halfAngle = 0.0000001; 

                                // (1 − cos h)/h grows with h over this range. The coarse pass
                                // climbs from near zero by 0.001 until it meets 2S/L, steps back,
                                // and refines upward in 1e-7 steps.
                                for (int k = 1; k <= 3000; k++)
                                {
                                    double EstimateFactor = (1 - Math.Cos(halfAngle)) / halfAngle;
                                    if (EstimateFactor < (2 * BendS / BendL))
                                    {
                                        halfAngle = halfAngle + .001;
                                    }
                                    else
                                    {
                                        halfAngle = halfAngle - .001;
                                        
                                        for(int i = 1; i <= 10000; i++) 
                                        {
                                            EstimateFactor = (1 - Math.Cos(halfAngle)) / halfAngle;
                                            if (EstimateFactor < (2 * BendS / BendL))
                                            {
                                                halfAngle = halfAngle + .0000001;
                                            }
                                            else
                                            {
                                                break; // exit loop we've got the angle in radians, now need degrees.
                                            }
                                        }
                                        break;
                                    } 
                                }

                                // Example: L = 12.87 and S = 2 give 2S/L ≈ 0.3108, h ≈ 0.6435 and
                                // BendA = 73.7.
                                BendAR = 2 * halfAngle;
                                BendA  = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                                textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                                // 360·L/(2·A·3.14159) is L over the angle in radians, but it uses
                                // the rounded degrees. In the example it gives 10.01, where
                                // L/BendAR would give 10.00.
                                BendR  = 360 * BendL / (2 * BendA * 3.14159);
                                BendR  = Math.Round(BendR, 2);

                                textEditR.Text = BendR.ToString();

                                BendC  = 2 * Math.Sin(BendAR / 2) * BendR;
                                BendC  = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 2);

                                textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                                textEditL.ReadOnly = true;
                                textEditR.ReadOnly = true;
                                textEditA.ReadOnly = true;
                                textEditC.ReadOnly = true;
                                textEditS.ReadOnly = true;

                                CmdCalculate.Visible = true;
                                CmdSegInsert.Visible = true; 
                            }
                        }
                    }
                }
            }
            // Runs after every key, not only Enter or Tab. With all five values set it enables the
            // bend-type gallery and moves focus there. A derived value that rounds to 0, such as a
            // rise under 0.005, stops this.
            if ((BendL > 0 & BendR > 0 & BendA > 0) & (BendC > 0 & BendS > 0))
            {
                galleryControlBendTypes.Enabled = true;
                galleryControlBendTypes.Focus();
            }
        }
                            

        /// <summary>
        /// WinForms raises this after Leave. It range-checks the text as it then stands and stores
        /// BendL rounded to tenths, but it solves nothing.
        /// </summary>
        private void textEditL_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double enteredValue;
            enteredText = textEditL.Text;
            if (enteredText == string.Empty) 
            {
                return;
            }
            
            enteredValue = Convert.ToDouble(enteredText);
            if (enteredValue <= 0 | enteredValue > 15707)
            {
                DisplayWideAngleMessageBox(Resources.MsgCap243E);
                textEditL.Text = string.Empty;
                return;
            }

            enteredValue = Math.Round(Convert.ToInt32(enteredValue * 10) / 10.0, 2);

            BendL = enteredValue;
            textEditL.Text = Resources.res3 + Convert.ToString(BendL);
        }

        /// <summary>
        /// Commits a radius on Enter or Tab, or from textEditR_Leave. It solves with arc, angle,
        /// chord or rise, whichever is set first; unlike the arc-length field it has no Escape
        /// handling.
        /// </summary>
        private void textEditR_KeyPress(object sender, KeyPressEventArgs e)
        {
            double enteredValue;

            if (e.KeyChar == '\r' | e.KeyChar == '\t')
            {
                enteredText = textEditR.Text;
                if (enteredText == string.Empty)
                    return;
                
                enteredValue = Convert.ToDouble(enteredText);
                // Accepts 0 < R < 5000.
                if (enteredValue <= 0 | enteredValue >= 5000)
                {
                     DisplayWideAngleMessageBox(Resources.MsgCap243A);
                     textEditR.Text = string.Empty;
                     return;
                }

                enteredValue = Math.Round(Convert.ToInt32(enteredValue * 10) / 10.0, 2);

                BendR = enteredValue;
                textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                if (BendL > 0)
                {
                    // An arc longer than pi radii is past 180 degrees. Here L is cleared, not the
                    // radius just typed.
                    if (BendL / BendR > 3.14159)
                    {
                        DisplayWideAngleMessageBox(Resources.MsgCap243J);
                        BendL = 0;
                        textEditL.Text = string.Empty;
                        return;
                    }

                    if (BendL / BendR > 1.57079)
                        DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                 
                    BendAR = BendL / BendR;
                    BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                    textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                    BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                    BendC = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 2);

                    textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                    BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                    BendS = Convert.ToInt32(BendS * 100) / 100.0;
                    
                    textEditS.Text = Resources.res3 + BendS;
                    
                    textEditL.ReadOnly = true;
                    textEditR.ReadOnly = true;
                    textEditA.ReadOnly = true;
                    textEditC.ReadOnly = true;
                    textEditS.ReadOnly = true;

                    CmdCalculate.Visible = true;
                    CmdSegInsert.Visible = true; 
                }
                else
                {
                    // Angle branch. Example: R = 10 and A = 90 give L = 15.70795 → 15.7.
                    if (BendA > 0)
                    {
                        BendAR = BendA * 3.14159 / 180;
                        BendL = BendR * BendAR;
                        BendL = Convert.ToInt32(BendL * 10) / 10.0;

                        textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                        BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                        BendC = Convert.ToInt32(BendC * 100) / 100.0;

                        textEditC.Text = Resources.res3 + Convert.ToString(BendC);
                        BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                        BendS = Convert.ToInt32(BendS * 100) / 100.0;

                        textEditS.Text = Resources.res3 + BendS;

                        textEditL.ReadOnly = true;
                        textEditR.ReadOnly = true;
                        textEditA.ReadOnly = true;
                        textEditC.ReadOnly = true;
                        textEditS.ReadOnly = true;
                        
                        CmdCalculate.Visible = true;
                        CmdSegInsert.Visible = true; 
                    }
                    else
                    {
                        if (BendC > 0)
                        {
                            // A chord longer than the diameter fits no arc. R is cleared.
                            if (BendC > 2 * BendR)
                            {
                                DisplayWideAngleMessageBox(Resources.MsgCap243J);
                                BendR = 0;
                                textEditR.Text = string.Empty;
                                return;
                            }

                            // √2·R is the chord at 90 degrees, so a chord at or above it triggers
                            // the split warning.
                            if (BendC >= 1.41421356 * BendR)
                            {
                                DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                            }

                            // At C = 2R the expression below would divide by zero, so the half
                            // circle gets its angle directly.
                            if (BendC == 2 * BendR)
                            {
                                BendAR = 3.14159;
                            }
                            else
                            {
                                // 2·atan(x/√(1 − x²)) with x = C/(2R) is 2·asin(x). Example: R =
                                // 10 and C = 12 give x = 0.6, BendAR ≈ 1.2870, BendA = 73.7, L =
                                // 12.87 → 12.9 and S = 2.
                                BendAR = 2 * Math.Atan(BendC / (2 * BendR) / Math.Sqrt(-BendC / (2 * BendR) * BendC / (2 * BendR) + 1));
                            }

                            BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                            textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                            BendL = BendAR * BendR;
                            BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                            textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                            BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                            BendS = Math.Round(Convert.ToInt32(BendS * 100) / 100.0, 2);

                            textEditS.Text = Resources.res3 + BendS;

                            textEditL.ReadOnly = true;
                            textEditR.ReadOnly = true;
                            textEditA.ReadOnly = true;
                            textEditC.ReadOnly = true;
                            textEditS.ReadOnly = true;

                            CmdCalculate.Visible = true;
                            CmdSegInsert.Visible = true; 
                        }
                        else
                        {
                            if (BendS > 0)
                            {
                                // (R − S)/R is the cosine of the half angle. Below zero means S >
                                // R, which is past 180 degrees.
                                if ((BendR - BendS) / BendR < 0)
                                {
                                    DisplayWideAngleMessageBox(Resources.MsgCap243J);
                                    BendR = 0;
                                    textEditR.Text = string.Empty;
                                    return;
                                }

                                // Below cos 45° ≈ 0.7071 the angle is over 90 degrees.
                                if ((BendR - BendS) / BendR < 0.7071067)
                                {
                                    DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                                }

                                // With k = cos h, 4·atan(√(1 − k²)/(1 + k)) equals 2h by the
                                // half-angle tangent identity. Example: R = 10 and S = 2 give k =
                                // 0.8 and 4·atan(0.6/1.8) ≈ 1.2870, so BendA = 73.7.
                                BendAR = 4 * Math.Atan(Math.Sqrt(1 - Math.Pow((BendR - BendS) / BendR, 2)) / (1 + (BendR - BendS) / BendR));
                                BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                                textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                                BendL = BendAR * BendR;
                                BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                                textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                                BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                                BendC = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 2);

                                textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                                textEditL.ReadOnly = true;
                                textEditR.ReadOnly = true;
                                textEditA.ReadOnly = true;
                                textEditC.ReadOnly = true;
                                textEditS.ReadOnly = true;

                                CmdCalculate.Visible = true;
                                CmdSegInsert.Visible = true; 
                            }
                        }
                    }
                }
            }

            if ((BendL > 0 & BendR > 0 & BendA > 0) & (BendC > 0 & BendS > 0))
            {
                galleryControlBendTypes.Enabled = true;
                galleryControlBendTypes.Focus();
            }
        }

        /// <summary>
        /// Range-checks and stores the radius from the text without solving. It rounds to two
        /// places, not to tenths as textEditR_KeyPress does.
        /// </summary>
        private void textEditR_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double enteredValue;
            
            enteredText = textEditR.Text;
            if (enteredText == string.Empty) {
                return;
            } else {
                enteredValue = Convert.ToDouble(enteredText);
                if (enteredValue <= 0 | enteredValue >= 5000) {
                    DisplayWideAngleMessageBox(PullPlanner.Properties.Resources.MsgCap243A);
                    textEditR.Text = string.Empty;
                    return;
                }

                BendR = System.Math.Round(enteredValue, 2);
                textEditR.Text = PullPlanner.Properties.Resources.res3 + Convert.ToString(BendR);
            }
        }

        /// <summary>
        /// Commits an angle on Enter or Tab, or from textEditA_Leave, and solves with arc, radius,
        /// chord or rise. Derived values here are rounded with Math.Round to two places, or not at
        /// all, instead of the tenths and hundredths used by the other handlers.
        /// </summary>
        private void textEditA_KeyPress(object sender, KeyPressEventArgs e)
        {
            double enteredValue;

            if (e.KeyChar == '\r' | e.KeyChar == '\t')
            {
                enteredText = textEditA.Text;
                if (enteredText == string.Empty)
                    return;
                
                // Rounding happens before the range check, so 180.004 becomes 180 and is accepted.
                enteredValue = Math.Round(Convert.ToDouble(enteredText), 2);
                if(enteredValue <= 0 | enteredValue > 180)
                {
                    DisplayWideAngleMessageBox(Resources.MsgCap243C);
                    textEditA.Text = string.Empty;
                    return;
                }

                // Over 90 degrees the user is warned of a split, but solving continues.
                if (enteredValue > 90)
                    DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);

                BendA  = enteredValue;
                // Example: A = 90 gives BendAR = 1.570795.
                BendAR = BendA * 3.14159 / 180;
                textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                if (BendL > 0)
                {
                    // R is L/BendAR and C below it is left unrounded, so both editors show the
                    // full double.
                    BendR = BendL / BendAR;
                    textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                    BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                    textEditC.Text = Resources.res3 + Convert.ToString(BendC);
                    BendS = Math.Round(BendR - Math.Cos(BendAR / 2) * BendR, 2);
                    textEditS.Text = Resources.res3 + BendS;
                    textEditL.ReadOnly = true;
                    textEditR.ReadOnly = true;
                    textEditA.ReadOnly = true;
                    textEditC.ReadOnly = true;
                    textEditS.ReadOnly = true;
                    CmdCalculate.Visible = true;
                    CmdSegInsert.Visible = true; 
                }
                else
                {
                    if (BendR > 0)
                    {
                        // L = R·BendAR is left unrounded.
                        BendL = BendR * BendAR;
                        
                        textEditL.Text = Resources.res3 + Convert.ToString(BendL);
                        BendC = Math.Round(2 * Math.Sin(BendAR / 2) * BendR, 2);

                        textEditC.Text = Resources.res3 + Convert.ToString(BendC);
                        BendS = Math.Round(BendR - Math.Cos(BendAR / 2) * BendR, 2);

                        textEditS.Text = Resources.res3 + BendS;

                        textEditL.ReadOnly = true;
                        textEditR.ReadOnly = true;
                        textEditA.ReadOnly = true;
                        textEditC.ReadOnly = true;
                        textEditS.ReadOnly = true;

                        CmdCalculate.Visible = true;
                        CmdSegInsert.Visible = true; 
                    }
                    else
                    {
                        if (BendC > 0)
                        {
                            // R = C/(2·sin(A/2)). Example: C = 12 and A = 73.74 give sin ≈ 0.6 and
                            // R ≈ 10.
                            BendR = Math.Round(BendC / (2 * Math.Sin(BendAR / 2)), 2);

                            textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                            BendL = Math.Round(BendAR * BendR, 2);

                            textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                            BendS = Math.Round(BendR - Math.Cos(BendAR / 2) * BendR, 2);

                            textEditS.Text = Resources.res3 + BendS;

                            textEditL.ReadOnly = true;
                            textEditR.ReadOnly = true;
                            textEditA.ReadOnly = true;
                            textEditC.ReadOnly = true;
                            textEditS.ReadOnly = true;

                            CmdCalculate.Visible = true;
                            CmdSegInsert.Visible = true; 
                        }
                        else
                        {
                            if (BendS > 0)
                            {
                                // R = S/(1 − cos(A/2)). Example: S = 2 and A = 73.74 give 2/0.2 =
                                // 10.
                                BendR = Math.Round(BendS / (1 - Math.Cos(BendAR / 2)), 2);

                                textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                                BendL = Math.Round(BendR * BendAR, 2);

                                textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                                BendC = Math.Round(2 * Math.Sin(BendAR / 2) * BendR, 2);

                                textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                                textEditL.ReadOnly = true;
                                textEditR.ReadOnly = true;
                                textEditA.ReadOnly = true;
                                textEditC.ReadOnly = true;
                                textEditS.ReadOnly = true;

                                CmdCalculate.Visible = true;
                                CmdSegInsert.Visible = true; 
                            }
                        }
                    }
                }
            }

            if ((BendL > 0 & BendR > 0 & BendA > 0) & (BendC > 0 & BendS > 0))
            {
                galleryControlBendTypes.Enabled = true;
                galleryControlBendTypes.Focus();
            }
        }

        /// <summary>
        /// Stores the angle as typed, without the key handler's two-place rounding.
        /// </summary>
        private void textEditA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double enteredValue;
            enteredText = textEditA.Text;
            if (enteredText == string.Empty) {
                return;
            } else {
                enteredValue = Convert.ToDouble(enteredText);
                if (enteredValue <= 0 | enteredValue > 180) {
                    DisplayWideAngleMessageBox(PullPlanner.Properties.Resources.MsgCap243C);
                    textEditA.Text = string.Empty;
                } else {
                    BendA = enteredValue;
                    // Full precision: this runs after Leave has solved, and the chord and rise
                    // handlers solve from BendAR as it stands.
                    BendAR = BendA * 3.14159 / 180;
                    textEditA.Text = PullPlanner.Properties.Resources.res3 + Convert.ToString(BendA);
                }
            }
        }

        /// <summary>
        /// Commits a chord, with 0 &lt; C ≤ 10000 rounded to hundredths, and solves with arc,
        /// radius, angle or rise. When a check fails the other value, L or R, is cleared, except in
        /// the rise branch, which clears C.
        /// </summary>
        private void textEditC_KeyPress(object sender, KeyPressEventArgs e)
    {
        double enteredValue;

        if (e.KeyChar == '\r' | e.KeyChar == '\t')
        {
             enteredText = textEditC.Text;
             if (enteredText == string.Empty)
                return;
            
            enteredValue = Convert.ToDouble(enteredText);
            if (enteredValue <= 0 | enteredValue > 10000)
                {
                DisplayWideAngleMessageBox(Resources.MsgCap243H);
                    textEditC.Text = string.Empty;
                    return;
                }

            //convert to 2 places
            enteredValue = Convert.ToInt32(enteredValue * 100) / 100.0;

            BendC = enteredValue;
            textEditC.Text = Resources.res3 + Convert.ToString(BendC);

            // Arc branch. This is the same stepping search as the chord branch of
            // textEditL_KeyPress, solving sin(h)/h = C/L.
            if (BendL > 0)
            {
                if (BendC / BendL < 0.636619773)
                {
                     DisplayWideAngleMessageBox(Resources.MsgCap243J);
                     BendL = 0;
                    textEditL.Text = string.Empty;
                     return;
                }

                if (BendC / BendL < 0.9003163162)
                {
                     DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                }
                else
                {
                    if (BendC / BendL >= 1)
                    {
                        DisplayWideAngleMessageBox(Resources.MsgCap243D);
                        BendL = 0;
                        textEditL.Text = string.Empty;
                        return;
                    }

                }

                //first guess for half angle
                double halfAngle = 1.6;

                for (int k = 1; k <= 3000; k++)
                {
                    double EstimateFactor = Math.Sin(halfAngle) / halfAngle;
                    if (EstimateFactor < (BendC / BendL))
                    {
                        halfAngle = halfAngle - .001;
                    }
                    else
                    {
                        halfAngle = halfAngle + .001;

                        for (int i = 1; i <= 10000; i++)
                        {
                            EstimateFactor = Math.Sin(halfAngle) / halfAngle;
                            if (EstimateFactor < (BendC / BendL))
                            {
                                halfAngle = halfAngle - .0000001;
                            }
                            else
                            {
                                break; // exit loop we've got the angle in radians, now need degrees.
                            }
                        }
                        break;
                    }
                }
                BendAR = 2 * halfAngle;
                BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                BendR = BendL / BendAR;
                BendR = Math.Round(BendR, 2);

                textEditR.Text = BendR.ToString();
                BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                BendS = Math.Round(Convert.ToInt32(BendS * 100) / 100.0, 2);

                textEditS.Text = BendS.ToString();

                textEditL.ReadOnly = true;
                textEditR.ReadOnly = true;
                textEditA.ReadOnly = true;
                textEditC.ReadOnly = true;
                textEditS.ReadOnly = true;

                CmdCalculate.Visible = true;
                CmdSegInsert.Visible = true; 
            }
            else
            {
                // Radius branch. It uses the same asin form and half-circle case as the chord
                // branch of textEditR_KeyPress.
                if (BendR > 0)
                {
                    if (BendC > 2 * BendR)
                    {
                        DisplayWideAngleMessageBox(Resources.MsgCap243J);
                        BendR = 0;
                        textEditR.Text = string.Empty;
                        return;
                    }

                    if (BendC >= 1.41421356 * BendR)
                    {
                        DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                    }


                    if (BendC == 2 * BendR)
                    {
                        BendAR = 3.14159;
                    }
                    else
                    {
                        BendAR = 2 * Math.Atan(BendC / (2 * BendR) / Math.Sqrt(-BendC / (2 * BendR) * BendC / (2 * BendR) + 1));
                    }

                    BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);
                    textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                    BendL = BendAR * BendR;
                    BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                    textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                    BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                    BendS = Math.Round(Convert.ToInt32(BendS * 100) / 100.0, 2);
                    textEditS.Text = Resources.res3 + BendS;

                    textEditL.ReadOnly = true;
                    textEditR.ReadOnly = true;
                    textEditA.ReadOnly = true;
                    textEditC.ReadOnly = true;
                    textEditS.ReadOnly = true;
                    CmdCalculate.Visible = true;
                    CmdSegInsert.Visible = true; 
                }
                else
                {
                    // Angle branch. It divides by BendAR as the angle handlers stored it and does
                    // not rebuild it from BendA.
                    if (BendA > 0)
                    {
                        BendR = BendC / (2 * Math.Sin(BendAR / 2));
                        BendR = Math.Round(BendR, 2);

                        textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                        BendL = BendAR * BendR;
                        BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                        textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                        BendS = BendR - Math.Cos(BendAR / 2) * BendR;
                        BendS = Math.Round(Convert.ToInt32(BendS * 100) / 100.0, 2);

                        textEditS.Text = Resources.res3 + BendS;

                        textEditL.ReadOnly = true;
                        textEditR.ReadOnly = true;
                        textEditA.ReadOnly = true;
                        textEditC.ReadOnly = true;
                        textEditS.ReadOnly = true;

                        CmdCalculate.Visible = true;
                        CmdSegInsert.Visible = true; 
                    }
                    else
                    {
                        if (BendS > 0)
                        {
                            // A chord shorter than twice the rise is past a half circle, where C =
                            // 2S.
                            if (BendC < 2 * BendS)
                            {
                                DisplayWideAngleMessageBox(Resources.MsgCap243J);
                                BendC = 0;
                                textEditC.Text = string.Empty;
                                return;
                            }
                            // R = (C² + 4S²)/(8S), from (C/2)² + (R − S)² = R². Example: C = 12
                            // and S = 2 give 160/16 = 10.
                            BendR = (Math.Pow(BendC, 2) + 4 * Math.Pow(BendS, 2)) / (8 * BendS);
                            BendR = Math.Round(BendR, 2);

                            textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                            // Compares 2R with C to hundredths to catch a half circle, where the
                            // asin form below would divide by zero.
                            if (Convert.ToInt32(200 * BendR) / 100.0 == Convert.ToInt32(100 * BendC) / 100.0)
                            {
                                BendAR = 3.14159;
                            }
                            else
                            {
                                BendAR = 2 * Math.Atan(BendC / (2 * BendR) / Math.Sqrt(-BendC / (2 * BendR) * BendC / (2 * BendR) + 1));
                            }
                            BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                            textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                            BendL = BendAR * BendR;
                            BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                            textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                            textEditL.ReadOnly = true;
                            textEditR.ReadOnly = true;
                            textEditA.ReadOnly = true;
                            textEditC.ReadOnly = true;
                            textEditS.ReadOnly = true;

                            CmdCalculate.Visible = true;
                            CmdSegInsert.Visible = true; 
                        }
                    }

                }
            }

        }
        if ((BendL > 0 & BendR > 0 & BendA > 0) & (BendC > 0 & BendS > 0))
        {
            galleryControlBendTypes.Enabled = true;
            galleryControlBendTypes.Focus();
        }
    }


        /// <summary>
        /// Range-checks and stores the chord rounded to hundredths. It does no solving.
        /// </summary>
        private void textEditC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double enteredValue;
            enteredText = textEditC.Text;
            if (enteredText == string.Empty) {
                return;
            } else {
                enteredValue = Convert.ToDouble(enteredText);
                if (enteredValue <= 0 | enteredValue > 10000) {
                    DisplayWideAngleMessageBox(PullPlanner.Properties.Resources.MsgCap243H);
                    textEditC.Text = string.Empty;
                } else {
                    //convert to 2 places
                    enteredValue = System.Math.Round(Convert.ToInt32(enteredValue * 100) / 100.0, 2);
                    BendC = enteredValue;
                    textEditC.Text = PullPlanner.Properties.Resources.res3 + Convert.ToString(BendC);
                }
            }
        }

        /// <summary>
        /// Commits a rise, with 0 &lt; S ≤ 1464 stored unrounded, and solves with arc, radius,
        /// angle or chord.
        /// </summary>
        private void textEditS_KeyPress(object sender, KeyPressEventArgs e)
        {
            double enteredValue;

             if (e.KeyChar == '\r' | e.KeyChar == '\t')
             {
                enteredText = textEditS.Text;
                if (enteredText == string.Empty)
                    return;
                
                enteredValue = Convert.ToDouble(enteredText);
                if (enteredValue <= 0 | enteredValue > 1464)
                {
                     DisplayWideAngleMessageBox(Resources.MsgCap243I);
                     textEditS.Text = string.Empty;
                     return;
                }

                BendS = enteredValue;
                textEditS.Text = Resources.res3 + BendS;

                if (BendL > 0)
                {
                    // 2S/L above 2/pi is past 180 degrees. L is cleared.
                    if ((2 * BendS / BendL) > 0.63661978)
                    {
                         DisplayWideAngleMessageBox(Resources.MsgCap243J);
                         BendL = 0;
                        textEditL.Text = string.Empty;
                         return;
                    }

                    if ((2 * BendS / BendL) > 0.372923228)
                    {
                         DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                    }

                    //first guess for half angle
                    double halfAngle = 0.0000001;

                    // This is the same upward stepping search as the rise branch of
                    // textEditL_KeyPress.
                    for (int k = 1; k <= 3000; k++)
                    {
                        double EstimateFactor = (1 - Math.Cos(halfAngle)) / halfAngle;
                        if (EstimateFactor < (2 * BendS / BendL))
                        {
                            halfAngle = halfAngle + .001;
                        }
                        else
                        {
                            halfAngle = halfAngle - .001;

                            for (int i = 1; i <= 10000; i++)
                            {
                                EstimateFactor = (1 - Math.Cos(halfAngle)) / halfAngle;
                                if (EstimateFactor < (2 * BendS / BendL))
                                {
                                    halfAngle = halfAngle + .0000001;
                                }
                                else
                                {
                                    break; // exit loop we've got the angle in radians, now need degrees.
                                }
                            }
                            break;
                        }
                    }

                    BendAR = 2 * halfAngle;
                    BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);

                    textEditA.Text = Resources.res3 + Convert.ToString(BendA);
                    // R divides L by the unrounded BendAR rather than converting back from BendA.
                    BendR = BendL / BendAR;
                    BendR = Math.Round(BendR, 2);

                    textEditR.Text = BendR.ToString();
                    BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                    BendC = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 2);

                    textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                    textEditL.ReadOnly = true;
                    textEditR.ReadOnly = true;
                    textEditA.ReadOnly = true;
                    textEditC.ReadOnly = true;
                    textEditS.ReadOnly = true;
                    CmdCalculate.Visible = true;
                    CmdSegInsert.Visible = true; 
                }
                else
                {
                    if (BendR > 0)
                    {
                        // These are the same cosine checks as the rise branch of
                        // textEditR_KeyPress.
                        if ((BendR - BendS) / BendR < 0)
                        {
                            DisplayWideAngleMessageBox(Resources.MsgCap243J);
                            BendR = 0;
                            textEditR.Text = string.Empty;
                            return;
                        }

                        if ((BendR - BendS) / BendR < 0.7071067)
                        {
                            DisplayWideAngleMessageBox(Resources.Wide_Angle_Split_Text);
                        }

                        BendAR = 4 * Math.Atan(Math.Sqrt(1 - Math.Pow((BendR - BendS) / BendR, 2)) / (1 + (BendR - BendS) / BendR));
                        BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);
                        textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                        BendL = BendAR * BendR;
                        BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                        textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                        BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                        // Rounding to three places after rounding to hundredths leaves the
                        // hundredths value unchanged.
                        BendC = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 3);

                        textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                        textEditL.ReadOnly = true;
                        textEditR.ReadOnly = true;
                        textEditA.ReadOnly = true;
                        textEditC.ReadOnly = true;
                        textEditS.ReadOnly = true;
                        CmdCalculate.Visible = true;
                        CmdSegInsert.Visible = true; 
                    }
                    else
                    {
                        if (BendA > 0)
                        {
                            // R = S/(1 − cos(A/2)) with the stored BendAR.
                            BendR = BendS / (1 - Math.Cos(BendAR / 2));
                            BendR = Math.Round(BendR, 2);

                            textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                            BendL = BendR * BendAR;
                            BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                            textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                            BendC = 2 * Math.Sin(BendAR / 2) * BendR;
                            BendC = Math.Round(Convert.ToInt32(BendC * 100) / 100.0, 2);

                            textEditC.Text = Resources.res3 + Convert.ToString(BendC);

                            textEditL.ReadOnly = true;
                            textEditR.ReadOnly = true;
                            textEditA.ReadOnly = true;
                            textEditC.ReadOnly = true;
                            textEditS.ReadOnly = true;

                            CmdCalculate.Visible = true;
                            CmdSegInsert.Visible = true; 
                        }
                        else
                        {
                            if (BendC > 0)
                            {
                                // A chord shorter than twice the rise is past a half circle. The
                                // rise just typed is cleared.
                                if (BendC < 2 * BendS)
                                {
                                    DisplayWideAngleMessageBox(Resources.MsgCap243J);
                                    BendS = 0;
                                    textEditS.Text = string.Empty;
                                    return;
                                }

                                // This is the same radius formula and half-circle test as the rise
                                // branch of textEditC_KeyPress.
                                BendR = (Math.Pow(BendC, 2) + 4 * Math.Pow(BendS, 2)) / (8 * BendS);
                                BendR = Math.Round(BendR, 2);

                                textEditR.Text = Resources.res3 + Convert.ToString(BendR);

                                if (Convert.ToInt32(200 * BendR) / 100.0 == Convert.ToInt32(100 * BendC) / 100.0)
                                {
                                    BendAR = 3.14159;
                                }
                                else
                                {
                                    BendAR = 2 * Math.Atan(BendC / (2 * BendR) / Math.Sqrt(-BendC / (2 * BendR) * BendC / (2 * BendR) + 1));
                                }

                                BendA = Math.Round(Convert.ToInt16((180 * BendAR / 3.14159) * 10) / 10.0, 2);
                                textEditA.Text = Resources.res3 + Convert.ToString(BendA);

                                BendL = BendAR * BendR;
                                BendL = Math.Round(Convert.ToInt32(BendL * 10) / 10.0, 2);

                                textEditL.Text = Resources.res3 + Convert.ToString(BendL);

                                textEditL.ReadOnly = true;
                                textEditR.ReadOnly = true;
                                textEditA.ReadOnly = true;
                                textEditC.ReadOnly = true;
                                textEditS.ReadOnly = true;

                                CmdCalculate.Visible = true;
                                CmdSegInsert.Visible = true; 
                            }
                        }

                    }
                }
            }
            if ((BendL > 0 & BendR > 0 & BendA > 0) & (BendC > 0 & BendS > 0))
            {
                galleryControlBendTypes.Enabled = true;
                galleryControlBendTypes.Focus();
            }
        }

        /// <summary>
        /// Stores the rise unrounded after the same range check as the key handler.
        /// </summary>
        private void textEditS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            enteredText = textEditS.Text;
            if (enteredText == string.Empty)
                return;
            
            double enteredValue = Convert.ToDouble(enteredText);
            if (enteredValue <= 0 | enteredValue > 1464)
            {
                DisplayWideAngleMessageBox(Resources.MsgCap243I);
                textEditS.Text = string.Empty;
            }
            else
            {
                BendS = enteredValue;
                textEditS.Text = Resources.res3 + BendS;
            }
        }

        /// <summary>
        /// Puts the message on a new line under the MsgCap243 caption. Every range and geometry
        /// message goes through here.
        /// </summary>
        private void DisplayWideAngleMessageBox(string message)
        {
            message = Environment.NewLine + message;
            MessageBox.Show(message, Resources.MsgCap243);
        }

        /// <summary>
        /// Only closes the form. The button's DialogResult is OK, and FormClosing can still cancel
        /// the close when no bend type is picked.
        /// </summary>
        private void CmdSegInsert_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears all five values and BendAR, unlocks the editors and hides the reset and insert
        /// buttons. Bend type and direction picks are kept.
        /// </summary>
        private void CmdCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                BendL = 0;
                BendR = 0;
                BendA = 0;
                BendC = 0;
                BendS = 0;
                BendAR = 0;
                textEditL.Text = "";
                textEditR.Text = "";
                textEditA.Text = "";
                textEditC.Text = "";
                textEditS.Text = "";
                textEditL.ReadOnly = false;
                textEditR.ReadOnly = false;
                textEditA.ReadOnly = false;
                textEditC.ReadOnly = false;
                textEditS.ReadOnly = false;
                CmdCalculate.Visible = false;
                CmdSegInsert.Visible = false;
            }
            catch (Exception ex)
            {
                // Only this one HResult shows a message. Any other exception is caught without
                // notice.
                if (ex.HResult == -2147467261)
                {
                    MessageBox.Show(Resources.Values_Second_Field);
                }
            }
        }

        /// <summary>
        /// True when all five values are positive. The Leave handlers stop solving once it holds.
        /// </summary>
        private bool frmfilled()
        {
            if (BendL > 0 && BendR > 0 && BendA > 0 && BendC > 0 && BendS > 0 && BendA > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Resets the values, sets captions, appends unit suffixes to the five editor labels and
        /// builds both galleries. The direction galleries stay hidden until a vertical type is
        /// picked.
        /// </summary>
        private void WideAngleCalc_Load(object sender, EventArgs e)
        {
            Cancelled = false;
            CmdCalculate_Click(sender, e);
            Label41.Text = Resources.MenuCap94;
            Label40.Text = Resources.LblCap81F;
            CmdCalculate.Text = Resources.BtnCap29A;
            CmdSegInsert.Text = Resources.BtnCap29B;
   
            // Any other string, including null, takes the else branch. Label37 gets InptCap40
            // either way.
            if (Units == "English")
            {
                // Text += appends to the designer caption, so each Load adds one suffix.
                Label35.Text += Resources.res3 + Resources.InptCap38;
                Label36.Text += Resources.res3 + Resources.InptCap38;
                Label37.Text += Resources.res3 + Resources.InptCap40;
                Label38.Text += Resources.res3 + Resources.InptCap38;
                Label39.Text += Resources.res3 + Resources.InptCap38;
            }
            else
            {
                Label35.Text += Resources.res3 + Resources.InptCap39;
                Label36.Text += Resources.res3 + Resources.InptCap39;
                Label37.Text += Resources.res3 + Resources.InptCap40;
                Label38.Text += Resources.res3 + Resources.InptCap39;
                Label39.Text += Resources.res3 + Resources.InptCap39;
            }

            // CreateGallery's settings replace the designer's 3 columns and 100×80 images for this
            // gallery.
            CreateGallery(galleryControlBendTypes, LoadGalleryBendType());
            CreateGallery(galleryControl, LoadGalleryGravitationalDirection());
            galleryControlBendTypes.Enabled = true;
            galleryControl.Visible = false;
            galleryControlBendDown.Visible = false;
            return;
        }

        /// <summary>
        /// Stores the picked value as BendType1. H hides the direction gallery and moves focus to
        /// Insert; VU and VD show it. A direction picked earlier stays in BendDirection1 after
        /// switching to H.
        /// </summary>
        private void galleryControlBendTypes_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            BendType1 = e.Item.Value.ToString();
            e.Item.Checked = true;
            switch (e.Item.Value.ToString())
            {
                case "H":
                    galleryControl.Visible = false;
                    CmdSegInsert.Focus();
                    break;
                case "VU":
                    galleryControl.Visible = true;
                    galleryControl.Focus();
                    break;
                case "VD":
                    galleryControl.Visible = true;
                    galleryControl.Focus();
                    break;
            }
        }

        /// <summary>
        /// Wired to both galleryControl and galleryControlBendDown.
        /// </summary>
        private void galleryControlUpDown_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            BendDirection1 = e.Item.Value.ToString(); //D or U  
            e.Item.Checked = true;
            CmdSegInsert.Focus();
        }

        /// <summary>
        /// Builds the three bend-type items. The ItemClick switch and FormClosing compare against
        /// their Value strings.
        /// </summary>
        private GalleryItemGroup LoadGalleryBendType()
        {
            GalleryItemGroup group = new GalleryItemGroup();
            group.Caption = Resources.Bend_Types;
            group.CaptionAlignment = GalleryItemGroupCaptionAlignment.Left;

            GalleryItem item1 = new GalleryItem();
            item1.Caption = Resources.Horizontal;
            item1.Image = Resources.Horizontal1;
            item1.Value = "H";

            GalleryItem item2 = new GalleryItem();
            item2.Caption = Resources.VerticalUp;
            item2.Image = Resources.VerticalUp1;
            item2.Value = "VU";

            GalleryItem item3 = new GalleryItem();
            item3.Caption = Resources.VerticalDown;
            item3.Image = Resources.VerticleDown;
            item3.Value = "VD";

            group.Items.AddRange(new GalleryItem[] { item1, item2, item3 });
            return group;
        }

        /// <summary>
        /// Builds the up and down items, whose Values become BendDirection1.
        /// </summary>
        private GalleryItemGroup LoadGalleryGravitationalDirection()
        {
            GalleryItemGroup group = new GalleryItemGroup();
            group.Caption = Resources.Gravitational_Direction_Exampl;

            GalleryItem item1 = new GalleryItem();
            item1.Caption = Resources.Up;
            item1.Image = Resources.UpImage;
            item1.Value = "U";

            GalleryItem item2 = new GalleryItem();
            item2.Caption = Resources.Down;
            item2.Image = Resources.DownImage;
            item2.Value = "D";

            group.Items.AddRange(new GalleryItem[] { item1, item2 });
            return group;
        }

        /// <summary>
        /// Adds the group and lays the items out in up to 5 columns and 3 rows, with 150×90 images
        /// and captions shown.
        /// </summary>
        private void CreateGallery(GalleryControl gc, GalleryItemGroup group)
        {

            gc.Gallery.Groups.Add(group);

            gc.Gallery.ImageSize = new Size(150, 90);

            gc.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.None;
            gc.Gallery.AutoFitColumns = true;
            gc.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            gc.Gallery.ColumnCount = 5;
            gc.Gallery.RowCount = 3;

            gc.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            gc.Gallery.ShowItemText = true;
            gc.Text = string.Empty;
        }

        /// <summary>
        /// Sets Cancelled first so FormClosing skips the bend-type checks and the split.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            Close();
        }

        /// <summary>
        /// Runs the field's KeyPress solve with a synthetic Enter, so moving focus away commits the
        /// value. Validating follows.
        /// </summary>
        private void textEditS_Leave(object sender, System.EventArgs e)
        {
            if (!frmfilled())
            {
                // Once the form is filled the editors are read-only, so leaving needs no new
                // solve.
                textEditS_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>
        /// Same as textEditS_Leave, for the arc length.
        /// </summary>
        private void textEditL_Leave(object sender, System.EventArgs e)
        {
            if (!frmfilled())
            {
                textEditL_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>
        /// Same as textEditS_Leave, for the radius.
        /// </summary>
        private void textEditR_Leave(object sender, System.EventArgs e)
        {
            if (!frmfilled())
            {
                textEditR_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>
        /// Same as textEditS_Leave, for the angle.
        /// </summary>
        private void textEditA_Leave(object sender, System.EventArgs e)
        {
            if (!frmfilled())
            {
                textEditA_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>
        /// Same as textEditS_Leave, for the chord.
        /// </summary>
        private void textEditC_Leave(object sender, System.EventArgs e)
        {
            if (!frmfilled())
            {
                textEditC_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>
        /// Unless Cancelled, it blocks closing until a bend type is picked, plus a direction for VU
        /// or VD. It then rebuilds R and splits the angle. Both Escape in textEditL and the Insert
        /// button come through these checks.
        /// </summary>
        private void WideAngleCalc_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Cancelled)
            {
                // A missing direction becomes "--", which H accepts and VU or VD reject.
                if (BendDirection1 == null) BendDirection1 = "--";
                if (BendType1 == null)
                {
                    MessageBox.Show(Resources.Have_to_highlight_Bend_Type);
                    e.Cancel = true;
                }
                else if (BendDirection1 == "--" && (BendType1 == "VD" || BendType1 == "VU"))
                {
                    MessageBox.Show(Resources.Have_to_highlight_Bend_Type);
                    e.Cancel = true;
                }
                else
                {

                    BendA2 = 0;
                    // R is rebuilt from the rounded degrees. Example: L = 12.9 and A = 73.7 give
                    // BendAR ≈ 1.2863 and R = 10.03.
                    BendAR = BendA * 3.14159 / 180;
                    BendR = Math.Round(BendL / BendAR, 2);

                    // Above 90, this moves the type and direction to the second segment and makes
                    // the first H with "--". The BendA block below then sets BendA1, BendA2,
                    // BendType2 and BendDirection2 again.
                    if (BendA3 > 90)
                    {
                        BendA1 = 90;
                        BendA2 = BendA3 - 90;
                        BendType2 = BendType1;
                        BendType1 = "H";
                        BendDirection2 = BendDirection1;
                        BendDirection1 = "--";
                    }
                    else
                    {
                        BendA1 = BendA3;
                        BendA2 = 0;
                        BendDirection2 = "";
                        BendType2 = "";
                    }

                    // Example: BendA = 120 gives BendA1 = 90, BendA2 = 30, a second segment H with
                    // "--", and BendA cut to 90 below. At 90 or less, BendA2 is 0 and the second
                    // type and direction are empty.
                    if (BendA > 90)
                    {
                        BendA1 = 90;
                        BendA2 = BendA - 90;
                        BendType2 = "H";
                        BendDirection2 = "--";
                    }
                    else
                    {
                        BendA1 = BendA;
                        BendA2 = 0;
                        BendDirection2 = "";
                        BendType2 = "";
                    }

                    if (BendA2 > 0)
                    {
                        BendA = BendA1;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when managed resources are being released, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources and wires each editor's KeyPress, Leave
        /// and Validating handlers, the button clicks, one ItemClick handler for both direction
        /// galleries, and Load and FormClosing. CmdSegInsert carries DialogResult.OK, and
        /// buttonCancel is the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WideAngleCalc));
            this.textEditL = new DevExpress.XtraEditors.TextEdit();
            this.textEditR = new DevExpress.XtraEditors.TextEdit();
            this.textEditA = new DevExpress.XtraEditors.TextEdit();
            this.textEditC = new DevExpress.XtraEditors.TextEdit();
            this.textEditS = new DevExpress.XtraEditors.TextEdit();
            this.buttonCancel = new Button();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Label36 = new Label();
            this.Label35 = new Label();
            this.Label37 = new Label();
            this.Label38 = new Label();
            this.Label39 = new Label();
            this.Label40 = new Label();
            this.CmdSegInsert = new Button();
            this.CmdCalculate = new Button();
            this.Label41 = new Label();
            this.Image17 = new PictureBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.galleryControl = new GalleryControl();
            this.galleryControlClient2 = new GalleryControlClient();
            this.galleryControlBendDown = new GalleryControl();
            this.galleryControlClient4 = new GalleryControlClient();
            this.galleryControlBendTypes = new GalleryControl();
            this.galleryControlClient1 = new GalleryControlClient();
            ((ISupportInitialize)this.textEditL.Properties).BeginInit();
            ((ISupportInitialize)this.textEditR.Properties).BeginInit();
            ((ISupportInitialize)this.textEditA.Properties).BeginInit();
            ((ISupportInitialize)this.textEditC.Properties).BeginInit();
            ((ISupportInitialize)this.textEditS.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.Image17).BeginInit();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.galleryControl).BeginInit();
            this.galleryControl.SuspendLayout();
            ((ISupportInitialize)this.galleryControlBendDown).BeginInit();
            this.galleryControlBendDown.SuspendLayout();
            ((ISupportInitialize)this.galleryControlBendTypes).BeginInit();
            this.galleryControlBendTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEditL
            // 
            resources.ApplyResources(this.textEditL, "textEditL");
            this.textEditL.Name = "textEditL";
            this.textEditL.Properties.AccessibleDescription = resources.GetString("textEditL.Properties.AccessibleDescription");
            this.textEditL.Properties.AccessibleName = resources.GetString("textEditL.Properties.AccessibleName");
            this.textEditL.Properties.AutoHeight = (bool)resources.GetObject("textEditL.Properties.AutoHeight");
            this.textEditL.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("textEditL.Properties.Mask.AutoComplete");
            this.textEditL.Properties.Mask.BeepOnError = (bool)resources.GetObject("textEditL.Properties.Mask.BeepOnError");
            this.textEditL.Properties.Mask.EditMask = resources.GetString("textEditL.Properties.Mask.EditMask");
            this.textEditL.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("textEditL.Properties.Mask.IgnoreMaskBlank");
            this.textEditL.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditL.Properties.Mask.MaskType");
            this.textEditL.Properties.Mask.PlaceHolder = (char)resources.GetObject("textEditL.Properties.Mask.PlaceHolder");
            this.textEditL.Properties.Mask.SaveLiteral = (bool)resources.GetObject("textEditL.Properties.Mask.SaveLiteral");
            this.textEditL.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("textEditL.Properties.Mask.ShowPlaceHolders");
            this.textEditL.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("textEditL.Properties.Mask.UseMaskAsDisplayFormat");
            this.textEditL.Properties.NullValuePrompt = resources.GetString("textEditL.Properties.NullValuePrompt");
            this.textEditL.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("textEditL.Properties.NullValuePromptShowForEmptyValue");
            this.textEditL.KeyPress += new KeyPressEventHandler(this.textEditL_KeyPress);
            this.textEditL.Leave += new EventHandler(this.textEditL_Leave);
            this.textEditL.Validating += new CancelEventHandler(this.textEditL_Validating);
            // 
            // textEditR
            // 
            resources.ApplyResources(this.textEditR, "textEditR");
            this.textEditR.Name = "textEditR";
            this.textEditR.Properties.AccessibleDescription = resources.GetString("textEditR.Properties.AccessibleDescription");
            this.textEditR.Properties.AccessibleName = resources.GetString("textEditR.Properties.AccessibleName");
            this.textEditR.Properties.AutoHeight = (bool)resources.GetObject("textEditR.Properties.AutoHeight");
            this.textEditR.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("textEditR.Properties.Mask.AutoComplete");
            this.textEditR.Properties.Mask.BeepOnError = (bool)resources.GetObject("textEditR.Properties.Mask.BeepOnError");
            this.textEditR.Properties.Mask.EditMask = resources.GetString("textEditR.Properties.Mask.EditMask");
            this.textEditR.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("textEditR.Properties.Mask.IgnoreMaskBlank");
            this.textEditR.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditR.Properties.Mask.MaskType");
            this.textEditR.Properties.Mask.PlaceHolder = (char)resources.GetObject("textEditR.Properties.Mask.PlaceHolder");
            this.textEditR.Properties.Mask.SaveLiteral = (bool)resources.GetObject("textEditR.Properties.Mask.SaveLiteral");
            this.textEditR.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("textEditR.Properties.Mask.ShowPlaceHolders");
            this.textEditR.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("textEditR.Properties.Mask.UseMaskAsDisplayFormat");
            this.textEditR.Properties.NullValuePrompt = resources.GetString("textEditR.Properties.NullValuePrompt");
            this.textEditR.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("textEditR.Properties.NullValuePromptShowForEmptyValue");
            this.textEditR.KeyPress += new KeyPressEventHandler(this.textEditR_KeyPress);
            this.textEditR.Leave += new EventHandler(this.textEditR_Leave);
            this.textEditR.Validating += new CancelEventHandler(this.textEditR_Validating);
            // 
            // textEditA
            // 
            resources.ApplyResources(this.textEditA, "textEditA");
            this.textEditA.Name = "textEditA";
            this.textEditA.Properties.AccessibleDescription = resources.GetString("textEditA.Properties.AccessibleDescription");
            this.textEditA.Properties.AccessibleName = resources.GetString("textEditA.Properties.AccessibleName");
            this.textEditA.Properties.AutoHeight = (bool)resources.GetObject("textEditA.Properties.AutoHeight");
            this.textEditA.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("textEditA.Properties.Mask.AutoComplete");
            this.textEditA.Properties.Mask.BeepOnError = (bool)resources.GetObject("textEditA.Properties.Mask.BeepOnError");
            this.textEditA.Properties.Mask.EditMask = resources.GetString("textEditA.Properties.Mask.EditMask");
            this.textEditA.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("textEditA.Properties.Mask.IgnoreMaskBlank");
            this.textEditA.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditA.Properties.Mask.MaskType");
            this.textEditA.Properties.Mask.PlaceHolder = (char)resources.GetObject("textEditA.Properties.Mask.PlaceHolder");
            this.textEditA.Properties.Mask.SaveLiteral = (bool)resources.GetObject("textEditA.Properties.Mask.SaveLiteral");
            this.textEditA.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("textEditA.Properties.Mask.ShowPlaceHolders");
            this.textEditA.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("textEditA.Properties.Mask.UseMaskAsDisplayFormat");
            this.textEditA.Properties.NullValuePrompt = resources.GetString("textEditA.Properties.NullValuePrompt");
            this.textEditA.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("textEditA.Properties.NullValuePromptShowForEmptyValue");
            this.textEditA.KeyPress += new KeyPressEventHandler(this.textEditA_KeyPress);
            this.textEditA.Leave += new EventHandler(this.textEditA_Leave);
            this.textEditA.Validating += new CancelEventHandler(this.textEditA_Validating);
            // 
            // textEditC
            // 
            resources.ApplyResources(this.textEditC, "textEditC");
            this.textEditC.Name = "textEditC";
            this.textEditC.Properties.AccessibleDescription = resources.GetString("textEditC.Properties.AccessibleDescription");
            this.textEditC.Properties.AccessibleName = resources.GetString("textEditC.Properties.AccessibleName");
            this.textEditC.Properties.AutoHeight = (bool)resources.GetObject("textEditC.Properties.AutoHeight");
            this.textEditC.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("textEditC.Properties.Mask.AutoComplete");
            this.textEditC.Properties.Mask.BeepOnError = (bool)resources.GetObject("textEditC.Properties.Mask.BeepOnError");
            this.textEditC.Properties.Mask.EditMask = resources.GetString("textEditC.Properties.Mask.EditMask");
            this.textEditC.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("textEditC.Properties.Mask.IgnoreMaskBlank");
            this.textEditC.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditC.Properties.Mask.MaskType");
            this.textEditC.Properties.Mask.PlaceHolder = (char)resources.GetObject("textEditC.Properties.Mask.PlaceHolder");
            this.textEditC.Properties.Mask.SaveLiteral = (bool)resources.GetObject("textEditC.Properties.Mask.SaveLiteral");
            this.textEditC.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("textEditC.Properties.Mask.ShowPlaceHolders");
            this.textEditC.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("textEditC.Properties.Mask.UseMaskAsDisplayFormat");
            this.textEditC.Properties.NullValuePrompt = resources.GetString("textEditC.Properties.NullValuePrompt");
            this.textEditC.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("textEditC.Properties.NullValuePromptShowForEmptyValue");
            this.textEditC.KeyPress += new KeyPressEventHandler(this.textEditC_KeyPress);
            this.textEditC.Leave += new EventHandler(this.textEditC_Leave);
            this.textEditC.Validating += new CancelEventHandler(this.textEditC_Validating);
            // 
            // textEditS
            // 
            resources.ApplyResources(this.textEditS, "textEditS");
            this.textEditS.Name = "textEditS";
            this.textEditS.Properties.AccessibleDescription = resources.GetString("textEditS.Properties.AccessibleDescription");
            this.textEditS.Properties.AccessibleName = resources.GetString("textEditS.Properties.AccessibleName");
            this.textEditS.Properties.AutoHeight = (bool)resources.GetObject("textEditS.Properties.AutoHeight");
            this.textEditS.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("textEditS.Properties.Mask.AutoComplete");
            this.textEditS.Properties.Mask.BeepOnError = (bool)resources.GetObject("textEditS.Properties.Mask.BeepOnError");
            this.textEditS.Properties.Mask.EditMask = resources.GetString("textEditS.Properties.Mask.EditMask");
            this.textEditS.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("textEditS.Properties.Mask.IgnoreMaskBlank");
            this.textEditS.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditS.Properties.Mask.MaskType");
            this.textEditS.Properties.Mask.PlaceHolder = (char)resources.GetObject("textEditS.Properties.Mask.PlaceHolder");
            this.textEditS.Properties.Mask.SaveLiteral = (bool)resources.GetObject("textEditS.Properties.Mask.SaveLiteral");
            this.textEditS.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("textEditS.Properties.Mask.ShowPlaceHolders");
            this.textEditS.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("textEditS.Properties.Mask.UseMaskAsDisplayFormat");
            this.textEditS.Properties.NullValuePrompt = resources.GetString("textEditS.Properties.NullValuePrompt");
            this.textEditS.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("textEditS.Properties.NullValuePromptShowForEmptyValue");
            this.textEditS.KeyPress += new KeyPressEventHandler(this.textEditS_KeyPress);
            this.textEditS.Leave += new EventHandler(this.textEditS_Leave);
            this.textEditS.Validating += new CancelEventHandler(this.textEditS_Validating);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackColor = SystemColors.Control;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.ForeColor = SystemColors.ControlText;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.Label36);
            this.panelControl1.Controls.Add(this.Label35);
            this.panelControl1.Controls.Add(this.Label37);
            this.panelControl1.Controls.Add(this.textEditS);
            this.panelControl1.Controls.Add(this.Label38);
            this.panelControl1.Controls.Add(this.textEditL);
            this.panelControl1.Controls.Add(this.textEditC);
            this.panelControl1.Controls.Add(this.textEditR);
            this.panelControl1.Controls.Add(this.Label39);
            this.panelControl1.Controls.Add(this.textEditA);
            this.panelControl1.Name = "panelControl1";
            // 
            // Label36
            // 
            resources.ApplyResources(this.Label36, "Label36");
            this.Label36.BackColor = SystemColors.Control;
            this.Label36.ForeColor = SystemColors.ControlText;
            this.Label36.Name = "Label36";
            // 
            // Label35
            // 
            resources.ApplyResources(this.Label35, "Label35");
            this.Label35.BackColor = SystemColors.Control;
            this.Label35.ForeColor = SystemColors.ControlText;
            this.Label35.Name = "Label35";
            // 
            // Label37
            // 
            resources.ApplyResources(this.Label37, "Label37");
            this.Label37.BackColor = SystemColors.Control;
            this.Label37.ForeColor = SystemColors.ControlText;
            this.Label37.Name = "Label37";
            // 
            // Label38
            // 
            resources.ApplyResources(this.Label38, "Label38");
            this.Label38.BackColor = SystemColors.Control;
            this.Label38.ForeColor = SystemColors.ControlText;
            this.Label38.Name = "Label38";
            // 
            // Label39
            // 
            resources.ApplyResources(this.Label39, "Label39");
            this.Label39.BackColor = SystemColors.Control;
            this.Label39.ForeColor = SystemColors.ControlText;
            this.Label39.Name = "Label39";
            // 
            // Label40
            // 
            resources.ApplyResources(this.Label40, "Label40");
            this.Label40.BackColor = SystemColors.Control;
            this.Label40.BorderStyle = BorderStyle.FixedSingle;
            this.Label40.ForeColor = SystemColors.ControlText;
            this.Label40.Name = "Label40";
            // 
            // CmdSegInsert
            // 
            resources.ApplyResources(this.CmdSegInsert, "CmdSegInsert");
            this.CmdSegInsert.BackColor = SystemColors.Control;
            this.CmdSegInsert.DialogResult = DialogResult.OK;
            this.CmdSegInsert.ForeColor = SystemColors.ControlText;
            this.CmdSegInsert.Name = "CmdSegInsert";
            this.CmdSegInsert.UseVisualStyleBackColor = false;
            this.CmdSegInsert.Click += new EventHandler(this.CmdSegInsert_Click);
            // 
            // CmdCalculate
            // 
            resources.ApplyResources(this.CmdCalculate, "CmdCalculate");
            this.CmdCalculate.BackColor = SystemColors.Control;
            this.CmdCalculate.ForeColor = SystemColors.ControlText;
            this.CmdCalculate.Name = "CmdCalculate";
            this.CmdCalculate.UseVisualStyleBackColor = false;
            this.CmdCalculate.Click += new EventHandler(this.CmdCalculate_Click);
            // 
            // Label41
            // 
            resources.ApplyResources(this.Label41, "Label41");
            this.Label41.BackColor = SystemColors.Control;
            this.Label41.ForeColor = SystemColors.ControlText;
            this.Label41.Name = "Label41";
            // 
            // Image17
            // 
            resources.ApplyResources(this.Image17, "Image17");
            this.Image17.BackColor = SystemColors.Control;
            this.Image17.Name = "Image17";
            this.Image17.TabStop = false;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.galleryControl);
            this.panelControl2.Controls.Add(this.galleryControlBendDown);
            this.panelControl2.Controls.Add(this.galleryControlBendTypes);
            this.panelControl2.Name = "panelControl2";
            // 
            // galleryControl
            // 
            resources.ApplyResources(this.galleryControl, "galleryControl");
            this.galleryControl.Controls.Add(this.galleryControlClient2);
            this.galleryControl.DesignGalleryGroupIndex = 0;
            this.galleryControl.DesignGalleryItemIndex = 0;
            this.galleryControl.Gallery.ItemClick += new GalleryItemClickEventHandler(this.galleryControlUpDown_Gallery_ItemClick);
            this.galleryControl.Name = "galleryControl";
            // 
            // galleryControlClient2
            // 
            resources.ApplyResources(this.galleryControlClient2, "galleryControlClient2");
            this.galleryControlClient2.GalleryControl = this.galleryControl;
            // 
            // galleryControlBendDown
            // 
            resources.ApplyResources(this.galleryControlBendDown, "galleryControlBendDown");
            this.galleryControlBendDown.Controls.Add(this.galleryControlClient4);
            this.galleryControlBendDown.DesignGalleryGroupIndex = 0;
            this.galleryControlBendDown.DesignGalleryItemIndex = 0;
            this.galleryControlBendDown.Gallery.ItemClick += new GalleryItemClickEventHandler(this.galleryControlUpDown_Gallery_ItemClick);
            this.galleryControlBendDown.Name = "galleryControlBendDown";
            // 
            // galleryControlClient4
            // 
            resources.ApplyResources(this.galleryControlClient4, "galleryControlClient4");
            this.galleryControlClient4.GalleryControl = this.galleryControlBendDown;
            // 
            // galleryControlBendTypes
            // 
            resources.ApplyResources(this.galleryControlBendTypes, "galleryControlBendTypes");
            this.galleryControlBendTypes.Controls.Add(this.galleryControlClient1);
            this.galleryControlBendTypes.DesignGalleryGroupIndex = 0;
            this.galleryControlBendTypes.DesignGalleryItemIndex = 0;
            this.galleryControlBendTypes.Gallery.ColumnCount = 3;
            this.galleryControlBendTypes.Gallery.ImageSize = new Size(100, 80);
            this.galleryControlBendTypes.Gallery.ShowItemText = true;
            this.galleryControlBendTypes.Gallery.ItemClick += new GalleryItemClickEventHandler(this.galleryControlBendTypes_Gallery_ItemClick);
            this.galleryControlBendTypes.Name = "galleryControlBendTypes";
            // 
            // galleryControlClient1
            // 
            resources.ApplyResources(this.galleryControlClient1, "galleryControlClient1");
            this.galleryControlClient1.GalleryControl = this.galleryControlBendTypes;
            // 
            // WideAngleCalc
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.Label40);
            this.Controls.Add(this.CmdSegInsert);
            this.Controls.Add(this.Image17);
            this.Controls.Add(this.CmdCalculate);
            this.Controls.Add(this.Label41);
            this.Name = "WideAngleCalc";
            this.FormClosing += new FormClosingEventHandler(this.WideAngleCalc_FormClosing);
            this.Load += new EventHandler(this.WideAngleCalc_Load);
            ((ISupportInitialize)this.textEditL.Properties).EndInit();
            ((ISupportInitialize)this.textEditR.Properties).EndInit();
            ((ISupportInitialize)this.textEditA.Properties).EndInit();
            ((ISupportInitialize)this.textEditC.Properties).EndInit();
            ((ISupportInitialize)this.textEditS.Properties).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.Image17).EndInit();
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.galleryControl).EndInit();
            this.galleryControl.ResumeLayout(false);
            ((ISupportInitialize)this.galleryControlBendDown).EndInit();
            this.galleryControlBendDown.ResumeLayout(false);
            ((ISupportInitialize)this.galleryControlBendTypes).EndInit();
            this.galleryControlBendTypes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
