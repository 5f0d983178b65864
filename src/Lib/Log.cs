/*
 * Appends timestamped lines to a per-day UTF-8 file in a Log folder beside the executable.
 * WriteLog relies on the folder path that StartLog sets, opens its writer lazily on first use, and
 * StopLog closes it. One lock guards the shared path, file name and writer, so calls from
 * different threads write whole lines in turn.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RemoteDiscountLib.Lib
{
    /// <summary>
    /// 프로그램 폴더의 Log 폴더에 날짜별 파일(yyyyMMdd.log)로 로그를 남깁니다.
    /// </summary>
    public static class Log
    {
        private static readonly object _Lock = new object();
        private static string _LogPath;
        private static string _FileName;
        private static StreamWriter _Writer;

        public static void StartLog()
        {
            lock (_Lock)
            {
                _LogPath = Path.Combine(Application.StartupPath, "Log");
                Directory.CreateDirectory(_LogPath);
            }
        }

        public static void WriteLog(string msg)
        {
            lock (_Lock)
            {
                string filename = Path.Combine(_LogPath, DateTime.Now.ToString("yyyyMMdd") + ".log");
                // A date change rolls the file: a write just after midnight builds a new yyyyMMdd
                // name, so the old writer is closed and the next day's file is opened for
                // appending.
                if (_Writer == null || filename != _FileName)
                {
                    if (_Writer != null)
                        _Writer.Close();
                    _Writer = new StreamWriter(filename, true, Encoding.UTF8);
                    _Writer.AutoFlush = true;
                    _FileName = filename;
                }
                _Writer.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg);
            }
        }

        public static void StopLog()
        {
            lock (_Lock)
            {
                if (_Writer != null)
                    _Writer.Close();
                _Writer = null;
            }
        }
    }
}
