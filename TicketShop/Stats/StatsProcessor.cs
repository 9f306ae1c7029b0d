using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TicketShop.DailyTransactions;

namespace TicketShop.Stats
{
    public class StatsProcessor
    {
        /// <summary>
        /// Builds sales records from the given sellers and sectors, then turns them into a "stats"
        /// XML tree with one "day" node per calendar day, each holding per-sector and per-seller
        /// ticket totals.
        /// </summary>
        public static XDocument GetStats(
            string[] sellers,
            string[] sectors,
            int numDays,
            int numInstances,
            int maxValue)
        {
            List<SingleDaySales> stats = new DailyStatsFactory(sellers, sectors).GenerateList(numDays, numInstances, maxValue);

            XDocument doc = new XDocument(new XElement("stats"));

            // Groups on the calendar day of Date, so each day forms one "day" node. Groups are
            // ordered ascending by that value.
            var dateGroups = stats.GroupBy(singleStat => singleStat.Date.Date)
                .OrderBy(dateGroup => dateGroup.Key);

            foreach (var dateGroup in dateGroups)
            {
                XElement node = new XElement("day");

                // ToShortDateString formats with the current culture, so the attribute text varies
                // between machines.
                node.SetAttributeValue("date", dateGroup.Key.Date.ToShortDateString());

                // One "sector" element per distinct Sector in the day, in first-seen order; for
                // example, two entries for one sector selling 3 and 5 give sold 8.
                var sectorCodes = dateGroup.GroupBy(item => item.Sector)
                    .Select(sectorGrp =>
                        new XElement("sector",
                            new XAttribute("code", sectorGrp.Key),
                            new XElement("sold", sectorGrp.Sum(x => x.TicketsSold))));

                var sellerCodes = dateGroup.GroupBy(item => item.Seller)
                    .Select(sellerGrp =>
                        new XElement("seller",
                            new XAttribute("name", sellerGrp.Key),
                            new XElement("sold", sellerGrp.Sum(x => x.TicketsSold))));


                // Sectors are added before sellers, so each day lists all its sectors first.
                sectorCodes.ToList().ForEach(subNode => node.Add(subNode));
                sellerCodes.ToList().ForEach(subNode => node.Add(subNode));

                // Days are appended in ascending date order.
                doc.Root.Add(node);
            }

            return doc;
        }
    }
}
