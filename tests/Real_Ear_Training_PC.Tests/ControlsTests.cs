/*
 * Tests the keyboard controls and the bar chart: key numbering and hit-testing, keys played
 * through the mouse handlers as seen in the player stub's printed lines, the small strip moving
 * the visible range, and the chart's bar list. Every keyboard test restores START_WITH and
 * DISPLAY_COUNT in finally.
 */
using System.ComponentModel;
using System.Drawing;
using Xunit;

namespace Real_Ear_Training_PC.Tests
{
    /// <summary>
    /// The keyboard views read and write GlobalVars, so their tests share one class and run one
    /// after another; each puts the values it changes back.
    /// </summary>
    public class KeyboardControlsTests
    {
        [Fact]
        public void KeyboardViewFindsWhiteAndBlackKeysFromTheVisibleStart()
        {
            float start = GlobalVars.START_WITH;
            int display = GlobalVars.DISPLAY_COUNT;
            try
            {
                // White keys count from A0 = 0, so white 23 is C4 (key 39), 28 is A4 (48) and 51,
                // the last, is C8 (87). Black keys count the same way: 0 is A#0 (1), 16 is C#4
                // (40) and 35 is A#7 (85).
                Assert.Equal((39, 48, 87), (Cmp_FM_KeyboardView.WhiteKeyNumber(23), Cmp_FM_KeyboardView.WhiteKeyNumber(28), Cmp_FM_KeyboardView.WhiteKeyNumber(51)));
                Assert.Equal((1, 40, 85), (Cmp_FM_KeyboardView.BlackKeyNumber(0), Cmp_FM_KeyboardView.BlackKeyNumber(16), Cmp_FM_KeyboardView.BlackKeyNumber(35)));
                GlobalVars.DISPLAY_COUNT = 14;
                GlobalVars.START_WITH = 23;
                // 14 white keys of 100 pixels from C4; black keys cover the top 62%.
                Cmp_FM_KeyboardView view = new Cmp_FM_KeyboardView { Size = new Size(1400, 300) };
                // Black keys reach down to 186 of 300 pixels, so y 280 hits only white keys, and x
                // 50, mid C4, has no black key even at y 50.
                Assert.Equal(39, view.KeyAt(50, 280));
                Assert.Equal(39, view.KeyAt(50, 50));
                Assert.Equal(40, view.KeyAt(100, 50));
                Assert.Equal(41, view.KeyAt(100, 280));
                Assert.Equal(-1, view.KeyAt(1400, 280));
                GlobalVars.START_WITH = 28;
                // The view keeps the start it had when built, so the new START_WITH counts only
                // after Recreate, which puts A4 at the left edge.
                Assert.Equal(39, view.KeyAt(50, 280));
                view.Recreate();
                Assert.Equal(48, view.KeyAt(50, 280));
                Assert.Equal(49, view.KeyAt(100, 50));
            }
            finally
            {
                GlobalVars.START_WITH = start;
                GlobalVars.DISPLAY_COUNT = display;
            }
        }

        [Fact]
        public void PressingAndReleasingAKeyPlaysAndStopsIt()
        {
            float start = GlobalVars.START_WITH;
            int display = GlobalVars.DISPLAY_COUNT;
            string text;
            try
            {
                GlobalVars.DISPLAY_COUNT = 14;
                GlobalVars.START_WITH = 28;
                Cmp_FM_KeyboardView view = new Cmp_FM_KeyboardView { Size = new Size(1400, 300) };
                text = Screens.Output(() =>
                {
                    Screens.Mouse(view, "OnMouseDown", 50, 280);
                    Screens.Mouse(view, "OnMouseUp", 50, 280);
                    Screens.Mouse(view, "OnMouseDown", 100, 50);
                    // x 300 lies on D5, yet the assertions expect key 49, the key pressed, to
                    // stop.
                    Screens.Mouse(view, "OnMouseUp", 300, 280);
                });
            }
            finally
            {
                GlobalVars.START_WITH = start;
                GlobalVars.DISPLAY_COUNT = display;
            }
            // The assertions come after the finally, so the globals are restored before any of
            // them can fail.
            Assert.Contains("FM_ScorePlayer: key down 48 A4", text);
            Assert.Contains("FM_ScorePlayer: key up 48 A4", text);
            Assert.Contains("FM_ScorePlayer: key down 49 A#4", text);
            Assert.Contains("FM_ScorePlayer: key up 49 A#4", text);
        }

        [Fact]
        public void StripCentresTheRangeOnTheMouseWithinTheKeyboardAndMovesTheMainView()
        {
            float start = GlobalVars.START_WITH;
            int display = GlobalVars.DISPLAY_COUNT;
            try
            {
                GlobalVars.DISPLAY_COUNT = 14;
                GlobalVars.START_WITH = 16;
                Cmp_FM_KeyboardView view = new Cmp_FM_KeyboardView { Size = new Size(1400, 300) };
                // 52 white keys of 10 pixels.
                Cmp_FM_KeyboardViewSmall strip = new Cmp_FM_KeyboardViewSmall { Size = new Size(520, 40), MainKeyboard = view };
                // The strip holds 52 white keys of 10 pixels. Centring 14 keys on x 3 would start
                // left of the keyboard, so the start is held at 0. x 519 holds it at 38, the last
                // start that still shows 14 keys.
                Screens.Mouse(strip, "OnMouseDown", 3, 20);
                Assert.Equal(0f, GlobalVars.START_WITH);
                Screens.Mouse(strip, "OnMouseMove", 519, 20);
                Assert.Equal(38f, GlobalVars.START_WITH);
                // x 356 is 35.6 keys in, near the middle of the 14 keys from 29.
                Screens.Mouse(strip, "OnMouseMove", 356, 20);
                Assert.Equal(29f, GlobalVars.START_WITH);
                // The main view follows the strip without Recreate being called here.
                Assert.Equal(Cmp_FM_KeyboardView.WhiteKeyNumber(29), view.KeyAt(50, 280));
            }
            finally
            {
                GlobalVars.START_WITH = start;
                GlobalVars.DISPLAY_COUNT = display;
                // SaveVariables runs after the restore, so it stores the original values, not
                // those the strip set.
                GlobalVars.SaveVariables();
            }
        }
    }

    public class BarChartControlsTests
    {
        [Fact]
        public void EachAddKeepsOneBarAndClearEmptiesTheChart()
        {
            using (Container container = new Container())
            {
                Cmp_FM_BarChart chart = new Cmp_FM_BarChart(container) { Size = new Size(700, 150) };
                Assert.Contains(chart, container.Components.Cast<IComponent>());
                for (int i = 0; i < 7; i++)
                {
                    chart.Add(i, 7 - i, "Day " + i);
                }
                // The chart's private bars field is read as a collection: seven entries after
                // seven Adds, none after Clear.
                Assert.Equal(7, Screens.Field<System.Collections.ICollection>(chart, "bars").Count);
                chart.Clear();
                Assert.Equal(0, Screens.Field<System.Collections.ICollection>(chart, "bars").Count);
                chart.Add(3, 1, "Today");
                Assert.Equal(1, Screens.Field<System.Collections.ICollection>(chart, "bars").Count);
            }
        }
    }
}
