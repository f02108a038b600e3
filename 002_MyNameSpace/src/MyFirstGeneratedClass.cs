/*
 * Prints a fixed greeting line, then writes the text returned for the Rain and Temperatur tables.
 */
namespace MyNameSpace
{
    using System;


    class MyFirstGeneratedClass
    {
        public static void main(string[] args)
        {
            Console.WriteLine("Hello, the time is now: 5/25/2011 3:35:50 PM");
            // Write adds no line break, so both tables' text runs together.
            Console.Write(GetDataForTable("Rain"));
            Console.Write(GetDataForTable("Temperatur"));
            
        }

        static string GetDataForTable(string table)
        {

            return "";
        }
    }
}
