/*
 * Lists the resources exposed as public static properties of Resources, reading each by reflection
 * and printing its name with its pixel size or byte length; values that are not a Bitmap, Icon or
 * Stream print nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using PelviTra.Properties;

namespace PelviTra.Example
{
    // Prints each resource of Resources, read through its typed property, with its kind and size.
    internal static class Program
    {
        private static void Main()
        {
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Static properties are read with a null target.
                object value = property.GetValue(null);
                if (value is Bitmap bitmap)
                    Console.WriteLine("{0}: bitmap {1} x {2}", property.Name, bitmap.Width, bitmap.Height);
                else if (value is Icon icon)
                    Console.WriteLine("{0}: icon {1} x {2}", property.Name, icon.Width, icon.Height);
                else if (value is Stream sound)
                    Console.WriteLine("{0}: sound {1} bytes", property.Name, sound.Length);
            }
        }
    }
}
