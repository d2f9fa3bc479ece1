/*
 * Handles the main window's menus, toolbar and panel-sync events. It mirrors shared fields between
 * the quick server panel (qss) and the report (sri) and bearer (bsi) panels, and it opens and
 * closes the serial port sp. It also turns read-all, write-all and single-panel read requests into
 * AT command strings, queues them with AddCMD_toQueue and starts sending with CommandSend(null).
 * Batch jobs share operate_all_configuration, which must be NO_ALL before a new batch may start,
 * and all_configuration_length, which records the queue size once a batch is built.
 * CommandTextList holds each command code's current text; InitiCommandTextList is a snapshot taken
 * when the form is first shown, and the FVR save compares the two.
 */
using System;
using System.IO;
using System.Media;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;

using CyreRia.Welcome;
using CyreRia.ServerConnection;
using CyreRia.AlarmSettings;
using CyreRia.SerialPortApplication;
using CyreRia.OtherSettings;

namespace CyreRia
{
    public partial class mainForm : Form
    {
        #region || 用户控件变更事件 ||
        /// <summary>
        /// QSS(快速服务器设置)设定板块里的按钮被按下时，会触发此事件，从而BSI(Bearer Setting of Internet)也会发生对应的变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qss_ucNotify_Event(object sender, EventArgs e)
        {
            // Copies every shared field from qss outward. Each handler copies one way only, so
            // sri_ucNotify_Event and bsi_ucNotify_Event carry the reverse direction.
            this.sri.CB_REPORTMODE_GTSRI.SelectedIndex = this.qss.CB_REPORTMODE_GTQSS.SelectedIndex;
            this.sri.TB_MAINIP_GTSRI.Text = this.qss.TB_MAINIP_GTQSS.Text;
            this.sri.TB_BACKIP_GTSRI.Text = this.qss.TB_BACKIP_GTQSS.Text;
            this.sri.TB_SMSGATEWAY_GTSRI.Text = this.qss.TB_SMSGATEWAY_GTQSS.Text;
            // Assigning a NumericUpDown Value outside its Minimum..Maximum throws
            // ArgumentOutOfRangeException, so the matching controls on both panels need compatible
            // ranges.
            this.sri.NUD_BACKPORT_GTSRI.Value = this.qss.NUD_BACKPORT_GTQSS.Value;
            this.sri.NUD_MAINPORT_GTSRI.Value = this.qss.NUD_MAINPORT_GTQSS.Value;
            this.sri.NUD_HEARTBEAT_GTSRI.Value = this.qss.NUD_HEARTBEAT_GTQSS.Value;
            this.sri.CB_BUFFERMODE_GTSRI.SelectedIndex = this.qss.CB_BUFFERMODE_GTQSS.SelectedIndex;
            this.sri.CB_PROTOCOLFORMATE_GTSRI.SelectedIndex = this.qss.CB_PROTOCOLFORMATE_GTQSS.SelectedIndex;
            this.sri.CB_SACKENABLE_GTSRI.SelectedIndex = this.qss.CB_SACKENABLE_GTQSS.SelectedIndex;
            // The two checkbox names differ in spelling; keep this pairing intact if either
            // control is renamed.
            this.sri.CHECK_SMSSACKENABLE.Checked = this.qss.CHECK_SMSACKENABLE_GTQSS.Checked;
            // Only APN, user name and password go to bsi; every other qss field has its
            // counterpart in sri.
            this.bsi.TB_APN_GTBSI.Text = this.qss.TB_APN_GTQSS.Text;
            this.bsi.TB_USERNAME_GTBSI.Text = this.qss.TB_USERNAME_GTQSS.Text;
            this.bsi.TB_PASSWORD_GTBSI.Text = this.qss.TB_PASSWORD_GTQSS.Text;
        }
        /// <summary>
        /// SRI(上报模式设置)设定板块里的按钮被按下时，会触发此事件，从而QSS(快速服务器设置)也会发生对应的变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sri_ucNotify_Event(object sender, EventArgs e)
        {
            // Reverse of the qss copy for the report fields only. The APN, user name and password
            // in qss are untouched here and change only when bsi raises its own event.
            this.qss.CB_REPORTMODE_GTQSS.SelectedIndex = this.sri.CB_REPORTMODE_GTSRI.SelectedIndex;
            this.qss.TB_MAINIP_GTQSS.Text = this.sri.TB_MAINIP_GTSRI.Text;
            this.qss.TB_BACKIP_GTQSS.Text = this.sri.TB_BACKIP_GTSRI.Text;
            this.qss.TB_SMSGATEWAY_GTQSS.Text = this.sri.TB_SMSGATEWAY_GTSRI.Text;
            this.qss.NUD_BACKPORT_GTQSS.Value = this.sri.NUD_BACKPORT_GTSRI.Value;
            this.qss.NUD_MAINPORT_GTQSS.Value = this.sri.NUD_MAINPORT_GTSRI.Value;
            this.qss.NUD_HEARTBEAT_GTQSS.Value = this.sri.NUD_HEARTBEAT_GTSRI.Value;
            this.qss.CB_BUFFERMODE_GTQSS.SelectedIndex = this.sri.CB_BUFFERMODE_GTSRI.SelectedIndex;
            this.qss.CB_PROTOCOLFORMATE_GTQSS.SelectedIndex = this.sri.CB_PROTOCOLFORMATE_GTSRI.SelectedIndex;
            this.qss.CB_SACKENABLE_GTQSS.SelectedIndex = this.sri.CB_SACKENABLE_GTSRI.SelectedIndex;
            this.qss.CHECK_SMSACKENABLE_GTQSS.Checked = this.sri.CHECK_SMSSACKENABLE.Checked;
        }
        /// <summary>
        /// BSI(Bearer Setting of Internet)设定板块里的按钮被按下时，会触发此事件，从而QSS(快速服务器设置)也会发生对应的变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsi_ucNotify_Event(object sender, EventArgs e)
        {
            // Covers just the three fields that qss shares with bsi.
            this.qss.TB_APN_GTQSS.Text = this.bsi.TB_APN_GTBSI.Text;
            this.qss.TB_USERNAME_GTQSS.Text = this.bsi.TB_USERNAME_GTBSI.Text;
            this.qss.TB_PASSWORD_GTQSS.Text = this.bsi.TB_PASSWORD_GTBSI.Text;
        }
        #endregion

