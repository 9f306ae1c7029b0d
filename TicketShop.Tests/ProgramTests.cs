/*
 * Runs Program.Main with console output captured, then checks the printed sales, the XML documents
 * and the exit code for both valid and missing arguments.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace TicketShop.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Swaps Console.Out for a StringWriter so the output can be inspected; the finally block
        /// restores the real writer even if Main throws.
        /// </summary>
        private static string Run(string[] args, out int code)
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                code = Program.Main(args);
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString();
        }

        [Fact]
        public void MainPrintsSalesAndTheFourDocuments()
        {
            string output = Run(new[] { "2", "3", "5", "Anna,Ben", "North,South" }, out int code);

            Assert.Equal(0, code);
            // Expects one printed line per sale, 2 days times 3 instances, each starting with
            // "Date: ".
            Assert.Equal(6, output.Split('\n').Count(line => line.StartsWith("Date: ")));
            Assert.Contains("<SalesReport>", output);
            Assert.Contains("<stats>", output);
            Assert.Contains("<Statistics>", output);
        }

        [Fact]
        public void MainWithoutArgumentsPrintsUsage()
        {
            // With fewer than five arguments, Main prints only the usage line and returns 1.
            string output = Run(new string[0], out int code);

            Assert.Equal(1, code);
            Assert.Equal("Usage: TicketShop <numDays> <numInstances> <maxSold> <sellers,...> <sectors,...>", output.Trim());
        }
    }
}
