// Stand-in for Word: reads commands, one a line, from standard input until quit or its end.
using System;
using System.Text;

namespace Word
{
    public static class Program
    {
        public static void Main()
        {
            Console.InputEncoding = new UTF8Encoding(false);
            Console.OutputEncoding = new UTF8Encoding(false);
            var word = new WordStandIn();
            string line;
            while ((line = Console.ReadLine()) != null && word.Execute(line, Console.Out))
            {
            }
        }
    }
}
