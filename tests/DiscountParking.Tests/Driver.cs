/*
 * A test helper that stands in for the user on modal windows while UI code runs on a test thread.
 * Two WinForms timers poll every 50 ms for the newest visible modal form the driver has not closed
 * yet. One timer records and closes message boxes. The other timer applies the queued steps in
 * order to other dialogs, and once the queue is empty it closes them. Steps are queued with On or
 * Login before the code that opens the dialogs runs, and the first exception from handling a form
 * is rethrown by Dispose. Field and Call reach private members by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace DiscountParking.Tests
{
    /// <summary>
    /// 사람 대신 모달 창을 다룹니다: 메시지박스는 내용을 모으고 닫으며, 다른 모달 창에는 준비된 동작을
    /// 차례로 하고, 남은 동작이 없으면 사용자가 닫듯이 닫습니다.
    /// </summary>
    internal class Driver : IDisposable
    {
        /// <summary>
        /// The private message box form type, found by reflection; Handle compares the top form's
        /// type with it to tell message boxes from other dialogs.
        /// </summary>
        private static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

        public readonly List<string> Messages = new List<string>();
        private readonly Queue<Action<Form>> _Steps = new Queue<Action<Form>>();
        /// <summary>
        /// Forms this driver has closed are ignored when looking for the top dialog, so each one is
        /// closed at most once.
        /// </summary>
        private readonly HashSet<Form> _Closed = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer _MessageTimer = new System.Windows.Forms.Timer();
        private readonly System.Windows.Forms.Timer _StepTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Only the first exception is kept; later ones are dropped.
        /// </summary>
        private Exception _Error;

        // Mono 의 Timer 는 자기 Tick 안에서 다시 울리지 않으므로, 동작 중에 뜬 메시지박스는 다른 타이머가 닫습니다.
        public Driver()
        {
            _MessageTimer.Interval = _StepTimer.Interval = 50;
            _MessageTimer.Tick += (s, e) => Handle(true);
            _StepTimer.Tick += (s, e) => Handle(false);
            _MessageTimer.Start();
            _StepTimer.Start();
        }

        /// <summary>
        /// The step runs on the next non-message-box dialog; if that dialog is of another type, the
        /// cast throws inside Handle and the error comes out of Dispose. Returns this so calls
        /// chain.
        /// </summary>
        public Driver On<T>(Action<T> step) where T : Form
        {
            _Steps.Enqueue(form => step((T)form));
            return this;
        }

        public Driver Login(string password)
        {
            // Types the password and calls the login button handler directly instead of clicking.
            return On<DiscountParking.Popup.frmLogin>(f =>
            {
                Field<TextBox>(f, "textBox_Password").Text = password;
                Call(f, "button_Login_Click", null, EventArgs.Empty);
            });
        }

        private void Handle(bool messageBox)
        {
            // OpenForms keeps forms in the order they were opened, so the last matching one is the
            // newest modal dialog, such as one opened from inside a step.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !_Closed.Contains(f));
            // Each timer handles only its own kind of form and returns at once for the other kind.
            if (top == null || (top.GetType() == MessageBoxForm) != messageBox)
                return;

            try
            {
                if (messageBox)
                    Messages.Add((string)Field<object>(top, "msgbox_text"));
                // A message box is always closed. Another dialog gets the next queued step, or is
                // closed as a user would close it when no steps remain.
                if (messageBox || _Steps.Count == 0)
                {
                    _Closed.Add(top);
                    top.Close();
                }
                else
                    _Steps.Dequeue()(top);
            }
            catch (Exception ex)
            {
                _Error = _Error ?? ex;
            }
        }

        public void Dispose()
        {
            // The timers are stopped before any stored error is rethrown; ExceptionDispatchInfo
            // keeps the error's original stack trace.
            _MessageTimer.Dispose();
            _StepTimer.Dispose();
            if (_Error != null)
                ExceptionDispatchInfo.Capture(_Error).Throw();
        }

        public static T Field<T>(object target, string name)
        {
            // Searches instance fields only, public or not; a wrong name gives a null FieldInfo
            // and so a NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the invoked method's own exception so that tests see its real type; the
                // throw after it is never reached, because Throw does not return.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// 화면 작업을 새 STA 스레드에서 실행합니다. (테스트마다 메시지 큐가 새로 시작됩니다)
        /// </summary>
        public static void RunUi(Action body)
        {
            Exception error = null;
            // WinForms controls need an STA thread. The caller blocks in Join until the body ends,
            // and then rethrows any exception the body raised.
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
