/*
 * A Windows Forms client that looks up parked cars by four plate digits and sends discount,
 * season-pass and password requests to a parking server over .NET Remoting. A one-shot start timer
 * loads or creates config.xml, then shows a modal login whose event handler asks the server for
 * the caller's role and discount list. Login success starts a ping timer, and the role decides
 * which buttons and menus appear. Each server call first builds a fresh TCP proxy from the
 * configured IP and port. Popup dialogs raise request events that this form handles, reporting
 * back through the dialog fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Xml.Serialization;

using DiscountParking.Popup;

using RemoteDiscountLib.Lib;


namespace DiscountParking
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Set in timer_Start_Tick; every server call reads ParkIP, Port and Code from it, so no
        /// request handler can run correctly before that tick has loaded it.
        /// </summary>
        private ConfigDataClient _Config;
        /// <summary>
        /// Discount types received at login, one per row of the discount list built from columns 2
        /// and 3; handed to frmDiscount so the user can only pick from these.
        /// </summary>
        private List<DiscountInfo> _ListDiscountInfos;
        /// <summary>
        /// Replaced by a new proxy from Activator.GetObject before every remote call, so the
        /// instance made in the constructor is never the one used for a request.
        /// </summary>
        private RemoteParking _RemoteObject;

        /// <summary>
        /// Dialog references stay in fields so the event handlers can call Success, Fail or
        /// ButtonEnable on the open dialog; each opener disposes the previous instance before
        /// creating a new one.
        /// </summary>
        private frmLogin _Login;
        private frmChangePassword _Password;
        private frmDiscount _Discount;
        private frmDiscountList _DiscountList;
        private frmRegistSeason _Season;
        private frmRegistSeasonList _SeasonList;

        /// <summary>
        /// Plate text of the list row selected when the discount or season dialog opened; reused by
        /// the request handlers for the server call, the season lookup and the result messages.
        /// </summary>
        private string _RequestCarNum = "";
        /// <summary>
        /// Filled from column 1 of the discount list at login; each row overwrites it, so the last
        /// row's value is what season remarks and the season-list filter use.
        /// </summary>
        private string _DepartName = "";
        private string _RequestDiscountName = "";
        /// <summary>
        /// Role code from the login reply: "3" shows both discount and season features, "2" shows
        /// discount only, any other value hides both. Stays "1" if the login reply cannot be read.
        /// </summary>
        private string _Role = "1";
        /// <summary>
        /// Group, permit and use-time codes from the login reply; passed to frmRegistSeason and
        /// sent with every new season registration.
        /// </summary>
        private string _DiscountGroup = "1";
        private string _DiscountPermit = "1";
        private string _DiscountUsetime = "1";
        /// <summary>
        /// Appended to "원격할인 " to form the window title in the constructor.
        /// </summary>
        private string _Version = "V1.2.1(2016.09.21)";

        #region 생성자 / 소멸자
        /// <summary>
        /// Builds the form with role-gated controls hidden, then leaves config loading and login to
        /// timer_Start, so that work runs from the message loop rather than inside the constructor.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            
            this.Text = "원격할인 " + _Version;
            _ListDiscountInfos = new List<DiscountInfo>();
            _RemoteObject = new RemoteParking();

            // These stay hidden until Login_Requested reveals them according to the role the
            // server returns.
            button_Season.Visible = false;
            button_Discount.Visible = false;
            할인내역조회ToolStripMenuItem.Visible = false;
            기간권등록내역조회ToolStripMenuItem.Visible = false;

            // 로그 class 초기화
            Log.StartLog();
            
            // timer_Start keeps the default interval, so its first tick comes shortly after the
            // message loop starts.
            timer_Start.Start();
        }

        /// <summary>
        /// Routes every close to ExitProgram; ExitProgram detaches this handler before
        /// Application.Exit so the shutdown steps run once.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExitProgram();
        }
        #endregion

        #region timer -> 이벤트
        private void timer_Start_Tick(object sender, EventArgs e)
        {
            // Stopping at once makes this tick one-shot; the steps below run in order: log cleanup
            // timer, log folder, config, then the modal login.
            timer_Start.Stop();

            // With a 600000 ms interval the first cleanup runs ten minutes later, by which time
            // the log folder below exists.
            timer_FileCheck.Start();

            Log.WriteLog("===============================================");
            Log.WriteLog("프로그램 시작");

            // Log folder under the startup path; timer_FileCheck lists this folder, so it must
            // exist before that timer fires.
            string logPath = Application.StartupPath + "\\Log";
            if (!System.IO.Directory.Exists(logPath))
                System.IO.Directory.CreateDirectory(logPath);

            // Config 읽어오기
            string filename = AppDomain.CurrentDomain.BaseDirectory + "\\" + "config.xml";

            // When config.xml is absent a default ConfigDataClient is used and written out, so the
            // file exists for editing on the next run.
            if (System.IO.File.Exists(filename))
            {
                // 파일에서 Config객체 불러오기
                _Config = ReadConfig(filename);
            }
            else
            {
                // Config 객체 생성하고 파일에 저장
                _Config = new ConfigDataClient();
                // The default object is saved before login, so a first run always leaves a
                // config.xml beside the program.
                WriteConfig(filename, _Config);
            }

            // 비밀번호 입력창 출력
            _Login = new frmLogin();
            // The dialog raises LoginRequested; Login_Requested talks to the server and answers
            // through Success, Fail or ButtonEnable on _Login.
            _Login.LoginRequested += Login_Requested;
            // Any result other than OK ends the program; when Login_Requested has already called
            // ExitProgram the form may be disposed, so the message is shown only while it still
            // exists.
            if (_Login.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                // 로그인 처리기가 이미 ExitProgram 으로 닫았으면 (서버 오류) 안내도 그쪽에서 했습니다.
                if (!this.IsDisposed)
                    MessageBox.Show(this, "프로그램을 종료합니다.");
                Application.Exit();
                return;
            }

            // Ping monitoring begins only after a successful login, since the server address is
            // only then known to be in use.
            timer_Connection.Start();
        }       

        /// <summary>
        /// Stopping first and restarting in finally keeps ticks from stacking while Ping.Send
        /// blocks the UI thread; the 1000 ms interval counts from the end of each attempt.
        /// </summary>
        private void timer_Connection_Tick(object sender, EventArgs e)
        {
            timer_Connection.Stop();

            try
            {
                using (Ping myping = new Ping())
                {
                    // Synchronous ping of the configured server address; the status label shows
                    // the outcome until the next tick.
                    PingReply reply = myping.Send(_Config.ParkIP);
                    if (reply.Status == IPStatus.Success)
                        toolStripStatusLabel_Status.Text = "원격할인 서버 Ping 연결 테스트 성공";
                    else
                        toolStripStatusLabel_Status.Text = "OSC 연계 서버 Ping 연결 테스트 실패";
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, such as an unresolvable address, is shown as a failed test and
                // written to the console only, not to the log.
                toolStripStatusLabel_Status.Text = "OSC 연계 서버 Ping 연결 테스트 실패";
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // Pumps pending window messages so the status label repaints before the timer
                // restarts.
                Application.DoEvents();
                timer_Connection.Start();
            }
        }

        //10일이 경과된 로그파일은 Delete 작업을 수행합니다.
        private void timer_FileCheck_Tick(object sender, EventArgs e)
        {
            // Deletes every file in the log folder whose creation time plus 10 days is earlier
            // than now; a file created at 09:00 on the 1st is removed at the first check after
            // 09:00 on the 11th.
            string logPath = Application.StartupPath + "\\Log";
            string[] LogFile = System.IO.Directory.GetFiles(logPath);
            System.IO.FileInfo fInfo = null;
            int compareday;

            foreach (string file in LogFile)
            {
                fInfo = new System.IO.FileInfo(file);

                // CompareTo is negative only when creation time plus 10 days is before the current
                // time.
                compareday = fInfo.CreationTime.AddDays(10).CompareTo(DateTime.Now);

                if (compareday < 0)
                {
                    //파일삭제
                    System.IO.File.Delete(file);
                }
            }
        }
        
        #endregion

        #region textBox -> 이벤트
        private void textBox_CarNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search only while the search button is enabled, so it cannot start a
            // second search while one is already in progress.
            if (e.KeyCode == Keys.Return)
            {
                if (button_Search.Enabled == true)
                    button_Search_Click(null, null);
            }
        }
        #endregion

        #region button -> 이벤트
        private void button_Search_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so a rejected or failed search leaves it empty rather
            // than showing stale rows.
            this.listView1.Items.Clear();

            // Exactly four characters after trimming are required; the content is not checked for
            // digits here.
            if (this.textBox_CarNum.Text.Trim().Length == 4)
            {
                // Disabled during the blocking call; the finally block below re-enables it on
                // every path, including the early returns.
                button_Search.Enabled = false;

                _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");
                DataTable result = null;

                try
                {
                    Log.WriteLog("입차정보 요청 : " + textBox_CarNum.Text.Trim());
                    // Sends the site code and the four typed characters; the reply is a table of
                    // matching entries.
                    result = _RemoteObject.GetEntranceInfo(_Config.Code, textBox_CarNum.Text.Trim());
                }
                catch (SocketException SckEx)
                {
                    Log.WriteLog("입차정보 조회 :  사유 - 네트워크장애, " + SckEx.ToString());
                    MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                    return;
                }
                catch (Exception ex)
                {
                    Log.WriteLog("오류발생 : " + ex.ToString());
                    MessageBox.Show(this, "입차정보 조회중 알수없는 오류가 발생했습니다", "알림");
                    return;
                }
                finally
                {
                    button_Search.Enabled = true;
                }

                // Reached only when the call returned without an exception.
                Log.WriteLog("입차정보 요청 결과 : " + result.Rows.Count.ToString() + " 건 수신");

                if (result.Rows.Count == 0)
                {
                    ShowMessageBox("조회 결과가 없습니다.");
                    return;
                }

                // Column 3 is shown as the plate and column 2 as the entry time; the Tag joins
                // columns 0, 1 and 2 with '|', which Discount_Requested splits back into three
                // request arguments.
                foreach (DataRow row in result.Rows)
                {
                    // The list sorts ascending on this first column, so rows appear ordered by
                    // plate text, not by entry time.
                    ListViewItem item = new ListViewItem(row[3].ToString().Trim());     // ParkNum
                    item.SubItems.Add(row[2].ToString().Trim());                        // 날짜
                    item.Tag = row[0].ToString().Trim() + "|" + row[1].ToString().Trim() + "|" + row[2].ToString().Trim(); // 97, 1, 2016-01-13T...

                    this.listView1.Items.Add(item);
                }
            }
            else
            {
                ShowMessageBox("차량번호 중 숫자 4자리를 입력하여 검색하세요.");
                return;
            }
        }

        private void button_Discount_Click(object sender, EventArgs e)
        {
            // A selected row is required because Discount_Requested reads its Tag; the modal
            // dialog keeps the selection from changing while it is open.
            if (listView1.SelectedItems.Count > 0)
            {
                if (_Discount != null)
                {
                    _Discount.Dispose();
                }

                _Discount = new frmDiscount();
                _RequestCarNum = listView1.SelectedItems[0].Text;
                // The dialog receives the plate and the discount list from login; its
                // DiscountRequested event arrives in Discount_Requested.
                _Discount.SetInfo(_RequestCarNum, _ListDiscountInfos);
                _Discount.DiscountRequested += Discount_Requested;
                _Discount.ShowDialog();
            }
            else
            {
                ShowMessageBox("할인을 요청할 차량번호를 선택한 후 요청하세요.");
                return;
            }
        }

        private void button_Season_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                if (_Season != null)
                {
                    _Season.Dispose();
                }
                // Disabled while the season lookup and modal dialog run, and re-enabled once
                // ShowDialog returns.
                button_Season.Enabled = false;
                _Season = new frmRegistSeason();
                _RequestCarNum = listView1.SelectedItems[0].Text;
                // Fills the dialog with the car's existing season period, if any, before it is
                // shown.
                SearchSeasonInfo(_Season, _RequestCarNum, _DiscountGroup, _DiscountPermit, _DiscountUsetime);
                _Season.RegistSeasonRequested += RegistSeason_Requested;
                _Season.ShowDialog();
                button_Season.Enabled = true;
            }
            else
            {
                ShowMessageBox("기간권을 등록하기 위한 차량번호를 선택한 후 요청하세요.");
                return;
            }
        }
        
        /// <summary>
        /// Opens a fresh password dialog; its request event is answered by
        /// PasswordChange_Requested.
        /// </summary>
        private void 비밀번호관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Password != null)
            {
                _Password.Dispose();
            }
            _Password = new frmChangePassword();
            _Password.PasswordChangeRequested += PasswordChange_Requested;
            _Password.ShowDialog();
        }

        /// <summary>
        /// The list dialog raises PreDiscountListRequested with a date range, and the handler binds
        /// the server result back into it through _DiscountList.
        /// </summary>
        private void 할인내역조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_DiscountList != null)
            {
                _DiscountList.Dispose();
            }
            _DiscountList = new frmDiscountList();
            _DiscountList.PreDiscountListRequested += PreDiscountList_Requested;
            _DiscountList.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the discount history: RegistSeasonList_Requested binds results into
        /// _SeasonList.
        /// </summary>
        private void 기간권등록내역조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_SeasonList != null)
            {
                _SeasonList.Dispose();
            }
            _SeasonList = new frmRegistSeasonList();
            _SeasonList.RegistSeasonListRequested += RegistSeasonList_Requested;
            _SeasonList.ShowDialog();
        }

        #endregion

        #region login -> 이벤트
        /// <summary>
        /// Checks the password with the server, then loads the role, season codes and discount
        /// list. A network or unexpected error, or a failed discount-list fetch, fails the dialog
        /// and exits the program; only a null login reply lets the user try again.
        /// </summary>
        private void Login_Requested(object sender, LoginRequestedEventArgs e)
        {
            _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");

            DataTable result = null;

            try
            {
                Log.WriteLog("로그인 시도 : " + _Config.Code);
                // Sends the configured site code with the password typed in the dialog.
                result = _RemoteObject.RequestLoginInfo(_Config.Code, e.Password);
            }
            catch (SocketException SckEx)
            {
                Log.WriteLog("로그인 실패 :  사유 - 네트워크장애, " + SckEx.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다. 프로그램을 종료합니다.", "알림");
                _Login.Fail();
                ExitProgram();
                return;
            }
            catch (Exception ex)
            {
                Log.WriteLog("오류발생 : " + ex.ToString());
                MessageBox.Show(this, "로그인 도중 알수없는 오류가 발생했습니다. 다시 로그인해주세요.", "알림");
                _Login.Fail();
                ExitProgram();
                return;
            }

            // A null table is the server's rejection of the code or password; ButtonEnable lets
            // the user retry without leaving the dialog.
            if (result == null)
            {
                Log.WriteLog("로그인 실패 : 등록되지 않은 업체이거나, 비밀번호가 잘못되었습니다. " + _Config.Code);
                MessageBox.Show(this, "등록되지 않은 업체이거나, 비밀번호가 잘못되었습니다.", "알림");
                _Login.ButtonEnable();
                return;
            }

            // Reads the first row; if a column is missing the error is only logged, fields
            // assigned before it keep their new values and the rest keep their previous ones.
            try
            {
                _Role = result.Rows[0]["colRole"].ToString().Trim();
                _DiscountGroup = result.Rows[0]["colGroup"].ToString().Trim();
                _DiscountPermit = result.Rows[0]["colPermit"].ToString().Trim();
                _DiscountUsetime = result.Rows[0]["colUseTime"].ToString().Trim();
            }
            catch (Exception ex)
            {
                Log.WriteLog("클라이언트 기능 획득 또는 할인, 할인그룹, 허용시간 정보 획득 실패 " + ex.ToString());
            }

            try
            {
                // Reuses result for the discount list; a failure here ends the program even though
                // the password was accepted.
                result = _RemoteObject.RequestDiscountList(_Config.Code);
            }
            catch (Exception ex)
            {
                Log.WriteLog("할인가능 리스트 수신 실패 : " + ex.ToString());
                MessageBox.Show(this, "할인가능 리스트를 받지 못했습니다. 프로그램을 종료합니다.", "알림");
                _Login.Fail();
                ExitProgram();
                return;
            }

            // Cleared before refilling so a repeated login does not duplicate entries; a null
            // reply leaves it empty and login still succeeds.
            _ListDiscountInfos.Clear();
            if (result != null)
            {
                foreach (DataRow row in result.Rows)
                {
                    _DepartName = row[1].ToString();
                    _ListDiscountInfos.Add(new DiscountInfo(row[2].ToString(), row[3].ToString()));
                }
            }

            // Success is reported before visibility changes, so the dialog closes even if the role
            // is unrecognised.
            _Login.Success();

            Log.WriteLog("할인가능 리스트 수신 : " + _ListDiscountInfos.Count.ToString() + " 종류 할인 가능");

            // 주차업무 담당
            if (_Role == "3")
            {
                button_Season.Visible = true;
                button_Discount.Visible = true;
                할인내역조회ToolStripMenuItem.Visible = true;
                기간권등록내역조회ToolStripMenuItem.Visible = true;
            }
            else if (_Role == "2")
            {
                button_Season.Visible = false;
                button_Discount.Visible = true;
                할인내역조회ToolStripMenuItem.Visible = true;
                기간권등록내역조회ToolStripMenuItem.Visible = false;
            }
            else
            {
                button_Season.Visible = false;
                button_Discount.Visible = false;
                할인내역조회ToolStripMenuItem.Visible = false;
                기간권등록내역조회ToolStripMenuItem.Visible = false;
            }
        }
        #endregion

        #region 비밀번호 변경 -> 이벤트
        /// <summary>
        /// Sends the old and new passwords for the site code; errors re-enable the dialog for
        /// another attempt, a true reply completes it, and false keeps it open for retry.
        /// </summary>
        private void PasswordChange_Requested(object sender, PasswordEventArgs e)
        {
            _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");

            bool result = false;

            try
            {

                Log.WriteLog("비밀번호 변경 요청 : " + _Config.Code);
                result = _RemoteObject.ChangePassword(_Config.Code, e.OldPassword, e.NewPassword);
            }
            catch (SocketException SckEx)
            {
                Log.WriteLog("비밀번호 변경 요청 오류 :  사유 - 네트워크장애, " + SckEx.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다. 프로그램을 종료합니다.", "알림");
                _Password.ButtonEnable();
                return;
            }
            catch (Exception ex)
            {
                Log.WriteLog("비밀번호 변경 요청 오류 : " + ex.ToString());
                MessageBox.Show(this, "비밀번호 변경 도중 알수없는 오류가 발생했습니다. 다시 시도해주세요.", "알림");
                _Password.ButtonEnable();
                return;
            }

            if (result)
            {
                Log.WriteLog("비밀번호 변경 완료 : " + _Config.Code);
                _Password.Success();
                MessageBox.Show(this, "서버 메시지 : 비밀번호 변경이 완료되었습니다.");
            }
            else
            {
                Log.WriteLog("비밀번호 변경 실패 : " + _Config.Code);
                _Password.ButtonEnable();
                MessageBox.Show(this, "서버 메시지 : 비밀번호 변경이 실패했습니다.");
            }
        }
        #endregion

        #region 할인요청 -> 이벤트
        /// <summary>
        /// Splits the selected row's Tag into the three entry fields saved by the search; buffer[2]
        /// is the entry time used in the log lines.
        /// </summary>
        private void Discount_Requested(object sender, DiscountSucessEventArgs e)
        {
            string[] buffer = ((string)listView1.SelectedItems[0].Tag).Split('|');

            _RequestDiscountName = e.DiscountName.Trim();
            
            _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");

            bool result = false;

            try
            {
                Log.WriteLog("할인요청 : " + buffer[2] + ", " + _RequestCarNum + ", " + e.DiscountName);
                // Sends the three entry fields, the plate, the chosen discount code and name, the
                // site code and the department name; a boolean reply reports success.
                result = _RemoteObject.RequestDiscount(buffer[0], buffer[1], buffer[2], _RequestCarNum, e.DiscountCode, e.DiscountName, _Config.Code, _DepartName);
            }
            catch (SocketException SckEx)
            {
                Log.WriteLog("할인요청 오류:  사유 - 네트워크장애, " + SckEx.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                _Discount.ButtonEnable();
                return;
            }
            catch (Exception ex)
            {
                Log.WriteLog("할인요청 오류 : " + ex.ToString());
                MessageBox.Show(this, "할인요청 중 알수없는 오류가 발생했습니다", "알림");
                _Discount.ButtonEnable();
                return;
            }
            
            if (result)
            {
                Log.WriteLog("할인처리 완료 : " + buffer[2] + ", " + _RequestCarNum + ", " + e.DiscountName);
                _Discount.Success();
                // Clearing the list after success means the same entry can only be discounted
                // again after a new search.
                listView1.Items.Clear();
                MessageBox.Show(this, string.Format("'{0}' 차량에 대한 '{1}' 할인 처리가 완료되었습니다.", _RequestCarNum, _RequestDiscountName));
            }
            else
            {
                Log.WriteLog("할인처리 실패 : " + buffer[2] + ", " + _RequestCarNum + ", " + e.DiscountName);
                _Discount.ButtonEnable();
                MessageBox.Show(this, string.Format("'{0}' 차량에 대한 '{1}' 할인 처리가 실패했습니다. 관리자에게 문의하세요", _RequestCarNum, _RequestDiscountName));
            }
        }
        #endregion

        #region 할인내역조회 -> 이벤트
        /// <summary>
        /// Asks for the site's discount history between the dialog's dates; on error nothing is
        /// bound, otherwise the result, null included, goes to the open dialog.
        /// </summary>
        private void PreDiscountList_Requested(object sender, DateFromToEventArgs e)
        {
            _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");

            DataTable result = null;

            try
            {

                Log.WriteLog("할인내역 조회 : " + _Config.Code);
                result = _RemoteObject.RequestPreDiscountList(e.DateFrom, e.DateTo, _Config.Code);
            }
            catch (SocketException SckEx)
            {
                Log.WriteLog("할인내역 조회 오류 :  사유 - 네트워크장애, " + SckEx.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                return;
            }
            catch (Exception ex)
            {
                Log.WriteLog("할인내역 조회 오류 : " + ex.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                return;
            }
            
            if (_DiscountList != null)
                _DiscountList.Binding(result);
        }
        #endregion

        #region 기간권등록 -> 이벤트
        /// <summary>
        /// IsExtended selects the request: an extension sends only plate, dates and remark, while a
        /// new registration also sends the group, permit and use-time codes from login plus name
        /// and phone.
        /// </summary>
        private void RegistSeason_Requested(object sender, RegistSeasonEventArgs e)
        {
            _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");

            bool result = false;

            try
            {
                if (e.IsExtended)     // 기간권 연장
                {
                    Log.WriteLog("기간권 연장 요청 : " + e.CarNum + ", " + e.RegiDate + ", " + e.StartDate + ", " + e.EndDate);
                    // The remark is "원격등록, " followed by the department name from login.
                    result = _RemoteObject.RequestSeasonExtend(e.CarNum, e.RegiDate, e.StartDate, e.EndDate, "원격등록, " + _DepartName);
                }
                else        // 일반 기간권
                {
                    Log.WriteLog("기간권 등록 요청 : " + e.CarNum + ", " + e.RegiDate + ", " + e.StartDate + ", " + e.EndDate);
                    result = _RemoteObject.RequestSeasonRegist(e.CarNum, _DiscountGroup, _DiscountPermit, _DiscountUsetime, e.RegiDate, e.StartDate, e.EndDate, e.Name, e.Phone, "원격등록, " + _DepartName);
                }
            }
            catch (SocketException SckEx)
            {
                Log.WriteLog("기간권등록요청 오류:  사유 - 네트워크장애, " + SckEx.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                // ButtonEnable(true) keeps the dialog open so the user can resubmit after a
                // failure.
                _Season.ButtonEnable(true);
                return;
            }
            catch (Exception ex)
            {
                Log.WriteLog("기간권등록요청 오류 : " + ex.ToString());
                MessageBox.Show(this, "할인요청 중 알수없는 오류가 발생했습니다", "알림");
                _Season.ButtonEnable(true);
                return;
            }

            if (result)
            {
                Log.WriteLog("기간권등록 완료 : " + e.CarNum + ", " + e.RegiDate + ", " + e.StartDate + ", " + e.EndDate);
                _Season.Success();
                // The list is cleared after success, as after a discount, so a new search is
                // needed for further work.
                listView1.Items.Clear();
                MessageBox.Show(this, string.Format("'{0}' 차량에 대한 '{1}' ~ '{2}' 까지 기간권 등록이 완료되었습니다.", _RequestCarNum, e.StartDate.ToString("yyyy-MM-dd"), e.EndDate.ToString("yyyy-MM-dd")));
            }
            else
            {
                Log.WriteLog("기간권등록 실패 : " + e.CarNum + ", " + e.RegiDate.ToString() + ", " + e.StartDate.ToString() + ", " + e.EndDate.ToString());
                _Season.ButtonEnable(true);
                MessageBox.Show(this, string.Format("'{0}' 차량에 대한 '{1}' ~ '{2}' 까지 기간권 등록이 실패했습니다. 관리자에게 문의하세요", _RequestCarNum, e.StartDate.ToString("yyyy-MM-dd"), e.EndDate.ToString("yyyy-MM-dd")));
            }
        }
        #endregion

        #region 기간권등록내역 -> 이벤트
        /// <summary>
        /// Filters the season history by the department name with "(원격)" appended, not by the site
        /// code.
        /// </summary>
        private void RegistSeasonList_Requested(object sender, DateFromToEventArgs e)
        {
            _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");

            DataTable result = null;

            try
            {

                Log.WriteLog("기간권등록 내역 조회 : " + _Config.Code);
                result = _RemoteObject.RequestSeasonList(e.DateFrom, e.DateTo, _DepartName + "(원격)");
            }
            catch (SocketException SckEx)
            {
                Log.WriteLog("기간권등록 조회 오류 :  사유 - 네트워크장애, " + SckEx.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                return;
            }
            catch (Exception ex)
            {
                Log.WriteLog("기간권등록 조회 오류 : " + ex.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                return;
            }

            if (_SeasonList != null)
                _SeasonList.Binding(result);
        }
        #endregion

        #region 기간권 조회 -> 이벤트
        /// <summary>
        /// Looks up an existing season for the plate; with at least one row the dialog is set to
        /// extend mode using the first row's start and end dates, otherwise to new mode with both
        /// dates set to now.
        /// </summary>
        private void SearchSeasonInfo(frmRegistSeason frmseason, string carnum, string group, string permit, string usetime)
        {
            _RemoteObject = (RemoteParking)Activator.GetObject(typeof(RemoteParking), "tcp://" + _Config.ParkIP + ":" + _Config.Port + "/RemoteDiscount");

            DataTable result = null;

            try
            {
                Log.WriteLog("기간권 조회 : " + carnum);
                result = _RemoteObject.RequestSeasonInfo(carnum);
            }
            catch (SocketException SckEx)
            {
                Log.WriteLog("기간권조회 오류:  사유 - 네트워크장애, " + SckEx.ToString());
                MessageBox.Show(this, "서버로부터 응답이 없습니다.", "알림");
                return;
            }
            catch (Exception ex)
            {
                Log.WriteLog("기간권조회 오류 : " + ex.ToString());
                MessageBox.Show(this, "할인요청 중 알수없는 오류가 발생했습니다", "알림");
                return;
            }

            if (result != null && result.Rows.Count > 0)
            {
                Log.WriteLog("기간권조회 완료 : " + result.Rows.Count + " 건");
                // The date columns are cast directly to DateTime, so they must hold non-null date
                // values.
                frmseason.SetInfo(true, _RequestCarNum, _DiscountGroup, _DiscountPermit, _DiscountUsetime, (DateTime)result.Rows[0]["colCardValidStartDate"], (DateTime)result.Rows[0]["colCardValidEndDate"]);
            }
            else
            {
                Log.WriteLog("기간권조회 완료 : 0 건");
                frmseason.SetInfo(false, _RequestCarNum, _DiscountGroup, _DiscountPermit, _DiscountUsetime, DateTime.Now, DateTime.Now);
            }
        }
        #endregion

        // 프로그램 종료
        private void ExitProgram()
        {
            // Runs from FormClosing and from failed login paths; the ping timer stops first so no
            // tick runs while the program shuts down.
            timer_Connection.Stop();

            // Logging stops before exit, so messages after this point are not written.
            Log.StopLog();

            // Application.Exit 이 다시 FormClosing 을 부르므로 (Mono) 종료 처리는 한 번만
            this.FormClosing -= frmMain_FormClosing;
            Application.Exit();
        }

        #region class Member(Remote파일 세팅, 메시지박스 출력)
        /// <summary>
        /// Deserializes config.xml into ConfigDataClient; errors from a malformed file propagate to
        /// timer_Start_Tick.
        /// </summary>
        private RemoteDiscountLib.Lib.ConfigDataClient ReadConfig(string filename)
        {
            XmlSerializer xmlS = new XmlSerializer(typeof(RemoteDiscountLib.Lib.ConfigDataClient));
            using (System.IO.StreamReader str = new System.IO.StreamReader(filename))
            {
                return (RemoteDiscountLib.Lib.ConfigDataClient)xmlS.Deserialize(str);
            }
        }

        /// <summary>
        /// Serializes the config as XML to the given file, overwriting any existing one, and closes
        /// the writer.
        /// </summary>
        private void WriteConfig(string filename, RemoteDiscountLib.Lib.ConfigDataClient config)
        {
            XmlSerializer xmlS = new XmlSerializer(typeof(RemoteDiscountLib.Lib.ConfigDataClient));
            System.IO.StreamWriter str = new System.IO.StreamWriter(filename);
            xmlS.Serialize(str, config);

            str.Close();
        }

        /// <summary>
        /// Chooses the message owner: the visible login dialog, else the visible password dialog,
        /// else the main form; that dialog's button is re-enabled so the user can act again after
        /// the message.
        /// </summary>
        private void ShowMessageBox(string msg)
        {
            IWin32Window parent = this;

            if (_Login != null && _Login.Visible == true)
            {
                parent = _Login;
                _Login.ButtonEnable();
            }
            else if (_Password != null && _Password.Visible == true)
            {
                parent = _Password;
                _Password.ButtonEnable();
            }

            MessageBox.Show(parent, msg, "알림");
        }
        #endregion

    }
}
