/*
 * Starts a worker thread that checks the registry through Vsin.Version and seeds the "version"
 * value when it reads as empty. It then reads the TARGET entry named Bugu from Info.xml beside the
 * executable and launches Bugu_L.exe with four space-separated arguments: the develop version, a
 * build mode, and that entry's Number and Date. Any exception ends in an error message box.
 * KillProcess separately terminates every process with a given name.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Xml;
using Start.Properties;
namespace Start
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {

            // A new thread is a foreground thread by default, so the process stays alive after
            // Main returns until this work finishes.
            Thread t = new Thread(() =>
            {
                try
                {
                    if (Vsin.Version.StartRegistry() == true)
                    {
                        if (Vsin.Version.GetRegistry("version") == "")
                        {
                            Vsin.Version.SetRegistry("version", Vsin.Version.VersionDevelop);
                        }

                        XmlDocument Xml = new XmlDocument();
                        Xml.Load(Application.StartupPath + "\\Info.xml");
                        XmlNode Node = Xml.SelectSingleNode(string.Format("//TARGET[@Name='{0}']", "Bugu"));
                        // With no matching TARGET, Node and Ele are null and the GetAttribute
                        // calls below throw; the catch then reports the error.
                        XmlElement Ele = (XmlElement)Node;

                        string strMode = "Debug";
                        // Release is chosen only for exactly one argument equal to "--release";
                        // for example, {"--release", "x"} stays Debug.
                        if (Args.Length == 1)
                        {
                            if (Args[0] == "--release")
                            {
                                strMode = "Release";
                            }
                        }
                        Process.Start(Application.StartupPath + "\\Bugu_L.exe", string.Format("{0} {1} {2} {3}",
                            Vsin.Version.VersionDevelop,
                            strMode,
                            Ele.GetAttribute("Number"),
                            Ele.GetAttribute("Date")));
                    }
                    else
                    {
                        MessageBox.Show("AAAH！程序启动时发生了一个错误。请不要移动程序所在位置。", "注册表启动失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception err)
                {
                    MessageBox.Show("很抱歉，程序启动异常：" + err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
            t.Start();
        }
        public static void KillProcess(string processName)//杀死指定进程
        {

            Process[] myproc = Process.GetProcesses();

            foreach (Process item in myproc)
            {
                // ProcessName omits the ".exe" extension, so a name such as "Bugu_L" matches, but
                // "Bugu_L.exe" would not.
                if (item.ProcessName == processName)
                {
                    item.Kill();
                }
            }

        }
    }
}
