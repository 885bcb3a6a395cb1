/*
 * Drives the BDOT500 symbol picker through its own controls while the command has it open, and
 * checks what gets placed. Each test queues its actions with WhenShown before starting the session
 * that opens the form. The picker keeps the last chosen symbol between sessions. The second half
 * of the first test depends on the choice made in the first half. The TestMaps command's own tests
 * are checked by their printed results.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BDOT500.GUI;
using BDOT500.Model;
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZWMaps.Tests
{
    /// <summary>The BDOT500 symbol picker, driven through its controls, and the in-drawing tests.</summary>
    public class PickerTests
    {
        /// <summary>Runs the action on the picker once the command has opened it.</summary>
        static void WhenShown(Action<BDOT_FormatSelector_Form> action)
        {
            // A WinForms timer ticks only while a message loop runs, such as the open form's. The
            // action therefore runs on the form's thread once the form is visible, and the timer
            // stops first so the action runs only once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<BDOT_FormatSelector_Form>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                timer.Stop();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Searches nested controls as well; Single fails if the name matches no control or more
        /// than one.
        /// </summary>
        static T Control<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void The_picker_narrows_the_list_places_copies_of_the_choice_remembers_it_and_a_new_filter_clears_it()
        {
            int shown = 0;
            WhenShown(form =>
            {
                Control<TextBox>(form, "filter").Text = "hydrant";
                var tree = Control<TreeView>(form, "symbols");
                // The symbols are the second-level nodes of the tree; the top-level nodes hold
                // them.
                var leaves = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).ToList();
                shown = leaves.Count;
                tree.SelectedNode = leaves.Single(n => ((BDOT_Punkt)n.Tag).kod == "SUWH");
                Control<Button>(form, "ok").PerformClick();
            });
            // OK in the picker returns to the command, which then places one copy at 1,1 and
            // another at 2,2 until Esc.
            var s = Session.Licensed("BDOT500", "1,1", "2,2", "ESC");
            Assert.Equal(2, shown);
            Assert.Equal(new[] { "SUWH", "SUWH" }, s.All<BlockReference>().Select(b => b.Name));

            string preselected = null;
            bool cleared = false;
            WhenShown(form =>
            {
                preselected = ((BDOT_Punkt)form.SelectedTemplate).kod;
                // A new filter is expected to drop the remembered choice and disable OK; Cancel
                // then ends the command with nothing drawn.
                Control<TextBox>(form, "filter").Text = "otrn";
                cleared = form.SelectedTemplate == null && !Control<Button>(form, "ok").Enabled;
                Control<Button>(form, "cancel").PerformClick();
            });
            var again = Session.Licensed("BDOT500", "3,3");
            Assert.Equal("SUWH", preselected);
            Assert.True(cleared);
            Assert.Empty(again.Entities());
        }

        [Fact]
        public void TestMaps_runs_the_deployment_tests_in_the_drawing()
        {
            // Each of the five deployment tests must print PASSED, and the OTRN symbol inserted by
            // one of them stays in the drawing.
            var s = Session.Licensed("TestMaps");
            foreach (var test in new[] { "t_InsertSymbol", "t_IsInstaled", "t_IsLicensed", "t_getPoint", "t_hasPointsTemplates" })
                Assert.Contains(test + ": PASSED", s.Output);
            Assert.Equal("OTRN", Assert.Single(s.All<BlockReference>()).Name);
        }
    }
}
