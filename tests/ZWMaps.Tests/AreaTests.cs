/*
 * Runs area commands through licensed host sessions and checks the polylines and labels they leave
 * in model space. It also tests two pieces directly. The switch list is driven by a stub whose
 * answers are scripted. The decorator chain is driven by steps that return fixed statuses.
 */
using System.Linq;
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps;
using ZW_Maps.Commands;
using ZW_Maps.Decorators;

namespace ZWMaps.Tests
{
    /// <summary>Area objects: pick or draw a polygon, style it, add its label.</summary>
    public class AreaTests
    {
        /// <summary>
        /// The draw keyword, then the corners of a 10 by 10 square (area 100), then an empty line
        /// that closes and ends the polygon.
        /// </summary>
        static readonly string[] Square = { "Rysuj", "0,0", "10,0", "10,10", "0,10", "" };

        [Fact]
        public void A_drawn_polygon_gets_its_style_and_a_two_part_label()
        {
            // After the square, "Opis" asks for the label's two parts, "12" and "3", and its
            // point, 5,5; the test expects them joined as "12/3" at that point.
            var s = Session.Licensed(new[] { "EGBA" }.Concat(Square).Concat(new[] { "Opis", "12", "3", "5,5", "ESC" }).ToArray());
            var outline = Assert.Single(s.All<Polyline>());
            Assert.True(outline.Closed);
            Assert.Equal(100, outline.Area, 6);
            Assert.Equal("EGBA", outline.Linetype);
            Assert.Equal(LineWeight.LineWeight050, outline.LineWeight);
            // With the stub's Color, "0,0,0" means an RGB colour, black, rather than a colour
            // index or ByLayer.
            Assert.Equal("0,0,0", outline.Color.ToString());
            var label = Assert.Single(s.All<MText>());
            Assert.Equal("12/3", label.Contents);
            Assert.Equal(new Point3d(5, 5, 0), label.Location);
        }

        [Fact]
        public void A_picked_polyline_is_restyled_with_its_inner_outline_on_the_smaller_side_and_a_too_small_one_gets_none()
        {
            // EGBZ draws the square; EGBI then picks it at 10,5, a point on its right edge; a
            // second EGBI draws a 1 by 1 square at 20,0.
            var s = Session.Licensed(new[] { "EGBZ" }.Concat(Square).Concat(new[] { "ESC", "EGBI", "10,5", "ESC",
                "EGBI", "Rysuj", "20,0", "21,0", "21,1", "20,1", "" }).ToArray());
            // Sorted largest first: the picked square of area 100, its inner outline, then the 1
            // by 1 square.
            var lines = s.All<Polyline>().OrderByDescending(p => p.Area).ToList();
            Assert.Equal(3, lines.Count);
            Assert.Equal("Continuous", lines[0].Linetype);
            Assert.Equal("EGBI_1", lines[1].Linetype);
            // 64 is 8 by 8, the 10 by 10 square moved in by 1 on each side; the 1 by 1 square gets
            // no such outline, which is why only three polylines are left.
            Assert.Equal(64, lines[1].Area, 6);
            Assert.Equal(1, lines[2].Area, 6);
        }

        [Theory]
        [InlineData("EGBU", "Naziemny", "Continuous", "m3")]
        [InlineData("OTBU", "Podziemny", "OTBU", "m3")]
        public void A_building_above_or_under_ground(string command, string mode, string linetype, string label)
        {
            // The mode keyword comes before the square; the label parts "M" and "3" are expected
            // to come out as "m3".
            var s = Session.Licensed(new[] { command, mode }.Concat(Square).Concat(new[] { "Opis", "M", "3", "5,5", "ESC" }).ToArray());
            var outline = Assert.Single(s.All<Polyline>());
            Assert.Equal(linetype, outline.Linetype);
            Assert.Equal(LineWeight.LineWeight050, outline.LineWeight);
            Assert.Equal(label, Assert.Single(s.All<MText>()).Contents);
        }

        [Fact]
        public void Without_a_licence_a_command_answers_20052_and_draws_nothing()
        {
            // The licence is static and shared between sessions, so clearing it here affects every
            // later run until another test sets it again.
            PlugInApplication.SetLicense(null);
            var s = Session.Run(new[] { "EGBZ" }.Concat(Square).ToArray());
            Assert.Contains("Status: 20052", s.Output);
            Assert.Empty(s.Entities());
        }

        /// <summary>
        /// A scripted switch: each Ask sets StringResult to "B" and returns the next answer. A
        /// switch built with no answers therefore throws if it is ever asked. Draw only counts its
        /// calls.
        /// </summary>
        class Switch : Gis_cmd_Switch
        {
            readonly PromptStatus[] answers;
            int asked;
            public int Drawn;
            public Switch(string kword, params PromptStatus[] answers) : base(kword) { this.answers = answers; }
            public override PromptStatus Ask(string promptKWords, string globalKWords)
            {
                StringResult = "B";
                return answers[asked++];
            }
            public override ErrorStatus Draw() { Drawn++; return ErrorStatus.OK; }
        }

        [Fact]
        public void The_switch_list_runs_a_keyword_s_switch_goes_on_after_Enter_and_ends_on_Esc()
        {
            // Trace: first answers Keyword with "B", so the switch keyed "B" draws once; then None
            // (Enter), and the list goes on; then Cancel, which ends with UserBreak. The second
            // switch has no answers, so the test also shows its Ask is never called.
            var first = new Switch("A", PromptStatus.Keyword, PromptStatus.None, PromptStatus.Cancel);
            var second = new Switch("B");
            var list = new Gis_cmd_Switches { first, second };
            Assert.Equal(ErrorStatus.UserBreak, list.Run());
            Assert.Equal("[B]", list.PromptKWords);
            Assert.Equal(1, second.Drawn);
            // An empty list returns NotOpenForRead without asking anything.
            Assert.Equal(ErrorStatus.NotOpenForRead, new Gis_cmd_Switches().Run());
        }

        /// <summary>
        /// A chain step that records that it ran and returns a fixed status.
        /// </summary>
        class Step : Decorator
        {
            readonly ErrorStatus result;
            public bool Ran;
            public Step(ErrorStatus result) { this.result = result; }
            public override ErrorStatus Decorate(Entity entity, ref Transaction tr) { Ran = true; return result; }
        }

        [Fact]
        public void The_decorator_chain_stops_at_the_first_failure()
        {
            var ok = new Step(ErrorStatus.OK);
            var fails = new Step(ErrorStatus.InvalidInput);
            var after = new Step(ErrorStatus.OK);
            var chain = new Decorators();
            chain.Add(ok);
            chain.Add(fails);
            chain.Add(after);
            // The steps ignore the transaction, so a null one is enough here.
            Transaction tr = null;
            Assert.Equal(ErrorStatus.InvalidInput, chain.Decorate(new Polyline(), ref tr));
            Assert.True(ok.Ran);
            Assert.False(after.Ran);
        }
    }
}
