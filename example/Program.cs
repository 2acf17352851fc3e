// Plays the game's part for the mod: loads the plug-in, runs mods-init, shows the settings page, has both iterators speak.
// Usage: dotnet run --project example -- CHARACTER [nomsc] [damaged] [key=true|false ...], lines for Pebbles on standard input.
using System;
using System.Linq;
using Menu.Remix.MixedUI;
using SillyNames;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: dotnet run --project example -- CHARACTER [nomsc] [damaged] [key=true|false ...]");
                return 1;
            }

            // What BepInEx does: create the plug-in and enable it.
            ModManager.MSC = !args.Contains("nomsc");
            SillyNamesMain plugin = new SillyNamesMain();
            plugin.OnEnable();

            // The game's mods-init step, then its settings page.
            RainWorld rainWorld = new RainWorld();
            rainWorld.OnModsInit();
            OptionInterface options = MachineConnector.GetRegisteredOI(SillyNamesMain.PLUGIN_GUID);
            options.Initialize();
            foreach (OpTab tab in options.Tabs)
            {
                Console.WriteLine("== " + tab.name);
                foreach (UIelement element in tab.items)
                {
                    if (element is OpLabel label)
                    {
                        Console.WriteLine(label.text);
                    }
                    else if (element is OpCheckBox box)
                    {
                        Console.WriteLine("  [" + (box.value ? "x" : " ") + "] " + box.config.key);
                    }
                }
            }

            // Tick or clear the boxes named on the command line.
            foreach (string arg in args.Where(a => a.Contains("=")))
            {
                string[] parts = arg.Split('=');
                OpCheckBox box = options.Tabs.SelectMany(t => t.items).OfType<OpCheckBox>().First(b => b.config.key == parts[0]);
                box.value = bool.Parse(parts[1]);
                Console.WriteLine("set " + box.config.key + " = " + box.value);
            }

            // A story game for that character, where both iterators speak.
            RainWorldGame game = new RainWorldGame(rainWorld, new SlugcatStats.Name(args[0]));
            Oracle oracle = new Oracle(new Room(game));
            SLOracleBehaviorHasMark moon = new SLOracleBehaviorHasMark(oracle) { DamagedMode = args.Contains("damaged") };
            SSOracleBehavior pebbles = new SSOracleBehavior(oracle);
            Console.WriteLine("Moon calls you: " + moon.NameForPlayer(true));
            Console.WriteLine("Pebbles calls you: " + pebbles.NameForPlayer(true));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine("Pebbles: " + pebbles.ReplaceParts(line));
            }
            return 0;
        }
    }
}
