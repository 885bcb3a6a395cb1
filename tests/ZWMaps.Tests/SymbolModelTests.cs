/*
 * Checks the BDOT500 symbol model against a small group tree built by Tree and a label file
 * written by Labels. Code lookup walks the tree depth-first and matches exactly. Filtering matches
 * a code fragment or label text and returns a new group named after the query. A missing label
 * file gives an empty label set. Each test builds its own tree and temporary file, so no state is
 * shared between them.
 */
using System.IO;
using System.Linq;
using BDOT500.Model;
using BDOT500.Repo;
using BDOT500.Services;
using Xunit;

namespace ZWMaps.Tests
{
    /// <summary>The rules of the BDOT500 part that the `:` command and the symbol picker rest on.</summary>
    public class SymbolModelTests
    {
        /// <summary>
        /// SUWU appears twice: "a" directly under Sieci and "deep" inside Osnowa/x, so a lookup
        /// that returns "a" shows the first match in walk order wins.
        /// </summary>
        static Gis_Obiects Tree() => new Gis_Obiects("root")
        {
            new Gis_Obiects("Sieci") { new BDOT_Punkt("SUWU", "a"), new BDOT_Punkt("SUKU", "b") },
            new Gis_Obiects("Osnowa") { new BDOT_Punkt("OSPF", "c"), new Gis_Obiects("x") { new BDOT_Punkt("SUWU", "deep") } },
        };

        static GISDBLabels Labels()
        {
            var path = Path.GetTempFileName();
            // Each line is a code, a tab, then its label; SUKU gets no label here.
            File.WriteAllText(path, "SUWU\turządzenie wodociągowe\nOSPF\tpunkt osnowy\n");
            return new GISDBLabels(path);
        }

        [Fact]
        public void GetByCode_searches_depth_first_and_exactly()
        {
            var t = Tree();
            Assert.Equal("a", ((BDOT_Punkt)t.GetByCode("SUWU")).Path);
            // Lowercase finds nothing, so code lookup is case-sensitive.
            Assert.Null(t.GetByCode("suwu"));
            Assert.Null(t.GetByCode(""));
        }

        [Fact]
        public void Filter_by_code_keeps_the_matching_children_as_a_new_group()
        {
            // "suk" still finds SUKU, so this filter matches codes without regard to case.
            var r = new Gis_FilterByKodOrName(Tree(), "suk", Labels()).GetFiltered();
            Assert.Equal("suk", r.Name);
            var group = Assert.Single(r);
            Assert.Equal(new[] { "SUKU" }, ((Gis_Obiects)group).Select(o => o.kod));
        }

        [Fact]
        public void Filter_by_label_matches_a_group_whole_through_a_nested_group()
        {
            var r = new Gis_FilterByKodOrName(Tree(), "wodociąg", Labels()).GetFiltered();
            // Sieci gives its matching child as a new group; Osnowa matches whole through its
            // nested group.
            Assert.Equal(2, r.Count);
            // Only the labelled SUWU is kept from Sieci, since SUKU has no label.
            Assert.Equal(new[] { "SUWU" }, ((Gis_Obiects)r[0]).Select(o => o.kod));
            Assert.Contains(r, g => g is Gis_Obiects o && o.Name == "Osnowa" && o.Count == 2);
        }

        [Fact]
        public void Labels_of_a_missing_file_are_empty()
        {
            var l = new GISDBLabels("/nonexistent/Labels.txt");
            Assert.Empty(l);
            // An unknown code yields an empty name rather than null.
            Assert.Equal("", l.NameOf("SUWU"));
        }
    }
}
