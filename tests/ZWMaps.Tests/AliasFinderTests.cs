/*
 * Drives the ':' command through a host session. A partial label prints the matching codes as
 * keywords and inserts the block whose code is typed in lower case. Text that matches nothing
 * prints the not-found warning.
 */
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZWMaps.Tests
{
    public class AliasFinderTests
    {
        [Fact]
        public void A_part_of_a_label_offers_the_codes_and_runs_the_chosen_one()
        {
            var s = Session.Licensed(":", "Hydrant", "suwh", "10,5", "ESC");
            Assert.Contains("[SUPY/SUWH]", s.Output);
            Assert.Equal("SUWH", Assert.Single(s.All<BlockReference>()).Name);
        }

        [Fact]
        public void A_text_that_matches_nothing_prints_the_warning()
        {
            var s = Session.Run(":", "qqq");
            Assert.Contains("Nie znaleziono obiektu", s.Output);
        }
    }
}
