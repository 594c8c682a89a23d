using System;
using System.Text;

namespace CSO2_ComboLauncher
{
    static class Program
    {
        // Fills the table, prints the language picked from the culture, then the text of each code given.
        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            LocalizedStrings.InitLocalizedStrings();
            Console.WriteLine(LocalizedStrings.localLang);
            foreach (string code in args)
                Console.WriteLine(LocalizedStrings.GetLocalizedString(code));
        }
    }
}
