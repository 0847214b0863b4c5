// Stand-in for the game engine (MadnessEngine.exe), which is not rebuilt here: it only records,
// in the folder it was started in, that it was started, so that Restart Game can be seen to work.
using System;
using System.IO;

namespace MadnessEngine
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllText("MadnessEngine.started.log", "MadnessEngine started in " + Environment.CurrentDirectory + Environment.NewLine);
        }
    }
}
