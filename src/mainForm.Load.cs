/*
 * Sets up the main window when it first loads. It reads Config.ini from the working directory and
 * writes a default group of settings when both start keys are empty. If the ComStart setting asks
 * for it, it opens the serial-port form. It then fills the command text table with one empty entry
 * per command name and builds a docked panel for each device command. Most panels go into three
 * tables: a read query keyed by the panel, a parse callback keyed by the panel, and a lookup keyed
 * by the command name. The log-save timer starts only as the last step, after every table is
 * filled.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.IO;
using CyreRia.Welcome;

namespace CyreRia
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Runs once as the form loads. The values read here (ini, COMKey, QuickKey, log_save_path,
        /// the command flags and the timeout) are form fields, not locals, so they hold after this
        /// method returns. Settings are read before any panel is built.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {

            // Environment.CurrentDirectory is the process working directory, not the executable's
            // folder. A launch from a shortcut with another start-in folder reads Config.ini
            // there, and on first run writes it there.
            string inipath = System.Environment.CurrentDirectory + "\\Config.ini";
            // The Ini object stays in a field, so the default writes below and any later writes go
            // to the same file that was read.
            ini = new Ini(inipath);
            // A key that gives back an empty string is treated below as "not set yet". The
            // first-run check depends on that.
            COMKey = ini.ReadValue("Setting", "ComStart");
            QuickKey = ini.ReadValue("Setting", "QuickWizard");
            log_save_path = ini.ReadValue("Setting", "LogSavePath");
            // File.Exists returns false for a missing file, for an empty string and for a path
            // that names a directory. So a LogSavePath that points at a folder, not a file, is
            // also cleared to empty here.
            if (File.Exists(log_save_path) == false)
            {
                log_save_path = "";
            }
            
            // Defaults are written only when both ComStart and QuickWizard read empty. If one has
            // a value, nothing is written. For example, ComStart "" with QuickWizard "YES" leaves
            // COMKey as "", and the COM form is not shown below.
            if (COMKey == "" && QuickKey == "")
            {
                COMKey = "YES";
                QuickKey = "YES";
                // The writes come before the reads of CommandBack, CommandSlowClock and
                // CommandTimeout below. On first run those reads see "YES", "NO" and "10", so
                // command_back starts true, command_slowclock starts false and command_timeout
                // starts at 10.
                ini.WriteValue("Setting", "ComStart", "YES");
                ini.WriteValue("Setting", "QuickWizard", "YES");
                ini.WriteValue("Setting", "CommandBack", "YES");
                ini.WriteValue("Setting", "CommandTimeout", "10");
                ini.WriteValue("Setting", "CommandSlowClock", "NO");
            }

            // string.Equals is ordinal and case-sensitive, so only the exact text "YES" sets a
            // flag. A value of "yes" or "Yes" in the file gives false, and any other value, an
            // empty one included, also gives false.
            command_back = ini.ReadValue("Setting", "CommandBack").Equals("YES");
            command_slowclock = ini.ReadValue("Setting", "CommandSlowClock").Equals("YES");
            // A file that lacks CommandTimeout or holds text there gets the default of 10.
            if (!int.TryParse(ini.ReadValue("Setting", "CommandTimeout"), out command_timeout)) command_timeout = 10;

            // The same exact, case-sensitive "YES" rule applies here. The COM form is opened
            // before any command panel below exists, so the three tables are still empty when
            // show_COMForm is entered.
            if (COMKey.Equals("YES"))
            {
                show_COMForm(true);
            }

            //CommandAll
            CommandTextList.Add("GTBSI", "");
            // Together with the GTBSI entry above, each command name gets an empty text slot. The
            // keys are bare names, with no "AT+" prefix and no "?" suffix, and they are grouped in
            // the same order as the panel blocks further down.
            CommandTextList.Add("GTSRI", "");
            CommandTextList.Add("GTQSS", "");

            CommandTextList.Add("GTPIN", "");
            CommandTextList.Add("GTDOG", "");
            CommandTextList.Add("GTTMA", "");
            CommandTextList.Add("GTOWH", "");
            CommandTextList.Add("GTPDS", "");
            CommandTextList.Add("GTHRM", "");

            CommandTextList.Add("GTFRI", "");
            CommandTextList.Add("GTFFC", "");

            CommandTextList.Add("GTGEO", "");
            CommandTextList.Add("GTPEO", "");
            CommandTextList.Add("GTTOW", "");
            CommandTextList.Add("GTSPD", "");
            CommandTextList.Add("GTSOS", "");
            CommandTextList.Add("GTRMD", "");
            CommandTextList.Add("GTBZA", "");
            CommandTextList.Add("GTSPA", "");
            CommandTextList.Add("GTIDL", "");
            CommandTextList.Add("GTHBM", "");
            CommandTextList.Add("GTSSR", "");
            CommandTextList.Add("GTTMP", "");
            CommandTextList.Add("GTGPJ", "");
            CommandTextList.Add("GTSIM", "");
            CommandTextList.Add("GTASC", "");

            CommandTextList.Add("GTOUT", "");
            CommandTextList.Add("GTEPS", "");
            CommandTextList.Add("GTDIS", "");
            CommandTextList.Add("GTIOB", "");
            CommandTextList.Add("GTAIS", "");

            CommandTextList.Add("GTURT", "");
            CommandTextList.Add("GTIDA", "");
            CommandTextList.Add("GTCAN", "");
            CommandTextList.Add("GTCLT", "");
            CommandTextList.Add("GTEFS", "");
            CommandTextList.Add("GTFSC", "");
            CommandTextList.Add("GTCMS", "");
            CommandTextList.Add("GTTAP", "");
            CommandTextList.Add("GTUFS", "");
            CommandTextList.Add("GTFTP", "");
            CommandTextList.Add("GTACD", "");
            CommandTextList.Add("GTMUT", "");
            CommandTextList.Add("GTCFU", "");
            CommandTextList.Add("GTPGN", "");

            CommandTextList.Add("GTRTO", "");
            CommandTextList.Add("GTDAT", "");
            CommandTextList.Add("GTWLT", "");
            CommandTextList.Add("GTGLM", "");
            CommandTextList.Add("GTHMC", "");
            CommandTextList.Add("GTCRA", "");
            CommandTextList.Add("GTUPC", "");
            CommandTextList.Add("GTCMD", "");
            CommandTextList.Add("GTUDF", "");

            CommandTextList.Add("GTFVR", "");
            CommandTextList.Add("GTGAM", "");
            CommandTextList.Add("GTCFG", "");

            // The BriDesc panel is built and docked like the command panels, but it gets no entry
            // in any of the three tables.
            bd = new BriDesc();
            bd.Dock = DockStyle.Fill;
            
            //ServerConnection
            bsi = new ServerConnection.GTBSI();
            // DockStyle.Fill makes the panel take up the whole client area of whatever container
            // it is later added to, whatever size that container has.
            bsi.Dock = DockStyle.Fill;
            // The read query is "AT+", the command name and a trailing "?", which is the read form
            // in AT command syntax. The entry is keyed by the panel instance itself, so the query
            // belongs to that exact control.
            ReadCommandList.Add(bsi, "AT+GTBSI?");
            // The ParseAction is bound to this instance's ParseCommandText. A reply passed through
            // this table entry reaches this panel and no other panel of the same type.
            ParseCommandTextList.Add(bsi, new ParseAction(bsi.ParseCommandText));
            // The name key here is the same text as the CommandTextList key ("GTBSI"), so one
            // command name reaches both its stored text and its panel.
            GetUCList.Add("GTBSI", bsi);

            sri = new ServerConnection.GTSRI();
            sri.Dock = DockStyle.Fill;
            ReadCommandList.Add(sri, "AT+GTSRI?");
            ParseCommandTextList.Add(sri, new ParseAction(sri.ParseCommandText));
            GetUCList.Add("GTSRI", sri);

            qss = new ServerConnection.GTQSS();
            qss.Dock = DockStyle.Fill;
            ReadCommandList.Add(qss, "AT+GTQSS?");
            ParseCommandTextList.Add(qss, new ParseAction(qss.ParseCommandText));
            GetUCList.Add("GTQSS", qss);

            // In this method, only the three server-connection panels have their ucNotify_Event
            // subscribed. Each goes to its own handler on the form.
            bsi.ucNotify_Event += new System.EventHandler(this.bsi_ucNotify_Event);
            sri.ucNotify_Event += new System.EventHandler(this.sri_ucNotify_Event);
            qss.ucNotify_Event += new System.EventHandler(this.qss_ucNotify_Event);

            //DeviceConfiguration
            cfg = new DeviceConfiguration.GTCFG();
            cfg.Dock = DockStyle.Fill;
            ReadCommandList.Add(cfg, "AT+GTCFG?");
            ParseCommandTextList.Add(cfg, new ParseAction(cfg.ParseCommandText));
            GetUCList.Add("GTCFG", cfg);

            // Every block follows the same steps: construct, dock, add the read query, add the
            // parser, add the name. A new command copied from a block needs the same five letters
            // in the query string, the name key and a matching CommandTextList entry.
            pin = new DeviceConfiguration.GTPIN();
            pin.Dock = DockStyle.Fill;
            ReadCommandList.Add(pin, "AT+GTPIN?");
            ParseCommandTextList.Add(pin, new ParseAction(pin.ParseCommandText));
            GetUCList.Add("GTPIN", pin);
           

            tma = new DeviceConfiguration.GTTMA();
            tma.Dock = DockStyle.Fill;
            ReadCommandList.Add(tma, "AT+GTTMA?");
            ParseCommandTextList.Add(tma, new ParseAction(tma.ParseCommandText));
            GetUCList.Add("GTTMA", tma);

            owh = new DeviceConfiguration.GTOWH();
            owh.Dock = DockStyle.Fill;
            ReadCommandList.Add(owh, "AT+GTOWH?");
            ParseCommandTextList.Add(owh, new ParseAction(owh.ParseCommandText));
            GetUCList.Add("GTOWH", owh);

            dog = new DeviceConfiguration.GTDOG();
            dog.Dock = DockStyle.Fill;
            ReadCommandList.Add(dog, "AT+GTDOG?");
            ParseCommandTextList.Add(dog, new ParseAction(dog.ParseCommandText));
            GetUCList.Add("GTDOG", dog);

            pds = new DeviceConfiguration.GTPDS();
            pds.Dock = DockStyle.Fill;
            ReadCommandList.Add(pds, "AT+GTPDS?");
            ParseCommandTextList.Add(pds, new ParseAction(pds.ParseCommandText));
            GetUCList.Add("GTPDS", pds);
           
            hrm = new DeviceConfiguration.GTHRM();
            hrm.Dock = DockStyle.Fill;
            ReadCommandList.Add(hrm, "AT+GTHRM?");
            ParseCommandTextList.Add(hrm, new ParseAction(hrm.ParseCommandText));
            GetUCList.Add("GTHRM", hrm);

            //PositionReporting
            fri = new PositionRelatedReport.GTFRI();
            // The position-report panels use the same three-table pattern as the groups above.
            fri.Dock = DockStyle.Fill;
            ReadCommandList.Add(fri, "AT+GTFRI?");
            ParseCommandTextList.Add(fri, new ParseAction(fri.ParseCommandText));
            GetUCList.Add("GTFRI", fri);

            ffc = new PositionRelatedReport.GTFFC();
            ffc.Dock = DockStyle.Fill;
            ReadCommandList.Add(ffc, "AT+GTFFC?");
            ParseCommandTextList.Add(ffc, new ParseAction(ffc.ParseCommandText));
            GetUCList.Add("GTFFC", ffc);

            //AlarmSettings
            tow = new AlarmSettings.GTTOW();
            // The alarm panels follow, one block per name, all with query, parser and name
            // entries.
            tow.Dock = DockStyle.Fill;
            ReadCommandList.Add(tow, "AT+GTTOW?");
            ParseCommandTextList.Add(tow, new ParseAction(tow.ParseCommandText));
            GetUCList.Add("GTTOW", tow);

            geo = new AlarmSettings.GTGEO();
            geo.Dock = DockStyle.Fill;
            ReadCommandList.Add(geo, "AT+GTGEO?");
            ParseCommandTextList.Add(geo, new ParseAction(geo.ParseCommandText));
            GetUCList.Add("GTGEO", geo);

            peo = new AlarmSettings.GTPEO();
            peo.Dock = DockStyle.Fill;
            ReadCommandList.Add(peo, "AT+GTPEO?");
            ParseCommandTextList.Add(peo, new ParseAction(peo.ParseCommandText));
            GetUCList.Add("GTPEO", peo);

            rmd = new AlarmSettings.GTRMD();
            rmd.Dock = DockStyle.Fill;
            ReadCommandList.Add(rmd, "AT+GTRMD?");
            ParseCommandTextList.Add(rmd, new ParseAction(rmd.ParseCommandText));
            GetUCList.Add("GTRMD", rmd);

            spd = new AlarmSettings.GTSPD();
            spd.Dock = DockStyle.Fill;
            ReadCommandList.Add(spd, "AT+GTSPD?");
            ParseCommandTextList.Add(spd, new ParseAction(spd.ParseCommandText));
            GetUCList.Add("GTSPD", spd);

            bza = new AlarmSettings.GTBZA();
            bza.Dock = DockStyle.Fill;
            ReadCommandList.Add(bza, "AT+GTBZA?");
            ParseCommandTextList.Add(bza, new ParseAction(bza.ParseCommandText));
            GetUCList.Add("GTBZA", bza);

            spa = new AlarmSettings.GTSPA();
            spa.Dock = DockStyle.Fill;
            ReadCommandList.Add(spa, "AT+GTSPA?");
            ParseCommandTextList.Add(spa, new ParseAction(spa.ParseCommandText));
            GetUCList.Add("GTSPA", spa);
            
            sos = new AlarmSettings.GTSOS();
            sos.Dock = DockStyle.Fill;
            ReadCommandList.Add(sos, "AT+GTSOS?");
            ParseCommandTextList.Add(sos, new ParseAction(sos.ParseCommandText));
            GetUCList.Add("GTSOS", sos);

            idl = new AlarmSettings.GTIDL();
            idl.Dock = DockStyle.Fill;
            ReadCommandList.Add(idl, "AT+GTIDL?");
            ParseCommandTextList.Add(idl, new ParseAction(idl.ParseCommandText));
            GetUCList.Add("GTIDL", idl);

            ssr = new AlarmSettings.GTSSR();
            ssr.Dock = DockStyle.Fill;
            ReadCommandList.Add(ssr, "AT+GTSSR?");
            ParseCommandTextList.Add(ssr, new ParseAction(ssr.ParseCommandText));
            GetUCList.Add("GTSSR", ssr);

            hbm = new AlarmSettings.GTHBM();
            hbm.Dock = DockStyle.Fill;
            ReadCommandList.Add(hbm, "AT+GTHBM?");
            ParseCommandTextList.Add(hbm, new ParseAction(hbm.ParseCommandText));
            GetUCList.Add("GTHBM", hbm);

            tmp = new AlarmSettings.GTTMP();
            tmp.Dock = DockStyle.Fill;
            ReadCommandList.Add(tmp, "AT+GTTMP?");
            ParseCommandTextList.Add(tmp, new ParseAction(tmp.ParseCommandText));
            GetUCList.Add("GTTMP", tmp);

            gpj = new AlarmSettings.GTGPJ();
            gpj.Dock = DockStyle.Fill;
            ReadCommandList.Add(gpj, "AT+GTGPJ?");
            ParseCommandTextList.Add(gpj, new ParseAction(gpj.ParseCommandText));
            GetUCList.Add("GTGPJ", gpj);

            sim = new AlarmSettings.GTSIM();
            sim.Dock = DockStyle.Fill;
            ReadCommandList.Add(sim, "AT+GTSIM?");
            ParseCommandTextList.Add(sim, new ParseAction(sim.ParseCommandText));
            GetUCList.Add("GTSIM", sim);

            asc = new AlarmSettings.GTASC();
            asc.Dock = DockStyle.Fill;
            ReadCommandList.Add(asc, "AT+GTASC?");
            ParseCommandTextList.Add(asc, new ParseAction(asc.ParseCommandText));
            GetUCList.Add("GTASC", asc);

            //I/O Applcation
            Out = new IOApplication.GTOUT();
            // The I/O panels are registered the same way. The field for the output panel is named
            // Out, with a capital letter.
            Out.Dock = DockStyle.Fill;
            ReadCommandList.Add(Out, "AT+GTOUT?");
            ParseCommandTextList.Add(Out, new ParseAction(Out.ParseCommandText));
            GetUCList.Add("GTOUT", Out);

            eps = new IOApplication.GTEPS();
            eps.Dock = DockStyle.Fill;
            ReadCommandList.Add(eps, "AT+GTEPS?");
            ParseCommandTextList.Add(eps, new ParseAction(eps.ParseCommandText));
            GetUCList.Add("GTEPS", eps);

            dis = new IOApplication.GTDIS();
            dis.Dock = DockStyle.Fill;
            ReadCommandList.Add(dis, "AT+GTDIS?");
            ParseCommandTextList.Add(dis, new ParseAction(dis.ParseCommandText));
            GetUCList.Add("GTDIS", dis);

            iob = new IOApplication.GTIOB();
            iob.Dock = DockStyle.Fill;
            ReadCommandList.Add(iob, "AT+GTIOB?");
            ParseCommandTextList.Add(iob, new ParseAction(iob.ParseCommandText));
            GetUCList.Add("GTIOB", iob);

            ais = new IOApplication.GTAIS();
            ais.Dock = DockStyle.Fill;
            ReadCommandList.Add(ais, "AT+GTAIS?");
            ParseCommandTextList.Add(ais, new ParseAction(ais.ParseCommandText));
            GetUCList.Add("GTAIS", ais);

            //Serial Port Aplcation
            urt = new SerialPortApplication.GTURT();
            // The serial-port application panels use the same pattern, each with its read query,
            // bound parser and name key.
            urt.Dock = DockStyle.Fill;
            ReadCommandList.Add(urt, "AT+GTURT?");
            ParseCommandTextList.Add(urt, new ParseAction(urt.ParseCommandText));
            GetUCList.Add("GTURT", urt);

            ida = new SerialPortApplication.GTIDA();
            ida.Dock = DockStyle.Fill;
            ReadCommandList.Add(ida, "AT+GTIDA?");
            ParseCommandTextList.Add(ida, new ParseAction(ida.ParseCommandText));
            GetUCList.Add("GTIDA", ida);

            can = new SerialPortApplication.GTCAN();
            can.Dock = DockStyle.Fill;
            ReadCommandList.Add(can, "AT+GTCAN?");
            ParseCommandTextList.Add(can, new ParseAction(can.ParseCommandText));
            GetUCList.Add("GTCAN", can);

            clt = new SerialPortApplication.GTCLT();
            clt.Dock = DockStyle.Fill;
            ReadCommandList.Add(clt, "AT+GTCLT?");
            ParseCommandTextList.Add(clt, new ParseAction(clt.ParseCommandText));
            GetUCList.Add("GTCLT", clt);

            efs = new SerialPortApplication.GTEFS();
            efs.Dock = DockStyle.Fill;
            ReadCommandList.Add(efs, "AT+GTEFS?");
            ParseCommandTextList.Add(efs, new ParseAction(efs.ParseCommandText));
            GetUCList.Add("GTEFS", efs);

            fsc = new SerialPortApplication.GTFSC();
            fsc.Dock = DockStyle.Fill;
            ReadCommandList.Add(fsc, "AT+GTFSC?");
            ParseCommandTextList.Add(fsc, new ParseAction(fsc.ParseCommandText));
            GetUCList.Add("GTFSC", fsc);

            cms = new SerialPortApplication.GTCMS();
            cms.Dock = DockStyle.Fill;
            ReadCommandList.Add(cms, "AT+GTCMS?");
            ParseCommandTextList.Add(cms, new ParseAction(cms.ParseCommandText));
            GetUCList.Add("GTCMS", cms);

            tap = new SerialPortApplication.GTTAP();
            tap.Dock = DockStyle.Fill;
            ReadCommandList.Add(tap, "AT+GTTAP?");
            ParseCommandTextList.Add(tap, new ParseAction(tap.ParseCommandText));
            GetUCList.Add("GTTAP", tap);

            ufs = new SerialPortApplication.GTUFS();
            ufs.Dock = DockStyle.Fill;
            ReadCommandList.Add(ufs, "AT+GTUFS?");
            ParseCommandTextList.Add(ufs, new ParseAction(ufs.ParseCommandText));
            GetUCList.Add("GTUFS", ufs);
           
            ftp = new SerialPortApplication.GTFTP();
            ftp.Dock = DockStyle.Fill;
            ReadCommandList.Add(ftp, "AT+GTFTP?");
            ParseCommandTextList.Add(ftp, new ParseAction(ftp.ParseCommandText));
            GetUCList.Add("GTFTP", ftp);

            acd = new SerialPortApplication.GTACD();
            acd.Dock = DockStyle.Fill;
            ReadCommandList.Add(acd, "AT+GTACD?");
            ParseCommandTextList.Add(acd, new ParseAction(acd.ParseCommandText));
            GetUCList.Add("GTACD", acd);

            mut = new SerialPortApplication.GTMUT();
            mut.Dock = DockStyle.Fill;
            ReadCommandList.Add(mut, "AT+GTMUT?");
            ParseCommandTextList.Add(mut, new ParseAction(mut.ParseCommandText));
            GetUCList.Add("GTMUT", mut);

            cfu = new SerialPortApplication.GTCFU();
            cfu.Dock = DockStyle.Fill;
            ReadCommandList.Add(cfu, "AT+GTCFU?");
            ParseCommandTextList.Add(cfu, new ParseAction(cfu.ParseCommandText));
            GetUCList.Add("GTCFU", cfu);

            pgn = new SerialPortApplication.GTPGN();
            pgn.Dock = DockStyle.Fill;
            ReadCommandList.Add(pgn, "AT+GTPGN?");
            ParseCommandTextList.Add(pgn, new ParseAction(pgn.ParseCommandText));
            GetUCList.Add("GTPGN", pgn);

            //OtherSettings
            rto = new OtherSettings.GTRTO();
            // GTRTO gets a read query and a name lookup in this method, but no
            // ParseCommandTextList entry.
            rto.Dock = DockStyle.Fill;
            ReadCommandList.Add(rto, "AT+GTRTO?");
            GetUCList.Add("GTRTO", rto);

            hmc = new OtherSettings.GTHMC();
            hmc.Dock = DockStyle.Fill;
            ReadCommandList.Add(hmc, "AT+GTHMC?");
            ParseCommandTextList.Add(hmc, new ParseAction(hmc.ParseCommandText));
            GetUCList.Add("GTHMC", hmc);

            wlt = new OtherSettings.GTWLT();
            wlt.Dock = DockStyle.Fill;
            ReadCommandList.Add(wlt, "AT+GTWLT?");
            ParseCommandTextList.Add(wlt, new ParseAction(wlt.ParseCommandText));
            GetUCList.Add("GTWLT", wlt);
          
            glm = new OtherSettings.GTGLM();
            glm.Dock = DockStyle.Fill;
            ReadCommandList.Add(glm, "AT+GTGLM?");
            ParseCommandTextList.Add(glm, new ParseAction(glm.ParseCommandText));
            GetUCList.Add("GTGLM", glm);

            dat = new OtherSettings.GTDAT();
            dat.Dock = DockStyle.Fill;
            ReadCommandList.Add(dat, "AT+GTDAT?");
            // GTDAT, like GTRTO, gets a read query and a name lookup here, but no
            // ParseCommandTextList entry.
            GetUCList.Add("GTDAT", dat);

            cra = new OtherSettings.GTCRA();
            cra.Dock = DockStyle.Fill;
            ReadCommandList.Add(cra, "AT+GTCRA?");
            ParseCommandTextList.Add(cra, new ParseAction(cra.ParseCommandText));
            GetUCList.Add("GTCRA", cra);

            upc = new OtherSettings.GTUPC();
            upc.Dock = DockStyle.Fill;
            ReadCommandList.Add(upc, "AT+GTUPC?");
            ParseCommandTextList.Add(upc, new ParseAction(upc.ParseCommandText));
            GetUCList.Add("GTUPC", upc);

            cmd = new OtherSettings.GTCMD();
            cmd.Dock = DockStyle.Fill;
            ReadCommandList.Add(cmd, "AT+GTCMD?");
            ParseCommandTextList.Add(cmd, new ParseAction(cmd.ParseCommandText));
            GetUCList.Add("GTCMD", cmd);

            udf = new OtherSettings.GTUDF();
            udf.Dock = DockStyle.Fill;
            ReadCommandList.Add(udf, "AT+GTUDF?");
            ParseCommandTextList.Add(udf, new ParseAction(udf.ParseCommandText));
            GetUCList.Add("GTUDF", udf);

            // The GTFVR panel is built and docked only. No query, parser or name entry is added
            // for it here, although "GTFVR" has a CommandTextList key above.
            fvr = new OtherSettings.GTFVR();
            fvr.Dock = DockStyle.Fill;

            gam = new OtherSettings.GTGAM();
            gam.Dock = DockStyle.Fill;
            ReadCommandList.Add(gam, "AT+GTGAM?");
            ParseCommandTextList.Add(gam, new ParseAction(gam.ParseCommandText));
            GetUCList.Add("GTGAM", gam);

            // The Upgrade panel is built and docked only. It has no command name in any of the
            // tables.
            upg = new Upgrade();
            upg.Dock = DockStyle.Fill;


            // The timer starts last, after log_save_path has been checked and every table above
            // has been filled.
            Savelog_Timer.Start();
        }
    }
}
