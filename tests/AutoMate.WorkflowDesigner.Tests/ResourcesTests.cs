/*
 * xUnit checks on Resources: named strings hold the expected English texts, images load at the
 * sizes in their names, a German culture override still yields the neutral text, and every
 * property returns a value.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using AutoMate.AutoMate.WFD;
using Xunit;

namespace AutoMate.WorkflowDesigner.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void StringsGiveTheDesignersTexts()
        {
            Assert.Equal("Workflow Designer", Resources.WFD_APPCAPTION);
            Assert.Equal("Save Image As...", Resources.WFD_SAVEASIMAGE);
            Assert.Equal("Select agent to get status", Resources.WFD_SELECTAGENT);
            // The expected sentence works only if the format string's placeholder receives the
            // DEFAULT_AGENT text "Default".
            Assert.Equal("Cannot assign items to the pseudo agent named Default.",
                string.Format(Resources.WFD_CANNOTASSIGNAGENT, Resources.DEFAULT_AGENT));
        }

        [Fact]
        public void ImagesComeBackAtTheSizeTheirNamesGive()
        {
            using (Bitmap bitmap = Resources.folder_open_20x20)
            {
                Assert.Equal(new Size(20, 20), bitmap.Size);
            }
            using (Icon icon = Resources.shield_48x48_XP)
            {
                Assert.Equal(new Size(48, 48), icon.Size);
            }
        }

        [Fact]
        public void CultureOverrideFallsBackToTheNeutralTexts()
        {
            // Culture is static and shared across tests, so the old value is restored in finally
            // even when the assertion fails.
            CultureInfo previous = Resources.Culture;
            try
            {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal("Tasks", Resources.TOOLBOX_GROUP2_NAME);
            }
            finally
            {
                Resources.Culture = previous;
            }
        }

        [Fact]
        public void EveryPropertyReturnsAValue()
        {
            // GetValue(null) works because the properties are static; Culture is skipped as a
            // setting, not a resource.
            string[] missing = typeof(Resources).GetProperties()
                .Where(p => p.Name != nameof(Resources.Culture) && p.GetValue(null) == null)
                .Select(p => p.Name)
                .ToArray();

            // Collecting names first makes one failure report every empty property together.
            Assert.Empty(missing);
        }
    }
}
