/*
 * Runs line commands through licensed host sessions. The tests check line types, weights, labels,
 * pipe offsets and the symbols placed along a line. They also check the stair hatch angles and the
 * slope ticks drawn between two lines.
 */
using System;
using System.Linq;
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;

namespace ZWMaps.Tests
{
    /// <summary>Lines: boundaries, pipes, generated symbols, stairs and slopes.</summary>
    public class LineTests
    {
        /// <summary>
        /// Rounds to six decimals so that floating error in offsets and positions does not break
        /// exact comparisons.
        /// </summary>
        static double R(double d) => Math.Round(d, 6);

        [Fact]
        public void A_boundary_line_with_its_bold_label()
        {
            // GRGG draws a line from 0,0 to 20,0, ended by an empty line. Then it asks for the
            // label text and a point, 10,1. The label is expected at 10,0, on the line rather than
            // at the picked point.
            var s = Session.Licensed("GRGG", "Linia", "0,0", "20,0", "", "Warszawa", "10,1", "ESC", "ESC");
            var line = Assert.Single(s.All<Polyline>());
            Assert.Equal("GRGG", line.Linetype);
            Assert.Equal(LineWeight.LineWeight035, line.LineWeight);
            var label = Assert.Single(s.All<MText>());
            Assert.Equal("{\\fArial|b1;Warszawa}", label.Contents);
            Assert.Equal(3.5, label.TextHeight);
            Assert.Equal(new Point3d(10, 0, 0), label.Location);
        }

        [Theory]
        [InlineData("74", new double[] { 0 }, "cn74")]
        [InlineData("75", new double[] { -0.75, 0.75 }, "cn75")]
        public void A_pipe_is_one_line_under_the_threshold_and_two_at_it(string diameter, double[] offsets, string label)
        {
            // Diameter 74 gives one line at y 0. Diameter 75 gives two lines at y -0.75 and 0.75.
            // The label is "cn" followed by the diameter in each case.
            var s = Session.Licensed("SUCP", diameter, "Przewod", "0,0", "20,0", "", "10,1", "ESC", "ESC");
            Assert.Equal(offsets, s.All<Polyline>().Select(p => R(p.StartPoint.Y)).OrderBy(y => y));
            Assert.Equal(label, Assert.Single(s.All<MText>()).Contents);
        }

        [Fact]
        public void A_fence_of_symbols_is_joined_as_one_block_each_symbol_once()
        {
            // A 10-long fence becomes one model-space block, OTKL1, holding the line once and
            // symbols 3.2 apart, at 0, 3.2, 6.4 and 9.6; a fifth, at 12.8, would lie past the end.
            var s = Session.Licensed("OTKL", "Polilinia", "0,0", "10,0", "ESC");
            var block = (BlockReference)Assert.Single(s.Entities());
            Assert.Equal("OTKL1", block.Name);
            Assert.Single(s.All<Polyline>(block.Name));
            Assert.Equal(new[] { 0, 3.2, 6.4, 9.6 }, s.All<BlockReference>(block.Name).Select(b => R(b.Position.X)));
        }

        [Fact]
        public void SUEP_overhead_line_gets_its_symbols_joined_with_the_line()
        {
            // A 50-long line from 0 to 50 gets two symbols, at x 10 and 40, inside one block whose
            // name starts with SUEP.
            var s = Session.Licensed("SUEP", "Niskie", "Rysuj", "0,0", "50,0", "", "ESC", "ESC");
            var block = (BlockReference)Assert.Single(s.Entities());
            Assert.StartsWith("SUEP", block.Name);
            Assert.Single(s.All<Polyline>(block.Name));
            Assert.Equal(new[] { 10.0, 40 }, s.All<BlockReference>(block.Name).Select(b => R(b.Position.X)).OrderBy(x => x));
        }

        [Fact]
        public void Stairs_get_the_hatch_turned_from_the_direction_of_ascent()
        {
            // Three 10 by 5 rectangles, each followed by two ascent points. The first ascent runs
            // right, from 1,1 to 4,1. The second runs up-right, from 21,1 to 24,4. The third runs
            // up-left, from 49,1 to 46,4.
            var s = Session.Licensed("EGBS", "Rysuj", "0,0", "10,0", "10,5", "0,5", "", "1,1", "4,1",
                "Rysuj", "20,0", "30,0", "30,5", "20,5", "", "21,1", "24,4", "Rysuj", "40,0", "50,0", "50,5", "40,5", "", "49,1", "46,4", "ESC");
            var hatches = s.All<Hatch>();
            var hatch = hatches[0];
            Assert.Equal("ANSI31", hatch.PatternName);
            Assert.Equal(0.31496062992125984, hatch.PatternScale, 9);
            // 135° plus the turn from the Y axis to the ascent: right, up-right, up-left; the
            // pattern's 45° lines then cross each ascent at right angles.
            Assert.Equal(new[] { 405.0, 450, 180 }, hatches.Select(h => R(h.PatternAngle * 180 / Math.PI)));
        }

        [Fact]
        public void Slope_ticks_alternate_full_and_half_at_half_the_mean_gap()
        {
            // OTKT draws two 20-long lines at y 20 and y 10, 10 apart. OTRK then picks the top
            // line at 10,20 and the bottom line at 10,10.
            var s = Session.Licensed("OTKT", "Polilinia", "0,20", "20,20", "", "Polilinia", "0,10", "20,10", "", "ESC",
                "OTRK", "10,20", "10,10", "ESC");
            // Skip(2) drops the two drawn lines, which relies on entities coming back in the order
            // they were made. Ticks 5 apart alternate full (10) and half (5) length.
            var ticks = s.All<Polyline>().Skip(2).Select(p => (R(p.StartPoint.X), R(p.StartPoint.DistanceTo(p.EndPoint)))).ToList();
            Assert.Equal(new[] { (0.0, 10.0), (5, 5), (10, 10), (15, 5), (20, 10) }, ticks);
        }
    }
}
