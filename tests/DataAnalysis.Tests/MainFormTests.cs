/*
 * Starts the main form against a config that saves English (LCID 1033) and checks its menu texts,
 * the checked language item and that export and print stay disabled. Item finds menu items by name
 * at any nesting depth.
 */
using System.Windows.Forms;
using Xunit;

namespace DataAnalysis.Tests
{
    public class MainFormTests
    {
        /// <summary>The menu item of that name at any depth (Mono's Items.Find stays at the top).</summary>
        internal static ToolStripMenuItem Item(Form form, string name)
        {
            // The form must have its MainMenuStrip set, since the search starts from its items.
            return Find(form.MainMenuStrip.Items, name);
        }

        /// <summary>
        /// Searches depth first and returns the first item with that name, checking each item
        /// before its drop-down; null when none matches.
        /// </summary>
        private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            // The foreach casts every entry to ToolStripMenuItem, so each searched collection must
            // hold menu items only.
            foreach (ToolStripMenuItem item in items)
            {
                var found = item.Name == name ? item : Find(item.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void StartShowsSavedLanguageAndKeepsDataMenusDisabled()
        {
            using (new WorkDir("{ \"CurrentLCId\": 1033, \"ExportFileSavePath\": \"/tmp/out\" }"))
            using (var form = new main())
            {
                // Show raises Load, so whatever the form sets up there is in place before the
                // checks.
                form.Show();

                Assert.Equal("File", Item(form, "MenuItem_File").Text);
                Assert.Equal("Open", Item(form, "MenuItem_FileOpen").Text);
                Assert.True(Item(form, "Sub1MenuItem_EN").Checked);
                Assert.False(Item(form, "Sub1MenuItem_CN").Checked);
                Assert.False(Item(form, "MenuItem_DataExport").Enabled);
                Assert.False(Item(form, "MenuItem_Print").Enabled);
                form.Close();
            }
        }
    }
}
