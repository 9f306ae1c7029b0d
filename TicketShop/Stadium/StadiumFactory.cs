/*
 * Builds an XML sales report by grouping generated daily sales records by calendar day, then by
 * sector within each day, and summing each sector's TicketsSold into a totalSold element.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using TicketShop.DailyTransactions;

namespace TicketShop.Stadium
{
    public class StadiumFactory
    {
        public XDocument GetStats(string[] sellers, string[] sectors)
        {
            
            List<SingleDaySales> list = new DailyStatsFactory().GenerateList(sectors,sellers,10,1000);
            XDocument xDoc = new XDocument(new XElement("Statistics"));

            //group by day
            var groupByDate =
                from singleStat in list
                group singleStat by singleStat.Date.Date into dateGroup
                select dateGroup;

            // Groups come out in the order each date first appears in the list, so SingleDay
            // elements follow that order and are not sorted.
            foreach (var dayGroup in groupByDate)
            {
                XElement dayNode = new XElement("SingleDay");
                // ToShortDateString follows the current culture, so the date text depends on
                // machine settings.
                dayNode.SetAttributeValue("date", dayGroup.Key.Date.ToShortDateString());

                //group by sector
                IEnumerable<XElement> sectorNodes = from item in dayGroup
                    group item by item.Sector
                    into sectorGrp
                    select new XElement("SingleSector",
                        new XAttribute("sector", sectorGrp.Key),
                        new XElement("totalSold", sectorGrp.Sum(x => x.TicketsSold)));
                // For example, one day's records of 3 and 5 tickets for the same sector give
                // totalSold 8.
                sectorNodes.ToList().ForEach(sectorNode => dayNode.Add(sectorNode));
                xDoc.Root.Add(dayNode);
            }

            return xDoc;
        }
    }
}
