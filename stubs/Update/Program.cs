// Stand-in for the maker's updater, Update.exe, which is not rebuilt here: it unpacks nothing and restarts nothing.
// It writes the arguments it was started with (the program's exe name) into update.log beside itself.
using System;
using System.IO;
using System.Reflection;

namespace Update
{
    static class Program
    {
        static void Main(string[] args)
        {
            // Started by a Windows path (folder + "\Update.exe"), Mono keeps the backslash in the location: read it as a separator.
            string location = Assembly.GetEntryAssembly().Location.Replace('\\', Path.DirectorySeparatorChar);
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(location), "update.log"), string.Join(" ", args));
        }
    }
}
