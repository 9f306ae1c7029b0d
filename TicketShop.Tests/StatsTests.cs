/*
 * Checks that StatsProcessor.GetStats makes one day node per requested day and uses only the given
 * seller names and sector codes.
 */
using System.Linq;
using System.Xml.Linq;
using TicketShop.Stats;
using Xunit;

namespace TicketShop.Tests
{
    public class StatsTests
    {
        [Fact]
        public void GetStatsShowsOneNodeADayWithTheNamesGiven()
        {
            string[] sellers = { "Anna", "Ben" };
            string[] sectors = { "North", "South" };

            // Arguments are sellers, sectors, 3 days, 4 instances and maxSold 5.
            XDocument doc = StatsProcessor.GetStats(sellers, sectors, 3, 4, 5);

            XElement[] days = doc.Root.Elements("day").ToArray();
            Assert.Equal(3, days.Length);
            Assert.All(days, day =>
            {
                Assert.All(day.Elements("sector"), node => Assert.Contains((string)node.Attribute("code"), sectors));
                Assert.All(day.Elements("seller"), node => Assert.Contains((string)node.Attribute("name"), sellers));
                // The same sales are totalled once by sector and once by seller, so both totals
                // must match for each day.
                Assert.Equal(day.Elements("sector").Sum(node => (int)node.Element("sold")), day.Elements("seller").Sum(node => (int)node.Element("sold")));
            });
        }
    }
}
