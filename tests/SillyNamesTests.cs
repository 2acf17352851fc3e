/*
 * Runs xUnit checks on the plug-in through the stubs. A static loader enables the plug-in once and
 * runs mods-init, which installs the hooks and registers the OptionsMenu that every test then
 * shares. Because those settings and ModManager.MSC are static, the constructor turns them all
 * back on before each test. Most tests build an oracle for a character, draw many names and check
 * each one against Shown, which expands raw lists into every form a name may take on screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Menu.Remix.MixedUI;
using Xunit;

namespace SillyNames.Tests
{
    public class SillyNamesTests
    {
        // The hooks are static in the game, so the plug-in is loaded once, the way the game does it.
        private static readonly SillyNamesMain plugin = Load();
        /// <summary>
        /// Static fields initialise in textual order, so Load has already run mods-init here; read
        /// earlier, the stub registry's dictionary would throw for the missing key.
        /// </summary>
        private static readonly OptionsMenu options = (OptionsMenu)MachineConnector.GetRegisteredOI(SillyNamesMain.PLUGIN_GUID);
        /// <summary>
        /// The checks that at least one draw came from a given list pass only if some of these
        /// draws land there, so lowering this makes them likelier to miss.
        /// </summary>
        private const int Draws = 200;

        private static SillyNamesMain Load()
        {
            SillyNamesMain main = new SillyNamesMain();
            main.OnEnable();
            new RainWorld().OnModsInit();
            return main;
        }

        /// <summary>
        /// xUnit makes a new instance per test, so this undoes whatever settings or MSC change an
        /// earlier test left behind.
        /// </summary>
        public SillyNamesTests()
        {
            ModManager.MSC = true;
            foreach (Configurable<bool> setting in Settings())
            {
                setting.Value = true;
            }
        }

        private static Configurable<bool>[] Settings()
        {
            // The order matches the checkbox order that SettingsPageBindsOneCheckboxToEachSetting
            // asserts.
            return new[] { options.moonMeme, options.moonCute, options.moonInsult, options.pebblesMeme, options.pebblesCute, options.pebblesInsult };
        }

        private static Oracle OracleFor(string character)
        {
            // Each oracle gets its own RainWorld, so its language starts as English; a new Name
            // equals the built-in one of the same string, so "White" behaves as
            // SlugcatStats.Name.White.
            return new Oracle(new Room(new RainWorldGame(new RainWorld(), new SlugcatStats.Name(character))));
        }

        private static string[] List(string name)
        {
            // Reads a public static field of NameLists by its name; a misspelt name makes GetField
            // return null and the call throw.
            return (string[])typeof(NameLists).GetField(name).GetValue(null);
        }

        // Every way a name of the pool may be shown: with the tag dropped, or with or without a prefix.
        private static string[] Shown(string[] pool, string joiner = " ", bool capitalized = false)
        {
            // 7 is the length of "<noPre>". If prefix were {"silly"}, the pool {"<noPre>Bob",
            // "worm"} gives {"Bob", "silly worm", "worm"}.
            string[] shown = pool.SelectMany(n => n.StartsWith("<noPre>")
                ? new[] { n.Substring(7) }
                : NameLists.prefix.Select(p => p + joiner + n).Append(n)).ToArray();
            // Only the first character is upper-cased: "silly worm" becomes "Silly worm".
            return capitalized ? shown.Select(n => n.Substring(0, 1).ToUpper() + n.Substring(1)).ToArray() : shown;
        }

        private static string[] Draw(Func<string> speak)
        {
            return Enumerable.Range(0, Draws).Select(i => speak()).ToArray();
        }

        [Fact]
        public void ModsInitRegistersTheOptionsMenu()
        {
            Assert.IsType<OptionsMenu>(MachineConnector.GetRegisteredOI(SillyNamesMain.PLUGIN_GUID));
        }

        [Fact]
        public void SettingsPageBindsOneCheckboxToEachSetting()
        {
            // Called here because Tabs is only set by Initialize.
            options.Initialize();

            OpTab tab = Assert.Single(options.Tabs);
            OpCheckBox[] boxes = tab.items.OfType<OpCheckBox>().ToArray();
            // Configurable has no Equals of its own, so this checks that each box holds the very
            // setting object, in order.
            Assert.Equal(Settings(), boxes.Select(b => b.config));

            // Setting a box's value writes through to its setting, so Moon is left with only
            // insult lists.
            boxes.Single(b => b.config.key == "moonMeme").value = false;
            boxes.Single(b => b.config.key == "moonCute").value = false;
            SLOracleBehaviorHasMark moon = new SLOracleBehaviorHasMark(OracleFor("White"));
            string[] insults = Shown(List("insult_names").Concat(List("insult_sur_names")).ToArray());
            Assert.All(Draw(() => moon.NameForPlayer(false)), n => Assert.Contains(n, insults));
        }

        [Fact]
        public void MoonNamesThePlayerFromTheCharactersLists()
        {
            options.moonMeme.Value = false;
            options.moonCute.Value = false;
            SLOracleBehaviorHasMark moon = new SLOracleBehaviorHasMark(OracleFor("Yellow"));

            string[] names = Draw(() => moon.NameForPlayer(true));

            Assert.All(names, n => Assert.Contains(n, Shown(List("insult_names").Concat(List("insult_monk_names")).ToArray(), capitalized: true)));
            // Proves the character's own list is used, not just the shared one.
            Assert.Contains(names, n => Shown(List("insult_monk_names"), capitalized: true).Contains(n));
        }

        [Fact]
        public void PebblesNamesThePlayerFromTheCharactersLists()
        {
            options.pebblesMeme.Value = false;
            options.pebblesCute.Value = false;
            SSOracleBehavior pebbles = new SSOracleBehavior(OracleFor("Red"));

            string[] names = Draw(() => pebbles.NameForPlayer(false));

            Assert.All(names, n => Assert.Contains(n, Shown(List("insult_names").Concat(List("insult_hunt_names")).ToArray())));
            Assert.Contains(names, n => Shown(List("insult_hunt_names")).Contains(n));
        }

        [Fact]
        public void PebblesLinesHaveTheirPhrasesReplacedByAName()
        {
            SSOracleBehavior pebbles = new SSOracleBehavior(OracleFor("White"));
            // Calling GetNames without true gives Pebbles' pool;
            // GetNamesPoolsTheCharactersListsForEachIteratorsSettings shows that true gives
            // Moon's.
            string[] pool = Shown(plugin.GetNames(pebbles.oracle));

            // Both "creature" and "help yourself" must be replaced, and by the same name within
            // one line.
            Match line = Regex.Match(pebbles.ReplaceParts("Hello, creature. Yes, help yourself."), "^Hello, (.+)\\. Yes, help yourself, (.+)\\.$");

            Assert.True(line.Success);
            Assert.Equal(line.Groups[1].Value, line.Groups[2].Value);
            Assert.Contains(line.Groups[1].Value, pool);
            // A line with none of the phrases comes back unchanged.
            Assert.Equal("Nothing to replace.", pebbles.ReplaceParts("Nothing to replace."));
        }

        // Each character's own lists, with Moon and Pebbles each steered by their own settings only.
        [Theory]
        [InlineData("White", "sur")]
        [InlineData("Yellow", "monk")]
        [InlineData("Red", "hunt")]
        [InlineData("Night", "night")]
        [InlineData("Gourmand", "gourm")]
        [InlineData("Artificer", "arti")]
        [InlineData("Rivulet", "riv")]
        [InlineData("Spear", "spear")]
        [InlineData("Saint", "saint")]
        [InlineData("Sofanthiel", "inv")]
        public void GetNamesPoolsTheCharactersListsForEachIteratorsSettings(string character, string lists)
        {
            options.moonCute.Value = false;
            options.pebblesMeme.Value = false;
            options.pebblesInsult.Value = false;
            Oracle oracle = OracleFor(character);

            // Assert.Equal compares order too, so GetNames must put meme lists before insult lists
            // and the shared list before the character's own.
            Assert.Equal(List("meme_names").Concat(List("meme_" + lists + "_names")).Concat(List("insult_names")).Concat(List("insult_" + lists + "_names")), plugin.GetNames(oracle, true));
            Assert.Equal(List("cute_names").Concat(List("cute_" + lists + "_names")), plugin.GetNames(oracle));
        }

        [Fact]
        public void TestPrintArrayLogsEachEntry()
        {
            StringWriter log = new StringWriter();
            TextWriter standardOutput = Console.Out;
            Console.SetOut(log);
            try
            {
                plugin.TestPrintArray(new[] { "Jimothy", "Wawa" });
            }
            finally
            {
                Console.SetOut(standardOutput);
            }

            string[] lines = log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            // The first logged line comes before the entries, so it is skipped.
            Assert.Equal(new[] { "Jimothy", "Wawa" }, lines.Skip(1));
        }

        [Fact]
        public void IteratorsKeepTheGamesOwnWordsWhenNoNameIsAllowed()
        {
            SLOracleBehaviorHasMark moon = new SLOracleBehaviorHasMark(OracleFor("White"));
            SSOracleBehavior pebbles = new SSOracleBehavior(OracleFor("White"));
            // With all three of Moon's kinds off, Moon falls back to the stub's game wording;
            // Pebbles still names the player, being steered only by its own settings.
            options.moonMeme.Value = options.moonCute.Value = options.moonInsult.Value = false;
            Assert.Equal("Little creature", moon.NameForPlayer(true));
            Assert.NotEqual("Little creature", pebbles.NameForPlayer(true));

            options.moonMeme.Value = options.moonCute.Value = options.moonInsult.Value = true;
            options.pebblesMeme.Value = options.pebblesCute.Value = options.pebblesInsult.Value = false;
            Assert.Equal("Little creature", pebbles.NameForPlayer(true));
            // With Pebbles' kinds off, the phrase is left in the line.
            Assert.Equal("Hello, little creature.", pebbles.ReplaceParts("Hello, little creature."));
            Assert.NotEqual("Little creature", moon.NameForPlayer(true));

            // vinki has no meme list, so with only meme on the pool is empty.
            options.moonCute.Value = options.moonInsult.Value = false;
            // Moon now has meme only and Pebbles meme only; since vinki gets no shared lists
            // either, both pools are empty.
            options.pebblesMeme.Value = true;
            moon = new SLOracleBehaviorHasMark(OracleFor("vinki"));
            pebbles = new SSOracleBehavior(OracleFor("vinki"));
            Assert.Equal("Little creature", moon.NameForPlayer(true));
            Assert.Equal("Little creature", pebbles.NameForPlayer(true));
            Assert.Equal("Hello, little creature.", pebbles.ReplaceParts("Hello, little creature."));
        }

        [Fact]
        public void NoPreNamesAreShownWithoutTheTagAndWithoutAPrefix()
        {
            options.moonMeme.Value = options.moonCute.Value = false;
            options.pebblesMeme.Value = options.pebblesCute.Value = false;
            Oracle oracle = OracleFor("Saint");
            SLOracleBehaviorHasMark moon = new SLOracleBehaviorHasMark(oracle);
            SSOracleBehavior pebbles = new SSOracleBehavior(oracle);
            string[] pool = List("insult_names").Concat(List("insult_saint_names")).ToArray();
            // The tagged names as they should appear: tag stripped, never prefixed.
            string[] untagged = pool.Where(n => n.StartsWith("<noPre>")).Select(n => n.Substring(7)).ToArray();

            // ReplaceParts("little beast") must yield only a name, so the whole input counts as a
            // replaced phrase.
            foreach (string[] names in new[] { Draw(() => moon.NameForPlayer(false)), Draw(() => pebbles.NameForPlayer(false)), Draw(() => pebbles.ReplaceParts("little beast")) })
            {
                Assert.All(names, n => Assert.Contains(n, Shown(pool)));
                Assert.Contains(names, n => untagged.Contains(n));
            }
        }

        [Fact]
        public void DamagedMoonJoinsAPrefixWithAnEllipsis()
        {
            SLOracleBehaviorHasMark moon = new SLOracleBehaviorHasMark(OracleFor("White")) { DamagedMode = true };

            string[] names = Draw(() => moon.NameForPlayer(false));

            // The "... " joiner stands in for the space after a prefix: with prefix "silly",
            // "worm" may show as "silly... worm".
            Assert.All(names, n => Assert.Contains(n, Shown(plugin.GetNames(moon.oracle, true), "... ")));
            Assert.Contains(names, n => n.Contains("... "));
        }

        [Fact]
        public void NamesAreCapitalisedOnlyInLanguagesThatUseCapitals()
        {
            Oracle oracle = OracleFor("vinki");
            SLOracleBehaviorHasMark moon = new SLOracleBehaviorHasMark(oracle);
            SSOracleBehavior pebbles = new SSOracleBehavior(oracle);
            // With every setting on, Moon's and Pebbles' pools are the same here, so one pool
            // serves both.
            string[] pool = plugin.GetNames(oracle);

            Assert.All(Draw(() => moon.NameForPlayer(true)), n => Assert.Contains(n, Shown(pool, capitalized: true)));
            Assert.All(Draw(() => pebbles.NameForPlayer(true)), n => Assert.Contains(n, Shown(pool, capitalized: true)));

            // Japanese does not use capitals, so names stay in their listed case even when a
            // capitalised name is asked for.
            oracle.room.game.rainWorld.inGameTranslator.currentLanguage = InGameTranslator.LanguageID.Japanese;
            Assert.All(Draw(() => moon.NameForPlayer(true)), n => Assert.Contains(n, Shown(pool)));
            Assert.All(Draw(() => pebbles.NameForPlayer(true)), n => Assert.Contains(n, Shown(pool)));
        }

        [Fact]
        public void MoreSlugcatsCharactersGetTheirListsOnlyWhileMoreSlugcatsIsOn()
        {
            Oracle oracle = OracleFor("Artificer");
            string[] shared = List("meme_names").Concat(List("cute_names")).Concat(List("insult_names")).ToArray();
            Assert.Contains("Mass Murderer", plugin.GetNames(oracle, true));

            // The constructor turns MSC back on for the next test.
            ModManager.MSC = false;

            // With every setting on, both iterators get just the shared lists for Artificer.
            Assert.Equal(shared, plugin.GetNames(oracle, true));
            Assert.Equal(shared, plugin.GetNames(oracle));
        }

        [Fact]
        public void VinkiGetsOnlyItsOwnListsAndPearlcatItsCuteListBesideTheSharedOnes()
        {
            // Pebbles loses insults only; Moon keeps all three kinds.
            options.pebblesInsult.Value = false;

            Assert.Equal(List("cute_vinki_names").Concat(List("insult_vinki_names")), plugin.GetNames(OracleFor("vinki"), true));
            Assert.Equal(List("cute_vinki_names"), plugin.GetNames(OracleFor("vinki")));
            // Pearlcat's own cute list comes first, ahead of the shared lists.
            Assert.Equal(List("cute_pearlcat_names").Concat(List("meme_names")).Concat(List("cute_names")).Concat(List("insult_names")), plugin.GetNames(OracleFor("Pearlcat"), true));
            Assert.Equal(List("cute_pearlcat_names").Concat(List("meme_names")).Concat(List("cute_names")), plugin.GetNames(OracleFor("Pearlcat")));
        }
    }
}
