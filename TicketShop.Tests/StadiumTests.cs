/*
 * Checks that the stadium statistics document has ten SingleDay nodes, and that every sector node
 * uses one of the given sectors and reports a positive totalSold.
 */
using System.Linq;
using System.Xml.Linq;
using TicketShop.Stadium;
using Xunit;

namespace TicketShop.Tests
{
    public class StadiumTests
    {
        [Fact]
        public void GetStatsShowsOneNodeADayWithTheSectorsGiven()
        {
            string[] sectors = { "North", "South", "East" };

            XDocument doc = new StadiumFactory().GetStats(new[] { "Anna", "Ben" }, sectors);

            // No day count is passed to GetStats, yet ten days are expected.
            Assert.Equal(10, doc.Root.Elements("SingleDay").Count());
            XElement[] sectorNodes = doc.Root.Elements("SingleDay").Elements("SingleSector").ToArray();
            Assert.NotEmpty(sectorNodes);
            Assert.All(sectorNodes, node => Assert.Contains((string)node.Attribute("sector"), sectors));
            // A sector node with zero sales would fail here.
            Assert.All(sectorNodes, node => Assert.True((int)node.Element("totalSold") > 0));
        }
    }
}
