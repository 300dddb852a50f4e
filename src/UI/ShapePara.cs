/*
 * Writes the dialog's edited values back into the ConfigDataModel the constructor received, then
 * saves it through ConfigTool.SaveConfig; Cancel closes without touching the model. The numeric
 * values come from the decimal-backed properties declared alongside the constructor and are
 * converted to double.
 */
using System;
using System.Windows.Forms;
using DataAnalysis.Tool;

namespace DataAnalysis.UI
{
    public partial class ShapePara : Form
    {
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            MyshapeParaConfig.ShrinkRatio = ShrinkRatio;
            MyshapeParaConfig.ExtendRatio = ExtendRatio;
            MyshapeParaConfig.Weight1 = Weight1Value;
            MyshapeParaConfig.Weight2 = Weight2Value;
            MyshapeParaConfig.PointDistances = PointDistances;

            // If neither radio in a pair is checked, the else-if leaves the stored flag as it was.
            if (RadioReturnYes.Checked)
            {
                MyshapeParaConfig.ReturnProcess = true;
            }
            else if (RadioReturnNo.Checked)
            {
                MyshapeParaConfig.ReturnProcess = false;
            }

            if (RadioLRTagsYes.Checked)
            {
                MyshapeParaConfig.LRTags = true;
            }
            else if (RadioLRTagsNo.Checked)
            {
                MyshapeParaConfig.LRTags = false;
            }

            if (RadioSensLow.Checked)
            {
                MyshapeParaConfig.Sensitivity = false;
            }
            else if (RadioSensHigh.Checked)
            {
                MyshapeParaConfig.Sensitivity = true;
            }

            ConfigTool.SaveConfig(MyshapeParaConfig);
            this.Close();
        }

        /// <summary>
        /// Only Confirm writes to the model, so edits made in the controls are dropped here.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
