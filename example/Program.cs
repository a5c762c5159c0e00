/*
 * Deep-copies an order, adds a line only to the copy, saves that copy as XML and reloads it, so
 * the printout shows "bread" for the original and "bread, milk" for the reloaded copy.
 */
using System;
using System.Collections.Generic;
using Alredor.Ssm.Sdk.Util.ExtensionMethods;
using Alredor.Ssm.Sdk.Util.Serializers;

namespace Alredor.Ssm.Sdk.Util.Example
{
    [Serializable]
    public class Order
    {
        public List<string> Lines { get; set; } = new List<string>();
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            string filePath = args.Length > 0 ? args[0] : "example.xml";
            // Adds to the list the property initializer already created; it does not assign a new
            // list.
            Order original = new Order { Lines = { "bread" } };

            Order copy = original.DeepCopy();
            copy.Lines.Add("milk");

            XmlSerializerUtility.Serialize(copy, filePath);
            Order loaded = XmlSerializerUtility.Deserialize<Order>(filePath);

            Console.WriteLine($"original: {string.Join(", ", original.Lines)}");
            Console.WriteLine($"loaded from {filePath}: {string.Join(", ", loaded.Lines)}");
        }
    }
}
