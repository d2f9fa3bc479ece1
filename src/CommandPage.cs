using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// Settings page of one AT+GTXXX command, in the layout of the GTRTO page: a white header with
    /// the command and its purpose, and a "Main Settings" group with the parameter controls. Every
    /// change rebuilds "AT+GTXXX=password,parameters,FFFF$" under the code in the main form's
    /// command list, and into the send box while the page is on screen. A plain page has one
    /// Parameters box holding the comma-separated parameters.
    /// </summary>
    public class CommandPage : UserControl
    {
        protected string code;
        protected CollapsableGroup collapsableGroup1;
        public TextBox TB_PARAMETERS;
        /// <summary>
        /// The controls whose values are the parameters, in command order; the last one takes
        /// whatever is left of a parsed command.
        /// </summary>
        private List<Control> fields = new List<Control>();

        public event EventHandler ucNotify_Event;

        public CommandPage(string code, string purpose) : this(code, purpose, true)
        {
        }

        /// <summary>
        /// A page that builds its own controls calls Store() when they are all added.
        /// </summary>
        protected CommandPage(string code, string purpose, bool plain)
        {
            this.code = code;
            AutoScroll = true;
            BackColor = SystemColors.Control;
            Font = new Font("Verdana", 9F);

            collapsableGroup1 = new CollapsableGroup();
            collapsableGroup1.Caption = "Main Settings";
            collapsableGroup1.Dock = DockStyle.Top;
            collapsableGroup1.Height = 45;
            Controls.Add(collapsableGroup1);

            Panel panel1 = new Panel();
            panel1.BackColor = Color.White;
            panel1.Dock = DockStyle.Top;
            panel1.Height = 50;
            Label label1 = new Label();
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 9F, FontStyle.Bold);
            label1.Location = new Point(18, 20);
            label1.Text = "AT+" + code + "  " + purpose;
            panel1.Controls.Add(label1);
            Controls.Add(panel1);

            if (plain)
            {
                TB_PARAMETERS = AddText("Parameters:");
                TB_PARAMETERS.Width = 500;
                Store();
            }
        }

        /// <summary>
        /// Adds a labelled control as the next row of the main group; a field takes part in the
        /// parameters, and every change of it rebuilds the command text.
        /// </summary>
        protected T AddRow<T>(string label, T control, bool field) where T : Control
        {
            int top = collapsableGroup1.Height - 10;
            Label name = new Label();
            name.AutoSize = true;
            name.Location = new Point(22, top + 4);
            name.Text = label;
            control.Location = new Point(230, top);
            control.Width = 250;
            collapsableGroup1.Controls.Add(name);
            collapsableGroup1.Controls.Add(control);
            collapsableGroup1.Height += Math.Max(32, control.Height + 10);
            if (field)
            {
                fields.Add(control);
                control.TextChanged += CommandTextChanged;
                if (control is ComboBox) (control as ComboBox).SelectedIndexChanged += CommandTextChanged;
                if (control is NumericUpDown) (control as NumericUpDown).ValueChanged += CommandTextChanged;
                if (control is CheckBox) (control as CheckBox).CheckedChanged += CommandTextChanged;
            }
            return control;
        }

        protected TextBox AddText(string label)
        {
            return AddRow(label, new TextBox(), true);
        }

        protected NumericUpDown AddNumber(string label, int maximum)
        {
            NumericUpDown number = new NumericUpDown();
            number.Maximum = maximum;
            return AddRow(label, number, true);
        }

        /// <summary>
        /// A drop-down list whose parameter is the index of the chosen item; it starts at item 0.
        /// </summary>
        protected ComboBox AddChoice(string label, params string[] items)
        {
            ComboBox choice = new ComboBox();
            choice.DropDownStyle = ComboBoxStyle.DropDownList;
            choice.Items.AddRange(items);
            choice.SelectedIndex = 0;
            return AddRow(label, choice, true);
        }

        protected CheckBox AddCheck(string label)
        {
            return AddRow(label, new CheckBox(), true);
        }

        /// <summary>
        /// A button that raises ucNotify_Event, so the main form copies the shared fields.
        /// </summary>
        protected void AddNotifyButton(string text)
        {
            Button button = new Button();
            button.Text = text;
            button.Height = 27;
            button.Click += (sender, e) => { if (ucNotify_Event != null) ucNotify_Event(this, EventArgs.Empty); };
            AddRow("", button, false);
        }

        protected string GetParameters()
        {
            string[] values = new string[fields.Count];
            for (int i = 0; i < fields.Count; i++)
            {
                Control field = fields[i];
                if (field is ComboBox) values[i] = ((ComboBox)field).SelectedIndex.ToString();
                else if (field is NumericUpDown) values[i] = ((NumericUpDown)field).Value.ToString();
                else if (field is CheckBox) values[i] = ((CheckBox)field).Checked ? "1" : "0";
                else values[i] = field.Text;
            }
            return string.Join(",", values);
        }

        protected void SetParameters(string parameters)
        {
            string[] values = parameters.Split(new char[] { ',' }, fields.Count);
            for (int i = 0; i < values.Length; i++)
            {
                Control field = fields[i];
                if (field is ComboBox) ((ComboBox)field).SelectedIndex = Convert.ToInt32(values[i]);
                else if (field is NumericUpDown) ((NumericUpDown)field).Value = Convert.ToDecimal(values[i]);
                else if (field is CheckBox) ((CheckBox)field).Checked = values[i] == "1";
                else field.Text = values[i];
            }
        }

        public virtual string GetCommandText()
        {
            return string.Format("AT+{0}={1},{2},FFFF$", code, Program.password, GetParameters());
        }

        /// <summary>
        /// The text the send box shows for this page.
        /// </summary>
        protected virtual string ShownText()
        {
            return Program.mainform.CommandTextList[code];
        }

        protected void Store()
        {
            Program.mainform.CommandTextList[code] = GetCommandText();
            if (Parent == Program.mainform.panel5)
            {
                Program.mainform.TB_SEND_MAINFORM.Text = ShownText();
            }
        }

        protected void CommandTextChanged(object sender, EventArgs e)
        {
            Store();
        }

        /// <summary>
        /// Takes one line whose comma fields are [0] head, [1] password, [2..n-2] parameters and
        /// [n-1] serial number: the device's "+GTXXX:model,..." line or "," + a saved command.
        /// </summary>
        public virtual void ParseCommandText(string str)
        {
            string[] split = str.Split(',');
            SetParameters(string.Join(",", split, 2, split.Length - 3));
            Store();
        }

        /// <summary>
        /// Takes one saved "AT+GTXXX=..." line.
        /// </summary>
        public void ParseCommandText_Locol(string line)
        {
            ParseCommandText("," + line);
        }
    }
}
