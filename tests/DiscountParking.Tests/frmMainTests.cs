/*
 * xUnit tests that drive the discount client end to end against the parking server, which the
 * static constructor starts in this process. Each test reloads the server's data first. UI work
 * runs through RunUi on a fresh STA thread. Before the main window opens, each test queues on a
 * Driver the answers to the login and popup dialogs, because those dialogs open modally inside the
 * handler calls. Start writes config.xml with the company code and port, and Open then shows
 * frmMain and runs its start tick. Assertions read the recorded message texts and private controls
 * through reflection, and some tests call the server object directly to seed or check data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using DiscountParking.Popup;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using RemoteDiscountLib.Lib;
using Xunit;

using static DiscountParking.Tests.Driver;

namespace DiscountParking.Tests
{
    /// <summary>
    /// 원격할인의 업무를 프로그램이 여는 그대로 (config.xml, timer_Start, 로그인 창, 버튼/메뉴 처리기) 시험합니다.
    /// 주차 서버 대역은 127.0.0.1:19001 에서 듣고, 시험마다 ParkingData.xml 로 데이터를 새로 읽습니다.
    /// </summary>
    public class frmMainTests
    {
        /// <summary>
        /// The in-process server listens on this port, and Start writes it into config.xml so that
        /// the client under test connects to it.
        /// </summary>
        private const int Port = 19001;
        private static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParkingData.xml");
        /// <summary>
        /// Start writes this file, and the default-config test deletes it and reads it back.
        /// </summary>
        private static readonly string ConfigFile = AppDomain.CurrentDomain.BaseDirectory + "\\" + "config.xml";

        /// <summary>
        /// Runs once for the class, so the TCP channel and the service are registered a single time
        /// in the process.
        /// </summary>
        static frmMainTests()
        {
            RemoteDiscountServer.Program.Start(Port, DataFile);
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts from the data file
        /// again and discards the discounts, seasons, passwords and removed tables left by earlier
        /// tests.
        /// </summary>
        public frmMainTests()
        {
            RemoteParking.Load(DataFile);
        }

        /// <summary>
        /// 업체코드를 config.xml 에 쓰고 Open 합니다. Open: 프로그램처럼 frmMain 을 띄워 시작 처리(로그인 창 포함)를 거칩니다.
        /// </summary>
        private static frmMain Start(string code)
        {
            // The config is serialized with XmlSerializer, the same format the default-config test
            // reads back.
            ConfigDataClient config = new ConfigDataClient();
            config.Code = code;
            config.Port = Port;
            using (StreamWriter writer = new StreamWriter(ConfigFile))
                new XmlSerializer(typeof(ConfigDataClient)).Serialize(writer, config);
            return Open();
        }

        private static frmMain Open()
        {
            frmMain main = new frmMain();
            main.Show();
            // The start tick is called directly instead of waiting for its timer. The login dialog
            // opens modally inside this call, so the Driver's queued steps answer it before Open
            // returns.
            Call(main, "timer_Start_Tick", null, EventArgs.Empty);
            return main;
        }

        private static void Search(frmMain main, string carNum4)
        {
            Field<TextBox>(main, "textBox_CarNum").Text = carNum4;
            // Any message box raised by the search is recorded and closed by the Driver.
            Call(main, "button_Search_Click", null, EventArgs.Empty);
        }

        private static ListView CarList(frmMain main)
        {
            return Field<ListView>(main, "listView1");
        }

        [Fact]
        public void Start_WritesDefaultConfigAndEndsWhenLoginIsClosed()
        {
            RunUi(() =>
            {
                File.Delete(ConfigFile);
                // No steps are queued, so the Driver closes the login dialog unanswered and the
                // program reports that it is ending.
                using (Driver driver = new Driver())
                {
                    frmMain main = Open();

                    Assert.Equal(new[] { "프로그램을 종료합니다." }, driver.Messages);
                    // After the login is abandoned the connection timer is never started.
                    Assert.False(Field<Timer>(main, "timer_Connection").Enabled);
                }
                // With no config file present, the start tick wrote a default one, whose ParkIP is
                // checked after the window is gone.
                using (StreamReader reader = new StreamReader(ConfigFile))
                    Assert.Equal("127.0.0.1", ((ConfigDataClient)new XmlSerializer(typeof(ConfigDataClient)).Deserialize(reader)).ParkIP);
            });
        }

        [Fact]
        public void Login_RefusesWrongPasswordAndLetsTheUserRetry()
        {
            RunUi(() =>
            {
                // The first password is refused with a message and the login dialog is shown
                // again; the second password is accepted for company 1001.
                using (Driver driver = new Driver().Login("0000").Login("1111"))
                {
                    frmMain main = Start("1001");

                    Assert.Equal(new[] { "등록되지 않은 업체이거나, 비밀번호가 잘못되었습니다." }, driver.Messages);
                    // A successful login starts the connection timer.
                    Assert.True(Field<Timer>(main, "timer_Connection").Enabled);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void Login_EndsWithAMessageWhenTheDiscountListFails()
        {
            // 로그인은 되고 할인가능 리스트 요청만 서버에서 실패하도록, 대역 서버의 DiscountKind 표를 뺍니다.
            ((System.Data.DataSet)typeof(RemoteParking).GetField("_Data", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Tables.Remove("DiscountKind");
            // The table removal above reaches the server's static data by reflection, which works
            // because the server runs in this process. The next test's constructor reloads the
            // file and restores the table.
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login("1111"))
                {
                    frmMain main = Start("1001");

                    Assert.Equal(new[] { "할인가능 리스트를 받지 못했습니다. 프로그램을 종료합니다." }, driver.Messages);
                    // After the failed list request the main window closes itself and is disposed.
                    Assert.True(main.IsDisposed);
                }
            });
        }

        /// <summary>
        /// Each row gives a company, its password and the expected visibility of the season
        /// controls and the discount controls: 1001 sees both, 1002 only discount, 1003 neither.
        /// </summary>
        [Theory]
        [InlineData("1001", "1111", true, true)]
        [InlineData("1002", "2222", false, true)]
        [InlineData("1003", "3333", false, false)]
        public void Login_RoleDecidesButtonsAndMenus(string code, string password, bool season, bool discount)
        {
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login(password))
                {
                    frmMain main = Start(code);

                    Assert.Equal(season, Field<Button>(main, "button_Season").Visible);
                    Assert.Equal(season, Field<ToolStripMenuItem>(main, "기간권등록내역조회ToolStripMenuItem").Visible);
                    Assert.Equal(discount, Field<Button>(main, "button_Discount").Visible);
                    Assert.Equal(discount, Field<ToolStripMenuItem>(main, "할인내역조회ToolStripMenuItem").Visible);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void Status_ShowsThePingResultOfParkIP()
        {
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login("1111"))
                {
                    frmMain main = Start("1001");
                    // The connection tick is called directly, and the status line shows a
                    // successful ping of the configured server address.
                    Call(main, "timer_Connection_Tick", null, EventArgs.Empty);

                    Assert.Equal("원격할인 서버 Ping 연결 테스트 성공", Field<ToolStripStatusLabel>(main, "toolStripStatusLabel_Status").Text);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void Search_ListsTheParkedCarsOfTheFourDigitsOnEnter()
        {
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login("1111"))
                {
                    frmMain main = Start("1001");
                    Field<TextBox>(main, "textBox_CarNum").Text = "3456";
                    // Enter in the car number box starts the search. Every parked car whose number
                    // contains the four digits is listed, with its entry time in the second
                    // column.
                    Call(main, "textBox_CarNum_KeyDown", null, new KeyEventArgs(Keys.Return));

                    Assert.Equal(new[] { "12가3456 2026-12-13T08:10:00", "34나3456 2026-12-13T09:30:00" },
                        CarList(main).Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void Search_TellsWhenInputIsNotFourDigitsOrNothingMatches()
        {
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login("1111"))
                {
                    frmMain main = Start("1001");
                    // Three digits are rejected with a prompt, and 0000 matches no parked car.
                    Search(main, "345");
                    Search(main, "0000");

                    Assert.Equal(new[] { "차량번호 중 숫자 4자리를 입력하여 검색하세요.", "조회 결과가 없습니다." }, driver.Messages);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void DiscountAndSeason_AskForASelectedCarFirst()
        {
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login("1111"))
                {
                    frmMain main = Start("1001");
                    Search(main, "3456");
                    // A search alone selects no row, so both buttons only ask for a selection.
                    Call(main, "button_Discount_Click", null, EventArgs.Empty);
                    Call(main, "button_Season_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { "할인을 요청할 차량번호를 선택한 후 요청하세요.", "기간권을 등록하기 위한 차량번호를 선택한 후 요청하세요." }, driver.Messages);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void Discount_GrantsTheChosenKindToTheSelectedCar()
        {
            RunUi(() =>
            {
                // The discount dialog's step picks the second kind in its list and requests it,
                // and the success message names that kind.
                Driver driver = new Driver().Login("2222").On<frmDiscount>(f =>
                {
                    Field<ListBox>(f, "listBox_Discount").SelectedIndex = 1;
                    Call(f, "button_Request_Click", null, EventArgs.Empty);
                });
                using (driver)
                {
                    frmMain main = Start("1002");
                    Search(main, "7890");
                    CarList(main).Items[0].Selected = true;
                    Call(main, "button_Discount_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { "'56다7890' 차량에 대한 '2시간 무료' 할인 처리가 완료되었습니다." }, driver.Messages);
                    // A granted discount clears the car list.
                    Assert.Empty(CarList(main).Items);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void DiscountHistory_ListsTheCompanysDiscountsOfTheDays()
        {
            // Two discounts are added on the server before the UI starts, one for company 1002 and
            // one for 1001, so the history of 1002 must show only its own.
            new RemoteParking().RequestDiscount("98", "1", "2026-12-13T10:05:00", "56다7890", "11", "30분 무료", "1002", "한빛상사");
            new RemoteParking().RequestDiscount("97", "1", "2026-12-13T08:10:00", "12가3456", "01", "1시간 무료", "1001", "관리사무소");
            List<string> rows = new List<string>();
            RunUi(() =>
            {
                Driver driver = new Driver().Login("2222").On<frmDiscountList>(f =>
                {
                    // Rows are read inside the step while the history dialog is open; cells 1 and
                    // 3 hold the car number and the discount name.
                    Call(f, "button_Search_Click", null, EventArgs.Empty);
                    foreach (DataGridViewRow row in Field<DataGridView>(f, "dataGridView_List").Rows)
                        rows.Add(row.Cells[1].Value + " " + row.Cells[3].Value);
                });
                using (driver)
                {
                    frmMain main = Start("1002");
                    Call(main, "할인내역조회ToolStripMenuItem_Click", null, EventArgs.Empty);
                    main.Dispose();
                }
            });
            // Checked after RunUi has joined the UI thread, so the list is complete.
            Assert.Equal(new[] { "56다7890 30분 무료" }, rows);
        }

        [Fact]
        public void Season_RegistersANewOneThenExtendsTheOneFound()
        {
            // The start date stays at its default of today. The first dialog sets the end 29 days
            // later, and the second dialog moves it 30 days further.
            DateTime end = DateTime.Today.AddDays(29);
            RunUi(() =>
            {
                Driver driver = new Driver().Login("1111").On<frmRegistSeason>(f =>
                {
                    Field<TextBox>(f, "textBox_Name").Text = "이영희";
                    Field<TextBox>(f, "textBox_Phone").Text = "010-2222-3333";
                    Field<DateTimePicker>(f, "dateTimePicker_End").Value = end;
                    Call(f, "button_Regist_Click", null, EventArgs.Empty);
                }).On<frmRegistSeason>(f =>
                {
                    // The second dialog opens with the end date saved by the first registration,
                    // which shows the pass was found and is now being extended.
                    Assert.Equal(end, Field<DateTimePicker>(f, "dateTimePicker_End").Value.Date);
                    Field<DateTimePicker>(f, "dateTimePicker_End").Value = end.AddDays(30);
                    Call(f, "button_Regist_Click", null, EventArgs.Empty);
                });
                using (driver)
                {
                    frmMain main = Start("1001");
                    // The same car is searched, selected and sent to the season dialog twice: the
                    // first time it has no pass, the second time it has one.
                    for (int i = 0; i < 2; i++)
                    {
                        Search(main, "5678");
                        CarList(main).Items[0].Selected = true;
                        Call(main, "button_Season_Click", null, EventArgs.Empty);
                    }

                    string today = DateTime.Today.ToString("yyyy-MM-dd");
                    // Registration and extension report in the same wording, differing only in the
                    // end date.
                    Assert.Equal(new[]
                    {
                        string.Format("'90마5678' 차량에 대한 '{0}' ~ '{1}' 까지 기간권 등록이 완료되었습니다.", today, end.ToString("yyyy-MM-dd")),
                        string.Format("'90마5678' 차량에 대한 '{0}' ~ '{1}' 까지 기간권 등록이 완료되었습니다.", today, end.AddDays(30).ToString("yyyy-MM-dd")),
                    }, driver.Messages);
                    main.Dispose();
                }
            });
        }

        [Fact]
        public void SeasonHistory_ListsTheCompanysRegistrationsAndSavesThemAsXls()
        {
            // Two registrations for different companies. The memo's company part becomes the
            // registrant name plus a remote marker, so only the first registration belongs in
            // company 1001's history.
            new RemoteParking().RequestSeasonRegist("90마5678", "2", "1", "24", DateTime.Now, DateTime.Today, DateTime.Today.AddDays(9), "이영희", "010-2222-3333", "원격등록, 관리사무소");
            new RemoteParking().RequestSeasonRegist("78라1234", "3", "1", "12", DateTime.Now, DateTime.Today, DateTime.Today.AddDays(9), "박철수", "010-4444-5555", "원격등록, 한빛상사");
            string path = Path.Combine(Path.GetTempPath(), "기간권등록내역.xls");
            // This second file is held open with no sharing, so exporting to it fails and produces
            // the test's only message box.
            string locked = Path.Combine(Path.GetTempPath(), "기간권등록내역(열림).xls");
            RunUi(() =>
            {
                Driver driver = new Driver().Login("1111").On<frmRegistSeasonList>(f =>
                {
                    Call(f, "button_Search2_Click", null, EventArgs.Empty);
                    Call(f, "ExportExcel", "기간권등록내역", path, Field<DataGridView>(f, "dataGridView_List2"));
                    using (File.Open(locked, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                        Call(f, "ExportExcel", "기간권등록내역", locked, Field<DataGridView>(f, "dataGridView_List2"));
                });
                using (driver)
                {
                    frmMain main = Start("1001");
                    Call(main, "기간권등록내역조회ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The first export succeeds silently, so the single message is the error from
                    // the locked file.
                    Assert.StartsWith("엑셀 저장 중 오류가 발생했습니다.", Assert.Single(driver.Messages));
                    main.Dispose();
                }
            });

            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Joins the first six cells of a row with a vertical bar.
                Func<int, string> line = r => string.Join("|", Enumerable.Range(0, 6).Select(c => sheet.GetRow(r).GetCell(c).ToString()));
                Assert.Equal("등록업체|등록일시|차량번호|시작일시|종료일시|기간(일)", line(0));
                // Columns 0, 2 and 5 of the first data row hold the registrant, the car number and
                // the days: a pass from today through today plus 9 days counts as 10.
                Assert.Equal("관리사무소(원격)|90마5678|10", string.Join("|", line(1).Split('|').Where((v, i) => i == 0 || i == 2 || i == 5)));
                // The start date is exported as text formatted to the second, and a pass starting
                // today shows midnight.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), sheet.GetRow(1).GetCell(3).StringCellValue);
                // The row after the single data row exists, but its car number cell is empty.
                Assert.Equal("", sheet.GetRow(2).GetCell(2).ToString());
            }
        }

        [Fact]
        public void PasswordChange_NeedsTheRightOldPassword()
        {
            RunUi(() =>
            {
                // The first step gives a wrong old password and is refused. The dialog stays open,
                // so the second step retries with the right one and keeps the new password typed
                // earlier.
                Driver driver = new Driver().Login("1111").On<frmChangePassword>(f =>
                {
                    Field<TextBox>(f, "textBox_OldPassword").Text = "9999";
                    Field<TextBox>(f, "textBox_NewPassword").Text = "5555";
                    Call(f, "button_Change_Click", null, EventArgs.Empty);
                }).On<frmChangePassword>(f =>
                {
                    Field<TextBox>(f, "textBox_OldPassword").Text = "1111";
                    Call(f, "button_Change_Click", null, EventArgs.Empty);
                });
                using (driver)
                {
                    frmMain main = Start("1001");
                    Call(main, "비밀번호관리ToolStripMenuItem_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { "서버 메시지 : 비밀번호 변경이 실패했습니다.", "서버 메시지 : 비밀번호 변경이 완료되었습니다." }, driver.Messages);
                    main.Dispose();
                }
            });
            // Checked on the server directly after the UI thread has ended: the new password now
            // logs in.
            Assert.NotNull(new RemoteParking().RequestLoginInfo("1001", "5555"));
        }

        [Fact]
        public void Log_WritesDatedFilesThatFileCheckDeletesAfterTenDays()
        {
            // Log files sit in a Log folder under the startup path, one per day, named by date.
            string logPath = Path.Combine(Application.StartupPath, "Log");
            string old = Path.Combine(logPath, "20000101.log");
            Directory.CreateDirectory(logPath);
            File.WriteAllText(old, "");
            // This file is dated 11 days back, past the 10-day limit, so the file check tick
            // removes it.
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-11));
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login("1111"))
                {
                    frmMain main = Start("1001");
                    Call(main, "timer_FileCheck_Tick", null, EventArgs.Empty);
                    main.Dispose();
                }
            });

            Assert.False(File.Exists(old));
            // Opened with ReadWrite sharing so that reading does not conflict with a writer that
            // still has the file open.
            using (FileStream stream = new FileStream(Path.Combine(logPath, DateTime.Now.ToString("yyyyMMdd") + ".log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                string text = new StreamReader(stream).ReadToEnd();
                Assert.Contains("프로그램 시작", text);
                // Company 1001 receives two discount kinds at login, and the log records the
                // count.
                Assert.Contains("할인가능 리스트 수신 : 2 종류 할인 가능", text);
            }
        }

        [Fact]
        public void Exit_ClosingTheMainWindowStopsTheTimerAndEnds()
        {
            RunUi(() =>
            {
                using (Driver driver = new Driver().Login("1111"))
                {
                    frmMain main = Start("1001");
                    // Close on a shown, non-modal form also disposes it, which IsDisposed checks.
                    main.Close();

                    Assert.False(Field<Timer>(main, "timer_Connection").Enabled);
                    Assert.True(main.IsDisposed);
                }
            });
        }
    }
}
