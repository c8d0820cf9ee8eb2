/*
 * Checks the Resources class through reflection and culture switches. Each string property must
 * return non-empty text equal to the ResourceManager lookup of its key. A culture without its own
 * set must fall back to the invariant texts. The EN_ titles must stay English under de-DE. The
 * static Culture is shared, so tests that change it reset it to null in finally.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Valletra.RCPlugin.Copy.Properties;
using Xunit;

namespace Valletra.RCPlugin.Copy.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryPropertyGivesItsOwnTextFromTheEmbeddedResources()
        {
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.Equal(53, properties.Count);
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            foreach (var property in properties)
            {
                // An EN_ property is checked against the key without its prefix. For example,
                // EN_Copy_TaskTitle is compared with the lookup of Copy_TaskTitle in the current
                // UI culture.
                var key = property.Name.StartsWith("EN_") ? property.Name.Substring(3) : property.Name;
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                Assert.Equal(Resources.ResourceManager.GetString(key), text);
            }
            var copyTexts = properties.Where(p => p.Name.StartsWith("Copy_")).Select(p => (string)p.GetValue(null));
            // None of the 53 EN_ or Copy_ properties start with both prefixes, and at least three
            // are EN_. So all 50 Copy_ properties must give pairwise different texts.
            Assert.Equal(50, copyTexts.Distinct().Count());
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToTheNeutralSet()
        {
            try
            {
                Resources.Culture = new CultureInfo("de-DE");
                // Under de-DE the property must equal the invariant-culture text for the same key.
                Assert.Equal(Resources.ResourceManager.GetString("Copy_Go", CultureInfo.InvariantCulture), Resources.Copy_Go);
            }
            finally
            {
                // Resetting Culture to null here keeps de-DE from leaking into tests that run
                // afterwards.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void EnglishTitlesStayEnglishWhateverTheCulture()
        {
            try
            {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal("Copy a Disc", Resources.EN_Copy_TaskTitle);
                Assert.Equal("Burn an Image", Resources.EN_Copy_BurnImageTaskTitle);
                Assert.Equal("Save an Image", Resources.EN_Copy_SaveImageTaskTitle);
            }
            finally
            {
                Resources.Culture = null;
            }
        }
    }
}
