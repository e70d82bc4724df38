/*
 * Starts the console only on a server PC: a registry value decides whether to show an error and
 * quit. A mutex named after the process name lets one instance run, while a later start only
 * recenters the running instance's window. The running instance creates one shared instance of
 * each screen in Parameter and reads the data folder and password from the registry. It then loads
 * the agent, user, ngApp and policy lists from .dat files into the data fields, runs the message
 * loop, and writes all four lists back when the loop ends. Parameter.openForm switches screens by
 * hiding every open form and showing the chosen one, and Flag holds a shared alive flag.
 */
using System;
using System.Windows.Forms;

namespace WYPHConsole
{
    /// <summary>
    /// Holds the startup sequence and the load and save routines for the four .dat lists that the
    /// screens edit through the shared data fields.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// ＣＯＮＳＯＬＥプログラムのメイン
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The check runs before the mutex is created, so a PC that fails it never takes the
            // mutex or starts the message loop.
            if (!isServer())
            {
                string st = "エージェントＰＣからは実行できません。";
                MessageBox.Show(st, "WatchYourPC Hyper コンソール", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //二重起動防止の既存プロセス確認
            System.Diagnostics.Process this_pro;
            this_pro = System.Diagnostics.Process.GetCurrentProcess();
            string excuteProcessName = this_pro.ProcessName;
            // The mutex name is the process name, so two copies of the same executable name share
            // it; initiallyOwned is false, so this process owns it only if WaitOne succeeds.
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, excuteProcessName);
            // A zero timeout makes WaitOne return at once: true when this process gains ownership,
            // false when another instance already holds it.
            if (mutex.WaitOne(0, false))
            {
                //二重起動しないアプリケーションのコード
                execute();
                //アプリケーションの終了前にリリースする
                mutex.ReleaseMutex();
            }
            else
            {
                // The list includes this process as well, which is why the Id test below skips it.
                System.Diagnostics.Process[] processes =
                    System.Diagnostics.Process.GetProcessesByName(excuteProcessName);
                //自身をのぞくプロセスを対象にループ
                foreach (System.Diagnostics.Process process in processes)
                {
                    if (this_pro.Id != process.Id)
                    {
                        // In this branch execute never runs, so data.path is the only data value
                        // this process sets.
                        data.path = util.get_registry(cst.SUB_KEY, "PATH");
                        //起動済みのウィンドウを中央に移動する
                        util.moveCenter(process.MainWindowHandle);

                    }
                }
            }
            // Close runs in both branches; only the owning branch releases ownership first, after
            // execute and its message loop have returned.
            mutex.Close();
        }

