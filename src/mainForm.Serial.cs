/*
 * Drives a serial command session with the connected device from the main form. Clicking a
 * parameter link shows that parameter's panel, sets the Read and Send buttons, and puts the
 * command text into the send box. Queued commands run one at a time through Executing_CMD:
 * CommandSend starts the next one and writes it to sp, then Timeout_Timer resends it or gives up.
 * Meanwhile sp_DataReceived builds up the reply until it is complete and sets the command's result
 * state. Both the timer and the receive handler then call CommandParse and CommandSend to move on.
 * Received text is time-stamped into str_savelog and echoed to the raw view when that view is
 * open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;

using System.Runtime.InteropServices;

namespace CyreRia
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Every link handler follows the same order: usercontrol is set first, because
        /// IsReadWriteEnabled reads it both to choose the panel shown in panel5 and to decide which
        /// buttons to enable.
        /// </summary>
        private void LL_GTBZA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = bza;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTBZA"];
        }

        private void LL_GTSPA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = spa;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSPA"];
        }


        private void LL_GTFSC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = fsc;
            IsReadWriteEnabled();
            // The GTFSC entry in CommandTextList holds one command per table, separated by '|',
            // and the combo box index picks one. For example, with "A|B|C" and index 1 the send
            // box gets "B". The selection must be an index inside the split array, otherwise the
            // indexing throws.
            string[] split = CommandTextList["GTFSC"].Split('|');
            // Reads the selection of fsc's own combo box, so the text matches whatever that panel
            // currently shows.
            TB_SEND_MAINFORM.Text = split[fsc.CB_TABLEID_GTFSC.SelectedIndex];
        }

        private void LL_GTTMP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = tmp;
            IsReadWriteEnabled();
            string[] split = CommandTextList["GTTMP"].Split('|');
            // Same '|' lookup as GTFSC, this time indexed by the alarm combo box on tmp.
            TB_SEND_MAINFORM.Text = split[tmp.CB_ALARMID_GTTMP.SelectedIndex];
        }
        private void LL_GTPEO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = peo;
            IsReadWriteEnabled();
            string[] split = CommandTextList["GTPEO"].Split('|');
            TB_SEND_MAINFORM.Text = split[peo.CB_PEOID_GTPEO.SelectedIndex];
        }

        private void LL_GTRMD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = rmd;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTRMD"];
        }

        private void LL_GTOUT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = Out;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTOUT"];
        }
        private void LL_GTEPS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = eps;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTEPS"];
        }
        private void LL_GTDIS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = dis;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTDIS"];
        }
        private void LL_GTIOB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = iob;
            IsReadWriteEnabled();
            string[] split = CommandTextList["GTIOB"].Split('|');
            // Same '|' lookup, indexed by the IOB combo box on iob.
            TB_SEND_MAINFORM.Text = split[iob.CB_IOBID_GTIOB.SelectedIndex];
        }

        private void LL_GTURT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = urt;
            IsReadWriteEnabled();
            string[] split = CommandTextList["GTURT"].Split('|');
            // Same '|' lookup, indexed by the UART number combo box on urt.
            TB_SEND_MAINFORM.Text = split[urt.CB_UARTNUMBER_GTURT.SelectedIndex];
        }

        private void LL_GTRTO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = rto;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTRTO"];
        }
        private void LL_GTDAT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = dat;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTDAT"];
        }
        private void LL_GTWLT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = wlt;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTWLT"];
        }
        private void LL_GTHMC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = hmc;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTHMC"];
        }

        private void LL_GTCRA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cra;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCRA"];
        }

        private void LL_GTIDA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ida;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTIDA"];
        }
        private void LL_GTCAN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = can;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCAN"];
        }
        private void LL_GTUPC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = upc;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTUPC"];
        }
        private void LL_GTAIS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ais;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTAIS"];
        }
        private void LL_GTCLT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = clt;
            IsReadWriteEnabled();
            string[] split = CommandTextList["GTCLT"].Split('|');
            // Same '|' lookup, indexed by the group combo box on clt.
            TB_SEND_MAINFORM.Text = split[clt.CB_GROUPID_GTCLT.SelectedIndex];
        }

        private void LL_GTGLM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = glm;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTGLM"];
        }

        private void LL_GTTMA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = tma;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTTMA"];
        }

        private void LL_GTSIM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = sim;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSIM"];
        }
        private void LL_GTEFS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = efs;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTEFS"];
        }
        private void LL_GTCMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cms;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCMS"];
        }
        private void LL_GTTAP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = tap;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTTAP"];
        }
        private void LL_GTUFS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ufs;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTUFS"];
        }


        private void LL_GTFVR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = fvr;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTFVR"];
        }
        private void LL_GTPGN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = pgn;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTPGN"];
        }

        private void LL_GTFTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ftp;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTFTP"];
        }
        private void LL_GTGPJ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = gpj;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTGPJ"];
        }
        private void LL_GTCFU_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cfu;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCFU"];
        }
        private void LL_GTMUT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = mut;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTMUT"];
        }
        private void LL_GTCMD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cmd;
            IsReadWriteEnabled();
            string[] split = CommandTextList["GTCMD"].Split('|');
            // Same '|' lookup, indexed by the command combo box on cmd.
            TB_SEND_MAINFORM.Text = split[cmd.CB_COMMANDID_GTCMD.SelectedIndex];
        }
        private void LL_GTUDF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = udf;
            IsReadWriteEnabled();
            string[] split = CommandTextList["GTUDF"].Split('|');
            // Same '|' lookup, indexed by the group combo box on udf.
            TB_SEND_MAINFORM.Text = split[udf.CB_GROUPID_GTUDF.SelectedIndex];
        }
        private void IsReadWriteEnabled()   //读取按键点击
        {
            // Clears the panel before adding, so only the selected parameter control is ever
            // hosted in panel5.
            panel5.Controls.Clear();
            panel5.Controls.Add(usercontrol);
            // When the port is closed, both buttons are disabled whatever panel is shown.
            if (sp.IsOpen)
            {
               
                // These comparisons are by instance. Read is turned off for rto, dat, bd, fvr and
                // upg, so rto and dat can still be sent but not read.
                if ((usercontrol == rto) || (usercontrol == dat) || (usercontrol == bd) || (usercontrol == fvr) || (usercontrol == upg))
                {
                    BTN_READ_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_READ_MAINFORM.Enabled = true;
                }


                // Send is turned off only for bd, fvr and upg, so those three panels end up with
                // both buttons disabled even while the port is open.
                if ((usercontrol == bd) || (usercontrol == fvr)|| (usercontrol == upg))
                {
                    BTN_SEND_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_SEND_MAINFORM.Enabled = true;
                }
            }
            else
            {
                BTN_READ_MAINFORM.Enabled = false;
                BTN_SEND_MAINFORM.Enabled = false;
            }
        }

        /// <summary>
        /// Swaps the value of the first comma-separated field for Program.password and keeps the
        /// other fields unchanged. For example, "AT+X=old,1,2" becomes "AT+X=" + password + ",1,2".
        /// If the first field has no '=', the '=' and the password are appended to the whole field.
        /// Any text after a second '=' in that field is dropped.
        /// </summary>
        private string ReplacePassword(string str)
        {
            string[] split = str.Split(',');
            string[] split2 = split[0].Split('=');
            split[0] = split2[0] + "=" + Program.password;

            string text2 = "";
            // Puts the fields back together with commas between them, which gives the same result
            // as string.Join(",", split).
            for (int i = 0; i < split.Length; i++)
            {
                text2 += split[i];
                if (i != split.Length - 1)
                {
                    text2 += ",";
                }
            }
            return text2;
        }

        /// <summary>
        /// Every tick counts as one send attempt. SendCount is the number of attempts allowed. For
        /// example, wake-up uses 50 attempts at 100 ms, so it gives up after about 5 s with 49
        /// resends, while a SendCount of 1 fails on the first tick and never resends.
        /// </summary>
        private void Timeout_Timer_Tick(object sender, EventArgs e)
        {
            // The counter goes up even when the command is no longer Executing. CommandSend resets
            // it to 0 before each new write.
            Executing_CMD.send_counter++;
            if (Executing_CMD.CurrentState == CommandState.Executing)
            {
                if (Executing_CMD.send_counter == Executing_CMD.SendCount)//若执行成功且超时未收到指令响应，run 错误处理函数，处理结果为执行失败  Error
                {
                    // The timer is stopped before the state is set and the next step runs, so a
                    // late tick cannot act on the command that follows.
                    Timeout_Timer.Stop();
                    // A timeout while reading the IMEI is counted as OK, not Error, so the
                    // sequence carries on without an IMEI reply.
                    if ((Executing_CMD.Step == CommandStep.ReadIMEI) || (Executing_CMD.Text.Contains("Ask IMEI")))
                    { Executing_CMD.CurrentState = CommandState.OK; }
                    else { Executing_CMD.CurrentState = CommandState.Error; }
                    // Same hand-off as a completed reply in sp_DataReceived: the result is parsed
                    // first, then CommandSend moves to the next step or the next queued command.
                    CommandParse(null);
                    CommandSend(null);
                }
                else//若执行成功但未超时，重发当前指令
                {
                    // Before resending, stale input is discarded and the receive text is cleared,
                    // so the next reply is matched only against fresh data.
                    sp.DiscardInBuffer();
                    Executing_CMD.str_receive = "";
                    Uart_Write(Executing_CMD.current_command + "\r");
                }
            }
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, not on the UI thread. That is why
        /// CommandSend marshals itself through Invoke before it touches the form.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!sp.IsOpen)
            {
                return;
            }
            // Chunks build up in str_temp across events. Nothing is processed until the buffered
            // text ends with CRLF.
            str_temp += sp.ReadExisting();
            if (!str_temp.EndsWith("\r\n"))
            { return; }
            try
            {
                // When no command is running, the text goes straight to logging.
                if (Executing_CMD != null)
                {
                    Executing_CMD.str_receive = str_temp;  
                    // A reply counts as belonging to the current command only if it contains the
                    // echoed command text and the command is still Executing. This keeps late or
                    // unrelated lines from settling it.
                    if ((Executing_CMD.str_receive.Contains(Executing_CMD.current_command)) && (Executing_CMD.CurrentState == CommandState.Executing))  //响应消息包含发送指令，且为执行状态时，判定消息接收完成
                    {
                        // Drops everything before the echo, so only the text after the echo is
                        // tested for OK, ERROR and so on.
                        string str_remove = Executing_CMD.str_receive.Remove(0, Executing_CMD.str_receive.IndexOf(Executing_CMD.current_command));  //截取发送命令之后的消息数据
                        if ((Executing_CMD.Step == CommandStep.ReadIMEI) || (Executing_CMD.Text.Contains("Ask IMEI")))
                        {
                            // For the IMEI read, only "  OK" with two leading spaces settles the
                            // command. Any other text returns early and keeps str_temp, so the
                            // next chunk is appended and the whole reply is checked again.
                            if (str_remove.Contains("  OK"))
                            { Executing_CMD.CurrentState = CommandState.OK; }
                            else { return; }
                        }
                        else
                        {
                            // The checks run in order: a reply that contains both OK and ERROR
                            // counts as OK. If none of the three markers is present, the method
                            // returns early, str_temp is kept, and logging waits until the reply
                            // is complete.
                            if (str_remove.Contains("OK"))
                            { Executing_CMD.CurrentState = CommandState.OK; }
                            else if (str_remove.Contains("ERROR"))
                            { Executing_CMD.CurrentState = CommandState.Error; }
                            else if (str_remove.Contains("Password error"))  //密码错误
                            { Executing_CMD.CurrentState = CommandState.PasswordError; }
                            else { return; }
                        }
                        CommandParse(null);
                        CommandSend(null);
                    }
                }
            }  
            catch (Exception ex) { Trace.WriteLine(ex.Message); }
            // Because str_temp ends with CRLF at this point, this branch runs every time. It
            // strips the final CRLF and puts a timestamp in front of each line. For example,
            // "a\r\nb\r\n" becomes "[t] a\r\n[t] b\n".
            if (str_temp.Contains("\n"))
            {
                str_temp = str_temp.Remove(str_temp.Length - 2);
                str_temp = "[" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + (str_temp.Replace("\n", "\n[" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] ")) + "\n";
            }
            str_savelog += str_temp;

            try
            {
                // The raw view is only written to when it exists, is not disposed, and has rawview
                // set. Exceptions from it are traced and do not stop the buffer from being
                // cleared.
                if ((rawcomview != null) && ((!rawcomview.IsDisposed)) && rawcomview.rawview)
                {
                    rawcomview.addtext(str_temp);   //再打开原始串口消息界面时实时更新串口消息数据
                }
            }
            catch (Exception ex) { Trace.WriteLine(ex.Message); }
            // Clearing the buffer here means every logged block starts with new data.
            str_temp = "";
        }

        private void UpdateCommandStatus(string status)
        {
            command_status.Text = status;
        }

        private void UpdateCommandProgressStatus(string status)
        {
            command_progress.Text = status;
        }

        //获取设备协议版本、软件版本号、IMEI     
        private void UpdateDevInfo(string str_protocol, string str_swver , string str_imei)
        {
            // The leading spaces and labels are part of the displayed text. Each value is shown
            // exactly as passed in, including "N/A" from the Get helpers.
            LB_DEVINFO.Text = "      Protocol Version:" + str_protocol + "  Software Version:" + str_swver + "  IMEI:" + str_imei;
        }

        //获取设备软件版本号字符串
        public string GetSoftwareVersion(string str)
        {
            // The first line that contains GV350M is returned, starting at that marker, so any
            // text before it on the line is left out, and so is the CR that ends it. "N/A" is
            // returned when no line has it.
            string[] split = str.Split('\n');
            for (int i = 0; i < split.Length; i++)
            {
                if (split[i].Contains("GV350M"))
                {
                    return split[i].Substring(split[i].IndexOf("GV350M")).TrimEnd('\r');
                }
            }
            return "N/A";
        }

        //获取设备硬件版本号字符串
        public string GetHardwareVersion(string str)
        {
            // The first line containing GV350M_HW is returned, starting at the first GV350M on
            // that line, with the trailing CR removed. "N/A" is returned when no line matches.
            string[] split = str.Split('\n');
            for (int i = 0; i < split.Length; i++)
            {
                if (split[i].Contains("GV350M_HW"))
                {
                    return split[i].Substring(split[i].IndexOf("GV350M")).TrimEnd('\r');
                }
            }
            return "N/A";
        }
        //获取设备协议版本字符串
        public string GetProtocolVersion(string str)
        {
            // Only a line that starts with the prefix counts. The prefix and every CR are removed,
            // so "Protocol_Version:X1\r" gives "X1".
            string[] split = str.Split('\n');
            foreach (string temp in split)
            {
                if (temp.StartsWith("Protocol_Version:"))
                {
                    return temp.Replace("Protocol_Version:", "").Replace("\r", "");
                }
            }
            return "N/A";
        }

        //获取设备IMEI
        public string GetIMEI(string str)
        {
            // Returns the text between the first pair of double quotes on the first line starting
            // with "pIMEI:". For example, pIMEI:"123" gives 123. A matching line with no quote
            // makes split1[1] throw.
            string[] split = str.Split('\n');
            foreach (string temp in split)
            {
                if (temp.StartsWith("pIMEI:"))
                {
                    string[] split1 = temp.Split('\"');
                    return split1[1];
                }
            }
            return "N/A";
        }

        //在主界面LOG列表中添加数据
        private void Add_LVItem(string str_result)
        {
            // Executing_CMD.Obj must be a ListViewItem with at least four subitems. Column 2 gets
            // the current time and column 3 the result before the item is added to the log list.
            ListViewItem LVI = (ListViewItem)Executing_CMD.Obj;
            LVI.SubItems[2].Text = DateTime.Now.ToString();
            LVI.SubItems[3].Text = str_result;
            LV_LOG_MAINFORM.Items.Add(LVI);
        }

        //执行指令后将得到的指令应答参数值显示到对应指令窗口中
        private void ParseCommandText(string str)
        {
            try
            {
                // Commands whose text comes from a combo box choice send the whole reply to their
                // control's own parser, because that parser has to work out which entry the reply
                // belongs to.
                if (Executing_CMD.Text.Equals("Read GTFFC"))
                { ffc.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTGEO"))
                { geo.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTPEO"))
                { peo.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTSPD"))
                { spd.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTTMP"))
                { tmp.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTIOB"))
                { iob.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTCLT"))
                { clt.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTURT"))
                { urt.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTCMD"))
                { cmd.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTUDF"))
                { udf.ParseCommandText(str); return; }
                if (Executing_CMD.Text.Equals("Read GTFSC"))
                { fsc.ParseCommandText(str); return; }

                // Every other command finds its reply line by the six characters of RealCommand
                // starting at index 2, followed by a colon. For example, "AT+GTBZA=..." searches
                // for "+GTBZA:". Only the first matching line is parsed.
                string[] split = str.Split('\n');
                for (int i = 0; i < split.Length; i++)
                {
                    if (split[i].Contains((Executing_CMD.RealCommand.Substring(2, 6)) + ":"))
                    {
                        str = split[i];
                        // The parser is looked up by the current usercontrol, so the panel on
                        // screen must be the one that matches the command being read.
                        ParseCommandTextList[usercontrol](str);
                        break;
                    }
                }
            }
            catch
            { new GVMessageBox("Command Parse Failed ", Program.DEVICE_NAME + " MessageBox", false).ShowDialog(); }
        }


        //执行查询命令之后，将读取到的配置参数值显示到对应的窗口里面
        private void ParseCommandTextAll(string strstr)
        {
            try
            {
           
                 // Used by the read-all path. The parameter type is taken from the line right
                 // after the first line that contains RealCommand.
                 string getstr = "";

                 string[] split = strstr.Split('\n');
                    for (int i = 0; i < split.Length; i++)
                    {
                        if (split[i].Contains(Executing_CMD.RealCommand))
                        {
                            // If RealCommand turns up only on the last line, split[i + 1] throws,
                            // and the catch below shows the failure box.
                            getstr = split[i + 1];
                            break;
                        }
                    }

                    // The multi-entry parameter types get the whole reply, in the same way as in
                    // ParseCommandText, and return at once.
                    if (getstr.Contains("GTFFC"))
                    {
                        ffc.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTGEO"))
                    {
                        geo.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTPEO"))
                    {
                        peo.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTSPD"))
                    {
                        spd.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTTMP"))
                    {
                        tmp.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTIOB"))
                    {
                        iob.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTCLT"))
                    {
                        clt.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTURT"))
                    {
                        urt.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTCMD"))
                    {
                        cmd.ParseCommandText(strstr);
                        return;
                    }

                    if (getstr.Contains("GTUDF"))
                    {
                        udf.ParseCommandText(strstr);
                        return;
                    }
                    if (getstr.Contains("GTFSC"))
                    {
                        fsc.ParseCommandText(strstr);
                        return;
                    }
                    // There is no break here, so every GetUCList key found in getstr runs its own
                    // parser on that single line.
                    foreach (string str in GetUCList.Keys)
                    {
                        if(getstr.Contains(str))
                        {
                            ParseCommandTextList[GetUCList[str]](getstr);
                        }
                    }

            }
            catch
            {
                // The message box holds the entire reply text, not just the command name.
                new GVMessageBox(strstr + " Parse Failed ", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
        }


        //将指令发送到SP口，包括初始化读取固件版本号、协议版本号
        private delegate void delegateCommandSend(object obj);

        /// <summary>
        /// Starts queued commands and sends each step of a running one. It is called from the
        /// serial thread, the timer and elsewhere, so it first moves onto the UI thread.
        /// </summary>
        private void CommandSend(object obj)
        {
            if (this.InvokeRequired)
            {
                delegateCommandSend dele = CommandSend;
                // Invoke blocks the calling thread, for example the serial receive thread, until
                // the UI thread has run this method.
                this.Invoke(dele, new object[] { obj });
            }
            else
            {
                // A new command is dequeued only when none is running. Executing_CMD has to go
                // back to null before the next queued command can start.
                if (Queue_ATCs.Count > 0 && Executing_CMD == null)
                {
                    Executing_CMD = Queue_ATCs.Dequeue();
                     // In slow-clock mode the wake-up step is skipped and the sequence starts at
                     // the software version read.
                     if (command_slowclock)
                     {
                       Executing_CMD.Step = CommandStep.ReadSoftwareVersion;
                     }
                     else
                     {
                   Executing_CMD.Step = CommandStep.Wakeup;
                     }
                    UpdateCommandStatus(Executing_CMD.Text + " is excuting");
                    // In read-all or write-all mode the progress label shows remaining/total, for
                    // example "7/20" while seven commands are still queued.
                    if (operate_all_configuration == NO_ALL)
                    {
                        UpdateCommandProgressStatus("");
                    }
                    else
                    { UpdateCommandProgressStatus(Queue_ATCs.Count + "/" + all_configuration_length.ToString());}
                }
                // Only a command whose State is Executing and whose CurrentState is Start gets
                // sent. Setting CurrentState to Executing right away stops a second call from
                // sending it again.
                if (Executing_CMD != null && Executing_CMD.State == CommandState.Executing && CommandState.Start == Executing_CMD.CurrentState)
                {
                    Executing_CMD.CurrentState = CommandState.Executing;
                    Executing_CMD.SendCount = 1; 

                    // A complex command is a fixed series of steps. The step picks the
                    // ComplexCommand slot, 0 through 6, and the timeout for that step.
                    if (Executing_CMD.Type == CommandType.ComplexCommand)
                    {
                        switch (Executing_CMD.Step)
                        {
                            case CommandStep.Wakeup:
                                {
                                    // Wake-up is the one complex step that is retried: 50 tries at
                                    // 100 ms each. Every other step gets a single try.
                                    Executing_CMD.SendCount = 50;
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[0];
                                    Timeout_Timer.Interval = 100;
                                }
                                break;
                            case CommandStep.ReadSoftwareVersion:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[1];
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ReadHardwareVersion:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[2];
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ReadProtocolVersion:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[3];
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ReadIMEI:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[4];
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ExecutingCMD:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[5];
                                    // The step that runs the user's command waits for that
                                    // command's own HangUpTime instead of a fixed interval.
                                    Timeout_Timer.Interval = Executing_CMD.HangUpTime;
                                }
                                break;
                            case CommandStep.GotoSleep:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[6];
                                    Timeout_Timer.Interval = 2000;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // A single AT+ESLP=0 command uses the same 50 tries at 100 ms as the
                        // wake-up step. Any other single command gets one try lasting HangUpTime.
                        if (Executing_CMD.RealCommand.Equals("AT+ESLP=0"))
                        {
                            Executing_CMD.SendCount = 50;
                            Timeout_Timer.Interval = 100;
                        }
                        else { Timeout_Timer.Interval = Executing_CMD.HangUpTime;}
                        Executing_CMD.current_command = Executing_CMD.SingleCommand;
                    }
                    // The receive text and the attempt counter are reset before writing, so the
                    // timer and the receive handler start from zero for this send.
                    Executing_CMD.str_receive = "";
                    Executing_CMD.send_counter = 0;
                    // The write goes to sp.WriteLine directly, not through Uart_Write, so a port
                    // failure here is not caught in this method.
                    sp.WriteLine(Executing_CMD.current_command + "\r");
                    Timeout_Timer.Start();

                }
            }
        }
         
        /// <summary>
        /// Used for timeout resends. Any write exception is turned into a modal message box instead
        /// of being passed on.
        /// </summary>
        private void Uart_Write(string str)
        {
            try
            {
                sp.WriteLine(str);
            }
            catch { new GVMessageBox(" Uart Connection is interrupted", Program.DEVICE_NAME + " MessageBox", false).ShowDialog(); }
        }
    }

}
