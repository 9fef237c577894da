using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using SwapScreen.Properties;

namespace SwapScreen.Example {
    /// <summary>
    ///   Prints every text and image that the resource class gives, in the culture named by the first argument.
    /// </summary>
    internal class Program {
        
        private static void Main(string[] args) {
            if (args.Length > 0) {
                Resources.Culture = new CultureInfo(args[0]);
            }
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
                if (property.PropertyType == typeof(string)) {
                    Console.WriteLine(property.Name + ": " + property.GetValue(null, null));
                }
                else if (property.PropertyType == typeof(Bitmap)) {
                    Bitmap bitmap = (Bitmap)property.GetValue(null, null);
                    Console.WriteLine(property.Name + ": " + bitmap.Width + "x" + bitmap.Height);
                }
            }
        }
    }
}