        /// <summary>
        /// レジストリより、ＳＥＲＶＥＲかＡＧＥＮＴか判定する。
        /// </summary>
        /// <returns>ＳＥＲＶＥＲならtrue   ＡＧＥＮＴならfalse</returns>
        static bool isServer()
        {
            string kind;
            // Only the exact string "1" counts as server; string == is ordinal and returns false
            // for null, so a null or " 1" result means agent.
            kind = util.get_registry(cst.SUB_KEY, "KIND");
            if (kind == "1") return true;
            return false;
        }
        /// <summary>
        /// アプリケーション本体の処理
        /// </summary>
        static void execute()
        {
            // SetCompatibleTextRenderingDefault must be called before the first window is created,
            // or it throws InvalidOperationException, so both calls come before the forms below
            // are constructed.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Every screen is built once here and stored in Parameter; openForm reuses these
            // instances and only hides them, so a screen keeps its state between visits.
            Parameter.frmLogin = new FrmLogin();
            Parameter.frmMainMenu = new FrmMainMenu();
            Parameter.frmReferAppRecord = new FrmReferAppRecord();
            Parameter.frmReferOperationRecord = new FrmReferOperationRecord();
            Parameter.frmReferLoginUser = new FrmReferLoginUser();
            Parameter.frmReferActiveAgent = new FrmReferActiveAgent();
            Parameter.frmCtrlAgentQuit = new FrmCtrlAgentQuit();
            Parameter.frmCtrlServerQuit = new FrmCtrlServerQuit();
            Parameter.frmCtrlServerStart = new FrmCtrlServerStart();
            Parameter.frmCtrlDataUpdate = new FrmCtrlDataUpdate();

            Parameter.frmMenteAgent = new FrmMenteAgent();
            Parameter.frmMenteUser = new FrmMenteUser();
            Parameter.frmMenteNgApp = new FrmMenteNgApp();
            Parameter.frmMentePolicy = new FrmMentePolicy();
            Parameter.frmMenteBasic = new FrmMenteBasic();

            //自動サイズ調整をしてもなぜか自動で全画面になってしまう
            //なのでどうせ小さくするなら最初から小さくしておく
            //サイズを小さくしても収録内容量で最低サイズにならってしまうのでサイズを小さくしようがない
            setInitSize(Parameter.frmLogin, 290, 170);
            // The other screens start at 600 by 400, except the two record viewers, which are
            // larger at 950 by 600 and 700 by 600.
            setInitSize(Parameter.frmMainMenu, 600, 400);
            setInitSize(Parameter.frmReferAppRecord, 950, 600);
            setInitSize(Parameter.frmReferOperationRecord, 700, 600);
            setInitSize(Parameter.frmReferLoginUser, 600, 400);
            setInitSize(Parameter.frmReferActiveAgent, 600, 400);
            setInitSize(Parameter.frmCtrlAgentQuit, 600, 400);
            setInitSize(Parameter.frmCtrlServerQuit, 600, 400);
            setInitSize(Parameter.frmCtrlServerStart, 600, 400);
            setInitSize(Parameter.frmCtrlDataUpdate, 600, 400);
            setInitSize(Parameter.frmMenteAgent, 600, 400);
            setInitSize(Parameter.frmMenteUser, 600, 400);
            setInitSize(Parameter.frmMenteNgApp, 600, 400);
            setInitSize(Parameter.frmMentePolicy, 600, 400);
            setInitSize(Parameter.frmMenteBasic, 600, 400);

            //データパス設定
            data.data_path = util.get_registry(cst.SUB_KEY, "DATAPATH");

            // data_path must be set before mapfile_read and the four read calls, because each
            // builds its path as data_path plus a backslash and file name; a DATAPATH of D:\data
            // gives D:\data\agent.dat.
            data.basic_data.pass = util.get_registry(cst.SUB_KEY, "PASS");
            // KEY comes from a fixed registry path of its own, not from cst.SUB_KEY like the other
            // values.
            data.basic_data.key = util.get_registry("SOFTWARE\\WatchYourPCHyper\\Env", "KEY");

            util.mapfile_read();
            Parameter.frmLogin.Hide();

            //エージェント情報読み込み
            agent_data_read();
            user_data_read();
            ngApp_data_read();
            policy_data_read();
            // An empty stored password skips login and runs the main menu as the main form;
            // otherwise the login form is the main form. Run blocks until the form it was given
            // closes.
            if (data.basic_data.pass == "")
            {
                Application.Run(Parameter.frmMainMenu);
            }
            else
            {
                Application.Run(Parameter.frmLogin);
            }

            //エージェント情報書き込み
            agent_data_write();
            // The lists are saved only after the message loop ends, so edits made in the screens
            // reach the .dat files at exit; each write reports its own failure and the next write
            // still runs.
            user_data_write();
            ngApp_data_write();
            policy_data_write();
        }
        /// <summary>
        /// フォームの初期サイズ設定
        /// </summary>
        /// <param name="f"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public static void setInitSize(Form f, int w, int h)
        {
            // StartPosition only applies the first time a form is shown; later Show calls from
            // openForm keep wherever the form was last placed.
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Width = w;
            f.Height = h;
        }
        /// <summary>
        /// エージェントデータ情報読み込み
        /// </summary>
        public static void agent_data_read()
        {
            string filepath;
            string str;
            string[,] agentdata = null;
            bool result;

            filepath = data.data_path + "\\agent.dat";
            // read_file runs before the try, so the catch below covers only parsing and copying,
            // not reading the file.
            str = util.read_file(filepath);
            try
            {
                // data_dismantle fills agentdata through ref; a false result or any exception
                // resets the list to zero entries instead of keeping a partial one. A non-numeric
                // status or usb keeps its row, as 無効 and 使用を禁止する (util.getStatus, getUsb).
                result = util.data_dismantle(str, ref agentdata);
                if (result == true)
                {
                    // GetLength(0) is the row count; each row needs at least five columns, since a
                    // narrower array throws IndexOutOfRangeException at column 4 and the catch
                    // empties the list. Three rows of five fields give agent_data of length 3.
                    int l1 = agentdata.GetLength(0);
                    data.agent_data = new agent_data_type[l1];

                    for (int i = 0; i < l1; i++)
                    {
                        data.agent_data[i].name = agentdata[i, 0];
                        data.agent_data[i].nickname = agentdata[i, 1];
                        data.agent_data[i].status = util.toInt(agentdata[i, 2], cst.STATUS_NG);
                        data.agent_data[i].usb = util.toInt(agentdata[i, 3], cst.USB_INVALID);
                        data.agent_data[i].memo = agentdata[i, 4];
                    }
                }
                else
                {
                    data.agent_data = new agent_data_type[0];
                }
            }
            catch
            {
                data.agent_data = new agent_data_type[0];
            }
            // This runs after either outcome, so auto-registered agents are added even when
            // agent.dat could not be parsed and the list was reset to zero entries.
            read_temporaryAgent();
        }
        /// <summary>
        /// temporaryAgent.tabからカスタム作成されたエージェントの情報を取得して
        /// agent.datに書き込む
        /// </summary>
        private static bool read_temporaryAgent()
        {
            // Counts only the names actually appended, so agent.dat is rewritten below only when
            // the list changed.
            int add_agentCount = 0;
            string read_filepath;
            read_filepath = data.data_path + "\\temporaryAgent.tab";
            try
            {
                string[,] tempAg;
                // Only column 0, the agent name, is used from each row of the tab file.
                tempAg = util.read_file_tabString(read_filepath);

                for (int i = 0; i < tempAg.GetLength(0); i++)
                {
                    // The check runs against the current list, which includes rows added earlier
                    // in this loop, so a name repeated in the file is added only once. Two
                    // existing agents and a file of A, B (existing), A adds one row.
                    if (temporaryAgent_data_check(tempAg[i, 0]) == true)
                    {
                        add_agentCount++;

                        int rCount;
                        if (data.agent_data == null) rCount = 0;
                        else rCount = data.agent_data.GetLength(0);


                        // Each addition copies the whole array into one that is one row longer;
                        // two existing agents plus two new names give arrays of 3 and then 4 rows.
                        agent_data_type[] agNew = new agent_data_type[rCount + 1];
                        for (int j = 0; j < rCount; j++)
                        {
                            agNew[j] = data.agent_data[j];
                        }
                        agNew[rCount].name = tempAg[i, 0];
                        agNew[rCount].nickname = tempAg[i, 0];
                        // Auto-registered agents get status STATUS_NG and usb USB_FOLLOW_POLICY,
                        // and the PC name is also used as the nickname.
                        agNew[rCount].status = cst.STATUS_NG;
                        agNew[rCount].usb = cst.USB_FOLLOW_POLICY;
                        agNew[rCount].memo = "自動登録データ";

                        data.agent_data = agNew;

                    }

                }
                // The tab file is deleted after every pass that gets this far, even when nothing
                // was added, so each name is picked up only once; if reading or deleting throws,
                // the file stays for the next start.
                System.IO.File.Delete(read_filepath);
                if (add_agentCount > 0)
                {
                    // This saves agent.dat right away, before any screen opens, instead of waiting
                    // for the write at exit.
                    agent_data_write();
                }

                return true;
            }
            catch
            {
                // Any exception from reading, appending or deleting lands here, and rows appended
                // before it stay in data.agent_data.
                return false;
            }
        }
        /// <summary>
        /// テンポラリのエージェント名がｄａｔファイル内に登録されていなければtrueを返す。
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        private static bool temporaryAgent_data_check(string st)
        {
            // A null list holds no names, so every name counts as new.
            if (data.agent_data == null) return true;

            int aCount;
            aCount = data.agent_data.GetLength(0);
            for (int i = 0; i < aCount; i++)
            {
                // The match is an exact, case-sensitive compare, so "PC1" and "pc1" count as
                // different agents.
                if (st == data.agent_data[i].name) return false;
            }
            return true;
        }
        /// <summary>
        /// エージェント情報書き込み
        /// </summary>
        public static void agent_data_write()
        {
            string filepath;
            string write_str = null;
            string[,] agentdata = null;

            filepath = data.data_path + "\\agent.dat";

            try
            {
                // A null agent_data throws here and the catch skips the write, leaving the
                // existing file untouched; the catch tells the user that nothing was written.
                int l1 = data.agent_data.GetLength(0);
                // Columns are written in the order agent_data_read reads them (name, nickname,
                // status, usb, memo); changing one side means changing the other.
                agentdata = new string[l1, 5];
                for (int i = 0; i < l1; i++)
                {
                    agentdata[i, 0] = data.agent_data[i].name;
                    agentdata[i, 1] = data.agent_data[i].nickname;
                    // Convert.ToString writes the int as plain decimal text, so 1 becomes "1",
                    // which toInt reads back on the next start.
                    agentdata[i, 2] = Convert.ToString(data.agent_data[i].status);
                    agentdata[i, 3] = Convert.ToString(data.agent_data[i].usb);
                    agentdata[i, 4] = data.agent_data[i].memo;
                }

                // write_str starts null and is filled through ref by data_assemble before
                // write_file receives it.
                util.data_assemble(ref write_str, agentdata);
                util.write_file(filepath, write_str);

            }
            catch
            {
                // The message box is the only sign of failure; the caller is not told and goes on
                // to the next write.
                MessageBox.Show("エージェント情報の書き込みに失敗しました。", "エージェント設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// ユーザ情報読み込み
        /// </summary>
        public static void user_data_read()
        {
            string filepath;
            string str;
            string[,] userdata = null;
            bool result;

            filepath = data.data_path + "\\user.dat";
            str = util.read_file(filepath);
            try
            {
                // Same flow as agent_data_read: a false result or an exception leaves user_data
                // with zero entries rather than part of the rows.
                result = util.data_dismantle(str, ref userdata);
                if (result == true)
                {
                    // Each row needs at least four columns: userID, password, status, memo; only
                    // status is converted to a number, falling back to STATUS_NG.
                    int l1 = userdata.GetLength(0);
                    data.user_data = new user_data_type[l1];

                    for (int i = 0; i < l1; i++)
                    {
                        data.user_data[i].userID = userdata[i, 0];
                        data.user_data[i].password = userdata[i, 1];
                        data.user_data[i].status = util.toInt(userdata[i, 2], cst.STATUS_NG);
                        data.user_data[i].memo = userdata[i, 3];
                    }
                }
                else
                {
                    data.user_data = new user_data_type[0];
                }
            }
            catch
            {
                data.user_data = new user_data_type[0];
            }

        }
        /// <summary>
        /// ユーザ情報書き込み
        /// </summary>
        public static void user_data_write()
        {
            string filepath;
            string write_str = null;
            string[,] userdata = null;

            filepath = data.data_path + "\\user.dat";
            try
            {
                // As in agent_data_write, a null user_data throws here, so user.dat is not touched
                // and only the message box appears.
                int l1 = data.user_data.GetLength(0);
                // The four columns match the order user_data_read reads them.
                userdata = new string[l1, 4];
                for (int i = 0; i < l1; i++)
                {
                    userdata[i, 0] = data.user_data[i].userID;
                    userdata[i, 1] = data.user_data[i].password;
                    userdata[i, 2] = Convert.ToString(data.user_data[i].status);
                    userdata[i, 3] = data.user_data[i].memo;
                }

                util.data_assemble(ref write_str, userdata);
                util.write_file(filepath, write_str);
            }
            catch
            {
                MessageBox.Show("ユーザ情報の書き込みに失敗しました。", "ユーザ設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// アプリ禁止情報読み込み
        /// </summary>
        public static void ngApp_data_read()
        {
            string filepath;
            string str;
            string[,] ngAppdata = null;
            bool result;

            filepath = data.data_path + "\\ngApp.dat";
            str = util.read_file(filepath);
            try
            {
                // A false result or an exception leaves ngApp_data with zero entries, so the
                // maintenance screen starts from an empty list.
                result = util.data_dismantle(str, ref ngAppdata);
                if (result == true)
                {
                    // Each row needs at least four columns: fileName, appName, status, memo;
                    // status falls back to STATUS_NG when it is not a number.
                    int l1 = ngAppdata.GetLength(0);
                    data.ngApp_data = new ngApp_data_type[l1];

                    for (int i = 0; i < l1; i++)
                    {
                        data.ngApp_data[i].fileName = ngAppdata[i, 0];
                        data.ngApp_data[i].appName = ngAppdata[i, 1];
                        data.ngApp_data[i].status = util.toInt(ngAppdata[i, 2], cst.STATUS_NG);
                        data.ngApp_data[i].memo = ngAppdata[i, 3];
                    }
                }
                else
                {
                    data.ngApp_data = new ngApp_data_type[0];
                }
            }
            catch
            {
                data.ngApp_data = new ngApp_data_type[0];
            }

        }
        /// <summary>
        /// アプリ禁止情報書き込み
        /// </summary>
        public static void ngApp_data_write()
        {
            string filepath;
            string write_str = null;
            string[,] ngAppdata = null;

            filepath = data.data_path + "\\ngApp.dat";
            try
            {
                int l1 = data.ngApp_data.GetLength(0);
                // The column order mirrors ngApp_data_read, so a saved file loads back into the
                // same fields.
                ngAppdata = new string[l1, 4];
                for (int i = 0; i < l1; i++)
                {
                    ngAppdata[i, 0] = data.ngApp_data[i].fileName;
                    ngAppdata[i, 1] = data.ngApp_data[i].appName;
                    ngAppdata[i, 2] = Convert.ToString(data.ngApp_data[i].status);
                    ngAppdata[i, 3] = data.ngApp_data[i].memo;
                }
                util.data_assemble(ref write_str, ngAppdata);
                util.write_file(filepath, write_str);
            }
            catch
            {
                MessageBox.Show("アプリ禁止情報の書き込みに失敗しました。", "起動禁止アプリ設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// ポリシー情報読み込み
        /// </summary>
        public static void policy_data_read()
        {
            string filepath;
            string str;
            string[,] policydata = null;
            bool result;

            filepath = data.data_path + "\\policy.dat";
            str = util.read_file(filepath);

            try
            {
                // A false result or an exception leaves policy_data with zero entries.
                result = util.data_dismantle(str, ref policydata);
                if (result == true)
                {
                    // Rows need at least four columns; unlike the other lists, three of the four
                    // are numbers and only message stays text.
                    int l1 = policydata.GetLength(0);
                    data.policy_data = new policy_data_type[l1];

                    for (int i = 0; i < l1; i++)
                    {
                        // The first three columns are numbers; a non-numeric one reads as 0, so
                        // the row is kept.
                        data.policy_data[i].kind = util.toInt(policydata[i, 0], 0);
                        data.policy_data[i].valid = util.toInt(policydata[i, 1], 0);
                        data.policy_data[i].showMessage = util.toInt(policydata[i, 2], 0);
                        data.policy_data[i].message = policydata[i, 3];
                    }
                }
                else
                {
                    data.policy_data = new policy_data_type[0];
                }
            }
            catch
            {
                data.policy_data = new policy_data_type[0];
            }

        }
        /// <summary>
        /// ポリシー情報書き込み
        /// </summary>
        public static void policy_data_write()
        {
            string filepath;
            string write_str = null;
            string[,] policydata = null;

            filepath = data.data_path + "\\policy.dat";
            try
            {
                int l1 = data.policy_data.GetLength(0);
                // kind, valid and showMessage go out as decimal text and message as it is,
                // matching policy_data_read.
                policydata = new string[l1, 4];
                for (int i = 0; i < l1; i++)
                {
                    policydata[i, 0] = Convert.ToString(data.policy_data[i].kind);
                    policydata[i, 1] = Convert.ToString(data.policy_data[i].valid);
                    policydata[i, 2] = Convert.ToString(data.policy_data[i].showMessage);
                    policydata[i, 3] = data.policy_data[i].message;
                }

                util.data_assemble(ref write_str, policydata);
                util.write_file(filepath, write_str);

            }
            catch
            {
                MessageBox.Show("ポリシー情報の書き込みに失敗しました。", "セキュリティポリシー設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
    /// <summary>
    /// グローバルのパラメータ定義
    /// </summary>
    public static class Parameter
    {
        /// <summary>
        /// ログイン画面の呼び出しインスタンス
        /// </summary>
        private static FrmLogin formLogin;
        /// <summary>
        /// ログイン画面の呼び出しインスタンス
        /// </summary>
        public static FrmLogin frmLogin
        {
            // Each property here only stores and returns its field, with no check; execute fills
            // them all before the message loop starts, so a read before that returns null.
            get { return formLogin; }
            set
            {
                formLogin = value;
            }
        }
        /// <summary>
        /// メインメニュー画面の呼び出しインスタンス
        /// </summary>
        private static FrmMainMenu formMainMenu;
        /// <summary>
        /// メインメニュー画面の呼び出しインスタンス
        /// </summary>
        public static FrmMainMenu frmMainMenu
        {
            get { return formMainMenu; }
            set
            {
                formMainMenu = value;
            }
        }
        /// <summary>
        /// アプリ起動記録参照画面の呼び出しインスタンス
        /// </summary>
        private static FrmReferAppRecord formReferAppRecord;
        /// <summary>
        /// アプリ起動記録参照画面の呼び出しインスタンス
        /// </summary>
        public static FrmReferAppRecord frmReferAppRecord
        {
            get { return formReferAppRecord; }
            set
            {
                formReferAppRecord = value;
            }
        }
        /// <summary>
        /// 操作記録参照画面の呼び出しインスタンス
        /// </summary>
        private static FrmReferOperationRecord formReferOperationRecord;
        /// <summary>
        /// 操作記録参照画面の呼び出しインスタンス
        /// </summary>
        public static FrmReferOperationRecord frmReferOperationRecord
        {
            get { return formReferOperationRecord; }
            set
            {
                formReferOperationRecord = value;
            }
        }
        /// <summary>
        /// ログインユーザ記録参照画面の呼び出しインスタンス
        /// </summary>
        private static FrmReferLoginUser formReferLoginUser;
        /// <summary>
        /// ログインユーザ記録参照画面の呼び出しインスタンス
        /// </summary>
        public static FrmReferLoginUser frmReferLoginUser
        {
            get { return formReferLoginUser; }
            set
            {
                formReferLoginUser = value;
            }
        }
        /// <summary>
        /// オンラインエージェント参照画面の呼び出しインスタンス
        /// </summary>
        private static FrmReferActiveAgent formReferActiveAgent;
        /// <summary>
        /// オンラインエージェント参照画面の呼び出しインスタンス
        /// </summary>
        public static FrmReferActiveAgent frmReferActiveAgent
        {
            get { return formReferActiveAgent; }
            set
            {
                formReferActiveAgent = value;
            }
        }
        /// <summary>
        /// エージェントの停止画面の呼び出しインスタンス
        /// </summary>
        private static FrmCtrlAgentQuit formCtrlAgentQuit;
        /// <summary>
        /// エージェントの停止画面の呼び出しインスタンス
        /// </summary>
        public static FrmCtrlAgentQuit frmCtrlAgentQuit
        {
            get { return formCtrlAgentQuit; }
            set
            {
                formCtrlAgentQuit = value;
            }
        }
        /// <summary>
        /// クライアントソフト終了画面の呼び出しインスタンス
        /// </summary>
        private static FrmCtrlServerQuit formCtrlServerQuit;
        /// <summary>
        /// クライアントソフト終了画面の呼び出しインスタンス
        /// </summary>
        public static FrmCtrlServerQuit frmCtrlServerQuit
        {
            get { return formCtrlServerQuit; }
            set
            {
                formCtrlServerQuit = value;
            }
        }
        /// <summary>
        /// クライアントソフトの起動画面の呼び出しインスタンス
        /// </summary>
        private static FrmCtrlServerStart formCtrlServerStart;
        /// <summary>
        /// クライアントソフトの起動画面の呼び出しインスタンス
        /// </summary>
        public static FrmCtrlServerStart frmCtrlServerStart
        {
            get { return formCtrlServerStart; }
            set
            {
                formCtrlServerStart = value;
            }
        }
        /// <summary>
        /// データ更新画面の呼び出しインスタンス
        /// </summary>
        private static FrmCtrlDataUpdate formCtrlDataUpdate;
        /// <summary>
        /// データ更新画面の呼び出しインスタンス
        /// </summary>
        public static FrmCtrlDataUpdate frmCtrlDataUpdate
        {
            get { return formCtrlDataUpdate; }
            set
            {
                formCtrlDataUpdate = value;
            }
        }
        /// <summary>
        /// エージェントの保守画面の呼び出しインスタンス
        /// </summary>
        private static FrmMenteAgent formMenteAgent;
        /// <summary>
        /// エージェントの保守画面の呼び出しインスタンス
        /// </summary>
        public static FrmMenteAgent frmMenteAgent
        {
            get { return formMenteAgent; }
            set
            {
                formMenteAgent = value;
            }
        }
        /// <summary>
        /// ユーザの保守画面の呼び出しインスタンス
        /// </summary>
        private static FrmMenteUser formMenteUser;
        /// <summary>
        /// ユーザの保守画面の呼び出しインスタンス
        /// </summary>
        public static FrmMenteUser frmMenteUser
        {
            get
            {

                return formMenteUser;
            }
            set
            {
                formMenteUser = value;
            }
        }
        /// <summary>
        /// 禁止アプリ一覧の保守画面の呼び出しインスタンス
        /// </summary>
        private static FrmMenteNgApp formMenteNgApp;
        /// <summary>
        /// 禁止アプリ一覧の保守画面の呼び出しインスタンス
        /// </summary>
        public static FrmMenteNgApp frmMenteNgApp
        {
            get { return formMenteNgApp; }
            set
            {
                formMenteNgApp = value;
            }
        }
        /// <summary>
        /// ポリシーの保守画面の呼び出しインスタンス
        /// </summary>
        private static FrmMentePolicy formMentePolicy;
        /// <summary>
        /// ポリシーの保守画面の呼び出しインスタンス
        /// </summary>
        public static FrmMentePolicy frmMentePolicy
        {
            get { return formMentePolicy; }
            set
            {
                formMentePolicy = value;
            }
        }
        /// <summary>
        /// 基本情報の保守画面の呼び出しインスタンス
        /// </summary>
        private static FrmMenteBasic formMenteBasic;
        /// <summary>
        /// 基本情報の保守画面の呼び出しインスタンス
        /// </summary>
        public static FrmMenteBasic frmMenteBasic
        {

            get { return formMenteBasic; }
            set
            {
                formMenteBasic = value;
            }
        }
        /// <summary>
        /// フォームオープン時に、すべてのフォームを隠して目的のフォームを最前面に立ち上げる。
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="i"></param>
        public static void openForm(System.Windows.Forms.Form frm, int i)
        {

            // auth_check runs before every screen switch, whatever code is passed.
            util.auth_check();
            Form form;
            // The code picks the shared form instance; the REFER_ and CTRL_ screens also call
            // form_show first so the form refreshes its contents before it is shown. Any unlisted
            // code shows the form passed in frm.
            switch (i)
            {
                case cst.LOGIN:
                    form = frmLogin;
                    break;
                case cst.MAIN_MENU:
                    form = frmMainMenu;
                    break;
                case cst.REFER_APPRECORD:
                    frmReferAppRecord.form_show();
                    form = frmReferAppRecord;
                    break;
                case cst.REFER_OPERATIONRECORD:
                    frmReferOperationRecord.form_show();
                    form = frmReferOperationRecord;
                    break;
                case cst.REFER_LOGINUSER:
                    frmReferLoginUser.form_show();
                    form = frmReferLoginUser;
                    break;
                case cst.REFER_ACTIVEAGENT:
                    frmReferActiveAgent.form_show();
                    form = frmReferActiveAgent;
                    break;
                case cst.CTRL_AGENTQUIT:
                    frmCtrlAgentQuit.form_show();
                    form = frmCtrlAgentQuit;
                    break;
                case cst.CTRL_SERVERQUIT:
                    frmCtrlServerQuit.form_show();
                    form = frmCtrlServerQuit;
                    break;
                case cst.CTRL_SERVERSTART:
                    frmCtrlServerStart.form_show();
                    form = frmCtrlServerStart;
                    break;
                case cst.CTRL_DATAUPDATE:
                    frmCtrlDataUpdate.form_show();
                    form = frmCtrlDataUpdate;
                    break;
                case cst.MENTE_AGENT:
                    form = frmMenteAgent;
                    break;
                case cst.MENTE_NGAPP:
                    form = frmMenteNgApp;
                    break;
                case cst.MENTE_USER:
                    form = frmMenteUser;
                    break;
                case cst.MENTE_POLICY:
                    form = frmMentePolicy;
                    break;
                case cst.MENTE_BASIC:
                    form = frmMenteBasic;
                    break;
                default:
                    form = frm;
                    break;

            }
            // allHide also hides the target form if it is already open; Show then makes it visible
            // again, so the chosen form is the one left visible.
            allHide();
            form.Show();
            // BringToFront after Show puts the form above this application's other windows; the
            // process's main window handle is then passed to moveCenter.
            form.BringToFront();

            //メインフォームをプロセスからハンドルを取得して移動
            util.moveCenter(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);

        }
        /// <summary>
        /// すべてのフォームを隠す
        /// </summary>
        private static void allHide()
        {
            // Application.OpenForms lists open forms whether visible or hidden; Hide keeps each
            // one alive, so the shared instances in this class stay usable.
            foreach (Form f in System.Windows.Forms.Application.OpenForms)
            {
                f.Hide();
            }

        }

    }
    public static class Flag
    {
        /// <summary>
        /// alive starts true; isAlive reads and sets it with no locking or other check.
        /// </summary>
        private static bool alive = true;
        public static bool isAlive
        {
            get { return alive; }
            set
            {
                alive = value;
            }
        }
    }
}
