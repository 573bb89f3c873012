using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyDesigner.Extensions.Common;
using CyDesigner.Extensions.Gde;

namespace Example
{
    /// <summary>
    /// Does what the host does when a user opens the component's editor: makes the instance,
    /// finds the component's customizer and lets it edit the instance.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string type = args.Length > 0 ? args[0] : "1";
            CyInstance instance = new CyInstance(new Dictionary<string, string> { { "ThermocoupleType", type } });

            Assembly component = Assembly.Load("Thermocouple_Calc");
            Type customizerType = component.GetTypes().First(t => t.IsDefined(typeof(CyCompDevCustomizerAttribute), false));
            ICyParamEditHook_v1 customizer = (ICyParamEditHook_v1)Activator.CreateInstance(customizerType);
            Console.WriteLine("Editor mode: " + customizer.GetEditorMode());
            Console.WriteLine("Edit on drop: " + customizer.EditParamsOnDrop);

            DialogResult result = customizer.EditParams(instance, null, null);
            Console.WriteLine("Result: " + result);
            Console.WriteLine("ThermocoupleType: " + instance.GetCommittedParam("ThermocoupleType").Value);
        }
    }
}