        #region || MainForm 事件函数 ||
        /// <summary>
        /// Runs when the window first appears. The wizard opens only when QuickKey is exactly "YES"
        /// (case-sensitive Equals) and sp is already open.
        /// </summary>
        private void mainForm_Shown(object sender, EventArgs e)
        {
            //如果QuickKey为YES且串口已打开，则直接显示快速配置向导
            if (QuickKey.Equals("YES") && sp.IsOpen == true)
            {
                //显示快速设置向导
                show_wizardForm();
            }
            // bd becomes the starting active panel; BTN_READ_MAINFORM_Click later uses usercontrol
            // as the key into ReadCommandList.
            this.usercontrol = this.bd;
            this.IsReadWriteEnabled();
            this.TB_SEND_MAINFORM.Text = "";
            // Snapshots the starting command texts into InitiCommandTextList for the FVR save's
            // unchanged-command check. Dictionary.Add throws on a duplicate key, so this copy
            // works only while InitiCommandTextList is still empty.
            foreach (string code in this.CommandTextList.Keys)
            {
                this.InitiCommandTextList.Add(code, this.CommandTextList[code]);
            }
        }
        /// <summary>
        /// 快速设置向导
        /// </summary>
        private void show_wizardForm()
        {
            // Detaches the main form's receive handler while the modal wizard owns the port, so
            // sp_DataReceived doesn't process data meant for the wizard. Removing with a new
            // delegate works because delegates to the same method on the same target compare
            // equal.
            this.sp.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            this.wizard_form = new QuickSettingWizard();
            // ShowDialog blocks here until the wizard closes, so the handler stays detached for
            // the wizard's whole life.
            this.wizard_form.ShowDialog();
            this.wizard_form = null;
            // Reattached exactly once after the dialog returns, matching the single removal above
            // so the handler doesn't run twice per event.
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
        }

