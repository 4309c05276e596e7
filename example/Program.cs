/*
 * Prints the application title, an activation wizard heading and a backup message with a path
 * filled in, then writes the whole embedded licence text to the console.
 */
using System;
using System.IO;
using Mivilio.UI.Resources;
using Mivilio.UI.Resources.res;

namespace Mivilio.UI.Resources.Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine(Resource.AppTitle);
            Console.WriteLine(Resource.activation_wiz_title + ": " + Resource.activation_wiz_step1);
            Console.WriteLine(string.Format(Resource.keys_backed_up_to, "E:\\Backup"));
            Console.WriteLine();

            // Both blocks dispose the reader and stream after the text is printed.
            using (Stream eula = EULA.RichTextStream)
            using (StreamReader reader = new StreamReader(eula))
            {
                Console.WriteLine(reader.ReadToEnd());
            }
        }
    }
}
