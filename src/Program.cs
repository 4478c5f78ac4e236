/*
 * Starts the application only when the process runs with administrator rights: it shows a splash
 * for about two seconds, disposes it, and runs the language-selection form. Otherwise it
 * relaunches its own executable through the shell with elevation and exits.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Security.Principal;
using System.Reflection;

namespace SyveTro
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                    //处理欢迎界面
                    SplashScreen.ShowSplashScreen();
                    // Blocks this thread for 2000 ms while the splash stays up.
                    System.Threading.Thread.Sleep(2000);
                    if (SplashScreen.Instance != null)
                    {
                        // Invoke runs the disposal on the thread that owns the splash's handle,
                        // and clearing Instance keeps later checks from reaching a disposed form.
                        SplashScreen.Instance.Invoke((MethodInvoker)delegate { SplashScreen.Instance.Dispose(); SplashScreen.Instance = null; });
                    }


                    Application.Run(new Lan_Select());
            }
            else
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                // The runas verb is honoured only when launching through the shell, so this must
                // be true.
                processStartInfo.UseShellExecute = true;//使用操作系统外壳程序启动该进程
                processStartInfo.WorkingDirectory = Environment.CurrentDirectory;
                processStartInfo.FileName = Application.ExecutablePath;
                //获得管理员权限 
                processStartInfo.Verb = "runas";
                try
                {
                    Process.Start(processStartInfo);
                }
                catch
                {
                    // If starting fails, for example when elevation is declined, Main just returns
                    // and nothing runs.
                    return;
                }

                Application.Exit();


            }
                    
        
        
        }
    }
}
