/*
 * Adapts the component's WinForms control to the editor's page interface: it creates the control,
 * makes it fill the page, and reports no errors.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CyDesigner.Extensions.Common;

namespace Thermocouple_Calc
{
    public class Thermocouple_CalcComponentEditingControl : ICyParamEditingControl
    {
        Thermocouple_CalcComponentControl control;

        public Thermocouple_CalcComponentEditingControl(Thermocouple_CalcComponentParameters parameters)
        {
            control = new Thermocouple_CalcComponentControl(parameters);
            // Gives the parameters object a reference to the control shown on the page.
            parameters.control = control;
            control.Dock = DockStyle.Fill;
        }

        #region ICyParamEditingControl Members

        Control ICyParamEditingControl.DisplayControl
        {
            get { return control; }
        }

        IEnumerable<CyCustErr> ICyParamEditingControl.GetErrors()
        {
            // Always an empty array; no validation is done here.
            return new CyCustErr[0];
        }

        #endregion
    }
}
