// Stand-in for the host design tool's extension API: the types that a component customizer
// uses to hook into the host, written from the customizer's own calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyDesigner.Extensions.Gde;

namespace CyDesigner.Extensions.Common
{
    /// <summary>
    /// The host calls the class of the component that implements this when the user opens the
    /// component's editor.
    /// </summary>
    public interface ICyParamEditHook_v1
    {
        DialogResult EditParams(ICyInstEdit_v1 edit, ICyTerminalQuery_v1 termQuery, ICyExpressMgr_v1 mgr);
        bool EditParamsOnDrop { get; }
        CyCompDevParamEditorMode GetEditorMode();
    }

    public enum CyCompDevParamEditorMode
    {
        COMPLETE
    }

    /// <summary>
    /// Marks the class that the host instantiates as the component's customizer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CyCompDevCustomizerAttribute : Attribute
    {
    }

    public interface ICyTerminalQuery_v1
    {
    }

    public interface ICyExpressMgr_v1
    {
    }

    /// <summary>
    /// A page of the tabbed editor that the component supplies.
    /// </summary>
    public interface ICyParamEditingControl
    {
        Control DisplayControl { get; }
        IEnumerable<CyCustErr> GetErrors();
    }

    /// <summary>
    /// An error that a custom page reports; while there is one, the editor does not close with OK.
    /// </summary>
    public class CyCustErr
    {
    }
}
