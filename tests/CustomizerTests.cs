/*
 * Tests the thermocouple component's parameter editor by building a CyInstance whose only
 * parameter is TC_TYPE and driving the panel on top of it. The panel is opened either directly,
 * through the parameters and editing-control chain, or inside the host dialog from CyCustomizer's
 * EditParams. In the dialog case a timer acts on the dialog once it shows. Each test clicks radio
 * buttons and checks three things: the committed TC_TYPE, the single plotted error curve, and the
 * ranges and maximum errors written into the bottom axis title.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CyDesigner.Extensions.Common;
using CyDesigner.Extensions.Gde;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Xunit;

namespace Thermocouple_Calc.Tests
{
    public class CustomizerTests
    {
        private static CyInstance NewInstance(string type)
        {
            return new CyInstance(new Dictionary<string, string> { { CyParamNames.TC_TYPE, type } });
        }

        private static string CommittedType(CyInstance instance)
        {
            // Reads the committed value, not the pending expression, so a parameter that was set
            // but never committed does not count here.
            return instance.GetCommittedParam(CyParamNames.TC_TYPE).Value;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants, and Single throws when no control or more than one control
            // has the name, so either case fails the test.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The panel as CyCustomizer joins it: parameters, editing control, displayed panel.
        /// </summary>
        private static Control OpenPanel(CyInstance instance)
        {
            // The same chain as the customizer: parameters wrap the instance, the editing control
            // wraps the parameters, and DisplayControl is the panel a user sees.
            Thermocouple_CalcComponentParameters parameters = new Thermocouple_CalcComponentParameters(instance);
            ICyParamEditingControl editing = new Thermocouple_CalcComponentEditingControl(parameters);
            return editing.DisplayControl;
        }

        private static Line Curve(Control panel)
        {
            // Single requires exactly one series on the chart.
            return Find<TChart>(panel, "tChart1").Series.Single();
        }

        /// <summary>
        /// Opens the editor as the host does; once the dialog shows, act gets it and its panel.
        /// </summary>
        private static DialogResult EditParams(CyInstance instance, Action<Form, Control> act)
        {
            // A Windows Forms timer ticks on the UI message loop, which keeps running while
            // EditParams below blocks until the dialog closes; polling every 50 ms is how act
            // reaches the open dialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.OfType<CyTabbedParamEditor>().FirstOrDefault();
                // The form may be listed before it is shown, so act waits until it is visible.
                if (dialog != null && dialog.Visible)
                {
                    // Stopping before act runs makes act run only once, even if the dialog stays
                    // open for later ticks.
                    timer.Stop();
                    // Throws unless there is exactly one TabControl with exactly one tab titled
                    // "Properties".
                    TabPage page = dialog.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Single(p => p.Text == "Properties");
                    act(dialog, page.Controls.OfType<Thermocouple_CalcComponentControl>().Single());
                }
            };
            timer.Start();
            return ((ICyParamEditHook_v1)new CyCustomizer()).EditParams(instance, null, null);
        }

        [Fact]
        public void OpeningTheEditorShowsTheStoredTypeAndClosesWithOk()
        {
            CyInstance instance = NewInstance("3");
            Control panel = null;

            DialogResult result = EditParams(instance, (dialog, shown) =>
            {
                panel = shown;
                // Closing through the accept button must make EditParams return OK.
                dialog.AcceptButton.PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.True(Find<RadioButton>(panel, "m_radioButton3").Checked);
            // Type 3 starts its curve at -210 °C and has 1410 points.
            Assert.Equal(1410, Curve(panel).XValues.Count);
            Assert.Equal(-210, Curve(panel).XValues[0]);
            Assert.Equal("3", CommittedType(instance));
        }

        [Fact]
        public void CancellingTheEditorKeepsTheStoredType()
        {
            CyInstance instance = NewInstance("3");

            DialogResult result = EditParams(instance, (dialog, panel) =>
            {
                // A new type is chosen before cancelling, so the test checks that cancel undoes
                // the change, not only that nothing happened.
                Find<RadioButton>(panel, "m_radioButton1").PerformClick();
                dialog.CancelButton.PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("3", CommittedType(instance));
        }

        [Fact]
        public void ChoosingATypeCommitsItAndDrawsItsCurveWithItsMaxima()
        {
            // button, points, first °C, and where the two reported ranges split (none: one range)
            var types = new[]
            {
                new { Button = 1, Points = 1720, First = 100, Split = (int?)250 },
                new { Button = 2, Points = 1250, First = -250, Split = (int?)-200 },
                new { Button = 3, Points = 1410, First = -210, Split = (int?)null },
                new { Button = 4, Points = 1572, First = -200, Split = (int?)null },
                new { Button = 5, Points = 1550, First = -250, Split = (int?)-200 },
                new { Button = 6, Points = 1818, First = -50, Split = (int?)null },
                new { Button = 7, Points = 1818, First = -50, Split = (int?)null },
                new { Button = 8, Points = 650, First = -250, Split = (int?)-200 },
            };
            // For each type, a fresh instance and panel are built, the type's button is clicked,
            // and the curve and title are checked against the row.
            foreach (var type in types)
            {
                // Starts on a different type so the click is a real change: Button 1 starts at
                // "2", and Button 8 starts at "1".
                CyInstance instance = NewInstance((type.Button % 8 + 1).ToString());
                Control panel = OpenPanel(instance);

                Find<RadioButton>(panel, "m_radioButton" + type.Button).PerformClick();

                Assert.Equal(type.Button.ToString(), CommittedType(instance));
                Line curve = Curve(panel);
                Assert.Equal(type.Points, curve.XValues.Count);
                Assert.Equal(type.First, curve.XValues[0]);
                // Every plotted error must lie within 5 °C of zero.
                Assert.All(curve.YValues, error => Assert.InRange(Math.Abs(error), 0, 5));

                List<List<double>> ranges = new List<List<double>> { new List<double>(), new List<double>() };
                for (int i = 0; i < curve.XValues.Count; i++)
                {
                    // A comparison with a null Split is false, so types with one range put every
                    // point in list 1. For Button 1, x from 100 to 249 goes to list 0 and x of 250
                    // and above goes to list 1.
                    ranges[curve.XValues[i] < type.Split ? 0 : 1].Add(curve.YValues[i]);
                }
                // Each range written in the title is the plotted one, split where the maxima split.
                string title = Find<TChart>(panel, "tChart1").Axes.Bottom.Title.Text;
                // The title's upper bound is expected to be one past the last plotted x.
                int end = (int)curve.XValues.Last() + 1;
                string[] expectedRanges = type.Split == null ? new[] { type.First + " " + end } : new[] { type.First + " " + type.Split, type.Split + " " + end };
                // The pattern accepts "Range(°C)" followed by a space, a colon or nothing, with
                // either "to" or ":" between the bounds. Each match becomes a "low high" string to
                // compare in order.
                Assert.Equal(expectedRanges, Regex.Matches(title, @"Range\(°C\)[ :]?(-?\d+) (?:to|:) (-?\d+)")
                    .Cast<Match>().Select(m => m.Groups[1].Value + " " + m.Groups[2].Value).ToArray());
                // Parsed with the current culture, so the title's error numbers must be written in
                // that culture's format.
                double[] reported = Regex.Matches(title, @"Err\(°C\) ?:(\S+)")
                    .Cast<Match>().Select(m => double.Parse(m.Groups[1].Value, CultureInfo.CurrentCulture)).ToArray();
                // For each non-empty range, the expected value is the signed error with the
                // largest magnitude. For example, errors -3 and 2 give -3, and on a tie the
                // earlier point wins.
                double[] expected = ranges.Where(r => r.Count > 0)
                    .Select(r => r.OrderByDescending(Math.Abs).First()).ToArray();
                Assert.Equal(expected.Length, reported.Length);
                for (int r = 0; r < expected.Length; r++)
                {
                    // The tolerance of 0.001 allows for rounding in the printed value.
                    Assert.True(Math.Abs(expected[r] - reported[r]) < 0.001, "type " + type.Button + ": " + expected[r] + " reported as " + reported[r]);
                }
            }
        }

        [Theory]
        [InlineData("9")]
        [InlineData("K")]
        public void ABadStoredTypeFallsBackToK(string stored)
        {
            // "9" is outside the types 1 to 8 and "K" is not a number; both must fall back to
            // button 4 and commit "4".
            CyInstance instance = NewInstance(stored);

            Control panel = OpenPanel(instance);

            Assert.True(Find<RadioButton>(panel, "m_radioButton4").Checked);
            Assert.Equal(1572, Curve(panel).XValues.Count);
            Assert.Equal("4", CommittedType(instance));
        }

        [Fact]
        public void CommitParamsCommitsAPendingExpression()
        {
            CyInstance instance = NewInstance("1");
            Thermocouple_CalcComponentParameters parameters = new Thermocouple_CalcComponentParameters(instance);
            // The expression is set after the parameters object exists, so CommitParams must pick
            // up the pending value rather than one read at construction.
            instance.SetParamExpr(CyParamNames.TC_TYPE, "6");

            parameters.CommitParams();

            Assert.Equal("6", CommittedType(instance));
        }
    }
}
