/*
 * Lets the user pick what the FVR export includes, using five multi-column checked lists: one of
 * command codes and four of entry numbers. Each check change rebuilds that list's bit mask from
 * scratch and stores it in a static field of Program: command_mask_low, peo_mask, geo_mask,
 * stocmd_mask or group_mask. The export reads those fields, so the page keeps no mask of its own.
 */
using System;
using System.Windows.Forms;

namespace CyreRia.OtherSettings
{
    /// <summary>
    /// Settings page for AT+GTFVR, the configuration file version. Its parameter is the version
    /// text; the lists pick what Save FVR configuration exports: the commands, and the GTPEO,
    /// GTGEO, GTCMD and GTUDF entries.
    /// </summary>
    public class GTFVR : CommandPage
    {
        public CheckedListBox CHECKLB_COMMANDS_GTFVR;
        public CheckedListBox CHECKLB_PEO_GTFVR;
        public CheckedListBox CHECKLB_GEO_GTFVR;
        public CheckedListBox CHECKLB_CMD_GTFVR;
        public CheckedListBox CHECKLB_UDF_GTFVR;

        public GTFVR() : base("GTFVR", "Configuration File Version")
        {
            // The count passed here goes unused, because AddList numbers no rows for a label
            // starting with "Commands". The rows are the dictionary keys, added below in the
            // dictionary's enumeration order.
            CHECKLB_COMMANDS_GTFVR = AddList("Commands to export:", Program.command_index_dic.Count);
            foreach (string code in Program.command_index_dic.Keys)
            {
                CHECKLB_COMMANDS_GTFVR.Items.Add(code);
            }
            CHECKLB_PEO_GTFVR = AddList("GTPEO entries:", 20);
            CHECKLB_GEO_GTFVR = AddList("GTGEO entries:", 20);
            CHECKLB_CMD_GTFVR = AddList("GTCMD entries:", 32);
            CHECKLB_UDF_GTFVR = AddList("GTUDF entries:", 32);
        }

        /// <summary>
        /// Lists of entries get rows "0" to count-1. The commands list is left empty for its caller
        /// to fill.
        /// </summary>
        private CheckedListBox AddList(string label, int count)
        {
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.MultiColumn = true;
            list.ColumnWidth = 70;
            list.Height = 110;
            if (!label.StartsWith("Commands"))
            {
                for (int i = 0; i < count; i++)
                {
                    list.Items.Add(i.ToString());
                }
            }
            list.ItemCheck += new ItemCheckEventHandler(MaskChanged);
            AddRow(label, list, false).Width = 480;
            return list;
        }

        private void MaskChanged(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox list = (CheckedListBox)sender;
            UInt64 mask = 0;
            for (int i = 0; i < list.Items.Count; i++)
            {
                // ItemCheck fires before the check state changes, so the changed item takes
                // NewValue.
                bool check = (i == e.Index) ? e.NewValue == CheckState.Checked : list.GetItemChecked(i);
                if (check)
                {
                    // On the commands list a row's bit is the command's index in
                    // command_index_dic, not its row: checking GTSRI (index 1) and GTGEO (index
                    // 11) gives 0x802. The highest index is 62, so the shift fits 64 bits. On
                    // entry lists the bit is the row, so checking entries 0 and 2 gives 5.
                    mask |= (UInt64)1 << (list == CHECKLB_COMMANDS_GTFVR ? Program.command_index_dic[(string)list.Items[i]] : i);
                }
            }
            // Entry lists have at most 32 rows, so the uint casts keep every bit. The final else
            // serves the GTUDF list.
            if (list == CHECKLB_COMMANDS_GTFVR) Program.command_mask_low = mask;
            else if (list == CHECKLB_PEO_GTFVR) Program.peo_mask = (uint)mask;
            else if (list == CHECKLB_GEO_GTFVR) Program.geo_mask = (uint)mask;
            else if (list == CHECKLB_CMD_GTFVR) Program.stocmd_mask = (uint)mask;
            else Program.group_mask = (uint)mask;
        }
    }
}
