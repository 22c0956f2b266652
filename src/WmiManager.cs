/*
 * Finds the logged-on user name through a WMI query on Win32_ComputerSystem. When no row carries a
 * UserName, it falls back to the domain and user name of the running process. WMIGetter runs any
 * WQL query string and hands the resulting collection to its caller.
 */
using System;
using System.Management;

namespace CreateFolder
{
    public class WmiManager
    {
        static private readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static string GetUserName()
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);

            foreach (ManagementObject computerSystem in WMIGetter("SELECT * FROM Win32_ComputerSystem"))
            {
                Object myUserName = computerSystem["UserName"];
                if (myUserName != null)
                {
                    Console.WriteLine("Current Logon User : {0}", myUserName);
                    LOG.DebugFormat("Current Logon User : {0}", myUserName);
                    LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    return myUserName.ToString();
                }
            }
            Console.WriteLine("Can't get current logon user.");
            LOG.DebugFormat("Can't get current logon user.");
            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);
            return System.Environment.UserDomainName + @"\" + System.Environment.UserName;
        }

        public static ManagementObjectCollection WMIGetter(string query)
        {
            LOG.DebugFormat("{0}：start", System.Reflection.MethodBase.GetCurrentMethod().Name);
            Console.WriteLine("Query : {0}", query);
            LOG.DebugFormat("Query : {0}", query);
            ManagementObjectCollection wmiResult;
            ObjectQuery myQuery;
            ManagementObjectSearcher search;
            myQuery = new ObjectQuery();
            // A searcher with no scope queries the local machine's default namespace, root\cimv2,
            // so the classes named in query must exist there.
            search = new ManagementObjectSearcher();

            myQuery.QueryString = query;
            search.Query = myQuery;
            // Get runs the query and returns the collection before the searcher is disposed, and
            // the caller then holds the returned collection.
            wmiResult = search.Get();
            search.Dispose();

            LOG.DebugFormat("{0}：end", System.Reflection.MethodBase.GetCurrentMethod().Name);

            return wmiResult;
        }
    }
}
