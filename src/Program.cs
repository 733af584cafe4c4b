/*
 * Starts the application by first writing per-user registry entries that link the .xpll extension,
 * its icon and its open and edit commands to this executable, then setting up the UI and launching
 * the main Pull form. IsNotAssociated decides which writer runs. Associate runs when Explorer has
 * no per-extension key yet and also sets the UserChoice program id. ChangeAssociate runs otherwise
 * and rewrites the same entries without touching UserChoice. Both writers finish by notifying the
 * shell, and the process exits before any form opens when the ini file is missing.
 */
using Microsoft.Win32;
using PullPlanner.Controllers;
using System;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.UserSkins;

namespace PullPlanner
{
    public static class Program
    {
        //Tell Windows that file associations have changed 
        [DllImport("Shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void SHChangeNotify(uint wEventId, uint UFlags, IntPtr dwItem1, IntPtr dwItem2);

        [STAThread]
        public static void Main(string[] args)
            {
            if (IsNotAssociated())
                {
                Associate();
                }
            else
                {
                ChangeAssociate();
                }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only the UI culture is set, from the name Util.GetCulture returns, and an invalid
            // name makes the CultureInfo constructor throw. Without the ini file the process ends
            // here with exit code 0.
            if (Util.IniFileExsists())
                {
                CultureInfo ci = new CultureInfo(Util.GetCulture());
                Thread.CurrentThread.CurrentUICulture = ci;
                }
            else
                {
                Environment.Exit(0);
                }
            // This applies to later ServicePointManager-based connections in the process, so it
            // has to be set before any request is made.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // The extra skins are registered before the first form is created so that form can use
            // them.
            BonusSkins.Register();
            // A file opened from Explorer arrives as args[0] through the quoted "%1" in the
            // registered commands, and any further arguments are ignored.
            if (args.Length == 0)
                Application.Run(new PullPlanner.View.Pull());
            else
                Application.Run(new PullPlanner.View.Pull(args[0]));
            }

        public static bool IsNotAssociated()
            {
            // Besides checking, this creates the .xpll class key and rewrites its DefaultIcon on
            // every start.
            RegistryKey keyClass = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + ".xpll");
            RegistryKey keyDefIcon = keyClass.CreateSubKey("DefaultIcon");
            keyDefIcon.SetValue("", Application.StartupPath + "\\pp40new.ico");

            RegistryKey keyCheck = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + ".xpll", false);
            // OpenSubKey returns null when the key is absent, and that case counts as not
            // associated.
            return (keyCheck == null);
            }
        public static void Associate()
            {
            RegistryKey keyClass = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + ".xpll");
            RegistryKey keyApp = Registry.CurrentUser.CreateSubKey(@"Software\Classes\Applications\" + "pullplanner.exe");
            RegistryKey keyCheck = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + ".xpll");

            keyClass.CreateSubKey("DefaultIcon").SetValue("", Application.StartupPath + "\\pp40new.ico");
            keyClass.CreateSubKey("PerceivedType").SetValue(" ", "pullplanner");
            // Both the executable path and the file placeholder are quoted, so paths that contain
            // spaces stay one argument each.
            keyApp.CreateSubKey(@"shell\open\command").SetValue("", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"");
            keyApp.CreateSubKey(@"shell\edit\command").SetValue("", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"");
            keyApp.CreateSubKey("DefaultIcon").SetValue("", Application.StartupPath + "\\pp40new.ico");
            // Of the two writers, only Associate sets this UserChoice Progid, which points at the
            // Applications entry.
            keyCheck.CreateSubKey("UserChoice").SetValue("Progid", "Applications\\pullplanner.exe");

            SHChangeNotify(0x08000000, 0, IntPtr.Zero, IntPtr.Zero);

            }

        public static void ChangeAssociate()
            {
            RegistryKey keyClass = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + ".xpll");
            RegistryKey keyApp = Registry.CurrentUser.CreateSubKey(@"Software\Classes\Applications\" + "pullplanner.exe");
            RegistryKey keyCheck = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + ".xpll");

            keyClass.CreateSubKey("DefaultIcon").SetValue("", Application.StartupPath + "\\pp40new.ico");
            keyClass.CreateSubKey("PerceivedType").SetValue(" ", "pullplanner");
            keyApp.CreateSubKey(@"shell\open\command").SetValue("", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"");
            keyApp.CreateSubKey(@"shell\edit\command").SetValue("", "\"" + System.Windows.Forms.Application.ExecutablePath + "\" \"%1\"");
            keyApp.CreateSubKey("DefaultIcon").SetValue("", Application.StartupPath + "\\pp40new.ico");

            SHChangeNotify(0x08000000, 0, IntPtr.Zero, IntPtr.Zero);
            }
        }
    }
