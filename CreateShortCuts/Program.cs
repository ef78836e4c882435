/*
 * Adds or removes one application's shortcuts on the desktop, in the Quick Launch folder, on the
 * taskbar and in a fixed Start menu folder shared by all users. Main picks the action from the
 * first argument and the argument count, and any other input does nothing. Install rebuilds the
 * desktop and Start menu shortcuts, adds an uninstall shortcut, and pins or unpins the target by
 * its taskbar flag. Uninstall deletes the desktop and Quick Launch shortcuts, unpins, and removes
 * the whole Start menu folder. The shortcut, delete and pin helpers swallow their exceptions, so
 * those failures are never reported.
 */
using System;
using System.IO;
using System.Threading;
using IWshRuntimeLibrary;

namespace CreateShortCuts
{
    class Program
    {
        /// <summary>
        /// Start menu folder used by both install and uninstall; it is set once in the static
        /// constructor, before Main runs.
        /// </summary>
        private static readonly string StartMenuDirectory;

        static Program()
        {
            // Built from the common Start menu path, not the current user's, plus a fixed
            // subfolder path.
            StartMenuDirectory = string.Format(@"{0}\程序\示例软件\示例客户端",
                Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
        }

        /// <summary>
        /// Expected forms are "uninstall name appPath" (3 arguments) or "install name appPath
        /// uninstallPath desktopFlag taskbarFlag" (6 arguments).
        /// </summary>
        static void Main(string[] args)
        {
            if (args == null)
                return;

            if (args.Length == 3 && args[0] == "uninstall")
            {
                UninstallProcess(args);
            }
            else if (args.Length == 6 && args[0] == "install")
            {
                InstallProcess(args);
            }

        }

        private static void UninstallProcess(string[] args)
        {
            string appName = args[1];
            string appPath = args[2];

            string shortcutFilePath = string.Format(@"{0}\{1}.lnk",
                    Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), appName);

            DeleteFile(shortcutFilePath);
            // PinUnpinTaskBar returns early when appPath no longer exists, so unpinning only works
            // while the application file is still in place.
            PinUnpinTaskBar(appPath, false);

            shortcutFilePath = string.Format(@"{0}\Microsoft\Internet Explorer\Quick Launch\{1}.lnk",
                   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appName);
            DeleteFile(shortcutFilePath);

            // Recursive delete, so the app and uninstall shortcuts go with the folder, along with
            // anything else stored there.
            DeleteDirectory(StartMenuDirectory);
        }

        private static void InstallProcess(string[] args)
        {
            string appName = args[1];
            string appPath = args[2];
            string uninstallPath = args[3];
            // Only the exact string "1" turns a flag on; "true" or "yes" both give false.
            bool desktopBol = args[4] == "1";
            bool taskbarBol = args[5] == "1";

            string shortcutFilePath = string.Format(@"{0}\{1}.lnk",
                   Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), appName);
            // Deleting first means a false desktop flag removes an old shortcut, while a true flag
            // rebuilds it from scratch.
            DeleteFile(shortcutFilePath);
            if (desktopBol)
            {
                CreateShortcut(appPath, shortcutFilePath);
            }

            // The same call pins when the flag is on and unpins when it is off.
            PinUnpinTaskBar(appPath, taskbarBol);

            shortcutFilePath = string.Format(@"{0}\Microsoft\Internet Explorer\Quick Launch\{1}.lnk",
                  Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                  appName);

            // The Quick Launch shortcut follows the taskbar flag; an existing one is kept as is
            // rather than rebuilt.
            if (!taskbarBol)
            {
                DeleteFile(shortcutFilePath);
            }
            else if (!File.Exists(shortcutFilePath))
            {
                CreateShortcut(appPath, shortcutFilePath);
            }

            //Start menu
            if (!Directory.Exists(StartMenuDirectory))
            {
                // Not inside a try block, so a failure here ends the install before either Start
                // menu shortcut is made.
                Directory.CreateDirectory(StartMenuDirectory);
            }

            shortcutFilePath = string.Format(@"{0}\{1}.lnk", StartMenuDirectory, appName);
            DeleteFile(shortcutFilePath);
            CreateShortcut(appPath, shortcutFilePath);

