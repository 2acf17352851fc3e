// Stand-in for MonoMod's generated On.* hooks on the game's methods. Calling the game's method runs the hooks
// added with +=, the last added first, each handed the next one (in the end the game's own method) as orig.
namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);

        public static event hook_OnModsInit OnModsInit;

        internal static void CallOnModsInit(global::RainWorld self, orig_OnModsInit orig)
        {
            foreach (hook_OnModsInit hook in OnModsInit?.GetInvocationList() ?? new System.Delegate[0])
            {
                orig_OnModsInit next = orig;
                orig = s => hook(next, s);
            }
            orig(self);
        }
    }

    public static class SLOracleBehaviorHasMark
    {
        public delegate string orig_NameForPlayer(global::SLOracleBehaviorHasMark self, bool capitalized);
        public delegate string hook_NameForPlayer(orig_NameForPlayer orig, global::SLOracleBehaviorHasMark self, bool capitalized);

        public static event hook_NameForPlayer NameForPlayer;

        internal static string CallNameForPlayer(global::SLOracleBehaviorHasMark self, bool capitalized, orig_NameForPlayer orig)
        {
            foreach (hook_NameForPlayer hook in NameForPlayer?.GetInvocationList() ?? new System.Delegate[0])
            {
                orig_NameForPlayer next = orig;
                orig = (s, c) => hook(next, s, c);
            }
            return orig(self, capitalized);
        }
    }

    public static class SSOracleBehavior
    {
        public delegate string orig_NameForPlayer(global::SSOracleBehavior self, bool capitalized);
        public delegate string hook_NameForPlayer(orig_NameForPlayer orig, global::SSOracleBehavior self, bool capitalized);
        public delegate string orig_ReplaceParts(global::SSOracleBehavior self, string s);
        public delegate string hook_ReplaceParts(orig_ReplaceParts orig, global::SSOracleBehavior self, string s);

        public static event hook_NameForPlayer NameForPlayer;
        public static event hook_ReplaceParts ReplaceParts;

        internal static string CallNameForPlayer(global::SSOracleBehavior self, bool capitalized, orig_NameForPlayer orig)
        {
            foreach (hook_NameForPlayer hook in NameForPlayer?.GetInvocationList() ?? new System.Delegate[0])
            {
                orig_NameForPlayer next = orig;
                orig = (s, c) => hook(next, s, c);
            }
            return orig(self, capitalized);
        }

        internal static string CallReplaceParts(global::SSOracleBehavior self, string s, orig_ReplaceParts orig)
        {
            foreach (hook_ReplaceParts hook in ReplaceParts?.GetInvocationList() ?? new System.Delegate[0])
            {
                orig_ReplaceParts next = orig;
                orig = (o, line) => hook(next, o, line);
            }
            return orig(self, s);
        }
    }
}
