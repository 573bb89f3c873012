/*
 * Builds and shows the component's parameter dialog: EditParams wraps the instance editor in a
 * parameters object, adds a custom Properties page backed by it plus the default Built-in page,
 * and returns the dialog result. The editor is not opened on drop and reports COMPLETE mode.
 */
using System;
using System.Windows.Forms;
using CyDesigner.Extensions.Common;
using CyDesigner.Extensions.Gde;
using Steema.TeeChart;

namespace Thermocouple_Calc
{
    [CyCompDevCustomizerAttribute()]
    public class CyCustomizer : ICyParamEditHook_v1
    {
        private const Boolean editParamsOnDrop = false;
        private const CyCompDevParamEditorMode mode = CyCompDevParamEditorMode.COMPLETE;

        private Thermocouple_CalcComponentParameters parameters = null;
        
        DialogResult ICyParamEditHook_v1.EditParams(ICyInstEdit_v1 edit, ICyTerminalQuery_v1 termQuery, ICyExpressMgr_v1 mgr)
        {
            new TChart(this);

            parameters = new Thermocouple_CalcComponentParameters(edit);

            // Passed to AddCustomPage as that page's callback; it rereads the committed values
            // into the shared parameters object.
            CyParamExprDelegate d = new CyParamExprDelegate(delegate(
                ICyParamEditor custEditor, CyCompDevParam param)
                {
                    parameters.GetParams();
                });

            ICyTabbedParamEditor EditDlg = edit.CreateTabbedParamEditor();

            // The editing control links itself to this same parameters object, so the page and the
            // callback share one state.
            ICyParamEditingControl control = new Thermocouple_CalcComponentEditingControl(parameters);
            EditDlg.AddCustomPage("Properties", control, d, new string[] { "Properties" });
            EditDlg.AddDefaultPage("Built-in", new string[] { "Built-in" });

            parameters.GetParams();
            return EditDlg.ShowDialog();
        }

        bool ICyParamEditHook_v1.EditParamsOnDrop
        {
            get { return (editParamsOnDrop); }
        }

        CyCompDevParamEditorMode ICyParamEditHook_v1.GetEditorMode()
        {
            return (mode);
        }


    }
}
