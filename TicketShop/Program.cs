/*
 * Reads day, instance and ticket counts and comma-separated seller and sector names from the
 * arguments, generates random sales, prints each sale, then prints four XML documents built from
 * them. Returns 0, or 1 with a usage line when fewer than five arguments are given.
 */
using System;
using System.Collections.Generic;
using TicketShop.DailyTransactions;
using TicketShop.Stadium;
using TicketShop.Stats;

namespace TicketShop
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // Arguments beyond the fifth are ignored.
            if (args.Length < 5)
            {
                Console.WriteLine("Usage: TicketShop <numDays> <numInstances> <maxSold> <sellers,...> <sectors,...>");
                return 1;
            }

            // int.Parse throws on non-numeric input, so a bad count ends the program with an
            // exception rather than the usage line.
            int numDays = int.Parse(args[0]);
            int numInstances = int.Parse(args[1]);
            int maxSold = int.Parse(args[2]);
            // "Anna,Ben" becomes two names; spaces around commas are kept.
            string[] sellers = args[3].Split(',');
            string[] sectors = args[4].Split(',');

            // Sellers and sectors are not passed here, only the three counts.
            List<SingleDaySales> list = new DailyStatsFactory().GenerateList(numDays, numInstances, maxSold);
            foreach (SingleDaySales sale in list)
            {
                Console.WriteLine(sale);
            }

            Console.WriteLine(XmlBuilder.XmlGenerator.GenerateXml(list));
            Console.WriteLine(Xml.XmlGenerator.GenerateXml(list));
            Console.WriteLine(new StadiumFactory().GetStats(sellers, sectors));
            // StatsProcessor receives the names and the counts again.
            Console.WriteLine(StatsProcessor.GetStats(sellers, sectors, numDays, numInstances, maxSold));
            return 0;
        }
    }
}
