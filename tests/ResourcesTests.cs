/*
 * Uses reflection on the static non-public properties of the resource class. The tests check that
 * each string property gives non-empty text and that each bitmap property gives a positive width
 * and height, and they pin the counts at 39 strings and 3 bitmaps. With the culture set to fr-FR,
 * every text must equal its invariant-culture value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SwapScreen.Properties;
using Xunit;

namespace SwapScreen.Tests {
    public class ResourcesTests {
        
        private static IEnumerable<PropertyInfo> Properties(System.Type type) {
            // Matches on the exact property type, so a property typed as a subclass of the given
            // type is not counted.
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == type);
        }
        
        [Fact]
        public void EveryStringPropertyGivesText() {
            // Fixing the count makes adding or removing a text resource fail this test until the
            // number is updated.
            Assert.Equal(39, Properties(typeof(string)).Count());
            foreach (PropertyInfo property in Properties(typeof(string))) {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null, null)), property.Name);
            }
        }
        
        [Fact]
        public void EveryBitmapPropertyGivesABitmapWithASize() {
            Assert.Equal(3, Properties(typeof(Bitmap)).Count());
            foreach (PropertyInfo property in Properties(typeof(Bitmap))) {
                Bitmap bitmap = (Bitmap)property.GetValue(null, null);
                Assert.True(bitmap.Width > 0 && bitmap.Height > 0, property.Name);
            }
        }
        
        [Fact]
        public void CultureWithoutTranslationGivesTheNeutralTexts() {
            Resources.Culture = new CultureInfo("fr-FR");
            try {
                foreach (PropertyInfo property in Properties(typeof(string))) {
                    Assert.Equal(Resources.ResourceManager.GetString(property.Name, CultureInfo.InvariantCulture), property.GetValue(null, null));
                }
            }
            finally {
                // Culture is shared static state, so it is reset even when an assertion fails, and
                // later tests read texts in the default culture.
                Resources.Culture = null;
            }
        }
    }
}
