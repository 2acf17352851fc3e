// Stand-in for the game itself: only the parts the mod reads and what the example needs to play the game's part.
using System.Collections.Generic;

public class SlugcatStats
{
    // A story character, by its name: two values of one name are equal, so a character added by another mod is just a new name.
    public class Name
    {
        public static readonly Name White = new Name("White");
        public static readonly Name Yellow = new Name("Yellow");
        public static readonly Name Red = new Name("Red");
        public static readonly Name Night = new Name("Night");

        private readonly string value;

        public Name(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }

        public override bool Equals(object obj)
        {
            return obj is Name other && other.value == value;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public static bool operator ==(Name a, Name b)
        {
            return Equals(a, b);
        }

        public static bool operator !=(Name a, Name b)
        {
            return !Equals(a, b);
        }
    }
}

namespace MoreSlugcats
{
    public static class MoreSlugcatsEnums
    {
        public static class SlugcatStatsName
        {
            public static readonly SlugcatStats.Name Gourmand = new SlugcatStats.Name("Gourmand");
            public static readonly SlugcatStats.Name Artificer = new SlugcatStats.Name("Artificer");
            public static readonly SlugcatStats.Name Rivulet = new SlugcatStats.Name("Rivulet");
            public static readonly SlugcatStats.Name Spear = new SlugcatStats.Name("Spear");
            public static readonly SlugcatStats.Name Saint = new SlugcatStats.Name("Saint");
            public static readonly SlugcatStats.Name Sofanthiel = new SlugcatStats.Name("Sofanthiel");
        }
    }
}

public static class ModManager
{
    // Whether the MoreSlugcats expansion is on.
    public static bool MSC;
}

public class InGameTranslator
{
    public LanguageID currentLanguage = LanguageID.English;

    public class LanguageID
    {
        public static readonly LanguageID English = new LanguageID();
        public static readonly LanguageID Japanese = new LanguageID();

        public static bool UsesCapitals(LanguageID id)
        {
            return id != Japanese;
        }
    }
}

public class RainWorld
{
    public InGameTranslator inGameTranslator = new InGameTranslator();

    // The game's mods-init step, run once the mods are loaded.
    public void OnModsInit()
    {
        On.RainWorld.CallOnModsInit(this, self => { });
    }
}

public class StoryGameSession
{
    public SlugcatStats.Name saveStateNumber;
}

public class RainWorldGame
{
    public RainWorld rainWorld;
    public StoryGameSession GetStorySession;

    // A story game for one character.
    public RainWorldGame(RainWorld rainWorld, SlugcatStats.Name storyCharacter)
    {
        this.rainWorld = rainWorld;
        GetStorySession = new StoryGameSession { saveStateNumber = storyCharacter };
    }

    public SlugcatStats.Name StoryCharacter
    {
        get { return GetStorySession.saveStateNumber; }
    }
}

public class Room
{
    public RainWorldGame game;

    public Room(RainWorldGame game)
    {
        this.game = game;
    }
}

public class Oracle
{
    public Room room;

    public Oracle(Room room)
    {
        this.room = room;
    }
}

// Moon.
public class SLOracleBehaviorHasMark
{
    public Oracle oracle;
    public bool DamagedMode;

    public SLOracleBehaviorHasMark(Oracle oracle)
    {
        this.oracle = oracle;
    }

    public string NameForPlayer(bool capitalized)
    {
        return On.SLOracleBehaviorHasMark.CallNameForPlayer(this, capitalized, (self, c) => GameNameForPlayer(c));
    }

    // The game's usual name for the player.
    internal static string GameNameForPlayer(bool capitalized)
    {
        return capitalized ? "Little creature" : "little creature";
    }
}

// Pebbles.
public class SSOracleBehavior
{
    public Oracle oracle;

    public SSOracleBehavior(Oracle oracle)
    {
        this.oracle = oracle;
    }

    public string NameForPlayer(bool capitalized)
    {
        return On.SSOracleBehavior.CallNameForPlayer(this, capitalized, (self, c) => SLOracleBehaviorHasMark.GameNameForPlayer(c));
    }

    public string ReplaceParts(string s)
    {
        return On.SSOracleBehavior.CallReplaceParts(this, s, (self, line) => line);
    }
}

// Keeps each mod's settings page under its mod id, for the game to show.
public static class MachineConnector
{
    private static readonly Dictionary<string, OptionInterface> registered = new Dictionary<string, OptionInterface>();

    public static void SetRegisteredOI(string modID, OptionInterface oi)
    {
        registered[modID] = oi;
    }

    public static OptionInterface GetRegisteredOI(string modID)
    {
        return registered[modID];
    }
}
