using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Threading;
namespace AutoRunBgPHP
{
    class Program
    {
        static void Main(string[] args)
        {
            /////ปิดการทำงานของ PHP ก่อนสิ่งใดๆทั้งปวง
            Process[] processes = Process.GetProcessesByName("php");
            foreach (Process p in processes)
            {
                p.Kill();
            }
            List<string> AppNameList = new List<string>();
            List<string> PathNameList = new List<string>();
            AppNameList.Add(@"C:\php\php.exe");
            AppNameList.Add(@"C:\php\php.exe");
            PathNameList.Add(@"C:\inetpub\wwwroot\RaldaVanGit\websocket\bin\msmq-server.php");
            PathNameList.Add(@"C:\inetpub\wwwroot\RaldaVanGit\BackgroundProcess\index.php");
            for (int i = 0; i < PathNameList.Count; i++)
            {
                if (File.Exists(AppNameList[i]))
                {
                    CHKxApp(AppNameList[i], PathNameList[i]);
                    Thread.Sleep(1000); // 1 Sec.
                }
            }
            System.Environment.Exit(1);
        }
        private static void CHKxApp(string ptAppName, string ptPathName)
        {
            Process prog = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.CreateNoWindow = true;
            info.UseShellExecute = true;
            info.FileName = ptAppName;
            info.Arguments = ptPathName;
            prog.StartInfo = info;
            prog.Start();
        }
    }
}
