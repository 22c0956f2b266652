/*
 * Starts the application by applying an optional culture from the first command-line argument to
 * the UI and the string resources, then logging version details. It refuses to start unless the
 * Windows service displayed as "Server" is running. Only then does it run the FormWizard message
 * loop, logging any exception that escapes it. getWinVersion and isRunning are helpers, each used
 * once during this start-up sequence.
 */
#region using

using System;
using System.Windows.Forms;

#endregion

namespace CreateFolder
{
    static class Program
    {
        private static readonly log4net.ILog LOG =
          log4net.LogManager.GetLogger(
              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// コマンドから引数を取得し設定する
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static void Main(string[] args)
        {
            // コマンドから引数を取得しストリングスリソースへリソースifile名を埋め込む
            if (args.Length != 0)
            {
                // A culture name that CultureInfo rejects throws on the first assignment, so
                // neither culture changes. The error is logged and start-up continues.
                try
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(args[0]);
                    Application.CurrentCulture = new System.Globalization.CultureInfo(args[0]);
                }
                catch (Exception e)
                {
                    LOG.ErrorFormat("Unkown Culture:{0}\n{1}", args[0], e.ToString());
                }
            }
            // Runs whether or not args were given, so resource strings follow the argument culture
            // when it was accepted and the default culture otherwise.
            Properties.Resources.Culture = Application.CurrentCulture;

            // Both calls must come before the first window is created in Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DateTime expirationDate = new DateTime(2018, 12, 31, 23, 59, 59);
            DateTime checkFirstDate = new DateTime(2019, 1, 1, 00, 00, 00);

            string winVer = getWinVersion();

            string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();


            LOG.InfoFormat("Culture: [{0}]",
                System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            // The firstDay field logs the string returned by CryptFolder.EncryptString for the two
            // dates' short-date text, which is formatted in the current culture.
            LOG.InfoFormat("{0}：########### Program Start. Program Version = {1} / OS Version = {2} / firstDay ={3}",
                System.Reflection.MethodBase.GetCurrentMethod().Name, ver, winVer,
                CryptFolder.EncryptString(checkFirstDate.ToShortDateString(), expirationDate.ToShortDateString()));


            // 【12.?.?】：Serverサービスの起動確認

            string serviceName = "Server";
            // The check compares display names, so this looks for the service whose DisplayName is
            // exactly "Server". If it is not running, the user is told and Main returns without
            // showing the wizard.
            if (isRunning(serviceName) == false)
            {

                MessageBox.Show(string.Format("{0}[ {1} ]{2}{3}",
                    Properties.Resources.WINDOWS_SERVICE_DOWN_01, serviceName,
                    Properties.Resources.WINDOWS_SERVICE_DOWN_02, Properties.Resources.WINDOWS_SERVICE_DOWN_03),
                    Properties.Resources.WINDOWS_SERVICE_DOWN_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // 12.2. Visual Studioが生成したコードの初期化処理FormSWizardクラスを実行する
            try
            {
                // An exception escaping the form is logged at Info level and then Main returns,
                // instead of the exception propagating out of Main.
                Application.Run(new FormWizard());
            }
            catch (Exception ex)
            {
                LOG.InfoFormat("{0}：########### Program End.\n{1}",
                    System.Reflection.MethodBase.GetCurrentMethod().Name, ex.ToString());
            }

        }

        /// <summary>
        /// Writes the OS version details to the console and returns only major and minor, e.g.
        /// version 6.1.7601 gives "6.1".
        /// </summary>
        private static string getWinVersion()
        {
            System.OperatingSystem v = System.Environment.OSVersion;
            Console.WriteLine(v.ToString());
            Console.WriteLine(v.VersionString);
            Console.WriteLine(v.Version.ToString());
            Console.WriteLine(v.Platform);
            Console.WriteLine(v.Version.Major);
            Console.WriteLine(v.Version.Minor);
            Console.WriteLine(v.Version.Build);
            Console.WriteLine(v.Version.Revision);
            Console.WriteLine(v.ServicePack);
            Console.WriteLine(v.Version.MajorRevision);
            Console.WriteLine(v.Version.MinorRevision);

            return v.Version.Major + "." + v.Version.Minor;
        }

        ///   <summary>  
        ///    ステータスがRunningかどうか確認する  
        ///    </summary>  
        ///    <param name="serviceName">サービス名</param>  
        ///    <returns></returns>  
        private static bool isRunning(string serviceName)
        {
            LOG.DebugFormat("{0}： START - - - - - - - - - - - - - - - - - - - - - - - - - - ",
                System.Reflection.MethodBase.GetCurrentMethod().Name);
            Boolean ret = true;

            //ローカルマシン上のサービスを(停止なども含めて)すべて取得する
            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();
            // i is the 1-based position of each service in the enumeration, used only in the log
            // lines.
            int i = 0;

            //取得したサービスから順次処理を行う
            foreach (System.ServiceProcess.ServiceController sc in services)
            {
                i++;

                //名称が一致するサービスがないかチェックする
                if (sc.DisplayName.Equals(serviceName))
                {
                    Console.WriteLine(String.Format("[{0}]: \"DisplayName = {1}\" \"ServiceName = {2}\" \"ServiceType = {3}\" \"Status = {4}\"", i, sc.DisplayName, sc.ServiceName, sc.ServiceType, sc.Status));
                    LOG.DebugFormat("{0}： [{1}]: \"DisplayName = {2}\" \"ServiceName = {3}\" \"ServiceType = {4}\" \"Status = {5}\"",
                        System.Reflection.MethodBase.GetCurrentMethod().Name, i, sc.DisplayName, sc.ServiceName, sc.ServiceType, sc.Status);

                    // Comparing the status text with "Running" matches
                    // ServiceControllerStatus.Running, and any other status, e.g. Stopped or
                    // StartPending, yields false. If several services share the display name, the
                    // last one checked decides.
                    if (sc.Status.ToString().Equals("Running"))
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }
                // Each controller is disposed after its check, whether it matched or not.
                sc.Dispose();
            }
            LOG.DebugFormat("{0}： END - - - - - - - - - - - - - - - - - - - - - - - - - - ",
                System.Reflection.MethodBase.GetCurrentMethod().Name);
            return ret;
        }

    }
}
