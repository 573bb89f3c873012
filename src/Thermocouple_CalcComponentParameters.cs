/*
 * Holds the thermocouple type for one component instance and keeps it in step with the instance
 * editor. GetParams loads the committed value, and each set writes the expression and commits it
 * at once. With a null editor, neither step reaches the editor and only the field changes.
 */
using System;
using System.Windows.Forms;
using CyDesigner.Extensions.Gde;

namespace Thermocouple_Calc
{
    public class CyParamNames
    {
        public const string TC_TYPE = "ThermocoupleType";
    }

    public class Thermocouple_CalcComponentParameters
    {
        private readonly ICyInstEdit_v1 m_edit;

        public Thermocouple_CalcComponentControl control;

        public Int32 m_ThermocoupleType;
        public Int32 ThermocoupleType
        {
            get { return m_ThermocoupleType; }
            set
            {
                m_ThermocoupleType = value;
                if (m_edit != null)
                {
                    // Stored as the integer's decimal string under the ThermocoupleType name, so 3
                    // becomes "3".
                    m_edit.SetParamExpr(CyParamNames.TC_TYPE, m_ThermocoupleType.ToString());
                    m_edit.CommitParamExprs();
                }
            }
        }


        public Thermocouple_CalcComponentParameters(ICyInstEdit_v1 m_edit)
        {
            this.m_edit = m_edit;
            GetParams();
        }


        public void GetParams()
        {
            if (m_edit != null)
            {
                try
                {
                    // Parsed as Int16, so a non-numeric or out-of-range value throws and is
                    // swallowed, which leaves the previous field value in place.
                    m_ThermocoupleType = Convert.ToInt16(m_edit.GetCommittedParam(CyParamNames.TC_TYPE).Value);
                }
                catch (Exception)
                {
                }
            }
        }

        public void CommitParams()
        {
            if (m_edit != null)
            {
                // A failed commit is reported only by a message box, not by an exception or a
                // return value.
                if (!m_edit.CommitParamExprs())
                {
                    MessageBox.Show("Error in Commiting Parameters");
                }
            }
        }
    }
}