        /// <summary>
        /// 串口设置函数
        /// </summary>
        private void show_COMForm(bool quitMainForm)
        {
            // Only DialogResult.Yes applies new port settings. Any other result leaves the port as
            // it was.
            this.com_form = new COM();
            if (this.com_form.ShowDialog() == DialogResult.Yes)
            {
                // PortName and BaudRate are assigned to a closed port, so an open one is closed
                // first.
                if (this.sp.IsOpen)
                {
                    this.sp.Close();
                }
                try
                {
                    // Settings come from Program's static fields, not from com_form. A failure in
                    // any of these three calls jumps to the catch with the port still closed.
                    this.sp.PortName = Program.portname;
                    this.sp.BaudRate = Program.baudrate;
                    this.sp.Open();
                }
                catch
                {
                    // After the message, execution falls through so the labels below reflect the
                    // failed state.
                    new GVMessageBox("Please check the serial port", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                }
                // A port that failed to open is shown closed, so Connect can try it again.
                this.TSB_CONNECT_MAINFORM.Text = this.sp.IsOpen ? "Disconnect" : "Connect";
                // The port name and rate labels show the requested values even when opening
                // failed.
                this.com_name.Text = Program.portname;
                this.baud_rate.Text = Program.baudrate.ToString();
                this.com_status.Text = this.sp.IsOpen ? "Connected" : "Disconnected";
                // Clears status texts left over from commands sent on the previous port.
                this.UpdateCommandStatus("");
                this.UpdateCommandProgressStatus("");
                // Re-evaluates the read and send buttons for the new port state.
                this.IsReadWriteEnabled();
                // A password change made in the COM dialog has to be pushed into every stored
                // command text.
                if (this.com_form.Passwordchanged)
                {
                    Update_password();
                }
            }
            else if (quitMainForm)
            {
                // With quitMainForm true, any result other than Yes closes the main window, which
                // leads into mainForm_FormClosing and process exit.
                this.Close();
            }
            this.com_form = null;
        }

        /// <summary>
        /// Swaps Program.oldpassword for Program.password in each stored command whose text
        /// contains "AT+&lt;code&gt;=&lt;oldpassword&gt;". For example, code GTTMP with oldpassword
        /// abc matches "AT+GTTMP=abc,...". Replace then rewrites every occurrence in that text,
        /// which includes every '|'-joined part of a multi-part entry.
        /// </summary>
        public void Update_password()
        {
            // Keys are copied into a list first, so entries are assigned without enumerating the
            // dictionary's own key collection at the same time.
            List<string> codelist = new List<string>();
            codelist.AddRange(this.CommandTextList.Keys);
            foreach (string code in codelist)
            {
                if (this.CommandTextList[code].Contains(string.Format("AT+{0}={1}", code, Program.oldpassword)))
                {
                    this.CommandTextList[code] = this.CommandTextList[code].Replace(Program.oldpassword, Program.password);
                }
            }
            // The send box is rewritten with a plain Replace, with no AT+ prefix check.
            this.TB_SEND_MAINFORM.Text = this.TB_SEND_MAINFORM.Text.Replace(Program.oldpassword, Program.password);
        }

        /// <summary>
        /// 当主界面关闭时触发的事件，用来执行主界面关闭时的附加操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooks serial receive handling first, so no incoming data is processed while the
            // form tears down.
            this.sp.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);

            // rawcomview is null unless that viewer was created, so it is closed only when
            // present.
            if (this.rawcomview != null)
            {
                this.rawcomview.Close();
            }
            if (this.Timeout_Timer.Enabled)
            {
                this.Timeout_Timer.Stop();
            }
            // Savelog_Timer is stopped unconditionally; calling Stop on a stopped timer does
            // nothing.
            this.Savelog_Timer.Stop();
            // Disposing the tray icon removes it from the notification area before the process
            // ends.
            this.notifyIcon1.Dispose();
            // Ends the whole process with exit code 0 from inside the closing event, so any other
            // windows and threads end with it.
            System.Environment.Exit(0);
        }
        #endregion

