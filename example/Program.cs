/*
 * Reads a catalogue XML file named by the first argument into a Launch, prints its settings and
 * each item's fields, then writes the object back to the console as XML.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace LaunchCentral
{
    public class Program
    {
        public static void Main(string[] args)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Launch));
            Launch launch;
            // args[0] must be given; with no arguments this indexing throws
            // IndexOutOfRangeException.
            using (StreamReader reader = new StreamReader(args[0]))
            {
                launch = (Launch)serializer.Deserialize(reader);
            }
            Console.WriteLine("{0} {1} {2}", launch.Dir, launch.Url, launch.Encrypted);
            foreach (LaunchItem item in launch.Items)
            {
                Console.WriteLine("{0} {1} {2}", item.friendlyName, item.relativePath, item.fileName);
            }
            serializer.Serialize(Console.Out, launch);
            Console.WriteLine();
        }
    }
}
