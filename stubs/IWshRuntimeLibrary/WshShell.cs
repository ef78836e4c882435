// Stand-in for Windows Script Host's shortcut object (the IWshRuntimeLibrary COM library), which
// Mono does not have. Save() writes a plain text file at the shortcut's path, one Name=value line
// each for the target, the working folder and the window style, and fails, as the real one does,
// when the folder does not exist.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }

        string WorkingDirectory { get; set; }

        int WindowStyle { get; set; }

        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut(pathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string _fullName;

            public Shortcut(string fullName)
            {
                _fullName = fullName;
            }

            public string TargetPath { get; set; }

            public string WorkingDirectory { get; set; }

            public int WindowStyle { get; set; }

            public void Save()
            {
                File.WriteAllLines(_fullName, new[]
                {
                    "TargetPath=" + TargetPath,
                    "WorkingDirectory=" + WorkingDirectory,
                    "WindowStyle=" + WindowStyle
                });
            }
        }
    }
}
