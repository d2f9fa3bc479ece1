/*
 * Builds and queues device commands from the main form, keeps the command log list, and saves or
 * loads command parameters to and from a text file. A link label picks the active panel
 * (usercontrol) and fills TB_SEND_MAINFORM with its stored text. The send button then queues one
 * or more ATCOMMAND objects with AddCMD_toQueue and calls CommandSend once. Each queued command is
 * paired with a ListViewItem through Tag and Obj, which the re-execute and export handlers rely
 * on. parameters_write flattens CommandTextList into one line per command after a header line.
 * parameters_read skips that header and routes each line to the panel that owns its tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO.Ports;
using System.IO;
using System.Data;
using LBL = BSE.Windows.Forms.Label;
using CBX = BSE.Windows.Forms.ComboBox;

namespace CyreRia
{
    public partial class mainForm : Form
    {
        #region Main Button

        //发送
        private void BTN_SEND_MAINFORM_Click(object sender, EventArgs e)
        {
            // Nothing is queued while the serial port is closed; the method returns before
            // Queue_ATCs is touched.
            if (!sp.IsOpen)
            {
                new GVMessageBox("Please open the uart first", "Warning", false).ShowDialog();
                return;
            }
            // Multi-entry panels are sent as a batch. Wake-up comes first, then the software,
            // hardware, protocol-version and IMEI queries, then every stored entry, and the sleep
            // command last, so all entries sit between wake and sleep in queue order.
            if (usercontrol == ffc)
            {
                // The BelongTo value "Write GTFFC" tags every command of this batch; the IMEI
                // query gets a hang-up time of 1000 and the others 500.
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTFFC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTFFC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTFFC", CommandType.SingleCommand, false, 500);
                // In this branch the protocol-version query uses a hang-up time of 1000, while the
                // other panel branches use 500 for it.
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTFFC", CommandType.SingleCommand, false, 1000);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTFFC", CommandType.SingleCommand, false, 1000);
                // CommandTextList keeps all entries of a multi-entry command as one string joined
                // by '|'. For example, "A|B|C" splits into three commands labelled "Write GTFFC
                // 0", "1" and "2". An empty stored string still yields one empty command.
                string[] texts = CommandTextList["GTFFC"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    // The loop index in the label tells which stored entry each queued command
                    // came from.
                    AddCMD_toQueue(texts[i], "Write GTFFC " + i, "Write GTFFC", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTFFC", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == geo)
            {
                // Same wake, query, entries, sleep sequence as the GTFFC branch, tagged "Write
                // GTGEO".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTGEO", CommandType.SingleCommand, false, 1000);
                // The GTGEO entries are split on '|' and queued one per entry, in stored order.
                string[] texts = CommandTextList["GTGEO"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTGEO " + i, "Write GTGEO", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTGEO", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == peo)
            {
                // Same batch layout for GTPEO, tagged "Write GTPEO".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTPEO", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTPEO"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTPEO " + i, "Write GTPEO", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTPEO", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == spd)
            {
                // Same batch layout for GTSPD, tagged "Write GTSPD".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTSPD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTSPD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTSPD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTSPD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTSPD", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTSPD"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTSPD " + i, "Write GTSPD", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTSPD", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == tmp)
            {
                // Same batch layout for GTTMP, tagged "Write GTTMP".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTTMP", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTTMP"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    // Unlike the other panels, each GTTMP entry gets a hang-up time of 1000
                    // instead of 500.
                    AddCMD_toQueue(texts[i], "Write GTTMP " + i, "Write GTTMP", CommandType.SingleCommand, false, 1000);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTTMP", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == iob)
            {
                // Same batch layout for GTIOB, tagged "Write GTIOB".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTIOB", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTIOB"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTIOB " + i, "Write GTIOB", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTIOB", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == clt)
            {
                // Same batch layout for GTCLT, tagged "Write GTCLT".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTCLT", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTCLT"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTCLT " + i, "Write GTCLT", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTCLT", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == urt)
            {
                // Same batch layout for GTURT, tagged "Write GTURT".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTURT", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTURT"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTURT " + i, "Write GTURT", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTURT", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == cmd)
            {
                // Same batch layout for GTCMD, tagged "Write GTCMD".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTCMD", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTCMD"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTCMD " + i, "Write GTCMD", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTCMD", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == udf)
            {
                // Same batch layout for GTUDF, tagged "Write GTUDF".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTUDF", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTUDF"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTUDF " + i, "Write GTUDF", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTUDF", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == fsc)
            {
                // Same batch layout for GTFSC, tagged "Write GTFSC".
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTFSC", CommandType.SingleCommand, false, 1000);
                string[] texts = CommandTextList["GTFSC"].Split('|');
                for (int i = 0; i < texts.Length; i++)
                {
                    AddCMD_toQueue(texts[i], "Write GTFSC " + i, "Write GTFSC", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTFSC", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == hmc)
            {
                // Single-entry panels send the textbox text as one ComplexCommand with no wake or
                // sleep around it. The label takes five characters from index 3, so "AT+GTBSI=..."
                // is labelled "Write GTBSI". Text shorter than eight characters makes Substring
                // throw.
                AddCMD_toQueue(TB_SEND_MAINFORM.Text, "Write " + TB_SEND_MAINFORM.Text.Substring(3, 5), CommandType.ComplexCommand, false, 1000);
            }
            else
            {
                // The fallback differs from the hmc branch only in its hang-up time of 2000.
                AddCMD_toQueue(TB_SEND_MAINFORM.Text, "Write " + TB_SEND_MAINFORM.Text.Substring(3, 5), CommandType.ComplexCommand, false, 2000);
            }
            // The whole batch is enqueued before this single call, so CommandSend sees every
            // command of the batch in order.
            CommandSend(null);
        }

        /// <summary>
        /// Appends one log row numbered by listview_counter, holding the direction plus a
        /// five-character tag, the current time and Success or Fail. The tag is cut from
        /// TB_SEND_MAINFORM at call time, not from the command that was sent, so it shows whatever
        /// the textbox holds then.
        /// </summary>
        private void update_listview(string direction, bool flag)
        {
            #region Update Listview
            listview_counter++;
            DateTime dt = DateTime.Now;
            // BeginUpdate and EndUpdate hold back repainting while the row is built and added.
            LV_LOG_MAINFORM.BeginUpdate();
            ListViewItem lvi = new ListViewItem(listview_counter.ToString());
            // Same Substring(3, 5) cut as in the send handler; textbox text under eight characters
            // throws here.
            lvi.SubItems.Add(direction + TB_SEND_MAINFORM.Text.Substring(3, 5));
            lvi.SubItems.Add(dt.ToString());
            // Each row always ends up with four columns: number, tag, time and result. log_save
            // reads exactly that many.
            if (flag) lvi.SubItems.Add("Sucess");
            else lvi.SubItems.Add("Fail");
            LV_LOG_MAINFORM.Items.Add(lvi);
            LV_LOG_MAINFORM.EndUpdate();
            #endregion
        }
        /// <summary>
        /// Ctrl+L opens a new RawComView each time it is pressed. The field then points at the
        /// newest window, and older windows stay open.
        /// </summary>
        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.L && e.Control == true)
            {
                rawcomview = new RawComView();
                rawcomview.Show();
                // The handler is attached per window, so each window reports its own closing.
                rawcomview.FormClosed += new FormClosedEventHandler(rawcomview_FormClosed);

            }
        }

        /// <summary>
        /// Compares sender by reference against the field, so only the newest window's close clears
        /// it.
        /// </summary>
        private void rawcomview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the live view is dropped; an older window closing leaves it in place.
            if (sender == rawcomview) rawcomview = null;
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// Writes a header line and then every CommandTextList entry to the file. Keys from the
        /// explicit list below are split on '|' into one line per entry. Other keys are written as
        /// a single line, except GTFVR, which is left out. Line order follows the enumeration order
        /// of CommandTextList.Keys.
        /// </summary>
        private void parameters_write(String path)
        {
            // FileMode.Create makes a new file or truncates an existing one, so earlier contents
            // are replaced.
            StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Create));

            // The header holds the device name and title run together, then the support, firmware
            // and hardware versions. parameters_read discards this line without parsing it.
            sw.WriteLine(string.Format("Manage Tool Version:{0}{1};Support Version:{2};Firmware Version:{3};Hardware Version:{4}",
                Program.DEVICE_NAME,
                Program.TITLE,
                Program.SUPPORT_VERSION,
                Program.software_version,
                Program.hardware_version));


            // For example, a GTGEO value of "X|Y" becomes two lines, "X" and "Y", so each stored
            // entry reads back as its own line.
            foreach (string key in CommandTextList.Keys)
            {
                if (key.Equals("GTEFS"))
                {
                    string[] texts = CommandTextList["GTEFS"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTFSC"))
                {
                    string[] texts = CommandTextList["GTFSC"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTUDF"))
                {
                    string[] texts = CommandTextList["GTUDF"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTCMD"))
                {
                    string[] texts = CommandTextList["GTCMD"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTSPD"))
                {
                    string[] texts = CommandTextList["GTSPD"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTAIS"))
                {
                    string[] texts = CommandTextList["GTAIS"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTCLT"))
                {
                    string[] texts = CommandTextList["GTCLT"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTIOB"))
                {
                    string[] texts = CommandTextList["GTIOB"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTWTA"))
                {
                    string[] texts = CommandTextList["GTWTA"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTHUA"))
                {
                    string[] texts = CommandTextList["GTHUA"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTTMP"))
                {
                    string[] texts = CommandTextList["GTTMP"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTPEO"))
                {
                    string[] texts = CommandTextList["GTPEO"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTGEO"))
                {
                    string[] texts = CommandTextList["GTGEO"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTFFC"))
                {
                    string[] texts = CommandTextList["GTFFC"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTURT"))
                {
                    string[] texts = CommandTextList["GTURT"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (key.Equals("GTILS"))
                {
                    string[] texts = CommandTextList["GTILS"].Split('|');
                    for (int i = 0; i < texts.Length; i++)
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
                else if (!key.Equals("GTFVR"))
                {
                    // Any remaining key other than GTFVR is written unchanged as one line.
                    sw.WriteLine(CommandTextList[key]);
                }
            }
            // Flush and Close push the buffered text to disk and release the file handle.
            sw.Flush();
            sw.Close();

        }
        /// <summary>
        /// Loads a file made by parameters_write. A missing path is ignored without a message. The
        /// first line is skipped as the header and blank lines are skipped. Every other line goes
        /// to the first branch whose tag the line contains.
        /// </summary>
        private void parameters_read(String path)
        {
            if (File.Exists(path))
            {
                StreamReader sr = new StreamReader(path);
                // Discards the header line written by parameters_write.
                sr.ReadLine();
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Blank lines, such as a trailing empty line, are skipped before any tag test.
                    if (string.IsNullOrEmpty(line))continue;
                    // Contains matches a tag anywhere in the line, and branches are tried top to
                    // bottom. A line that carries a second tag name inside its parameters still
                    // goes to whichever tag comes first in this chain, so reordering the chain can
                    // change routing.
                    if (line.Contains("GTFFC"))
                        ffc.ParseCommandText_Locol(line);
                    else if (line.Contains("GTGEO"))
                        geo.ParseCommandText_Locol(line);
                    else if (line.Contains("GTPEO"))
                        peo.ParseCommandText_Locol(line);
                    else if (line.Contains("GTSPD"))
                        spd.ParseCommandText_Locol(line);
                    else if (line.Contains("GTRMD"))
                        rmd.ParseCommandText_Locol(line);
                    else if (line.Contains("GTTMP"))
                        tmp.ParseCommandText_Locol(line);
                    else if (line.Contains("GTIOB"))
                        iob.ParseCommandText_Locol(line);
                    else if (line.Contains("GTURT"))
                        urt.ParseCommandText_Locol(line);
                    else if (line.Contains("GTCLT"))
                        clt.ParseCommandText_Locol(line);
                    else if (line.Contains("GTFSC"))
                        fsc.ParseCommandText_Locol(line);
                    else if (line.Contains("GTGLM"))
                        glm.ParseCommandText_Locol(line);
                    else if (line.Contains("GTCMD"))
                        cmd.ParseCommandText_Locol(line);
                    else if (line.Contains("GTUDF"))
                        udf.ParseCommandText_Locol(line);
                    else if (line.Contains("GTOUT"))
                        Out.ParseCommandText_Locol(line);
                    else if (line.Contains("GTWLT"))
                        wlt.ParseCommandText_Locol(line);
                    else if (!line.Contains("GTRTO") && !line.Contains("GTDAT") && !line.Contains("GTMUP"))
                        ParseCommandTextList[GetUCList[line.Substring(3, 5)]].Invoke("," + line);
                }
                // Close is reached only when the loop finishes; the file stays open only while
                // lines are read.
                sr.Close();
            }
        }
        /// <summary>
        /// Creates an ATCOMMAND, sets Forced and HangUpTime, and builds a log row whose four
        /// columns are ID, Text, SendTime and Result. The row and the command point to each other
        /// through Tag and Obj. The command goes to the back of Queue_ATCs, and its ID comes back
        /// as a string. The row is only created here; this method does not add it to
        /// LV_LOG_MAINFORM.
        /// </summary>
        public string AddCMD_toQueue(string cmd, string text, CommandType type, bool forced, int hanguptime)
        {
            ATCOMMAND atc = new ATCOMMAND(cmd, text, type);
            atc.Forced = forced;
            atc.HangUpTime = hanguptime;
            // Column order matches the four subitems that log_save writes, and the Tag cast in the
            // re-execute handler expects an ATCOMMAND.
            ListViewItem LV_Item = new ListViewItem(new string[] { atc.ID.ToString(), atc.Text, atc.SendTime, atc.Result });
            LV_Item.Tag = atc;
            atc.Obj = LV_Item;
            Queue_ATCs.Enqueue(atc);
            return atc.ID.ToString();
        }
        /// <summary>
        /// Same as the overload above, but it also sets BelongTo, which the send handler uses to
        /// group a batch under one label such as "Write GTFFC".
        /// </summary>
        public string AddCMD_toQueue(string cmd, string text, string belongto, CommandType type, bool forced, int hanguptime)
        {
            ATCOMMAND atc = new ATCOMMAND(cmd, text, type);
            atc.Forced = forced;
            atc.HangUpTime = hanguptime;
            atc.BelongTo = belongto;
            ListViewItem LV_Item = new ListViewItem(new string[] { atc.ID.ToString(), atc.Text, atc.SendTime, atc.Result });
            LV_Item.Tag = atc;
            atc.Obj = LV_Item;
            // Enqueuing only stores the command; nothing is sent until CommandSend runs.
            Queue_ATCs.Enqueue(atc);
            return atc.ID.ToString();
        }
        /// <summary>
        /// Resends the selected log entries by re-queuing the same ATCOMMAND objects, so each keeps
        /// its original ID. State is reset and the send time restamped. Obj is pointed at a fresh
        /// ListViewItem, so the old row no longer tracks the command. CommandSend then starts the
        /// queue unless a command is already running.
        /// </summary>
        private void TSMI_REEXECUTE_MAINFORM_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem Lv in LV_LOG_MAINFORM.SelectedItems)
            {
                ATCOMMAND atc = (ATCOMMAND)Lv.Tag;
                // Both state fields are set before the command is queued again, so it does not go
                // back in carrying the result of its earlier run.
                atc.CurrentState = CommandState.OK;
                atc.State = CommandState.Executing;
                // The new send time uses DateTime.ToString, so its format follows the current
                // culture, as in update_listview.
                atc.SendTime = DateTime.Now.ToString();
                // The new row gets the restamped SendTime, while the selected row keeps showing
                // the old values.
                ListViewItem LV_Item = new ListViewItem(new string[] { atc.ID.ToString(), atc.Text, atc.SendTime, atc.Result });
                LV_Item.Tag = atc;
                atc.Obj = LV_Item;
                // Selecting the same command more than once cannot queue it twice here, because
                // SelectedItems holds each row once. Two rows sharing one ATCOMMAND would queue
                // that object twice.
                Queue_ATCs.Enqueue(atc);
            }
            CommandSend(null);
        }
        /// <summary>
        /// Only the selected rows leave the log; any ATCOMMAND they reference that is still in
        /// Queue_ATCs stays queued.
        /// </summary>
        private void TSMI_DELETE_MAINFORM_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem Lv in LV_LOG_MAINFORM.SelectedItems)
            {
                LV_LOG_MAINFORM.Items.Remove(Lv);
            }
        }
        private void TSMI_DELETEALL_MAINFORM_Click(object sender, EventArgs e)
        {
            // Program.Cmdidx is reset together with clearing the rows. listview_counter, which
            // numbers the rows from update_listview, is not reset.
            LV_LOG_MAINFORM.Items.Clear();
            Program.Cmdidx = 0;
        }
        /// <summary>
        /// Exports only the selected rows. The dialog starts in the process's current directory
        /// each time.
        /// </summary>
        private void TSMI_EXPORT_MAINFORM_Click(object sender, EventArgs e)
        {
            saveFileDialog2.InitialDirectory = Environment.CurrentDirectory;
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                // The success box appears only after log_save returns; an exception while writing
                // ends the handler before the message.
                log_save(saveFileDialog2.FileName, false);
                new GVMessageBox("Log saved successfully", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
            }
        }
        /// <summary>
        /// Exports every row in the log, whether selected or not.
        /// </summary>
        private void TSMI_EXPORTALL_MAINFORM_Click(object sender, EventArgs e)
        {
            saveFileDialog2.InitialDirectory = Environment.CurrentDirectory;
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                log_save(saveFileDialog2.FileName, true);
                new GVMessageBox("Log saved successfully", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
            }
        }
        /// <summary>
        /// Writes one tab-separated line per log row, holding the four subitem texts in column
        /// order. saveAll picks between all rows and the selected ones. The target file is created
        /// or truncated, so a save with no rows still leaves an empty file.
        /// </summary>
        private void log_save(String path, Boolean saveAll)
        {
            StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Create));
            if (saveAll)
            {
                foreach (ListViewItem Lvi in LV_LOG_MAINFORM.Items)
                {
                    // Every row built in this file has exactly four columns, so SubItems[0] to
                    // SubItems[3] are present.
                    sw.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}", Lvi.SubItems[0].Text, Lvi.SubItems[1].Text, Lvi.SubItems[2].Text, Lvi.SubItems[3].Text));
                }
            }
            else
            {
                foreach (ListViewItem Lvi in LV_LOG_MAINFORM.SelectedItems)
                {
                    sw.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}", Lvi.SubItems[0].Text, Lvi.SubItems[1].Text, Lvi.SubItems[2].Text, Lvi.SubItems[3].Text));
                }
            }

            // Flush and Close release the file before the success message is shown.
            sw.Flush();
            sw.Close();
        }
        
        #endregion


        /// <summary>
        /// Each link handler makes its panel current, refreshes the read and write controls with
        /// IsReadWriteEnabled, and loads the panel's stored command into the send textbox. This
        /// first handler clears the textbox because it does not use CommandTextList.
        /// </summary>
        private void LL_BriDesc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = bd; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = ""; }
        /// <summary>
        /// Single-entry panels show their CommandTextList value as stored; the key must already
        /// exist in CommandTextList.
        /// </summary>
        private void LL_GTBSI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = bsi; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTBSI"]; }
        private void LL_GTSRI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = sri; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTSRI"]; }
        private void LL_GTQSS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = qss; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTQSS"]; }
        private void LL_GTCFG_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = cfg; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTCFG"]; }
        private void LL_GTACD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = acd; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTACD"]; }
        private void LL_GTPIN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = pin; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTPIN"]; }
        private void LL_GTDOG_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = dog; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTDOG"]; }
        private void LL_GTOWH_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = owh; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTOWH"]; }
        private void LL_GTPDS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = pds; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTPDS"]; }
        private void LL_GTHRM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = hrm; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTHRM"]; }
        private void LL_GTFRI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = fri; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTFRI"]; }
        /// <summary>
        /// Multi-entry panels show only the entry picked in the panel's combo box. For example, a
        /// stored "A|B|C" with SelectedIndex 1 shows "B". A SelectedIndex of -1, or one past the
        /// last entry, makes the array access throw.
        /// </summary>
        private void LL_GTFFC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = ffc; IsReadWriteEnabled(); string[] arr = CommandTextList["GTFFC"].Split('|'); TB_SEND_MAINFORM.Text = arr[ffc.CB_PRIORITY_GTFFC.SelectedIndex]; }
        /// <summary>
        /// GTGEO picks its entry with CB_GEOID_GTGEO, using the same index rule as GTFFC.
        /// </summary>
        private void LL_GTGEO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = geo; IsReadWriteEnabled(); string[] arr = CommandTextList["GTGEO"].Split('|'); TB_SEND_MAINFORM.Text = arr[geo.CB_GEOID_GTGEO.SelectedIndex]; }
        private void LL_GTTOW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = tow; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTTOW"]; }
        /// <summary>
        /// GTSPD picks its entry with CB_SPEEDINGID_GTSPD, using the same index rule.
        /// </summary>
        private void LL_GTSPD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = spd; IsReadWriteEnabled(); string[] arr = CommandTextList["GTSPD"].Split('|'); TB_SEND_MAINFORM.Text = arr[spd.CB_SPEEDINGID_GTSPD.SelectedIndex]; }
        private void LL_GTSOS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = sos; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTSOS"]; }
        private void LL_GTIDL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = idl; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTIDL"]; }
        private void LL_GTHBM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = hbm; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTHBM"]; }
        /// <summary>
        /// After any of these handlers, the send button uses the usercontrol set here to choose
        /// between a batch and a single command.
        /// </summary>
        private void LL_GTSSR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { usercontrol = ssr; IsReadWriteEnabled(); TB_SEND_MAINFORM.Text = CommandTextList["GTSSR"]; }

    }
}
