/*
 * Drives the settings windows and the language menu the way a user would. Each test puts a
 * Para.config into a temporary working directory, opens a window, and sets controls found by name.
 * It then presses OK and reloads the config from disk with ConfigTool.LoadConfig to check what was
 * written. The first test passes one config object through five windows in turn and checks every
 * change only once, at the end.
 */
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.UI;
using DataAnalysis.UI.DataModel;
using Xunit;
using static DataAnalysis.Tests.Answerer;

namespace DataAnalysis.Tests
{
    /// <summary>The settings windows and the language menu: what OK saves to Para.config.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Each settings window is expected to have an OK button named BtnConfirm.
        /// </summary>
        private static void Confirm(Form form)
        {
            Find<Button>(form, "BtnConfirm").PerformClick();
        }

        [Fact]
        public void SettingsWindowsSaveWhatWasSetOnOk()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                var config = ConfigTool.LoadConfig();
                // The same config object goes to all five windows. Because the one final reload
                // expects every change, a later OK must keep the fields an earlier window saved.
                using (var shape = new ShapePara(config))
                {
                    shape.Show();
                    // The value set here is the decimal 0.7m, and it is read back below as the
                    // double 0.7.
                    Find<NumericUpDown>(shape, "SRatio").Value = 0.7m;
                    Find<RadioButton>(shape, "RadioSensHigh").Checked = true;
                    Confirm(shape);
                }
                using (var curves = new CurveDataDealPara(config))
                {
                    curves.Show();
                    // Only the depth maximum, index 0, is set. Index 1 is expected to stay at 300.
                    Find<NumericUpDown>(curves, "numericDepthYMax").Value = 40;
                    Find<CheckBox>(curves, "ChkTension").Checked = true;
                    Confirm(curves);
                }
                using (var method = new ConstructMethodPara(config))
                {
                    method.Show();
                    // RadioWeathered is expected to save ConstructionType as true, and RadioHook2
                    // to save HookNumber as 2.
                    Find<RadioButton>(method, "RadioWeathered").Checked = true;
                    Find<CheckBox>(method, "ChkCasing").Checked = true;
                    Find<RadioButton>(method, "RadioHook2").Checked = true;
                    Confirm(method);
                }
                using (var export = new DataExportPara(config))
                {
                    export.Show();
                    // The export path is set to the temp directory so the saved string can be
                    // compared exactly.
                    Find<TextBox>(export, "TxtExportPath").Text = dir.Path;
                    Find<NumericUpDown>(export, "NumInterval").Value = 5;
                    Find<CheckBox>(export, "ChkStatisticSort").Checked = true;
                    Confirm(export);
                }
                using (var functions = new DataImportExportFuncPara(config))
                {
                    functions.Show();
                    Find<CheckBox>(functions, "ChkImport").Checked = true;
                    Find<CheckBox>(functions, "ChkModulation").Checked = false;
                    Confirm(functions);
                }

                // The config is reloaded from the file rather than read from the in-memory object,
                // so this checks what the windows actually wrote.
                var saved = ConfigTool.LoadConfig();
                Assert.Equal(0.7, saved.ShrinkRatio);
                Assert.True(saved.Sensitivity);
                Assert.Equal(40, saved.YMaxValueArray[0]);
                Assert.Equal(300, saved.YMaxValueArray[1]);
                Assert.True(saved.TensionCurveShow);
                Assert.True(saved.ConstructionType);
                Assert.True(saved.CasingUsed);
                Assert.Equal(2, saved.HookNumber);
                Assert.Equal(dir.Path, saved.ExportFileSavePath);
                Assert.Equal(5, saved.DataOutputInterval);
                Assert.True(saved.StatisticDataSort);
                Assert.True(saved.DataImportState);
                Assert.False(saved.DataModulation);
            }
        }

        [Fact]
        public void CurvesWindowOpensOnTheDefaultConfig()
        {
            // An empty JSON object plus a new ConfigDataModel means the window shows default
            // values, and the default Y interval is expected to be 0.1.
            using (new WorkDir("{}"))
            using (var curves = new CurveDataDealPara(new ConfigDataModel()))
            {
                curves.Show();
                Assert.Equal(0.1m, Find<NumericUpDown>(curves, "numericDepthYInterval").Value);
            }
        }

        [Fact]
        public void HeaderSelectionChangesOnlyItsOwnTrend()
        {
            using (new WorkDir(WorkDir.ShippedConfig))
            {
                var config = ConfigTool.LoadConfig();
                config.CurrentLCId = 1033;
                // With trend 2 and LCID 1033 the label reads Fillings. Choosing RadioModel2 then
                // saves FillingHeadMode as 1, the same value that picks the Model2 layouts in the
                // report tests.
                using (var header = new HeaderSelectForm(config, 2))
                {
                    header.Show();
                    Assert.Equal("Fillings", Find<Label>(header, "LabelTrend").Text);
                    Find<RadioButton>(header, "RadioModel2").Checked = true;
                    Confirm(header);
                }

                var saved = ConfigTool.LoadConfig();
                Assert.Equal(1, saved.FillingHeadMode);
                // The sum of the other four head modes is expected to stay 0, so only the chosen
                // trend changes.
                Assert.Equal(0, saved.DepthHeadMode + saved.CurrentHeadMode + saved.DepthCurrentHeadMode + saved.AllInOneHeadMode);
            }
        }

        [Fact]
        public void LanguageMenuRelabelsTheMenusAndSavesTheChoice()
        {
            // The config holds only an export path, so the main form starts from defaults for
            // everything else.
            using (new WorkDir("{ \"ExportFileSavePath\": \"/tmp/out\" }"))
            using (var form = new main())
            {
                form.Show();
                // Choosing French is expected to relabel the File menu as Fichier, check that menu
                // item, and save LCID 1036.
                MainFormTests.Item(form, "Sub1MenuItem_FR").PerformClick();
                Assert.Equal("Fichier", MainFormTests.Item(form, "MenuItem_File").Text);
                Assert.True(MainFormTests.Item(form, "Sub1MenuItem_FR").Checked);
                Assert.Equal(1036, ConfigTool.LoadConfig().CurrentLCId);
                // The form is closed explicitly before the using block disposes it.
                form.Close();
            }
        }
    }
}
