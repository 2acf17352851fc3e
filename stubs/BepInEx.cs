// Stand-in for BepInEx, the game's plug-in loader: only the parts the mod calls.
using System;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public abstract class BaseUnityPlugin
    {
        protected readonly Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        // Writes the line to standard output.
        public void LogDebug(object data)
        {
            Console.WriteLine(data);
        }
    }
}
