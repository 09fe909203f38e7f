/*
 * Runs a console demo of the Common helpers: it sets the shared connection string, prints the
 * Paris to London distance, parses a dash-separated list of numbers, and shows how the validData
 * readers handle a boxed long and DBNull.
 */
using System;

namespace Common
{
    public class Program
    {
        static void Main(string[] args)
        {
            // This is static shared state, so it is assigned first and everything later in Main
            // sees the same value.
            DBConst.CONNECTIONSTRING = "Data Source=localhost;Initial Catalog=MobileTravelGuide;Integrated Security=True";

            // Degrees are converted to radians first, and each place is passed as longitude then
            // latitude.
            double distance = DistanceAlgorithm.DistanceBetweenPlaces(
                DistanceAlgorithm.Radians(2.3522f), DistanceAlgorithm.Radians(48.8566f),
                DistanceAlgorithm.Radians(-0.1276f), DistanceAlgorithm.Radians(51.5072f));
            Console.WriteLine("Paris to London: " + distance.ToString("F1") + " km");

            Utilities utilities = new Utilities();
            int[] numbers = utilities.stringToArray("3-7-12");
            Console.WriteLine("\"3-7-12\" parsed: " + String.Join(", ", numbers));

            object value = 7L;
            Console.WriteLine("validData of 7: \"" + utilities.validDataString(value) + "\", "
                + utilities.validDataInt(value) + ", " + utilities.validDataDouble(value));
            Console.WriteLine("validData of DBNull: \"" + utilities.validDataString(DBNull.Value) + "\", "
                + utilities.validDataInt(DBNull.Value) + ", " + utilities.validDataDouble(DBNull.Value));

            Console.WriteLine("Connection string: " + DBConst.CONNECTIONSTRING);
        }
    }
}
