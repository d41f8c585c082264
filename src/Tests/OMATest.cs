/*
 * Console test that creates an OMAHeader, sets its Title and prints it between banner lines when
 * Show is true.
 */
using System;
using SonyDB;
using Common.Utilits;


namespace Tests
{
    public static class OMATest
    {
        private static Boolean ConvMp3ToOMA(Boolean Show)
        {
            if (Show)
            {
                Console.WriteLine("====| конвертация в OMA |====");
            }
            OMAHeader File = new OMAHeader();
            File.Title = "QWERTY";
            // Nothing below changes Result, so the method returns false.
            Boolean Result =false;   
            if (Show)
            {
                Console.WriteLine(File.Title);                
                Console.WriteLine(">>>>> конвертация в OMA <<<<<");
            }
            return Result;
        }

        public static void Run(Boolean Show)
        {
            if (Show)
            {
                Console.WriteLine("====|Тест класса OMAFile|====");
            }
            // The Boolean result is not used.
            ConvMp3ToOMA(Show);
            if (Show)
            {
                Console.WriteLine("=============================");
            }
        }
    }
}
