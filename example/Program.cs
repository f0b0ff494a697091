/*
 * Runs the VerifyNotNull extension methods on sample values: four present values are checked
 * first, then four null or blank cases each go through Report, which prints the parameter name and
 * first message line of any ArgumentNullException.
 */
using System;
using NullCheckExtensionMethods;

namespace Example
{
    internal class Program
    {
        private static void Main()
        {
            object customer = new object();
            int? age = 42;
            object[] row = { "Ann", 7 };
            string city = "Oslo";
            customer.VerifyNotNull("customer");
            age.VerifyNotNull("age", "Age is required.");
            row.VerifyNotNull();
            city.VerifyNotNull("city");
            Console.WriteLine("Good values passed.");

            object missingCustomer = null;
            int? missingAge = null;
            string blankCity = "  ";
            Report(() => missingCustomer.VerifyNotNull("customer"));
            Report(() => missingAge.VerifyNotNull("age", "Age is required."));
            Report(() => new object[] { "Ann", null }.VerifyNotNull());
            Report(() => blankCity.VerifyNotNull("city"));
        }

        private static void Report(Action check)
        {
            // Exceptions of any other type escape Report and stop Main.
            try
            {
                check();
            }
            catch (ArgumentNullException ex)
            {
                // Keeps only the text before the first newline, trimmed, so any further lines of
                // the message are dropped.
                Console.WriteLine(ex.ParamName + ": " + ex.Message.Split('\n')[0].TrimEnd());
            }
        }
    }
}
