/*
 * Exercises the wide-angle bend calculator by showing it in English units and calling its
 * key-press, validation, gallery and closing handlers through reflection. A bend is given by two
 * of the L, R, A, C and S values, and the tests check the other values the form solves and their
 * rounding. Closing with a bend type set either keeps the bend whole or splits one over 90 degrees
 * into two parts; without a complete choice, closing is refused with a message box.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using PullPlanner.View;
using Xunit;

namespace PullPlanner.Tests
{
    /// <summary>The wide-angle bend calculator, shown under Xvfb and driven through its own handlers.</summary>
    public class WideAngleCalcTests
    {
        /// <summary>
        /// Reaches the private designer fields and handlers whatever their access.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static WideAngleCalc Open()
        {
            var f = new WideAngleCalc("English");
            f.Show();
            return f;
        }

        private static void Done(WideAngleCalc f) { f.Cancelled = true; f.Dispose(); }

        private static T Get<T>(WideAngleCalc f, string name) => (T)typeof(WideAngleCalc).GetField(name, Any).GetValue(f);
        /// <summary>
        /// Handlers receive a null sender and the given event args.
        /// </summary>
        private static void Call(WideAngleCalc f, string handler, object e) => typeof(WideAngleCalc).GetMethod(handler, Any).Invoke(f, new[] { null, e });

        /// <summary>Types a value and presses Enter in one of the L, R, A, C, S boxes.</summary>
        private static void Enter(WideAngleCalc f, string box, string value)
        {
            Get<TextEdit>(f, "textEdit" + box).Text = value;
            // '\r' is the character an Enter key press delivers to a KeyPress handler.
            Call(f, "textEdit" + box + "_KeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>Types a value and leaves the box without Enter: only its Validating handler runs.</summary>
        private static void Validate(WideAngleCalc f, string box, string value)
        {
            Get<TextEdit>(f, "textEdit" + box).Text = value;
            Call(f, "textEdit" + box + "_Validating", new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Clicks the first-group item whose Value equals the given code, as a user's click would.
        /// </summary>
        private static void Pick(WideAngleCalc f, string gallery, string value) =>
            Get<GalleryControl>(f, gallery).Gallery.PerformItemClick(Get<GalleryControl>(f, gallery).Gallery.Groups[0].Items.First(i => (string)i.Value == value));

        private static FormClosingEventArgs Closing(WideAngleCalc f)
        {
            var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // The handler is called directly, so Cancel on the returned args shows whether closing
            // was refused.
            Call(f, "WideAngleCalc_FormClosing", e);
            return e;
        }

        [Fact]
        public void SolvesABendFromArcLengthAndRadius()
        {
            var f = Open();
            Enter(f, "L", "10");
            // L = 10 and R = 10 make a one-radian bend: A = 57.3°, C = 2 × 10 × sin 0.5 = 9.59,
            // and S = 10 × (1 − cos 0.5) = 1.22.
            Enter(f, "R", "10");

            Assert.Equal(57.3, f.BendA);
            Assert.Equal(9.59, f.BendC);
            Assert.Equal(1.22, f.BendS);
            Assert.Equal("57.3", Get<TextEdit>(f, "textEditA").Text);
            // The insert command appears once a bend is solved.
            Assert.True(f.CmdSegInsert.Visible);
            Done(f);
        }

        [Fact]
        public void SolvesABendFromArcLengthAndChordBySearch()
        {
            var f = Open();
            Enter(f, "C", "9.59");
            // With C already entered, the Enter in L completes the pair, so the form solves from
            // chord and arc length.
            Enter(f, "L", "10");

            // sin(h)/h = 9.59/10 gives h = 0.49908 rad, a 57.2 degree bend of radius 10/0.99817.
            Assert.Equal(57.2, f.BendA);
            Assert.Equal(10.02, f.BendR);
            Assert.Equal(1.22, f.BendS);
            Done(f);
        }

        /// <summary>Leaving the angle box solves (Leave) and then validates it; the chord typed next must
        /// be solved from the exact angle. 5 degrees and a 10 chord give R = 10 / (2 sin 2.5°) = 114.6.</summary>
        [Fact]
        public void AngleThenChordSolvesFromTheExactAngle()
        {
            var f = Open();
            Enter(f, "A", "5");
            Validate(f, "A", "5");
            Enter(f, "C", "10");

            // Compared to one decimal place.
            Assert.Equal(114.6, f.BendR, 1);
            Done(f);
        }

        [Fact]
        public void SplitsABendOver90DegreesIntoTwo()
        {
            var f = Open();
            // R = 20 / (120° = 2.094 rad) = 9.55.
            Validate(f, "A", "120");
            Validate(f, "L", "20");
            Pick(f, "galleryControlBendTypes", "H");

            // Closing accepts the 120° bend and splits it into 90° and 30°, both H with direction
            // --, and BendA reports the first part.
            Assert.False(Closing(f).Cancel);
            Assert.Equal(90, f.BendA);
            Assert.Equal(90, f.BendA1);
            Assert.Equal(30, f.BendA2);
            Assert.Equal(9.55, f.BendR);
            Assert.Equal(("H", "--", "H", "--"), (f.BendType1, f.BendDirection1, f.BendType2, f.BendDirection2));
            Done(f);
        }

        [Fact]
        public void KeepsAVerticalBendOf90OrLessWhole()
        {
            var f = Open();
            Enter(f, "L", "10");
            Enter(f, "R", "10");
            // Picking a vertical type makes the direction gallery visible, and D is chosen there.
            Pick(f, "galleryControlBendTypes", "VU");
            Assert.True(Get<GalleryControl>(f, "galleryControl").Visible);
            Pick(f, "galleryControl", "D");

            Assert.False(Closing(f).Cancel);
            // At 57.3° the bend stays whole, so the second part has angle 0 and no type.
            Assert.Equal((57.3, 0d), (f.BendA1, f.BendA2));
            Assert.Equal(("VU", "D", ""), (f.BendType1, f.BendDirection1, f.BendType2));
            Done(f);
        }

        /// <summary>
        /// The refusal shows a message box, which a timer answers on the test's own thread.
        /// </summary>
        [Fact]
        public void WontCloseWithoutABendType()
        {
            var f = Open();
            Enter(f, "L", "10");
            Enter(f, "R", "10");
            int answered = 0;
            // Each tick closes every form other than the calculator and counts it; it runs inside
            // the message box's modal loop on this thread.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x != f).ToList()) { answered++; box.Close(); }
            };
            timer.Start();

            // The first close is refused because no bend type has been picked.
            var e1 = Closing(f);
            Pick(f, "galleryControlBendTypes", "VD");
            // Even after VD is picked, closing is refused again and a second message box is
            // answered.
            var e2 = Closing(f);
            timer.Dispose();

            Assert.True(e1.Cancel);
            Assert.True(e2.Cancel);
            Assert.Equal(2, answered);
            Done(f);
        }
    }
}
