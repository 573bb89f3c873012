// Stand-in for the host design tool: a component instance with its parameters, as the host
// hands it to a customizer. The host itself is not available.
using System.Collections.Generic;

namespace CyDesigner.Extensions.Gde
{
    /// <summary>
    /// Holds each parameter's committed expression and the pending ones set since the last
    /// commit.
    /// </summary>
    public class CyInstance : ICyInstEdit_v1
    {
        private readonly Dictionary<string, string> committed;
        private readonly Dictionary<string, string> pending = new Dictionary<string, string>();

        public CyInstance(IDictionary<string, string> parameters)
        {
            this.committed = new Dictionary<string, string>(parameters);
        }

        public IEnumerable<string> ParamNames
        {
            get { return this.committed.Keys; }
        }

        public ICyTabbedParamEditor CreateTabbedParamEditor()
        {
            return new CyTabbedParamEditor(this);
        }

        public void SetParamExpr(string name, string expr)
        {
            this.pending[name] = expr;
        }

        /// <summary>
        /// Commits nothing and returns false while a pending expression names an unknown
        /// parameter.
        /// </summary>
        public bool CommitParamExprs()
        {
            foreach (string name in this.pending.Keys)
            {
                if (!this.committed.ContainsKey(name))
                {
                    return false;
                }
            }
            foreach (KeyValuePair<string, string> expr in this.pending)
            {
                this.committed[expr.Key] = expr.Value;
            }
            this.pending.Clear();
            return true;
        }

        public CyCompDevParam GetCommittedParam(string name)
        {
            string value;
            return this.committed.TryGetValue(name, out value) ? new CyCompDevParam(name, value) : null;
        }
    }
}