            // The uninstall shortcut puts fixed text before appName and points at uninstallPath
            // instead of appPath.
            shortcutFilePath = string.Format(@"{0}\卸载{1}.lnk", StartMenuDirectory, appName);
            DeleteFile(shortcutFilePath);
            CreateShortcut(uninstallPath, shortcutFilePath);
        }

        /// <summary>
        /// create shortcut.
        /// </summary>
        /// <param name="targetFilePath">target file path.</param>
        /// <param name="shortcutFilePath">shortcut file path.</param>
        private static void CreateShortcut(string targetFilePath, string shortcutFilePath)
        {
            try
            {
                WshShell shell = new WshShell();
                // The returned shortcut object is only written to disk by Save below.
                IWshShortcut link = (IWshShortcut)shell.CreateShortcut(shortcutFilePath);

                link.TargetPath = targetFilePath;
                // The shortcut starts the target in the target's own folder.
                link.WorkingDirectory = Path.GetDirectoryName(targetFilePath);
                link.WindowStyle = 1; // WshNormalFocus
                link.Save();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Delete files
        /// </summary>
        /// <param name="filePath">the path of the files</param>
        private static void DeleteFile(string filePath)
        {
            // A missing file is skipped, so no retries or delays happen for it.
            if (File.Exists(filePath))
            {
                try
                {
                    // The loop tries up to 51 deletes: attempts counts from 0, and the loop exits
                    // only once it exceeds 50. Each success and each failure is followed by a 100 ms
                    // pause, so a short lock can pass before the next try.
                    int attempts = 0;
                    do
                    {
                        try
                        {
                            File.Delete(filePath);
                            Thread.Sleep(100);
                            break;
                        }
                        catch
                        {
                            attempts++;
                            Thread.Sleep(100);
                        }
                    } while (attempts <= 50);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Delete folder
        /// </summary>
        /// <param name="path">the path of the directory</param>
        private static void DeleteDirectory(string path, bool recursive = true)
        {
            DirectoryInfo directory = new DirectoryInfo(path);
            int attempts = 0;
            do
            {
                try
                {
                    if (directory.Exists)
                    {
                        // With the default recursive=true, the folder's contents are removed along
                        // with it.
                        directory.Delete(recursive);
                        Thread.Sleep(100);
                    }
                    // The loop also ends when the directory is already missing. Failures are
                    // retried, 100 ms apart, until attempts passes 50.
                    break;
                }
                catch
                {
                    attempts++;
                    Thread.Sleep(100);
                }
            } while (attempts <= 50);
        }

        private static void PinUnpinTaskBar(string filePath, bool pin)
        {
            // The shell lookup below needs an existing file, so a missing target is a silent
            // no-op.
            if (!File.Exists(filePath))
                return;
            try
            {
                // Late-bound COM through dynamic, so member names are resolved only at run time
                // and misses surface as exceptions caught below.
                dynamic shell = Activator.CreateInstance(Type.GetTypeFromProgID("Shell.Application"));
                string path = Path.GetDirectoryName(filePath);
                string file = Path.GetFileName(filePath);
                dynamic objFolder = shell.NameSpace(path);
                dynamic folderItem = objFolder.ParseName(file);
                dynamic verbs = folderItem.Verbs();

                // Every verb of the file item is checked. Its name is lowercased and its ampersand
                // access-key marker removed, so "Pin to tas&kbar" becomes "pin to taskbar".
                for (int i = 0; i < verbs.Count(); i++)
                {
                    dynamic verb = verbs.Item(i);
                    string verbName = verb.Name.Replace("&", string.Empty).ToLower();
                    // When pinning, only pin verbs match; when unpinning, only unpin verbs match.
                    // Each set accepts the English name and two localized spellings.
                    if ((pin && verbName.Equals("pin to taskbar")) || (pin && verbName.Equals("锁定到任务栏(k)")) || (pin && verbName.Equals("固定到任务栏(k)")) || ((!pin && verbName.Equals("unpin from taskbar")) || (!pin && verbName.Equals("从任务栏脱离(k)")) || (!pin && verbName.Equals("从任务栏取消固定(k)"))))
                    {
                        verb.DoIt();
                    }
                }
                shell = null;
            }
            catch (Exception)
            {
            }
        }
    }
}
