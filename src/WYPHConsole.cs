/*
 * Provides a fixed-size password dialog and a static helper class for the rest of the console. The
 * login button compares the typed text with data.basic_data.pass and, on a match, opens the main
 * menu through Parameter.openForm and centers the window with a native call. The util helpers read
 * and write Shift_JIS text, tab-delimited tables and a length-prefixed grid format. Every file
 * helper wraps its work in file_lock and file_unlock inside try/finally. Other helpers read a
 * named shared-memory block to find a window to send control messages to, access
 * HKEY_LOCAL_MACHINE, and cap active agents at three while no valid license key is stored.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Collections;
using System.Text;
using System.Drawing;

namespace WYPHConsole

{
    #region Formクラス

    /// <summary>
    /// Minimum and maximum size are both 290x170, so the user cannot resize the window, and the
    /// layout in allocate is computed from that fixed size.
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnLogin;
        private Label lblPass;
        private TextBox txtPass;

        public FrmLogin()
        {
            // Setting the button's Width and Height afterwards raises the button's Resize event,
            // which runs allocate, so the designer positions are replaced during construction.
            InitializeComponent();
            btnLogin.Width = 100;
            btnLogin.Height = 30;
            // Clears the designer's preset text so the password box always starts empty.
            txtPass.Text = "";
        }

        /// <summary>
        /// Places the label and text box at the top left and pins the button to the bottom right
        /// using the form's outer size, frame included. For example, a 290x170 form and a 100x30
        /// button give Top = 170 - 30 - 60 = 80 and Left = 290 - 100 - 45 = 145.
        /// </summary>
        void allocate()
        {
            int width = this.Width;
            int height = this.Height;

            lblPass.Top = 30;
            lblPass.Left = 30;

            txtPass.Top = 30;
            // Keeps a 20-pixel gap after the auto-sized label, so a wider label text pushes the
            // box right.
            txtPass.Left = lblPass.Left + lblPass.Width + 20;

            btnLogin.Top = height - btnLogin.Height - 60;
            btnLogin.Left = width - btnLogin.Width - 45;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Resets the highlight first, so a red mark left by an earlier failed attempt clears
            // whenever the user tries again.
            txtPass.BackColor = Color.White;

            if (txtPass.Text == "")
            {
                txtPass.BackColor = Color.Red;
                string st = "パスワードを入力して下さい。";
                MessageBox.Show(st, "ログイン", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // This is an exact, case-sensitive string comparison with no trimming, so surrounding
            // spaces make the match fail.
            if (txtPass.Text != data.basic_data.pass)
            {
                txtPass.BackColor = Color.Red;
                string st = "パスワードが正しくありません。";
                MessageBox.Show(st, "ログイン", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The form itself is passed to openForm. Centering then targets the process's main
            // window handle rather than this form's own handle.
            Parameter.openForm(this, cst.MAIN_MENU);
            util.moveCenter(Process.GetCurrentProcess().MainWindowHandle);
        }

        /// <summary>
        /// This handler is attached to the button's Resize event, not the form's.
        /// </summary>
        private void btnLogin_Resize(object sender, EventArgs e)
        {
             allocate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The locations set here are overwritten by allocate as soon as
        /// the constructor resizes the button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.btnLogin = new Button();
            this.lblPass = new Label();
            this.txtPass = new TextBox();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(145, 69);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(92, 32);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "ログイン";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnLogin.Resize += new EventHandler(this.btnLogin_Resize);
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Font = new Font("MS UI Gothic", 14.25F);
            this.lblPass.Location = new Point(12, 27);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new Size(84, 19);
            this.lblPass.TabIndex = 3;
            this.lblPass.Text = "パスワード";
            // 
            // txtPass
            // 
            this.txtPass.Font = new Font("MS UI Gothic", 14.25F);
            this.txtPass.Location = new Point(102, 24);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new Size(111, 26);
            this.txtPass.TabIndex = 7;
            this.txtPass.Text = "1234567890";
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(274, 133);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.btnLogin);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(290, 170);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(290, 170);
            this.Name = "FrmLogin";
            this.Text = "WatchYourPC Hyper ログイン";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
    #endregion

    public static class util
    {
        /// <summary>
        /// Custom messages sit above WM_USER (0x400): quit agent is 0x432, quit server 0x433 and
        /// setting update 0x434. The receiving window must use the same numbers.
        /// </summary>
        private const int WM_USER = 0x400;
        private const int WM_AGENT_QUIT = WM_USER + 50;
        private const int WM_SERVER_QUIT = WM_USER + 51;
        private const int WM_SETTING_UPDATE = WM_USER + 52;

        /// <summary>
        /// Marshal.PtrToStructure fills this directly from shared memory, so the field order and
        /// pointer size must match the layout the writer uses.
        /// </summary>
        public struct share_data_type
        {
            public IntPtr share_window_handle;
            public IntPtr share_mutex_handle;
        }

        /// <summary>
        /// Filled by mapfile_read. The send_* methods read it only after mapfile_read has returned
        /// true.
        /// </summary>
        static share_data_type share_data;

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        static extern IntPtr OpenFileMapping(uint dwDesiredAccess, bool bInheritHandle, string lpName);
        [DllImport("kernel32.dll")]
        static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, Int32 dwMap);
        [DllImport("kernel32.dll")]
        static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern bool CloseHandle(IntPtr hObject);

        [DllImport("user32.dll")]
        extern static IntPtr SendMessage(IntPtr hWnd, int wMessage, IntPtr wParam, IntPtr lParam);

        #region C/C++版 DLLのインポート

        [DllImport("WYPHDll.dll", CharSet = CharSet.Ansi)]
        extern static bool move_center(IntPtr hWnd);

        /// <summary>
        /// Lock takes both this process's name and the other side's name, while Unlock needs only
        /// this process's name. file_lock and file_unlock always pass the same pair.
        /// </summary>
        [DllImport("WYPHDll.dll", CharSet = CharSet.Ansi)]
        extern static bool Lock(string my_name, string your_name);
        [DllImport("WYPHDll.dll", CharSet = CharSet.Ansi)]
        extern static bool Unlock(string my_name);

        /// <summary>
        /// The only kind passed in this code is 1, from key_check.
        /// </summary>
        [DllImport("WYPHDll.dll", CharSet = CharSet.Ansi)]
        extern static bool authentic_check(int kind, string key);

        #endregion

        #region 通常関数群

        /// <summary>
        /// Reads the whole file as Shift_JIS while holding the lock. Any exception, such as a
        /// missing file, returns "", so an empty file and a failed read look the same to the
        /// caller. The finally block releases the lock on both paths.
        /// </summary>
        public static string read_file(string fileName)
        {
            file_lock();

            try
            {
                StreamReader sr = new StreamReader(
                                    fileName,
                                    Encoding.GetEncoding("Shift_JIS"));
                string contents = sr.ReadToEnd();
                sr.Close();
                return contents;
            }
            catch
            {
                return "";
            }
            finally
            {
                file_unlock();
            }
        }

        /// <summary>
        /// Overwrites the file, since append is false. Unlike read_file, exceptions reach the
        /// caller, but only after finally has released the lock.
        /// </summary>
        public static void write_file(string fileName, string contents)
        {
            file_lock();

            try
            {

                StreamWriter sw = new StreamWriter(
                                    fileName,
                                    false,
                                    Encoding.GetEncoding("Shift_JIS"));
                sw.Write(contents);
                sw.Close();
            }
            finally
            {
                file_unlock();
            }
        }

        /// <summary>
        /// Parses the grid format written by data_assemble: an 8-digit row count, an 8-digit column
        /// count, then for each cell in row order an 8-digit length and that many bytes of text.
        /// Offsets count Shift_JIS bytes. For example, "0000000100000002" + "00000003abc" +
        /// "00000000" gives a 1x2 grid of {"abc", ""}. A malformed count or length makes int.Parse
        /// throw, which leaves array as 0x0 and returns false.
        /// </summary>
        public static bool data_dismantle(string contents, ref string[,] array)
        {
            int start = 0;

            try
            {
                string st;
                int row;
                int column;

                st = subtring(contents, start, 8);
                row = int.Parse(st);
                start += 8;
                st = subtring(contents, start, 8);
                column = int.Parse(st);
                start += 8;

                array = new string[row, column];

                int y;
                int x;
                for (y = 0; y < row; y++)
                {
                    for (x = 0; x < column ; x++)
                    {
                        st = subtring(contents, start, 8);
                        int length = int.Parse(st);
                        start += 8;

                        string value;
                        // A zero or negative length yields an empty cell and consumes no text
                        // after the length field.
                        if (length > 0)
                        {
                             value = subtring(contents, start, length);
                             start += length;
                        }
                        else
                        {
                            value = "";
                        }
                        array[y, x] = value;
                    }
                }
            }
            catch
            {
                array = new string[0, 0];
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the inverse of data_dismantle. Null cells become "" and each cell is trimmed, and
        /// the length written is the Shift_JIS byte count of the trimmed text, so subtring can read
        /// it back by bytes. For example, the cell "あ" is written as "00000002あ".
        /// </summary>
        public static bool data_assemble(ref string contents, string[,] array)
        {
            int row;
            int column;
            string st;
            int y, x;

            try
            {
                row = array.GetLength(0);
                column = array.GetLength(1);

                // Each count fills a fixed 8-character field when read back, so grids and cells
                // must stay below 100,000,000 to round-trip.
                contents = row.ToString("00000000") + column.ToString("00000000");

                for (y = 0; y < row; y++)
                {
                    for (x = 0; x < column; x++)
                    {
                        st = array[y, x];
                        if (st == null) { st = ""; }
                        contents += getShiftJISLength(st.Trim()).ToString("00000000");
                        contents += st.Trim();
                    }
                }
            }
            catch
            {
                // A null array throws inside the try and lands here, leaving contents empty.
                contents = "";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shift-JISでの文字数を取得
        /// </summary>
        /// <param name="st">文字列</param>
        /// <returns>バイト数</returns>
        public static int getShiftJISLength(string st)
        {
            // Half-width characters count as 1 byte and full-width characters as 2, so this is the
            // width measure used by subtring and data_assemble.
            return Encoding.GetEncoding("Shift_JIS").GetByteCount(st);
        }

        /// <summary>
        /// 文字列の取得(半角１、全角２計算）
        /// </summary>
        /// <param name="st">元の文字列</param>
        /// <param name="start">スタート位置</param>
        /// <param name="len">取得長さ</param>
        /// <returns>取得した文字列</returns>
        public static string subtring(string st, int start, int len)
        {
            // Converts a byte-based slice into a character-based one. It records each character's
            // Shift_JIS width, then walks a running byte count to find the character index where
            // the count equals start and where it equals start + len. For example, with "aあb",
            // start 1 and len 2, the widths are 1,2,1, so cut_start is 1, cut_end is 2, and the
            // result is "あ".
            int i;
            int[] start_position = new int[st.Length];

            // 文字列をチェック
            for (i = 0; i < st.Length; i++)
            {
               start_position[i] = getShiftJISLength(st.Substring(i,1));
            }

            // 指定スタート位置と取得長さをチェック
            int cut_start = 0;
            int cut_end = 0;

            int count = 0;

            for (i = 0; i < st.Length; i++)
            {
                if (count == start)
                {
                    cut_start = i;
                }

                if (count == start + len)
                {
                    cut_end = i;
                }

                count += start_position[i];
           }

            // After the loop, count holds the total byte length, so this catches a slice that ends
            // exactly at the end of the string.
            if (count == start + len)
            {
                cut_end = i;
            }

            // When the end offset is never reached, cut_end stays 0 and the result is empty. This
            // also happens when the end falls inside a 2-byte character.
            if (cut_start > cut_end)
            {
                return "";
            }

            return st.Substring(cut_start, cut_end - cut_start);
        }

        #endregion

        #region ＣＳＶファイル系

        /// <summary>
        /// Reads every line without filtering, because dummy_check accepts all of them. The counts
        /// are discarded.
        /// </summary>
        public static string[,] read_file_tabString(string file_name)
        {
            int total_data_count = 0;
            int disp_data_count = 0;
            return read_file_tabString(file_name, ref total_data_count, ref disp_data_count, new read_file_tabString_Delegate(dummy_check));
        }

        static bool dummy_check(string[] st)
        {
            return true;
        }

        /// <summary>
        /// Returns true for a line's fields that should be counted and kept.
        /// </summary>
        public delegate bool read_file_tabString_Delegate(string[] st);

        /// <summary>
        /// 指定したＣＳＶファイルを配列にして返す。
        /// </summary>
        /// <param name="file_name">ファイル名</param>
        /// <returns>配列変数</returns>
        public static string[,] read_file_tabString(string file_name, ref int total_data_count, ref int disp_data_count, read_file_tabString_Delegate read_data_check)
        {
            // total_data_count counts every line the check accepts, while disp_data_count and the
            // stored rows stop at cst.MAX_LINE_COUNT. With a limit of 100 and 250 matching lines,
            // the totals come back as 250 and 100, and the result has 100 rows.
            ArrayList array_data = new ArrayList();
            string[] items = null;
            int columns = 0;
            int rows = 0;
            string[,] fields = null;

            total_data_count = 0; 
            disp_data_count = 0; 

            // ファイルロック
            file_lock();

            try
            {
                TextFieldParser parser = new TextFieldParser(file_name, Encoding.GetEncoding("Shift_JIS"));
                using (parser)
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters("\t");
                    while (!parser.EndOfData)
                    {
                        //CSVファイルから1行読み取る
                        items = parser.ReadFields();
                        bool matched;
                        try
                        {
                            matched = read_data_check(items);
                        }
                        catch (IndexOutOfRangeException)
                        {
                            // A line without the column that a condition tests does not match it.
                            matched = false;
                        }
                        if (matched)
                        {
                            total_data_count++;
                            if (disp_data_count < cst.MAX_LINE_COUNT)
                            {
                                disp_data_count++;
                                array_data.Add(items);
                            }
                        }

                        // The column count is the widest line read, even one the check rejected.
                        // A stored row with fewer fields gets empty cells in the copy.
                        if (items.Length > columns) columns = items.Length;
                  }

                }

                parser.Close();

                rows = array_data.Count;
                // Copies the rows into a rectangular grid. Rows that were dropped still widen it.
                fields = new string[rows, columns];

                for (int j = 0; j < rows; j++)
                {
                    items = array_data[j] as string[];
                    for (int m = 0; m < columns; m++)
                    {
                       fields[j, m] = m < items.Length ? items[m] : "";
                    }
                }

                return fields;
            }
            catch
            {
                // Any failure, such as a missing file or a line the parser rejects, resets both
                // counters and returns an empty 0x0 array rather than null.
                total_data_count = 0;
                disp_data_count = 0;
                fields = new string[0, 0];
                return fields;
            }
            finally
            {
                // ファイルアンロック
                file_unlock();
            }
        }

        /// <summary>
        /// Returns true for rows that should stay in the file.
        /// </summary>
        public delegate bool cut_file_Delegate (DateTime border, string[] row);

        /// <summary>
        /// Rewrites the file, keeping only the rows the delegate accepts. Kept rows go to a
        /// temporary file named fileName + "_", which is copied over the original and then deleted.
        /// A missing file counts as success. An exception before File.Copy leaves the original file
        /// unchanged and returns false.
        /// </summary>
        public static bool cut_file(string fileName, DateTime border, cut_file_Delegate cut_check)
        {
            if (!File.Exists(fileName)) { return true; }

            string out_fileName = fileName + "_";
            StreamWriter sw = null;
            string[] items;

            file_lock();

            try
            {
                sw = new StreamWriter(
                             out_fileName,
                              false,
                              Encoding.GetEncoding("Shift_JIS"));

            TextFieldParser parser = new TextFieldParser(fileName, Encoding.GetEncoding("Shift_JIS"));
            using (parser)
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters("\t");
                while (!parser.EndOfData)
                {
                    //CSVファイルから1行読み取る
                    items = parser.ReadFields();
                    if (cut_check(border, items))
                    {
                        // Rejoins the parsed fields with tabs, so each kept line is written back
                        // in the same delimited form.
                        string line = items[0];
                        for (int i = 1; i < items.Length; i++)
                        {
                            line += "\t" + items[i];
                        }
                        sw.WriteLine(line);
                    }
                }
            }

            parser.Close();
            sw.Close();

            // Copies with overwrite instead of moving, because File.Move cannot replace an
            // existing file.
            File.Copy(out_fileName, fileName, true);
            File.Delete(out_fileName);
            }
            catch
            {
                if (sw != null) sw.Close();
                return false;
            }
            finally
            {
                file_unlock();
            }

            return true;
        }

        /// <summary>
        /// Agent files carry the timestamp in field 5 and operation files in field 3. A shorter row
        /// throws IndexOutOfRangeException, which cut_file's catch turns into a false result.
        /// </summary>
        public static bool cut_check_agent(DateTime border, string[] row)
        {
            return cut_check(border, row[5]);
        }

        public static bool cut_check_operation(DateTime border, string[] row )
        {
            return cut_check(border, row[3]);
        }

        /// <summary>
        /// Returns true only when the parsed time is later than border. A row stamped exactly at
        /// the border, or one whose text does not parse as a date, returns false and is therefore
        /// removed by cut_file.
        /// </summary>
        public static bool cut_check(DateTime border, string st)
        {
            try
            {
                DateTime compare = DateTime.Parse(st);

                int n = border.CompareTo(compare);
 
                if (n < 0)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Any code other than the two handled values returns "不正"; getStatusString and
        /// getUsbString do the same.
        /// </summary>
        public static string getAgentStatusString(int i)
        {
            switch (i)
            {
                case cst.AGENT_DISCONNECT: return "切断"; 
                case cst.AGENT_CONNECT: return "接続";
            }

            return  "不正";

        }

        public static string getStatusString(int i)
        {
            switch (i)
            {
                case cst.STATUS_OK: return "有効"; 
                case cst.STATUS_NG: return "無効";
           }

            return  "不正";

        }

        public static string getUsbString(int i)
        {
           switch (i)
            {
                case cst.USB_FOLLOW_POLICY: return "セキュリティポリシーに従う"; 
                case cst.USB_INVALID: return "使用を禁止する";
                case cst.USB_VALID: return "使用を許可する";
            }

            return  "不正";
        }

        /// <summary>
        /// Reverses getUsbString. An unrecognized label, including "不正", maps to the same value as
        /// "使用を禁止する".
        /// </summary>
        public static int getUsb(string st)
        {
            if (st == "セキュリティポリシーに従う")
            {
                return cst.USB_FOLLOW_POLICY;
            }
            else if (st == "使用を禁止する")
            {
                return cst.USB_INVALID;
            }
            else if (st == "使用を許可する")
            {
                return cst.USB_VALID;
            }
            else
            {
                return cst.USB_INVALID;
            }
        }

        /// <summary>
        /// Anything other than "有効", including "不正" or an empty string, maps to STATUS_NG.
        /// </summary>
        public static int getStatus(string st)
        {
            if (st == "有効")
            {
                return cst.STATUS_OK;
            }
            else
            {
                return cst.STATUS_NG;
            }
        }

        /// <summary>
        /// A null string throws inside the try, so null counts as length 0.
        /// </summary>
        public static int getLength(string st)
        {
            try
            {
                return st.Length;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region Win32API

        #region 共有ヘッダー

        /// <summary>
        /// Opens the named mapping, copies its start into share_data, then unmaps and closes right
        /// away. Returns false when the mapping cannot be opened, so the send_* methods do nothing
        /// in that case.
        /// </summary>
        public static bool mapfile_read()
        {
            IntPtr mapping = OpenFileMapping(0xF001F, false, "WCHYRPCHYPR_SHARE_FILEMAP");

            if (mapping == IntPtr.Zero)
            {
                return false;
            }

            IntPtr buffer = MapViewOfFile(mapping, 0xF001F, 0, 0, 0);
            // PtrToStructure copies the bytes into a managed struct, which is why the view can be
            // unmapped on the next line.
            share_data = (share_data_type)Marshal.PtrToStructure(buffer, typeof(share_data_type));
            UnmapViewOfFile(buffer);
            CloseHandle(mapping);

            return true;
        }

        #endregion

        #region エージェントへのメッセージ

        /// <summary>
        /// SendMessage is synchronous, so this call blocks until the target window has handled the
        /// message; the other send_* methods behave the same way.
        /// </summary>
        public static void send_agent_quit()
        {
            if (mapfile_read())
            {
                SendMessage(share_data.share_window_handle, WM_AGENT_QUIT, IntPtr.Zero, IntPtr.Zero);
            }
        }

        #endregion

        #region サーバーへのメッセージ
        public static void send_server_quit()
        {
            if (mapfile_read())
            {
                SendMessage(share_data.share_window_handle, WM_SERVER_QUIT, IntPtr.Zero, IntPtr.Zero);
            }
        }

        public static void send_data_update()
        {
            if (mapfile_read())
            {
                SendMessage(share_data.share_window_handle, WM_SETTING_UPDATE, IntPtr.Zero, IntPtr.Zero);
            }
       }

        #endregion

        #endregion

        #region レジストリアクセス

        /// <summary>
        /// Removes trailing "\n" characters only, working from the end. "ab\n\n" becomes "ab",
        /// while "ab\r\n" becomes "ab\r" because "\r" stops the loop. An empty string or one made
        /// only of "\n" returns "".
        /// </summary>
        public static string except_crlf(string st)
        {
            int length = st.Length;

            for (int i = 0; i < length; i++)
            {
                int start = length - i -1;
                string letter = st.Substring(start, 1);
                if (letter == "\n")
                {
                    st = st.Substring(0, start);
                }
                else
                {
                    return st;
                }
            }

            return "";

        }

        // ローカルマシンのレジストリの値を取得する
        public static string get_registry(string sub_key, string value_name)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(sub_key);
                string val = (string)rk.GetValue(value_name);
                rk.Close();
                if (val == null)
                {
                    val = "";
                }
                return val;
            }
            catch (System.NullReferenceException)
            {
                return "";
            }

        }

        /// <summary>
        /// Stores the number as decimal text, so the registry value is a string rather than a
        /// DWORD.
        /// </summary>
        public static bool set_registry(string sub_key, string value_name, int value)
        {
            return set_registry(sub_key, value_name, value.ToString());
        }

        public static bool set_registry(string sub_key, string value_name, string value)
        {
            try
            {
                // Opens the key as writable. A missing subkey or insufficient rights throws, and
                // the catch turns that into false.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(sub_key, true);
                rk.SetValue(value_name, value);
                rk.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

    //エラー判定

        public static bool isInt(string st)
        {
            // Convert.ToInt32 returns 0 for a null string, so isInt(null) is true.
            try
            {
                Convert.ToInt32(st);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null string returns 0 rather than the fallback i, because Convert.ToInt32 does not
        /// throw on null.
        /// </summary>
        public static int toInt(string st, int i)
        {
            try
            {
                return Convert.ToInt32(st);
            }
            catch
            {
                return i;
            }
        }

        #region ウィンドウフレーム操作

        public static void moveCenter(IntPtr window_handle)
        {
            // The native result is ignored.
            move_center(window_handle);
        }
        #endregion
 
        #region 排他制御

        /// <summary>
        /// Each file helper in this class calls this before touching a file and calls file_unlock
        /// in a finally block, so the lock is released even when the operation fails.
        /// </summary>
        public static void file_lock()
        {
            Lock("WYPHConsole_event", "WatchYourPCHyper_evnet");
        }

        public static void file_unlock()
         {
             Unlock("WYPHConsole_event");
         }
        #endregion

        #region ライセンスKey

        /// <summary>
        /// Null keys and keys that are not exactly 10 characters long are rejected before the
        /// native check runs.
        /// </summary>
        public static bool key_check(string key)
        {
            if (key == null) { return false; }
            if (key.Length != 10) { return false; }
            return authentic_check(1, key);
        }

        /// <summary>
        /// With a valid key this returns true at once. Otherwise it walks the agents in array
        /// order, counting those with status 1, and changes the fourth and every later one to
        /// status 2. For example, statuses 1,1,0,1,1,1 keep indexes 0, 1 and 3, and change 4 and 5.
        /// When anything changed, the data is saved, the maintenance form reloads, a warning is
        /// shown, and the method returns false. When three or fewer agents are active, it returns
        /// true even without a valid key.
        /// </summary>
        public static bool auth_check()
        {
            // キーが正しい場合

            if (key_check(data.basic_data.key)) { return true; }

            // キーが不正な場合

            bool data_write_need = false;

            int count = 0;
            for (int i = 0; i < data.agent_data.Length; i++)
            {
                if (data.agent_data[i].status == 1)
                {
                    count++;
                    if (count > 3)
                    {
                        data.agent_data[i].status = 2;
                        data_write_need = true;
                    }
                }
            }

            if (data_write_need)
            {
                Program.agent_data_write();
                Parameter.frmMenteAgent.data_load();

                string st = "ライセンスKey入力 が完了するまでは\n\n有効なエージェントは３台までに制限されます。"; 
                MessageBox.Show(st, "ライセンス チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

          return true;

        }
        #endregion

    }
}
