using System;
using System.Windows.Forms;

namespace CyreRia
{
    /// <summary>
    /// A page of a command with several entries: entry i is its own "AT+GTXXX=password,i,
    /// parameters,FFFF$", and the command list holds all of them joined by '|'. The entry box
    /// picks the entry whose parameters are shown and edited.
    /// </summary>
    public class MultiEntryPage : CommandPage
    {
        protected ComboBox CB_ENTRY;
        private string[] entries;

        protected MultiEntryPage(string code, string purpose, string entry, int count) : base(code, purpose, false)
        {
            entries = new string[count];
            CB_ENTRY = new ComboBox();
            CB_ENTRY.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < count; i++)
            {
                entries[i] = "";
                CB_ENTRY.Items.Add(i.ToString());
            }
            CB_ENTRY.SelectedIndex = 0;
            AddRow(entry + ":", CB_ENTRY, false);
            TB_PARAMETERS = AddRow("Parameters:", new TextBox(), false);
            TB_PARAMETERS.Width = 500;
            TB_PARAMETERS.TextChanged += (sender, e) => { entries[CB_ENTRY.SelectedIndex] = TB_PARAMETERS.Text; Store(); };
            CB_ENTRY.SelectedIndexChanged += (sender, e) => { TB_PARAMETERS.Text = entries[CB_ENTRY.SelectedIndex]; Store(); };
            Store();
        }

        private string EntryText(int i)
        {
            return string.Format("AT+{0}={1},{2},{3},FFFF$", code, Program.password, i, entries[i]);
        }

        public override string GetCommandText()
        {
            string[] texts = new string[entries.Length];
            for (int i = 0; i < entries.Length; i++)
            {
                texts[i] = EntryText(i);
            }
            return string.Join("|", texts);
        }

        protected override string ShownText()
        {
            return EntryText(CB_ENTRY.SelectedIndex);
        }

        /// <summary>
        /// Takes every line holding "+GTXXX:" or "+GTXXX=", with the entry number in comma field
        /// [2]: a whole device answer, or "," + one saved entry.
        /// </summary>
        public override void ParseCommandText(string str)
        {
            foreach (string line in str.Split('\n'))
            {
                if (line.Contains("+" + code + ":") || line.Contains("+" + code + "="))
                {
                    string[] split = line.Split(',');
                    entries[Convert.ToInt32(split[2])] = string.Join(",", split, 3, split.Length - 4);
                }
            }
            TB_PARAMETERS.Text = entries[CB_ENTRY.SelectedIndex];
            Store();
        }
    }
}
