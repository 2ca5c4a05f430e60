/*
 * A background loop deletes files directly inside the Log folder of the working directory once
 * they are more than 30 whole days old, or all of them when the working drive has under a gigabyte
 * free. ThreadStart launches the loop, and ThreadStop clears the shared running flag and waits for
 * the loop to exit. Errors are logged and the loop keeps running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace LogProc
{
    public class LogRemove
    {
        private Thread thread;
        private bool threadRunning = false;

        public bool ThreadStart()
        {
            try
            {
                threadRunning = true;
                thread = new Thread(ThreadRun);
                thread.IsBackground = true;
                thread.Start();
                thread.Name = "日志删除线程";
                Log.Debug(thread.Name + "_已开启");
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
        }

        public bool ThreadStop()
        {
            try
            {
                if (thread != null)
                {
                    threadRunning = false;
                    // Join waits for the current pass, including its one-second sleep, so stopping
                    // can take over a second.
                    thread.Join();
                    Log.Debug(thread.Name + "_已停止");
                    thread = null;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
        }

        private void ThreadRun()
        {
            while (threadRunning)
                try
                {
                    Thread.Sleep(1000);
                    DirectoryInfo theFolder = new DirectoryInfo("Log");
                    FileInfo[] files = theFolder.GetFiles("*.*", SearchOption.TopDirectoryOnly);
                    foreach (FileInfo file in files)
                    {
                        // TimeSpan.Days truncates, so a file 30.9 days old gives 30 and is kept;
                        // deletion needs 31 full days.
                        int ageDays = (DateTime.Now - file.CreationTime).Days;
                        // Free space is queried once per file; integer gigabytes make anything
                        // under 1 GB read as 0, which deletes every file. A failed query returns
                        // -1 and leaves the files to the age test.
                        if (ageDays > 30 || DriveLoad() == 0)
                        {
                            try
                            {
                                file.Delete();
                                Log.Debug(file.Name + "删除成功");
                            }
                            catch (Exception ex)
                            {
                                // A failed delete is logged, and the remaining files are still
                                // tried.
                                Log.Error(ex.ToString());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catching inside the while keeps the loop alive when the folder is missing or
                    // unreadable, so it retries after the next sleep.
                    Log.Error(ex.ToString());
                }
        }
        /// <summary>
        /// 获取剩余空间
        /// </summary>
        public static long DriveLoad()
        {
            try
            {
                // Remove(1) keeps only the first character, so a working directory of D:\app
                // yields drive D.
                DriveInfo driveInfo = new DriveInfo(Environment.CurrentDirectory.Remove(1));
                // Integer division to whole gigabytes: 5,368,709,120 bytes gives 5, and
                // 1,073,741,823 bytes gives 0.
                return driveInfo.AvailableFreeSpace / 1024 / 1024 / 1024;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return -1;
            }
        }
    }
}
