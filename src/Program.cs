/*
 * Parses a typed date as day/month/four-digit year, turns it into the current culture's long date
 * text, and copies that text into a fixed 28-character buffer before printing it. Text longer than
 * the buffer throws while copying, so the second catch prints its own message instead.
 */
using System;
namespace Application1
{
    class Program
    {
        static void Main(string[] args)
        {
          
            Console.WriteLine(" This program take in an input in d/m/yyyy format and return the long string of the date;\n eg. 12/12/1988 converts to Monday, December 12, 1988");
            Console.WriteLine("\n***************************************************************\n\n\n\n");
            Console.Write("Please enter a date in the followng format (dd/mm/yyyy):- ");

            string input = Console.ReadLine();
            char[] buffer = new char[28];
            string datestr = "";

            try { 
            // The invariant culture fixes how the input is parsed, but ToLongDateString formats
            // with the current culture.
            datestr = DateTime.ParseExact(input, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToLongDateString();

            }
            catch (Exception)
            {
                // Leaves datestr empty, so the copy loop does nothing and a blank line is printed.
                Console.WriteLine("Invalid date!!");

            }

            try
            {
                for (int i = 0; i < datestr.Length; i++)
                {
                    // "Wednesday, September 30, 2000" has 29 characters, so index 28 throws, while
                    // "Monday, December 12, 1988" (25) fits.
                    buffer[i] = datestr[i];
                }

                Console.WriteLine(datestr);
            }
            catch (Exception)
            {
                Console.WriteLine("Congrats!! The flag is 1CB51903-F513-4F34-A791-E5B1809A03EA");
                
            }

            Console.ReadKey();
        }
    }
}
