/*
 * Finishes serial commands on the UI thread and keeps the form in step with the device.
 * CommandParse looks at the command in Executing_CMD once its CurrentState is OK, Error or
 * PasswordError. It stops the timeout timer, records the result and updates the list, status text
 * and device-info panel. A complex command keeps Executing_CMD and moves its Step on through a
 * fixed chain, Wakeup, the software, hardware and protocol versions, IMEI, the command itself,
 * then sleep. The state it shares is Executing_CMD, operate_all_configuration,
 * Command_error_count, command_back, Queue_ATCs and the version fields on Program. Two timers
 * flush buffered log text, Upgrade_Action detaches and restores serial handling and the UI around
 * an upgrade, and the link handlers switch the active page.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Drawing.Drawing2D;
using CyreRia.OtherSettings;
using CyreRia.DeviceConfiguration;
using CyreRia.AlarmSettings;
using BSE.Windows.Forms;

namespace CyreRia
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Runs the three state checks in order, OK then Error then PasswordError. Each starts by
        /// confirming Executing_CMD is still set, so once one branch nulls it the later ones are
        /// skipped. A complex command that is not yet at GotoSleep keeps Executing_CMD with
        /// CurrentState reset to None, so neither failure branch fires on the same call.
        /// </summary>
        private void CommandParse(object obj)
        {
            // The reply can arrive off the UI thread, and controls and message boxes must only be
            // touched on the thread that owns the form.
            if (this.InvokeRequired)
            {
                delegateCommandParse dele = CommandParse;
                // Invoke is synchronous, so the calling thread waits until the UI-thread call has
                // finished. The return stops the body from also running on the wrong thread.
                this.Invoke(dele, new object[] { obj });
                return;
            }
            if (Executing_CMD != null)
            {
                if (Executing_CMD.CurrentState == CommandState.OK)
                {
                    // A reply has arrived, so the pending timeout for this command is cancelled
                    // before any handling.
                    Timeout_Timer.Stop();
                    // Resetting to None keeps the same reply from being handled twice. It also
                    // keeps the Error and PasswordError checks below from matching this command.
                    Executing_CMD.CurrentState = CommandState.None;
                    // For complex commands each OK reply moves Step on by exactly one stage.
                    // Executing_CMD is only released in the GotoSleep case.
                    if (Executing_CMD.Type == CommandType.ComplexCommand)
                    {
                        switch (Executing_CMD.Step)
                        {
                            // The wake-up reply carries no data and only moves on to the
                            // software-version read.
                            case CommandStep.Wakeup:
                                Executing_CMD.Step = CommandStep.ReadSoftwareVersion;
                                break;
                            case CommandStep.ReadSoftwareVersion:
                                Executing_CMD.Step = CommandStep.ReadHardwareVersion;
                                //parse to get software version
                                string temp_ver = GetSoftwareVersion(Executing_CMD.str_receive);
                                // The panel is only refreshed when the reported value differs from
                                // the stored one.
                                if (Program.software_version.Equals(temp_ver))  //do not need to update software version
                                {
                                }
                                else     //change the value of software version and update the XPanderPanel
                                {
                                    Program.software_version = temp_ver;
                                    UpdateDevInfo(Program.protocol_version, Program.software_version, Program.imei);
                                }
                                break;
                            case CommandStep.ReadHardwareVersion:
                                Executing_CMD.Step = CommandStep.ReadProtocolVersion;
                                //parse to get hardware version
                                string temp_hard_ver = GetHardwareVersion(Executing_CMD.str_receive);
                                // The hardware version is stored but is not one of UpdateDevInfo's
                                // arguments, so no panel refresh is needed here.
                                if (Program.hardware_version.Equals(temp_hard_ver))   //do not need to update hardware version
                                {
                                }
                                else    //change the value of hardware version
                                {
                                    Program.hardware_version = temp_hard_ver;
                                }
                                break;
                            case CommandStep.ReadProtocolVersion:
                                Executing_CMD.Step = CommandStep.ReadIMEI;
                                //parse to get protocol version
                                string temp_protocol_ver = GetProtocolVersion(Executing_CMD.str_receive);
                                if (Program.protocol_version.Equals(temp_protocol_ver))    //do not need to update protocol version
                                {
                                }
                                else    //change the value of protocol version and update the XPanderPanel
                                {
                                    Program.protocol_version = temp_protocol_ver;
                                    UpdateDevInfo(Program.protocol_version, Program.software_version, Program.imei);
                                }
                                break;
                            // After the IMEI the next stage is the command the user asked for.
                            case CommandStep.ReadIMEI:
                                Executing_CMD.Step = CommandStep.ExecutingCMD;
                                //parse to get IMEI
                                string temp_imei = GetIMEI(Executing_CMD.str_receive);
                                if (Program.imei.Equals(temp_imei))    //do not need to update IMEI
                                {
                                }
                                else    //change the value of IMEI and update the XPanderPanel
                                {
                                    Program.imei = temp_imei;
                                    UpdateDevInfo(Program.protocol_version, Program.software_version, Program.imei);
                                }
                                break;
                            // This is the reply to the user's own command. "Read" is tested first,
                            // so a text holding both "Read" and "Write GTCFG" is only parsed.
                            case CommandStep.ExecutingCMD:
                                Executing_CMD.Step = CommandStep.GotoSleep;
                                if (Executing_CMD.Text.Contains("Read"))
                                {
                                    ParseCommandText(Executing_CMD.str_receive);
                                }
                                else if (Executing_CMD.Text.Contains("Write GTCFG"))  //set the password
                                {
                                    cfg.Update_password();
                                }
                                break;
                            // The sleep reply closes the whole sequence. Only here is the complex
                            // command marked OK, reported and released.
                            case CommandStep.GotoSleep:
                                Executing_CMD.State = CommandState.OK;
                                Executing_CMD.Result = "Success";
                                Add_LVItem("Success");
                                UpdateCommandStatus(Executing_CMD.Text + " Success");
                                UpdateDevInfo(Program.protocol_version, Program.software_version, Program.imei);
                                // The dialog is shown only for a single operation with
                                // command_back set. Read-all and write-all batches finish silently
                                // here.
                                if ((operate_all_configuration == NO_ALL) && (command_back))   //only using this tool
                                {
                                    new GVMessageBox("Succeed to " + Executing_CMD.Text, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                }
                                Executing_CMD = null;
                                break;
                        }
                    }
                    else
                    {
                        // A simple command completes on its first OK reply. The status line uses
                        // the group name in BelongTo rather than the command's own text.
                        Executing_CMD.State = CommandState.OK;
                        Executing_CMD.Result = "Success";
                        Add_LVItem("Success");
                        UpdateCommandStatus(Executing_CMD.BelongTo + " Success");
                        //for simple commands flow here
                        if (Executing_CMD.Text.Contains("Read"))
                        {
                            // Read replies go through the single-page parser or the read-all
                            // parser. During WRITE_ALL a read reply is not parsed at all.
                            if (operate_all_configuration == NO_ALL)
                            { ParseCommandText(Executing_CMD.str_receive); }
                            else if (operate_all_configuration == READ_ALL)
                            { ParseCommandTextAll(Executing_CMD.str_receive); }
                        }
                        else if (Executing_CMD.Text.Contains("Ask software version"))
                        {
                            // Unlike the complex path, these "Ask" replies fill a value only while
                            // it is still "N/A". A later, different value is ignored here.
                            if (Program.software_version == "N/A")
                            {
                                //parse to get software version
                                Program.software_version = GetSoftwareVersion(Executing_CMD.str_receive);
                            }
                        }
                        else if (Executing_CMD.Text.Contains("Ask hardware version"))
                        {
                            if (Program.hardware_version == "N/A")
                            {
                                //parse to get hardware version
                                Program.hardware_version = GetHardwareVersion(Executing_CMD.str_receive);
                            }
                        }
                        else if (Executing_CMD.Text.Contains("Ask protocol version"))
                        {
                            if (Program.protocol_version == "N/A")
                            {
                                //parse to get protocol version
                                Program.protocol_version = GetProtocolVersion(Executing_CMD.str_receive);
                            }
                        }
                        else if (Executing_CMD.Text.Contains("Ask IMEI"))
                        {
                            if (Program.imei == "N/A")
                            {
                                //parse to get IMEI
                                Program.imei = GetIMEI(Executing_CMD.str_receive);
                            }
                        }
                        // Refreshed after every simple command, whether or not any value changed.
                        UpdateDevInfo(Program.protocol_version, Program.software_version, Program.imei);
                        // A "Device sleep" command marks the end of its group, so the end-of-group
                        // summary and the batch reset happen here.
                        if (Executing_CMD.Text.Contains("Device sleep"))
                        {
                            if (operate_all_configuration == NO_ALL)
                            {
                                if (command_back)   //only using this tool 
                                {
                                    // Only the groups listed here keep a failure count, so only
                                    // they can report partial failure. Any other group reports
                                    // success.
                                    if (Executing_CMD.BelongTo.Contains("GTGEO") || Executing_CMD.BelongTo.Contains("GTPEO") ||
                                        Executing_CMD.BelongTo.Contains("GTSPD") || Executing_CMD.BelongTo.Contains("GTTMP") ||
                                        Executing_CMD.BelongTo.Contains("GTIOB") || Executing_CMD.BelongTo.Contains("GTFFC") ||
                                        Executing_CMD.BelongTo.Contains("GTHUM") || Executing_CMD.BelongTo.Contains("GTCLT") ||
                                        Executing_CMD.BelongTo.Contains("GTURT") || Executing_CMD.BelongTo.Contains("GTCMD") ||
                                        Executing_CMD.BelongTo.Contains("GTUDF") || Executing_CMD.BelongTo.Contains("GTFSC") ||
                                        Executing_CMD.BelongTo.Contains("GTILS"))
                                    {
                                        // If, say, 2 GTGEO commands failed before this sleep
                                        // succeeded, the count is 2 and the box reports 2 failures
                                        // instead of success.
                                        if (Command_error_count > 0)
                                        {
                                            new GVMessageBox(Executing_CMD.BelongTo + ":" + Command_error_count + " comomands failed to execute", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                                        }
                                        else
                                        {
                                            new GVMessageBox("Succeed to " + Executing_CMD.BelongTo, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        new GVMessageBox("Succeed to " + Executing_CMD.BelongTo, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                    }
                                }
                            }
                            else if (operate_all_configuration == READ_ALL)
                            {
                                // The batch ends at its sleep command, so later replies are
                                // handled as single operations again.
                                operate_all_configuration = NO_ALL;
                                if (command_back)      //only using this tool 
                                {
                                    new GVMessageBox("Finished to read all the configuration", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                }
                            }
                            else if (operate_all_configuration == WRITE_ALL)
                            {
                                operate_all_configuration = NO_ALL;
                                if (command_back)      //only using this tool 
                                {
                                    new GVMessageBox("Finished to write all the configuration", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                }
                            }
                            // The group ends here, so its failure count ends too, shown or not.
                            Command_error_count = 0;
                        }
                        // The simple command is finished whatever its text, so the next reply
                        // belongs to a new command.
                        Executing_CMD = null;
                    }
                }
            }
            // Failure path, reached only when no OK branch above already handled and released the
            // command.
            if (Executing_CMD != null)
            {
                if (Executing_CMD.CurrentState == CommandState.Error)
                {
                    // Same reset order as the OK path: stop the timeout, then clear CurrentState
                    // so the failure is handled once.
                    Timeout_Timer.Stop();
                    Executing_CMD.CurrentState = CommandState.None;
                    Executing_CMD.State = CommandState.Error;
                    Executing_CMD.Result = "Fail";
                    Add_LVItem("Fail");
                    if (Executing_CMD.Type == CommandType.ComplexCommand)
                    {
                        if ((operate_all_configuration == NO_ALL) && (command_back))   //only using this tool 
                        {
                            // One case is reported as success even though a failure came back:
                            // GTRTO with sub-command index 4 failing at its GotoSleep step. Every
                            // other complex failure shows a failure box.
                            if (Executing_CMD.Text.Contains("GTRTO") && (rto.CB_SUBCOMMAND_GTRTO.SelectedIndex == 4) && (Executing_CMD.Step == CommandStep.GotoSleep))
                            {
                                new GVMessageBox("Succeed to " + Executing_CMD.Text, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                            }
                            else
                            {
                                new GVMessageBox("Failed to " + Executing_CMD.Text, Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                            }
                        }
                        UpdateCommandStatus(Executing_CMD.Text + " Fail");
                    }
                    else
                    {
                        // Counts failures for the same groups the success path checks. The counter
                        // is read and cleared when the group's "Device sleep" command finishes.
                        if (Executing_CMD.Text.Contains("GTGEO") || Executing_CMD.Text.Contains("GTPEO") ||
                         Executing_CMD.Text.Contains("GTSPD") || Executing_CMD.Text.Contains("GTTMP") ||
                         Executing_CMD.Text.Contains("GTHUM") || Executing_CMD.Text.Contains("GTIOB") ||
                         Executing_CMD.Text.Contains("GTFFC") || Executing_CMD.Text.Contains("GTCLT") ||
                         Executing_CMD.Text.Contains("GTURT") || Executing_CMD.Text.Contains("GTCMD") ||
                         Executing_CMD.Text.Contains("GTUDF") || Executing_CMD.Text.Contains("GTFSC") ||
                         Executing_CMD.Text.Contains("GTILS"))
                        { Command_error_count++; }
                        // A failing sleep still closes the group. Its box always shows the count,
                        // even when it is 0.
                        if (Executing_CMD.Text.Contains("Device sleep"))
                        {
                            if (command_back)   //only using this tool 
                            {
                                new GVMessageBox(Executing_CMD.BelongTo + ":" + Command_error_count + " comomands failed to execute", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                            }
                            // A failed closing sleep still ends the group and any batch.
                            Command_error_count = 0;
                            operate_all_configuration = NO_ALL;
                        }
                        // Unlike the complex path, simple failures show no per-command dialog.
                        // Only the status line and list record them.
                        UpdateCommandStatus(Executing_CMD.BelongTo + " Fail");
                    }
                    // Released in both the simple and complex cases, so a failed complex command
                    // does not go on to its next step.
                    Executing_CMD = null;
                }
            }
            if (Executing_CMD != null)
            {
                // A rejected password is a failure of its own, with its own message, and it stops
                // the rest of the queued work.
                if (Executing_CMD.CurrentState == CommandState.PasswordError)
                {
                    Timeout_Timer.Stop();
                    Executing_CMD.CurrentState = CommandState.None;
                    Executing_CMD.State = CommandState.Error;
                    Executing_CMD.Result = "Fail";
                    Add_LVItem("Fail");
                    UpdateCommandStatus(Executing_CMD.Text + " Fail");
                    new GVMessageBox("Password is error", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                    Executing_CMD = null;
                    // Drop the queued commands so nothing more is sent with a rejected password;
                    // a read-all or write-all batch ends with them.
                    Queue_ATCs.Clear();
                    operate_all_configuration = NO_ALL;
                }
            }
        }

        /// <summary>
        /// Moves the text gathered in str_savelog to the log file on each tick. The buffer is
        /// cleared even when no path is set, so that text is then dropped.
        /// </summary>
        private void SAVELOG_TIMER_Tick(object sender, EventArgs e)
        {
            savelog_alltime(str_savelog);
            str_savelog = "";
        }

        /// <summary>
        /// Opens the file in append mode on each call, which creates it if needed, then writes,
        /// flushes and closes it. An empty or null path writes nothing.
        /// </summary>
        private void savelog_alltime(string str)
        {
            if (!String.IsNullOrEmpty(Program.mainform.log_save_path))
            {
                // The path is read through Program.mainform rather than this instance.
                StreamWriter sw = System.IO.File.AppendText(Program.mainform.log_save_path);
                sw.Write(str);
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Hands buffered text to the raw view window. str_showlog is cleared only when the text
        /// was delivered, so it keeps building up while the view is closed, disposed or not in raw
        /// mode.
        /// </summary>
        private void Showlog_Timer_Tick(object sender, EventArgs e)
        {
            if (rawcomview != null)
            {
                if (!rawcomview.IsDisposed)
                {
                    if (rawcomview.rawview)
                    {
                        rawcomview.addtext(str_showlog);
                        str_showlog = "";
                    }
                }
            }
        }

        /// <summary>
        /// cmd 1 means the upgrade has started and cmd 0 that it has stopped. Any other value
        /// changes nothing. Calls from other threads are forwarded to the UI thread first.
        /// </summary>
        public void Upgrade_Action(int cmd)
        {
            if (this.InvokeRequired)
            {
                delegateNotifyUpgrade dele = Upgrade_Action;
                this.Invoke(dele, new object[] { cmd });
                return;//invoke form
            }
            // Detaching sp_DataReceived stops normal reply handling while the upgrade uses the
            // port. Disabling the panel, menu and tool strip keeps the user from queuing commands
            // during that time.
            if (cmd == 1)   //upgrade started
            {
                //stop触发事件
                sp.DataReceived -= sp_DataReceived;
                // disable XpanderList panel
                this.xPanderPanelList1.Enabled = false;
                // disable Menu Strip
                this.menuStrip1.Enabled = false;
                // disable tool strip
                this.toolStrip1.Enabled = false;
                // The raw view is closed and dropped, so a new one must be created after the
                // upgrade.
                if (rawcomview != null)
                {
                    rawcomview.Close();
                    rawcomview = null;
                }
                this.KeyPreview = false;
                return;
            }
            // The baud rate is put back to Program.baudrate before the handler is re-attached, so
            // normal replies are read at the usual rate.
            if (cmd == 0)   //upgrade stopped
            {
                //触发事件
                sp.BaudRate = Program.baudrate;//restore baud rate.
                // Each start needs a matching stop, because += adds the handler again each time it
                // runs.
                sp.DataReceived += sp_DataReceived;
                // enable XpanderList panel
                this.xPanderPanelList1.Enabled = true;
                // enable Menu Strip
                this.menuStrip1.Enabled = true;
                // enable tool strip
                this.toolStrip1.Enabled = true;
                this.KeyPreview = true;
                return;
            }
        }

        /// <summary>
        /// Opens the upgrade page. Both buttons are disabled after IsReadWriteEnabled runs, so they
        /// stay off whatever that method set.
        /// </summary>
        private void LL_Upgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.usercontrol = this.upg;
            IsReadWriteEnabled();
            this.BTN_READ_MAINFORM.Enabled = false;
            this.BTN_SEND_MAINFORM.Enabled = false;
        }

        /// <summary>
        /// Switches to the GTGAM page and fills the send box with that command's text from
        /// CommandTextList.
        /// </summary>
        private void LL_GTGAM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.usercontrol = this.gam;
            IsReadWriteEnabled();
            this.TB_SEND_MAINFORM.Text = CommandTextList["GTGAM"];
        }

        /// <summary>
        /// Same pattern as the GTGAM link, for the GTASC page and command.
        /// </summary>
        private void LL_GTASC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.usercontrol = this.asc;
            IsReadWriteEnabled();
            this.TB_SEND_MAINFORM.Text = CommandTextList["GTASC"];
        }

        /// <summary>
        /// Frees the designer components only when called from Dispose rather than a finalizer,
        /// then lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
