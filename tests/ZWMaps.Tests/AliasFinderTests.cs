using Xunit;

namespace ZWMaps.Tests
{
    public class AliasFinderTests
    {
        [Fact]
        public void A_part_of_a_label_offers_the_codes_and_runs_the_chosen_one()
        {
            var s = Session.Run(":", "budynek", "OTBU", "ESC");
            Assert.Contains("[EGBU/OTBU]", s.Output);
            Assert.Contains("Budynek naziemny czy podziemny", s.Output);
        }

        [Fact]
        public void A_text_that_matches_nothing_prints_the_warning()
        {
            var s = Session.Run(":", "qqq");
            Assert.Contains("Nie znaleziono obiektu", s.Output);
        }
    }
}
