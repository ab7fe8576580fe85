/*
 * Checks through xUnit that every public static string property of Resource gives non-empty text
 * and that Helpers.GetLocalizedStringFor matches those properties by key. It also checks that
 * setting the shared static Resource.Culture to sv-SE still gives the text read under the default
 * culture.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tobii.EyeX.Intro.Localization.Tests
{
    // One class: Resource.Culture is static, so these tests must not run in parallel with each other.
    public class LocalizationTests
    {
        [Fact]
        public void EveryPropertyReturnsItsText()
        {
            var texts = typeof(Resource).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(string)).ToList();
            // Adding or removing a text property means changing this count.
            Assert.Equal(28, texts.Count);
            Assert.All(texts, property => Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name));
        }

        [Fact]
        public void LookupByKeyGivesThePropertyTextOrNull()
        {
            Assert.Equal(Resource.GamingExperience_Body_Hi, Helpers.GetLocalizedStringFor("GamingExperience_Body_Hi"));
            // An unknown key gives null instead of throwing.
            Assert.Null(Helpers.GetLocalizedStringFor("NoSuchKey"));
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralText()
        {
            // Read before Culture changes, so this holds the default-culture text.
            var neutral = Resource.GamingExperience_Button_PausedQuit;
            Resource.Culture = new CultureInfo("sv-SE");
            try
            {
                Assert.Equal(neutral, Resource.GamingExperience_Button_PausedQuit);
                Assert.Equal(neutral, Helpers.GetLocalizedStringFor("GamingExperience_Button_PausedQuit"));
            }
            finally
            {
                // The finally block resets Culture even when an assertion fails, so later tests
                // see the default culture.
                Resource.Culture = null;
            }
        }
    }
}
