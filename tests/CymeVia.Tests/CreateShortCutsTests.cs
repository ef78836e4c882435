/*
 * Runs the CreateShortCuts tool as a child mono process against a throwaway HOME and checks the
 * link files it leaves. The constructor makes the Desktop, Quick Launch and demo folders and two
 * empty program files. Each test calls Run, which asserts exit code 0, and then checks the links
 * with AssertLink. Dispose deletes HOME and the start-menu root, which lies outside it.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CymeVia.Tests
{
    /// <summary>
    /// Runs the built CreateShortCuts.exe under mono the way the installer does, with HOME at a
    /// fresh folder. Mono has no common Start Menu, so the start-menu folder lands at the root.
    /// </summary>
    public sealed class CreateShortCutsTests : IDisposable
    {
        /// <summary>
        /// Absolute and at the file-system root, outside _home, so Dispose has to delete it
        /// separately.
        /// </summary>
        private const string StartMenuRoot = "/程序";
        private static readonly string StartMenu = StartMenuRoot + "/示例软件/示例客户端";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID-named HOME
        /// folder.
        /// </summary>
        private readonly string _home = Path.Combine(Path.GetTempPath(), "shortcuts-" + Guid.NewGuid().ToString("N"));
        private readonly string _app;
        private readonly string _uninstaller;

        public CreateShortCutsTests()
        {
            Directory.CreateDirectory(Path.Combine(_home, "Desktop"));
            Directory.CreateDirectory(QuickLaunch);
            Directory.CreateDirectory(Path.Combine(_home, "demo"));
            _app = Path.Combine(_home, "demo", "Demo.exe");
            _uninstaller = Path.Combine(_home, "demo", "Uninstall.exe");
            File.WriteAllText(_app, "");
            File.WriteAllText(_uninstaller, "");
        }

        private string QuickLaunch
        {
            get { return Path.Combine(_home, ".config", "Microsoft", "Internet Explorer", "Quick Launch"); }
        }

        private string DesktopLink
        {
            get { return Path.Combine(_home, "Desktop", "Demo.lnk"); }
        }

        private string QuickLaunchLink
        {
            get { return Path.Combine(QuickLaunch, "Demo.lnk"); }
        }

        public void Dispose()
        {
            if (Directory.Exists(StartMenuRoot))
                Directory.Delete(StartMenuRoot, true);
            Directory.Delete(_home, true);
        }

        private void Run(params string[] args)
        {
            var info = new ProcessStartInfo("mono")
            {
                UseShellExecute = false,
                WorkingDirectory = _home
            };
            info.Arguments = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CreateShortCuts.exe") + "\" " +
                string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""));
            info.EnvironmentVariables["HOME"] = _home;
            // MONO_IOMAP=all lets Mono resolve Windows-style paths, with backslashes or differing
            // letter case, on this file system.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // With the XDG variables gone, Mono takes the desktop and config folders from HOME,
            // matching the Desktop and .config paths that the link properties use.
            info.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            info.EnvironmentVariables.Remove("XDG_DESKTOP_DIR");
            using (var process = Process.Start(info))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        private static void AssertLink(string link, string target)
        {
            // Compares the whole file line by line, so an extra or reordered line also fails; the
            // working folder must be the target's own folder.
            Assert.Equal(new[]
            {
                "TargetPath=" + target,
                "WorkingDirectory=" + Path.GetDirectoryName(target),
                "WindowStyle=1"
            }, File.ReadAllLines(link));
        }

        [Fact]
        public void Install_MakesEachShortcut_AndReinstallFollowsTheOptions()
        {
            Run("install", "Demo", _app, _uninstaller, "1", "1");

            AssertLink(DesktopLink, _app);
            AssertLink(QuickLaunchLink, _app);
            AssertLink(StartMenu + "/Demo.lnk", _app);
            AssertLink(StartMenu + "/卸载Demo.lnk", _uninstaller);

            // Deleting the uninstall link first shows that the second install, with both flags at
            // 0, recreates the start-menu links while removing the desktop and quick-launch ones.
            File.Delete(StartMenu + "/卸载Demo.lnk");
            Run("install", "Demo", _app, _uninstaller, "0", "0");

            Assert.False(File.Exists(DesktopLink));
            Assert.False(File.Exists(QuickLaunchLink));
            AssertLink(StartMenu + "/Demo.lnk", _app);
            AssertLink(StartMenu + "/卸载Demo.lnk", _uninstaller);
        }

        [Fact]
        public void Uninstall_RemovesTheShortcutsAndTheStartMenuFolder()
        {
            Run("install", "Demo", _app, _uninstaller, "1", "1");

            Run("uninstall", "Demo", _app);

            Assert.False(File.Exists(DesktopLink));
            Assert.False(File.Exists(QuickLaunchLink));
            Assert.False(Directory.Exists(StartMenu));
        }

        /// <summary>
        /// Covers a short install, an uninstall with an extra argument and an unknown verb; each
        /// must exit 0 and leave the links made just before.
        /// </summary>
        [Theory]
        [InlineData("install", "Demo", "demo/Demo.exe", "demo/Uninstall.exe", "1")]
        [InlineData("uninstall", "Demo", "demo/Demo.exe", "extra")]
        [InlineData("remove", "Demo", "demo/Demo.exe")]
        public void OtherArgumentMixes_ChangeNothing(params string[] args)
        {
            Run("install", "Demo", _app, _uninstaller, "1", "1");

            Run(args);

            Assert.True(File.Exists(DesktopLink));
            Assert.True(File.Exists(QuickLaunchLink));
            Assert.True(File.Exists(StartMenu + "/Demo.lnk"));
        }
    }
}
