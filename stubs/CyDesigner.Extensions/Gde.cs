// Stand-in for the host design tool's extension API: the instance and its parameter editor as
// a component customizer sees them, written from the customizer's own calls.
using System.Windows.Forms;
using CyDesigner.Extensions.Common;

namespace CyDesigner.Extensions.Gde
{
    /// <summary>
    /// The component instance whose parameters are edited.
    /// </summary>
    public interface ICyInstEdit_v1
    {
        ICyTabbedParamEditor CreateTabbedParamEditor();
        void SetParamExpr(string name, string expr);
        bool CommitParamExprs();
        CyCompDevParam GetCommittedParam(string name);
    }

    public interface ICyParamEditor
    {
    }

    public interface ICyTabbedParamEditor : ICyParamEditor
    {
        void AddCustomPage(string title, ICyParamEditingControl control, CyParamExprDelegate paramChanged, string[] tags);
        void AddDefaultPage(string title, string[] tags);
        DialogResult ShowDialog();
    }

    /// <summary>
    /// Called for a custom page when a parameter is changed outside it.
    /// </summary>
    public delegate void CyParamExprDelegate(ICyParamEditor custEditor, CyCompDevParam param);

    /// <summary>
    /// A parameter of the instance: its name and its value as text.
    /// </summary>
    public class CyCompDevParam
    {
        public CyCompDevParam(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }
}