        #region || MenuTabs 事件函数 ||
        #region|| COM Settings||
        /// <summary>
        /// 菜单栏COM设置选项被按下时触发的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_COMSETTINGS_MAIN_Click(object sender, EventArgs e)
        {
            // Passes false so that cancelling the COM dialog from the menu keeps the application
            // running.
            this.show_COMForm(false);
        }
        #endregion
        #region|| Operation ||
        /// <summary>
        /// 菜单显示开关的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_OPERATION_MAINFORM_Click(object sender, EventArgs e)
        {
            // Toggles the second split panel and keeps the menu item's check mark in step with its
            // visibility.
            if (this.splitContainer1.Panel2Collapsed)
            {
                this.splitContainer1.Panel2Collapsed = false;
                this.TSMI_OPERATION_MAINFORM.Checked = true;
            }
            else
            {
                this.splitContainer1.Panel2Collapsed = true;
                this.TSMI_OPERATION_MAINFORM.Checked = false;
            }
        }
        #endregion
        #region|| Quick Config ||
        /// <summary>
        /// 菜单栏快速配置按钮被点击后触发的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_QUICKWIZARD_MAINFORM_Click(object sender, EventArgs e)
        {
            // The wizard uses the serial port, so it is offered only while sp is open.
            if (this.sp.IsOpen == true)
            {
                this.show_wizardForm();
            }
            else
            {
                new GVMessageBox("Please connect to the serialport first", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
            }
        }
        #endregion
        #region|| Other Function ||
        /// <summary>
        /// 从设备读取设定值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_READFROMDEVICE_MAINFORM_Click(object sender, EventArgs e)
        {
            // Builds the read-all batch: first a port check, then a busy check, then the queue.
            if (!this.sp.IsOpen)
            {
                new GVMessageBox("Please open serial port first", Program.DEVICE_NAME + " Messagebox", false).ShowDialog();
            }
            else
            {
                // A bulk read or write under way blocks starting another batch.
                if (this.operate_all_configuration != NO_ALL)
                {
                    new GVMessageBox("A time consuming operation is being performed, please wait", Program.DEVICE_NAME + " Messagebox", false).ShowDialog();
                }
                else
                {
                    // Queue order is send order: the "Device wake up" command, four identity
                    // queries, one read per panel, and the "Device sleep" command last. The final
                    // argument is the timeout value: 500 here, 1000 for the IMEI query.
                    this.AddCMD_toQueue("AT+ESLP=0", "Device wake up", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+IDVER", "Ask protocol version", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", CommandType.SingleCommand, false, 1000);
                    // ReadCommandList maps each panel to its read command prefix. The rto and dat
                    // panels are skipped in this batch.
                    foreach (UserControl itm in this.ReadCommandList.Keys)
                    {
                        if (!itm.Equals(this.rto) && !itm.Equals(this.dat))
                        {
                            // These seven panels get a timeout of 2000 instead of 500.
                            if (itm.Equals(this.cmd) || itm.Equals(this.udf) || itm.Equals(this.geo) || itm.Equals(this.peo) || itm.Equals(this.tmp) || itm.Equals(this.fsc) || itm.Equals(this.clt))
                            {
                                // The command is the panel's prefix followed by the password in
                                // double quotes. The label takes five characters starting at index
                                // 3, so a prefix like "AT+GTGEO=" yields "Read GTGEO". Every
                                // prefix therefore needs at least 8 characters.
                                this.AddCMD_toQueue(string.Format("{0}\"{1}\"", this.ReadCommandList[itm], Program.password), string.Format("Read {0}", this.ReadCommandList[itm].Substring(3, 5)), CommandType.SingleCommand, false, 2000);
                            }
                            else
                            {
                                this.AddCMD_toQueue(string.Format("{0}\"{1}\"", this.ReadCommandList[itm], Program.password), string.Format("Read {0}", this.ReadCommandList[itm].Substring(3, 5)), CommandType.SingleCommand, false, 500);
                            }
                        }
                    }

                    this.AddCMD_toQueue("AT+ESLP=1", "Device sleep", CommandType.SingleCommand, false, 500);
                    // Set after queuing, this blocks further batches until the flag returns to
                    // NO_ALL. The Connect/Disconnect toggle resets it.
                    this.operate_all_configuration = READ_ALL;  //读
                    // Takes Queue_ATCs.Count at this moment, so the figure includes the wake-up
                    // and sleep commands and anything already waiting in the queue.
                    this.all_configuration_length = this.Queue_ATCs.Count;
                    // Starts draining the queue; the commands go out in the order they were added.
                    this.CommandSend(null);
                }
            }
        }
        /// <summary>
        /// 从本地加载设定值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_READFROMLOCAL_MAINFORM_Click(object sender, EventArgs e)
        {
            // The dialog opens in the working directory. The filter uses DEVICE_NAME as the
            // extension, so a name X gives "X File|*.X".
            this.openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            this.openFileDialog1.Filter = Program.DEVICE_NAME + " File|*." + Program.DEVICE_NAME;

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.parameters_read(this.openFileDialog1.FileName);
                // The success box appears only if parameters_read returns without throwing.
                new GVMessageBox("Open successfully", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
            }
        }
        /// <summary>
        /// 下发所有参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSB_SENDALL_MAINFORM_Click(object sender, EventArgs e)
        {
            // Builds the write-all batch with the same port and busy checks and the same wake-up
            // and identity preamble as the read-all batch.
            if (!this.sp.IsOpen)
            {
                new GVMessageBox("Please open serial port first", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
            else
            {
                if (this.operate_all_configuration != NO_ALL)
                {
                    new GVMessageBox("A time consuming operation is being performed, please wait", Program.DEVICE_NAME + " Messagebox", false).ShowDialog();
                }
                else
                {
                    this.AddCMD_toQueue("AT+ESLP=0", "Device wake up", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+IDVER", "Ask protocol version", CommandType.SingleCommand, false, 500);
                    this.AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", CommandType.SingleCommand, false, 1000);
                    // Walks the stored command texts in dictionary order. Multi-part codes store
                    // their parts joined by '|' and are split and sent one part at a time. GTFVR
                    // and GTRTO are never sent in this batch.
                    foreach (string code in this.CommandTextList.Keys)
                    {
                        if (code.Equals("GTFFC"))
                        {
                            string[] cmds = this.CommandTextList["GTFFC"].Split('|');
                            // Each multi-part code sends a fixed number of parts: GTFFC 5, GTGEO
                            // 20, GTPEO 20, GTSPD 3, GTTMP 8, GTHUM 8, GTIOB 4, GTURT 2, GTCLT 20,
                            // GTFSC 5, GTCMD 32, GTUDF 32, GTILS 20. A stored text with fewer
                            // parts throws IndexOutOfRangeException, and extra parts are ignored.
                            for (int i = 0; i < 5; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTFFC" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTGEO"))
                        {
                            string[] cmds = this.CommandTextList["GTGEO"].Split('|');
                            for (int i = 0; i < 20; i++)
                            {
                                // GTGEO, GTPEO and GTSPD parts use a timeout of 2000; the other
                                // multi-part codes use 500.
                                this.AddCMD_toQueue(cmds[i], "Write GTGEO" + i.ToString(), CommandType.SingleCommand, false, 2000);
                            }
                        }
                        else if (code.Equals("GTPEO"))
                        {
                            string[] cmds = this.CommandTextList["GTPEO"].Split('|');
                            for (int i = 0; i < 20; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTPEO " + i.ToString(), CommandType.SingleCommand, false, 2000);
                            }
                        }
                        else if (code.Equals("GTSPD"))
                        {
                            string[] cmds = this.CommandTextList["GTSPD"].Split('|');
                            for (int i = 0; i < 3; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTSPD " + i.ToString(), CommandType.SingleCommand, false, 2000);
                            }
                        }
                        else if (code.Equals("GTTMP"))
                        {
                            string[] cmds = this.CommandTextList["GTTMP"].Split('|');
                            for (int i = 0; i < 8; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTTMP " + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTHUM"))
                        {
                            string[] cmds = this.CommandTextList["GTHUM"].Split('|');
                            for (int i = 0; i < 8; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTHUM " + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTIOB"))
                        {
                            string[] cmds = this.CommandTextList["GTIOB"].Split('|');
                            for (int i = 0; i < 4; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTIOB" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTURT"))
                        {
                            string[] cmds = this.CommandTextList["GTURT"].Split('|');
                            for (int i = 0; i < 2; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTURT" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTCLT"))
                        {
                            string[] cmds = this.CommandTextList["GTCLT"].Split('|');
                            for (int i = 0; i < 20; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTCLT" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTFSC"))
                        {
                            string[] cmds = this.CommandTextList["GTFSC"].Split('|');
                            for (int i = 0; i < 5; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTFSC" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTCMD"))
                        {
                            string[] cmds = this.CommandTextList["GTCMD"].Split('|');
                            for (int i = 0; i < 32; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTCMD" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTUDF"))
                        {
                            string[] cmds = this.CommandTextList["GTUDF"].Split('|');
                            for (int i = 0; i < 32; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTUDF" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (code.Equals("GTILS"))
                        {
                            string[] cmds = this.CommandTextList["GTILS"].Split('|');
                            for (int i = 0; i < 20; i++)
                            {
                                this.AddCMD_toQueue(cmds[i], "Write GTILS" + i.ToString(), CommandType.SingleCommand, false, 500);
                            }
                        }
                        else if (!code.Equals("GTFVR") && !code.Equals("GTRTO"))
                        {
                            // Every remaining single-part code is sent whole as one command,
                            // labelled "Write <code>".
                            this.AddCMD_toQueue(this.CommandTextList[code], string.Format("Write {0}", code), CommandType.SingleCommand, false, 500);
                        }
                    }
                    this.AddCMD_toQueue("AT+ESLP=1", "Device sleep", CommandType.SingleCommand, false, 500);
                    // Marks the batch as a write, so later batches are refused until the flag is
                    // reset.
                    this.operate_all_configuration = WRITE_ALL;  //写
                    this.all_configuration_length = this.Queue_ATCs.Count;
                    this.CommandSend(null);
                }
            }
        }
        /// <summary>
        /// 保存到本地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSB_SAVEALL_MAINFORM_Click(object sender, EventArgs e)
        {
            // Mirrors the load handler: same starting directory and same DEVICE_NAME-based
            // extension filter.
            this.saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            this.saveFileDialog1.Filter = Program.DEVICE_NAME + " File|*." + Program.DEVICE_NAME;

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.parameters_write(this.saveFileDialog1.FileName);
                new GVMessageBox("Save successfully", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();

            }
        }
        /// <summary>
        /// 保存FVR命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveFVRConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the GTFVR command text and then every command whose bit is set in Program's
            // mask pair. command_mask_low covers indices 0–63 and command_mask_high covers index
            // 64 and up.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "FVR Configuration File|*.ini";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                UInt64 uValue = 0x0;
                foreach (string commandCode in Program.command_index_dic.Keys)
                {
                    // Index 70, for example, goes to the high word and tests bit 70 − 64 = 6, i.e.
                    // value 0x40.
                    if (Program.command_index_dic[commandCode] < 64)
                    {
                        uValue = (UInt64)1 << Program.command_index_dic[commandCode];
                        // The first pass refuses the whole save if any masked command still equals
                        // its snapshot from mainForm_Shown. The file isn't touched in that case,
                        // because the writer is opened only afterwards.
                        if ((Program.command_mask_low & uValue) == uValue && this.CommandTextList[commandCode] == this.InitiCommandTextList[commandCode])
                        {
                            new GVMessageBox("Failed to save, command " + commandCode + " is not changed", "GV350 MessageBox", false).ShowDialog();
                            return;
                        }
                    }
                    else
                    {
                        uValue = (UInt64)1 << (Program.command_index_dic[commandCode] - 64);
                        if ((Program.command_mask_high & uValue) == uValue && this.CommandTextList[commandCode] == this.InitiCommandTextList[commandCode])
                        {
                            new GVMessageBox("Failed to save, command " + commandCode + " is not changed", "GV350 MessageBox", false).ShowDialog();
                            return;
                        }
                    }
                }

                // FileMode.Create replaces an existing file of the same name.
                StreamWriter writer = new StreamWriter(new FileStream(sfd.FileName, FileMode.Create));
                // GTFVR is always written first, whatever the masks hold.
                writer.WriteLine(this.CommandTextList["GTFVR"]);
                // The second pass repeats the same bit test to decide which commands get written.
                foreach (string commandCode in Program.command_index_dic.Keys)
                {
                    bool ifFVRCommand = false;
                    if (Program.command_index_dic[commandCode] < 64)
                    {
                        uValue = (UInt64)1 << Program.command_index_dic[commandCode];
                        if ((Program.command_mask_low & uValue) == uValue)
                        {
                            ifFVRCommand = true;
                        }
                    }
                    else
                    {
                        uValue = (UInt64)1 << (Program.command_index_dic[commandCode] - 64);
                        if ((Program.command_mask_high & uValue) == uValue)
                        {
                            ifFVRCommand = true;
                        }
                    }
                    if (ifFVRCommand)
                    {
                        // Codes in MultiCmds_Mark are stored as '|'-joined parts and are written
                        // one part per line.
                        if (Program.MultiCmds_Mark.Contains(commandCode))
                        {
                            string[] commandMultiSequentialList = this.CommandTextList[commandCode].Split('|');
                            if (commandCode.Equals("GTPEO"))
                            {
                                // Part i of GTPEO is written only when bit i of peo_mask is set; a
                                // mask of 5 (binary 101) writes parts 0 and 2. GTGEO, GTCMD and
                                // GTUDF filter the same way with geo_mask, stocmd_mask and
                                // group_mask.
                                for (int i = 0; i < commandMultiSequentialList.Length; i++)
                                {
                                    uint value = ((uint)1) << i;
                                    if ((Program.peo_mask & value) == value)
                                    {
                                        writer.WriteLine(commandMultiSequentialList[i]);
                                    }
                                }

                            }
                            else if (commandCode.Equals("GTGEO"))
                            {
                                for (int i = 0; i < commandMultiSequentialList.Length; i++)
                                {
                                    uint value = ((uint)1) << i;
                                    if ((Program.geo_mask & value) == value)
                                    {
                                        writer.WriteLine(commandMultiSequentialList[i]);
                                    }
                                }
                            }
                            else if (commandCode.Equals("GTCMD"))
                            {
                                for (int i = 0; i < commandMultiSequentialList.Length; i++)
                                {
                                    uint value = ((uint)1) << i;
                                    if ((Program.stocmd_mask & value) == value)
                                    {
                                        writer.WriteLine(commandMultiSequentialList[i]);
                                    }
                                }
                            }
                            else if (commandCode.Equals("GTUDF"))
                            {
                                for (int i = 0; i < commandMultiSequentialList.Length; i++)
                                {
                                    uint value = ((uint)1) << i;
                                    if ((Program.group_mask & value) == value)
                                    {
                                        writer.WriteLine(commandMultiSequentialList[i]);
                                    }
                                }
                            }
                            else
                            {
                                // Other multi-part codes write all of their parts, with no
                                // per-part mask.
                                for (int i = 0; i < commandMultiSequentialList.Length; i++)
                                {
                                    writer.WriteLine(commandMultiSequentialList[i]);
                                }
                            }
                        }
                        else
                        {
                            writer.WriteLine(this.CommandTextList[commandCode]);
                        }
                    }
                }
                // Close flushes the buffered lines to disk and releases the file.
                writer.Close();
                new GVMessageBox("Finished to save FVR commands", "GV350 MessageBox", true).ShowDialog();
            }
        }
        #endregion
        #endregion

        #region || Function Buttons 事件函数 ||
        #region|| Serial control ||
        /// <summary>
        /// 工具栏开关串口的按钮被按下时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSB_CONNECT_MAINFORM_Click(object sender, EventArgs e)
        {
            // Toggles the port. Any exception from either branch ends in the same message box.
            try
            {
                if (this.sp.IsOpen == true)
                {
                    // Processes pending UI messages before the queue state is torn down.
                    Application.DoEvents();
                    if (this.Timeout_Timer.Enabled)
                    {
                        this.Timeout_Timer.Stop();
                    }
                    // Disconnecting drops the queued commands, the command in progress and the
                    // batch flag. Resetting the flag is what lets a new read-all or write-all
                    // start later.
                    this.Queue_ATCs.Clear();
                    this.Executing_CMD = null;
                    this.operate_all_configuration = NO_ALL;

                    this.TSB_CONNECT_MAINFORM.Text = "Connect";
                    this.com_status.Text = "Disconnected";
                    // Read and send buttons are disabled directly here; on connect,
                    // IsReadWriteEnabled decides their state instead.
                    this.BTN_READ_MAINFORM.Enabled = false;
                    this.BTN_SEND_MAINFORM.Enabled = false;
                    // The port is closed last, after the queue state is cleared.
                    this.sp.Close();
                }
                else
                {
                    // If Open throws, the button text and status below are never changed, so they
                    // keep saying Connect and Disconnected.
                    this.sp.Open();
                    this.TSB_CONNECT_MAINFORM.Text = "Disconnect";
                    this.com_status.Text = "Connected";
                    this.IsReadWriteEnabled();
                }
            }
            catch
            {
                new GVMessageBox("Please check the serial port", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
        }
        #endregion
        #region|| About ||
        /// <summary>
        /// 工具栏固件版本信息的按钮被按下时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_ABOUT_MAINFORM_Click(object sender, EventArgs e)
        {
            // Shows the hardware and software versions currently stored in Program.
            this.about_form = new About();
            this.about_form.label_hardware.Text = Program.hardware_version;
            this.about_form.label_software.Text = Program.software_version;
            this.about_form.ShowDialog();
        }
        #endregion
        #region|| Option ||
        private void TSMI_OPTION_MAINFORM_Click(object sender, EventArgs e)
        {
            // Options opens as a modal dialog; control returns here after it closes.
            this.option_form = new Options();
            this.option_form.ShowDialog();
        }
        #endregion
        #region|| Send&Recv Button ||
        private void BTN_READ_MAINFORM_Click(object sender, EventArgs e)
        {
            // Reads only the active panel.
            if (!this.sp.IsOpen)
            {
                new GVMessageBox("Please open the uart first", "Warning", false).ShowDialog();
            }
            else
            {
                int executeTimeout = 0;
                // These seven panels get a timeout of 2000; every other panel gets 1000.
                if (this.usercontrol.Equals(this.geo) || this.usercontrol.Equals(this.peo) || this.usercontrol.Equals(this.tmp) || this.usercontrol.Equals(this.udf) || this.usercontrol.Equals(this.cmd) || this.usercontrol.Equals(this.clt) || this.usercontrol.Equals(this.fsc))
                {
                    executeTimeout = 2000;
                }
                else
                {
                    executeTimeout = 1000;
                }
                // Unlike the batch read, the label comes from characters 3–7 of the send box text
                // rather than from the read prefix, so TB_SEND_MAINFORM must hold at least 8
                // characters. This command is queued as ComplexCommand, not SingleCommand.
                this.AddCMD_toQueue(string.Format("{0}\"{1}\"", this.ReadCommandList[this.usercontrol], Program.password), string.Format("Read {0}", this.TB_SEND_MAINFORM.Text.Substring(3, 5)), CommandType.ComplexCommand, false, executeTimeout);
                // Starts sending right away; the command goes out after anything already waiting
                // in Queue_ATCs.
                this.CommandSend(null);
            }
        }
        #endregion
        #endregion
    }
}
