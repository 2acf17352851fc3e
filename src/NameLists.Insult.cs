/*
 * Adds the insulting name pool to the same NameLists partial class, with the same layout of one
 * general static array and one array per variant suffix. Entries are literal strings, and some of
 * them begin with the <noPre> tag.
 */
using UnityEngine;

namespace SillyNames
{
    internal partial class NameLists
    {
        /// <summary>
        /// Six general entries, indices 0 to 5, two of them tagged with &lt;noPre&gt;.
        /// </summary>
        public static string[] insult_names = new string[]
        {
            "Stinky",
            "Nincompoop",
            "<noPre>ugly lifeform",
            "<noPre>idiot",
            "Unfunny Joke",
            "wretched thing"
        };

        public static string[] insult_sur_names = new string[]
        {
            "<noPre>Not really a survivor"
        };

        public static string[] insult_monk_names = new string[]
        {
            "Easy mode",
            "Coward",
            "Weak",
            "<noPre>the one I forgor about"
        };

        public static string[] insult_hunt_names = new string[]
        {
            "Rot Eater",
            "Anger issues"
        };

        public static string[] insult_gourm_names = new string[]
        {
            "I n h a l e"
        };

        public static string[] insult_arti_names = new string[]
        {
            "Anger Issues 2",
            "Mother of 2... Oh wait",
            "Explosive Puke",
            "Unascendable Idiot",
            "opposite of an orphan"
        };

        public static string[] insult_riv_names = new string[]
        {
            "Not very ruffley",
            "Heartless Monster",
            "Sopping Wet Animal"
        };

        public static string[] insult_spear_names = new string[]
        {
            "you parasite",
            "Spearamateur",
            "Spearnoob",
            "Lab Rat"
        };

        /// <summary>
        /// Entries hold punctuation, such as the hyphen and apostrophe in S-ain't, so display or
        /// matching code must not assume plain letters.
        /// </summary>
        public static string[] insult_saint_names = new string[]
        {
            "S-ain't",
            "Spearweakster",
            "<noPre>I hate you idiot",
            "Puke"
        };

        public static string[] insult_inv_names = new string[]
        {
            "are you dead yet?",
            "Freak"
        };

        /// <summary>
        /// Zero-length array: an index draw from it has no valid value, so callers need a Length
        /// check before picking.
        /// </summary>
        public static string[] insult_night_names = new string[]
        {
        };

        public static string[] insult_vinki_names = new string[]
        {
            "vandal"
        };
    }
}
