/*
 * Runs a single copy of the application: it loads log4net settings from log4net.config beside the
 * executable, starts the log cleaner thread and takes a named mutex so only the first copy opens
 * forms. That copy shows the sign-in dialog, then loads configuration and shows the main form only
 * if a user work value was set; a later copy shows an error and exits.
 */
using WelvoLor.UIofUser;
using System;
using System.IO;
using log4net.Config;
using LogProc;
using System.Windows.Forms;
using System.Threading;
using WelvoLor.Tools;
using NanoradarLib;
namespace WelvoLor
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The log settings and the old-log cleaner, for the whole run.
            XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));
            LogRemove logRemove = new LogRemove();
            logRemove.ThreadStart();

            bool isFirstCopy = false;
            // The named mutex is held for the whole using block, so a second copy started
            // meanwhile sees isFirstCopy false and exits.
            using (Mutex mutex = new Mutex(true, Application.ProductName, out isFirstCopy))
            {
                if (isFirstCopy)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    SignForm sign = new SignForm();
                    sign.ShowDialog();
                    // Both dialogs are modal, so this check runs only after sign-in closes, and
                    // the sign-in form is disposed only after the main form closes.
                    if (!string.IsNullOrEmpty(UserInfo.GetInstance().UserWork_Info))
                    {
                        //读取参数配置
                        ConfigImpl.loadConfig();

                        MainForm main = new MainForm();
                        main.ShowDialog();
                    }
                    sign.Dispose();
                }
                else
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error1"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Thread.Sleep(1000);
                    // Environment.Exit ends the process here, so the ThreadStop after the using
                    // block is reached only by the first copy.
                    Environment.Exit(1);
                }
            }
            logRemove.ThreadStop();
        }
    }
}
