// Stand-in for the host design tool: the tabbed parameter editor dialog that the host opens
// for a component instance. The host itself is not available.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CyDesigner.Extensions.Common;

namespace CyDesigner.Extensions.Gde
{
    /// <summary>
    /// A dialog with one tab a page and OK and Cancel buttons.
    /// </summary>
    public class CyTabbedParamEditor : Form, ICyTabbedParamEditor
    {
        private readonly CyInstance instance;
        private readonly TabControl tabs = new TabControl();
        private readonly List<ICyParamEditingControl> customPages = new List<ICyParamEditingControl>();
        private readonly List<CyParamExprDelegate> paramChangedHandlers = new List<CyParamExprDelegate>();
        // The committed values as the dialog was made; closing without OK puts them back.
        private readonly Dictionary<string, string> opened;

        public CyTabbedParamEditor(CyInstance instance)
        {
            this.instance = instance;
            this.opened = instance.ParamNames.ToDictionary(name => name, name => instance.GetCommittedParam(name).Value);
            this.Text = "Configure";
            this.ClientSize = new Size(680, 470);
            this.tabs.Dock = DockStyle.Fill;

            Button ok = new Button();
            ok.Text = "OK";
            ok.Click += new System.EventHandler(this.ok_Click);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);

            this.Controls.Add(this.tabs);
            this.Controls.Add(buttons);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        public void AddCustomPage(string title, ICyParamEditingControl control, CyParamExprDelegate paramChanged, string[] tags)
        {
            TabPage page = new TabPage(title);
            page.Controls.Add(control.DisplayControl);
            this.tabs.TabPages.Add(page);
            this.customPages.Add(control);
            this.paramChangedHandlers.Add(paramChanged);
        }

        /// <summary>
        /// Lists the instance's parameters with their committed values. An edited value is
        /// committed, then each custom page is told of it.
        /// </summary>
        public void AddDefaultPage(string title, string[] tags)
        {
            TabPage page = new TabPage(title);
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Top;
            foreach (string name in this.instance.ParamNames)
            {
                Label label = new Label();
                label.Text = name;
                label.AutoSize = true;
                TextBox box = new TextBox();
                box.Name = name;
                box.Width = 200;
                box.Validated += new System.EventHandler(this.paramBox_Validated);
                table.Controls.Add(label);
                table.Controls.Add(box);
            }
            page.Controls.Add(table);
            // Each time the page is shown it reads the committed values again, since a custom
            // page may have changed them.
            page.VisibleChanged += delegate
            {
                foreach (Control box in table.Controls.OfType<TextBox>())
                {
                    box.Text = this.instance.GetCommittedParam(box.Name).Value;
                }
            };
            this.tabs.TabPages.Add(page);
        }

        private void paramBox_Validated(object sender, System.EventArgs e)
        {
            TextBox box = (TextBox)sender;
            CyCompDevParam param = this.instance.GetCommittedParam(box.Name);
            if (param.Value == box.Text)
            {
                return;
            }
            this.instance.SetParamExpr(box.Name, box.Text);
            this.instance.CommitParamExprs();
            foreach (CyParamExprDelegate paramChanged in this.paramChangedHandlers)
            {
                paramChanged(this, this.instance.GetCommittedParam(box.Name));
            }
        }

        private void ok_Click(object sender, System.EventArgs e)
        {
            if (!this.customPages.Any(page => page.GetErrors().Any()))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Closed with anything but OK, the dialog discards what was committed while it was open.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                foreach (KeyValuePair<string, string> param in this.opened)
                {
                    this.instance.SetParamExpr(param.Key, param.Value);
                }
                this.instance.CommitParamExprs();
            }
            base.OnFormClosed(e);
        }
    }
}
