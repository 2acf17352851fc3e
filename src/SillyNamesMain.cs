/*
 * Replaces the name the two oracles use for the player with a random pick from name lists chosen
 * by the player's options and the current campaign. OnEnable attaches three game hooks and a
 * mod-init hook. The two NameForPlayer hooks and the ReplaceParts hook each call the game's own
 * method first. If any of their three name categories is on, they ask GetNames for a pool, pick
 * one entry uniformly, maybe add a random prefix, and use it. The options object is built in the
 * constructor and shared by every hook, and it is registered with the game's config menu only
 * after the game's own mod init has run. When every category is off or the pool comes back empty,
 * the game's own text passes through unchanged.
 */
using BepInEx;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SillyNames
{
    /// <summary>
    /// BepInEx plugin entry point. The attribute gives the loader the id, display name and version
    /// held in the three constants below, and the class holds the hook handlers and the
    /// pool-building logic.
    /// </summary>
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class SillyNamesMain : BaseUnityPlugin
    {
        /// <summary>
        /// Used both in the plugin attribute and as the key under which the options interface is
        /// registered in Hook_OnModsInit, so one constant ties the plugin and its menu together.
        /// </summary>
        public const string PLUGIN_GUID = "WELDAZO.SillyNames";
        public const string PLUGIN_NAME = "Silly Names";
        public const string PLUGIN_VERSION = "1.18";

        /// <summary>
        /// Shared by every hook. Its Moon and Pebbles category flags (meme, cute, insult) are read
        /// through .Value on every call rather than cached here, so the hooks always see the
        /// current setting.
        /// </summary>
        OptionsMenu options;

        /// <summary>
        /// Building the options here, rather than in OnEnable or mod init, means the field is
        /// already set before any hook below can run. The menu receives a reference to this plugin.
        /// </summary>
        public SillyNamesMain()
        {
            options = new OptionsMenu(this);
        }

        /// <summary>
        /// Subscribes the handlers through the game's On hook events. Each handler receives the
        /// original method as orig and decides whether to keep its result.
        /// </summary>
        public void OnEnable()
        {
            // NameHook is driven by the Moon flags. The other two handlers are driven by the
            // Pebbles flags, and ReplaceParts is hooked so whole dialogue strings get the name
            // too, not just explicit name lookups.
            On.SLOracleBehaviorHasMark.NameForPlayer += NameHook;
            On.SSOracleBehavior.NameForPlayer += PebblesNameHook;
            On.SSOracleBehavior.ReplaceParts += MakePebblesUseName;

            // Options registration is deferred to mod init rather than done here.
            On.RainWorld.OnModsInit += Hook_OnModsInit;
        }

        public void Hook_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            // The game's own mod init runs first so its config machinery is ready before the
            // options interface is registered.
            orig(self);
            try
            {
                // Registers the options menu under the plugin id. Any exception is logged at debug
                // level and swallowed, so the game keeps loading without the menu instead of
                // failing.
                MachineConnector.SetRegisteredOI(PLUGIN_GUID, options);
                Logger.LogDebug("SillyNames Options worked!");
            }
            catch (System.Exception e)
            {
                Logger.LogDebug("SillyNames Options Error: " + e);
            }
        }

        // Hook for extra names (why is it on SLOracleBehaviorHasMark?)
        public string NameHook(On.SLOracleBehaviorHasMark.orig_NameForPlayer orig, SLOracleBehaviorHasMark self, bool capitalized)
        {
            // Force correct name if no name options are enabled
            string originalName = orig(self, capitalized);
            // The game's name is computed first and returned unchanged when all three Moon
            // categories are off, so with every option disabled this hook changes nothing.
            if (!options.moonMeme.Value && !options.moonCute.Value && !options.moonInsult.Value)
            {
                return originalName;
            }

            // Get & choose a new name
            string[] allNames = GetNames(self.oracle, true);
            // GetNames is asked for the Moon pool (moon = true). The pool can still be empty with
            // some option on, for example a vinki campaign with only memes enabled, since that
            // branch adds no meme list. In that case the game's name is kept, which also keeps
            // Random.Range from being called on an empty range.
            if (allNames.Length == 0)
            {
                return originalName;
            }
            // Unity's integer Range excludes its upper bound, so rand runs from 0 to Length - 1.
            // With a pool of 40 entries each entry has a 1 in 40 chance, and a name present in two
            // concatenated lists is twice as likely.
            int rand = UnityEngine.Random.Range(0, allNames.Length);
            string name = allNames[rand];


            // Add a prefix or not. <noPre> denotes the name should not use a prefix. This displays the name directly instead of randomly picking a prefix.
            if (name.Length > 0 && name.Contains("<noPre>"))
            {
                // Strips the seven characters of the tag from the front, so "<noPre>N" becomes
                // "N". Tagged names never get a prefix.
                name = name.Remove(0, 7);
            }
            else if (UnityEngine.Random.value < 0.50)
            {
                // Reached for untagged names about half the time, since Random.value falls below
                // 0.50 in roughly half of draws. The prefix is drawn uniformly from
                // NameLists.prefix.
                rand = UnityEngine.Random.Range(0, NameLists.prefix.Length);
                // In damaged mode the prefix is followed by an ellipsis, giving "P... N" instead
                // of "P N" for prefix P and name N.
                if (self.DamagedMode)
                {
                    name = NameLists.prefix[rand] + "... " + name;
                }
                else
                {
                    name = NameLists.prefix[rand] + " " + name;
                }
            }

            // Capitalise
            if (name.Length > 0 && capitalized && InGameTranslator.LanguageID.UsesCapitals(self.oracle.room.game.rainWorld.inGameTranslator.currentLanguage))
            {
                // Only the first character is upper-cased, and only when the caller asked for
                // capitals and the current language uses them, so "p n" becomes "P n". The Length
                // check keeps Substring from throwing on an empty name.
                name = name.Substring(0, 1).ToUpper() + name.Substring(1);
            }

            return name;
        }

        // Nearly a copy of the existing moon code to add the Pebbles hooks.
        public string PebblesNameHook(On.SSOracleBehavior.orig_NameForPlayer orig, SSOracleBehavior self, bool capitalized)
        {
            // Same flow as NameHook, but gated on the Pebbles flags and using the Pebbles pool,
            // with no damaged-mode ellipsis.
            string originalName = orig(self, capitalized);
            if (!options.pebblesMeme.Value && !options.pebblesCute.Value && !options.pebblesInsult.Value)
            {
                return originalName;
            }

            // The moon argument is left at its default of false, so GetNames reads the Pebbles
            // flags.
            string[] allNames = GetNames(self.oracle);
            if (allNames.Length == 0)
            {
                return originalName;
            }
            // Uniform pick over the whole concatenated pool, exactly as in NameHook.
            int rand = UnityEngine.Random.Range(0, allNames.Length);
            string name = allNames[rand];

            // Add a prefix or not. <noPre> denotes the name should not use a prefix. This displays the name directly instead of randomly picking a prefix.
            if (name.Length > 0 && name.Contains("<noPre>"))
            {
                // Same tag stripping as NameHook: the first seven characters are dropped and no
                // prefix is added.
                name = name.Remove(0, 7);
            }
            else if (UnityEngine.Random.value < 0.50)
            {
                rand = UnityEngine.Random.Range(0, NameLists.prefix.Length);
                // Always a plain space join here, since this method has no damaged variant.
                name = NameLists.prefix[rand] + " " + name;
            }

            // Capitalise
            if (name.Length > 0 && capitalized && InGameTranslator.LanguageID.UsesCapitals(self.oracle.room.game.rainWorld.inGameTranslator.currentLanguage))
            {
                // Capitalises only the first character, and only when requested and the language
                // uses capitals.
                name = name.Substring(0, 1).ToUpper() + name.Substring(1);
            }

            return name;
        }

        // Use name instead of "little creature/welcome visitor"
        public string MakePebblesUseName(On.SSOracleBehavior.orig_ReplaceParts orig, SSOracleBehavior self, string s)
        {
            // Lets the game do its own part replacement first, then swaps fixed phrases in the
            // result for one chosen name. The same on/off and empty-pool checks as the name hooks
            // leave the text untouched.
            s = orig(self, s);
            if (!options.pebblesMeme.Value && !options.pebblesCute.Value && !options.pebblesInsult.Value)
            {
                return s;
            }

            // Draws from the Pebbles pool, so this text uses the same categories as
            // PebblesNameHook.
            string[] allNames = GetNames(self.oracle);
            if (allNames.Length == 0)
            {
                return s;
            }
            int rand = UnityEngine.Random.Range(0, allNames.Length);
            // One name is picked per call, so every phrase replaced in this string gets the same
            // name, while separate calls draw independently.
            string name = allNames[rand];

            // Same tag handling and half-chance prefix as the name hooks, but with no
            // capitalisation step. The name is inserted exactly as chosen, even where it replaces
            // a capitalised phrase such as "Little creature".
            if (name.Length > 0 && name.Contains("<noPre>"))
            {
                name = name.Remove(0, 7);
            }
            else if (UnityEngine.Random.value < 0.50)
            {
                rand = UnityEngine.Random.Range(0, NameLists.prefix.Length);
                name = NameLists.prefix[rand] + " " + name;
            }

            // Regex.Replace changes every occurrence and matches case-sensitively, which is why
            // forms such as "little creature" and "Little creature" need separate calls. None of
            // these patterns contain regex special characters, so each one matches as plain text.
            s = System.Text.RegularExpressions.Regex.Replace(s, "little creature", name);
            // Keeps the greeting word and swaps only the noun, so "Hello, creature" becomes
            // "Hello, N".
            s = System.Text.RegularExpressions.Regex.Replace(s, "Hello, creature", "Hello, " + name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "Little creature", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "A little animal", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "Gluttonous beast", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "Little ruffian", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "land fish", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "wet mouse", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "the messenger", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "green thing", name);
            // The lower-case "friend" here is not touched by the capitalised "Friend" pattern two
            // lines below, so this longer phrase is handled on its own.
            s = System.Text.RegularExpressions.Regex.Replace(s, "Little green friend", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "Little visitor", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "Friend", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "little beast", name);
            s = System.Text.RegularExpressions.Regex.Replace(s, "little visitor", name);
            // Appends the name rather than replacing, so "Yes, help yourself." becomes "Yes, help
            // yourself, N.".
            s = System.Text.RegularExpressions.Regex.Replace(s, "Yes, help yourself", "Yes, help yourself, " + name);

            return s;
        }

        // Get names
        public string[] GetNames(Oracle oracle, bool moon = false)
        {
            // Builds the pool for one oracle: moon selects the Moon flags, otherwise the Pebbles
            // flags. Each enabled category adds the shared list for that category and, for
            // recognised campaigns, a campaign-specific list. The pool starts empty and each
            // Concat/ToArray makes a new array. If nothing is added, this empty array is returned
            // and callers fall back to the game's name.
            string[] allNames = new string[0];

            // The four base campaigns are matched on StoryCharacter, and each matched branch
            // returns at its end, so later checks are skipped. Categories are always added in
            // meme, cute, insult order.
            if (oracle.room.game.StoryCharacter == SlugcatStats.Name.Yellow)
            {
                if (moon)
                {
                    // Get all unlocked names based on options.
                    if (options.moonMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_monk_names).ToArray();
                    }
                    if (options.moonCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_monk_names).ToArray();
                    }
                    if (options.moonInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_monk_names).ToArray();
                    }
                }
                else
                {
                    // Get all unlocked names based on options.
                    if (options.pebblesMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_monk_names).ToArray();
                    }
                    if (options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_monk_names).ToArray();
                    }
                    if (options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_monk_names).ToArray();
                    }
                }

                // Example: with moon true and only cute on, the pool is cute_names followed by
                // cute_monk_names.
                return allNames;
            }

            // Same pattern as the branch above, pairing each shared list with its sur list.
            if (oracle.room.game.StoryCharacter == SlugcatStats.Name.White)
            {
                if (moon)
                {
                    // Get all unlocked names based on options.
                    if (options.moonMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_sur_names).ToArray();
                    }
                    if (options.moonCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_sur_names).ToArray();
                    }
                    if (options.moonInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_sur_names).ToArray();
                    }
                }
                else
                {
                    // Get all unlocked names based on options.
                    if (options.pebblesMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_sur_names).ToArray();
                    }
                    if (options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_sur_names).ToArray();
                    }
                    if (options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_sur_names).ToArray();
                    }
                }

                return allNames;
            }

            // Same pattern with the hunt lists. For example, with moon true and meme and insult
            // on, the pool is meme_names, meme_hunt_names, insult_names, insult_hunt_names, in
            // that order.
            if (oracle.room.game.StoryCharacter == SlugcatStats.Name.Red)
            {
                if (moon)
                {
                    // Get all unlocked names based on options.
                    if (options.moonMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_hunt_names).ToArray();
                    }
                    if (options.moonCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_hunt_names).ToArray();
                    }
                    if (options.moonInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_hunt_names).ToArray();
                    }
                }
                else
                {
                    // Get all unlocked names based on options.
                    if (options.pebblesMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_hunt_names).ToArray();
                    }
                    if (options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_hunt_names).ToArray();
                    }
                    if (options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_hunt_names).ToArray();
                    }
                }

                return allNames;
            }

            // Same pattern with the night lists.
            if (oracle.room.game.StoryCharacter == SlugcatStats.Name.Night)
            {
                if (moon)
                {
                    // Get all unlocked names based on options.
                    if (options.moonMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_night_names).ToArray();
                    }
                    if (options.moonCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_night_names).ToArray();
                    }
                    if (options.moonInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_night_names).ToArray();
                    }
                }
                else
                {
                    // Get all unlocked names based on options.
                    if (options.pebblesMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_night_names).ToArray();
                    }
                    if (options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_night_names).ToArray();
                    }
                    if (options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_night_names).ToArray();
                    }
                }

                return allNames;
            }

            // MoreSlugcats campaigns are only checked when that mod is active, and they are
            // matched on the story session's save state number rather than StoryCharacter. A
            // session that matches none of them falls through to the checks after this block.
            if (ModManager.MSC)
            {
                // Gourmand pairs each shared list with its gourm list, using the same nested
                // Moon/Pebbles layout as the base campaigns.
                if (oracle.room.game.GetStorySession.saveStateNumber == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Gourmand)
                {
                    if (moon)
                    {
                        // Get all unlocked names based on options.
                        if (options.moonMeme.Value)
                        {
                            allNames = allNames.Concat(NameLists.meme_names).ToArray();
                            allNames = allNames.Concat(NameLists.meme_gourm_names).ToArray();
                        }
                        if (options.moonCute.Value)
                        {
                            allNames = allNames.Concat(NameLists.cute_names).ToArray();
                            allNames = allNames.Concat(NameLists.cute_gourm_names).ToArray();
                        }
                        if (options.moonInsult.Value)
                        {
                            allNames = allNames.Concat(NameLists.insult_names).ToArray();
                            allNames = allNames.Concat(NameLists.insult_gourm_names).ToArray();
                        }
                    }
                    else
                    {
                        // Get all unlocked names based on options.
                        if (options.pebblesMeme.Value)
                        {
                            allNames = allNames.Concat(NameLists.meme_names).ToArray();
                            allNames = allNames.Concat(NameLists.meme_gourm_names).ToArray();
                        }
                        if (options.pebblesCute.Value)
                        {
                            allNames = allNames.Concat(NameLists.cute_names).ToArray();
                            allNames = allNames.Concat(NameLists.cute_gourm_names).ToArray();
                        }
                        if (options.pebblesInsult.Value)
                        {
                            allNames = allNames.Concat(NameLists.insult_names).ToArray();
                            allNames = allNames.Concat(NameLists.insult_gourm_names).ToArray();
                        }
                    }

                    return allNames;
                }

                // Artificer pairs each shared list with its arti list.
                if (oracle.room.game.GetStorySession.saveStateNumber == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Artificer)
                {
                    if (moon)
                    {
                        // Get all unlocked names based on options.
                        if (options.moonMeme.Value)
                        {
                            allNames = allNames.Concat(NameLists.meme_names).ToArray();
                            allNames = allNames.Concat(NameLists.meme_arti_names).ToArray();
                        }
                        if (options.moonCute.Value)
                        {
                            allNames = allNames.Concat(NameLists.cute_names).ToArray();
                            allNames = allNames.Concat(NameLists.cute_arti_names).ToArray();
                        }
                        if (options.moonInsult.Value)
                        {
                            allNames = allNames.Concat(NameLists.insult_names).ToArray();
                            allNames = allNames.Concat(NameLists.insult_arti_names).ToArray();
                        }
                    }
                    else
                    {
                        // Get all unlocked names based on options.
                        if (options.pebblesMeme.Value)
                        {
                            allNames = allNames.Concat(NameLists.meme_names).ToArray();
                            allNames = allNames.Concat(NameLists.meme_arti_names).ToArray();
                        }
                        if (options.pebblesCute.Value)
                        {
                            allNames = allNames.Concat(NameLists.cute_names).ToArray();
                            allNames = allNames.Concat(NameLists.cute_arti_names).ToArray();
                        }
                        if (options.pebblesInsult.Value)
                        {
                            allNames = allNames.Concat(NameLists.insult_names).ToArray();
                            allNames = allNames.Concat(NameLists.insult_arti_names).ToArray();
                        }
                    }

                    return allNames;
                }

                // Rivulet pairs each shared list with its riv list.
                if (oracle.room.game.GetStorySession.saveStateNumber == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Rivulet)
                {
                    if (moon)
                    {
                        // Get all unlocked names based on options.
                        if (options.moonMeme.Value)
                        {
                            allNames = allNames.Concat(NameLists.meme_names).ToArray();
                            allNames = allNames.Concat(NameLists.meme_riv_names).ToArray();
                        }
                        if (options.moonCute.Value)
                        {
                            allNames = allNames.Concat(NameLists.cute_names).ToArray();
                            allNames = allNames.Concat(NameLists.cute_riv_names).ToArray();
                        }
                        if (options.moonInsult.Value)
                        {
                            allNames = allNames.Concat(NameLists.insult_names).ToArray();
                            allNames = allNames.Concat(NameLists.insult_riv_names).ToArray();
                        }
                    }
                    else
                    {
                        // Get all unlocked names based on options.
                        if (options.pebblesMeme.Value)
                        {
                            allNames = allNames.Concat(NameLists.meme_names).ToArray();
                            allNames = allNames.Concat(NameLists.meme_riv_names).ToArray();
                        }
                        if (options.pebblesCute.Value)
                        {
                            allNames = allNames.Concat(NameLists.cute_names).ToArray();
                            allNames = allNames.Concat(NameLists.cute_riv_names).ToArray();
                        }
                        if (options.pebblesInsult.Value)
                        {
                            allNames = allNames.Concat(NameLists.insult_names).ToArray();
                            allNames = allNames.Concat(NameLists.insult_riv_names).ToArray();
                        }
                    }

                    return allNames;
                }

                if (oracle.room.game.GetStorySession.saveStateNumber == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Spear)
                {
                    // These remaining campaigns fold the Moon/Pebbles choice into one condition.
                    // Since && binds tighter than ||, each test reads (moon and Moon flag) or (not
                    // moon and Pebbles flag), which gives the same result as the nested form
                    // above.
                    if (moon && options.moonMeme.Value || !moon && options.pebblesMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_spear_names).ToArray();
                    }
                    if (moon && options.moonCute.Value || !moon && options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_spear_names).ToArray();
                    }
                    if (moon && options.moonInsult.Value || !moon && options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_spear_names).ToArray();
                    }

                    return allNames;
                }

                // Saint uses the folded form with the saint lists.
                if (oracle.room.game.GetStorySession.saveStateNumber == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Saint)
                {
                    if (moon && options.moonMeme.Value || !moon && options.pebblesMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_saint_names).ToArray();
                    }
                    if (moon && options.moonCute.Value || !moon && options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_saint_names).ToArray();
                    }
                    if (moon && options.moonInsult.Value || !moon && options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_saint_names).ToArray();
                    }

                    return allNames;
                }

                // Sofanthiel uses the folded form with the inv lists.
                if (oracle.room.game.GetStorySession.saveStateNumber == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Sofanthiel)
                {
                    if (moon && options.moonMeme.Value || !moon && options.pebblesMeme.Value)
                    {
                        allNames = allNames.Concat(NameLists.meme_names).ToArray();
                        allNames = allNames.Concat(NameLists.meme_inv_names).ToArray();
                    }
                    if (moon && options.moonCute.Value || !moon && options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_names).ToArray();
                        allNames = allNames.Concat(NameLists.cute_inv_names).ToArray();
                    }
                    if (moon && options.moonInsult.Value || !moon && options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_names).ToArray();
                        allNames = allNames.Concat(NameLists.insult_inv_names).ToArray();
                    }

                    return allNames;
                }
            }

            // Matched by the character's string name. This branch has only cute and insult lists,
            // adds no shared lists at all, and returns, so meme options alone leave the pool empty
            // here.
            if (oracle.room.game.StoryCharacter.ToString() == "vinki")
            {
                if (moon)
                {
                    if (options.moonCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_vinki_names).ToArray();
                    }
                    if (options.moonInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_vinki_names).ToArray();
                    }
                }
                else
                {
                    if (options.pebblesCute.Value)
                    {
                        allNames = allNames.Concat(NameLists.cute_vinki_names).ToArray();
                    }
                    if (options.pebblesInsult.Value)
                    {
                        allNames = allNames.Concat(NameLists.insult_vinki_names).ToArray();
                    }
                }

                return allNames;
            }
            else if (oracle.room.game.StoryCharacter.ToString() == "Pearlcat")
            {
                if (moon)
                {
                  if (options.moonCute.Value)
                  {
                      allNames = allNames.Concat(NameLists.cute_pearlcat_names).ToArray();
                  }
                }
                else
                {
                  if (options.pebblesCute.Value)
                  {
                      allNames = allNames.Concat(NameLists.cute_pearlcat_names).ToArray();
                  }
                }
                
            }
            
            // Fallback for any campaign not matched above, and the tail of the Pearlcat case: only
            // the shared list for each enabled category, in meme, cute, insult order.
            if (moon && options.moonMeme.Value || !moon && options.pebblesMeme.Value)
            {
                allNames = allNames.Concat(NameLists.meme_names).ToArray();
            }
            if (moon && options.moonCute.Value || !moon && options.pebblesCute.Value)
            {
                allNames = allNames.Concat(NameLists.cute_names).ToArray();
            }
            if (moon && options.moonInsult.Value || !moon && options.pebblesInsult.Value)
            {
                allNames = allNames.Concat(NameLists.insult_names).ToArray();
            }

            // An empty result is possible here when the relevant flags are all off.
            return allNames;
        }

        /// <summary>
        /// Logs a header, then each element on its own debug line. Concatenating the array itself
        /// into the header prints its type name, not its contents.
        /// </summary>
        public void TestPrintArray(string[] s)
        {
            Logger.LogDebug("SillyNames: Printing string[] " + s);
            foreach (string n in s)
            {
                Logger.LogDebug(n);
            }
        }
    }
}
