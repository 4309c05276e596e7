/*
 * Reads every public static string property of Resource through reflection, then checks that all
 * values are non-empty and that setting Culture to de-DE leaves every value unchanged.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Mivilio.UI.Resources.res;
using Xunit;

namespace Mivilio.UI.Resources.Tests
{
    public class ResourceTests
    {
        static string[] AllStrings()
        {
            // The getters are invoked with a null target because the properties are static.
            return typeof(Resource).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .Select(p => (string)p.GetValue(null))
                .ToArray();
        }

        [Fact]
        public void EveryStringProperty_ReadsANonEmptyText()
        {
            string[] texts = AllStrings();
            Assert.Equal(641, texts.Length);
            Assert.All(texts, text => Assert.False(string.IsNullOrEmpty(text)));
            Assert.Equal("Activation Wizard", Resource.activation_wiz_title);
        }

        [Fact]
        public void Culture_WithoutItsOwnStrings_FallsBackToTheNeutralTexts()
        {
            string[] neutral = AllStrings();
            try
            {
                Resource.Culture = new CultureInfo("de-DE");
                Assert.Equal(neutral, AllStrings());
            }
            finally
            {
                // Resetting in finally keeps the changed culture from leaking into other tests
                // that read this static property.
                Resource.Culture = null;
            }
        }
    }
}
