/*
 * Holds the affectionate name pool as public static string arrays on the shared internal partial
 * NameLists class. There is one general array plus one array per variant suffix, and the other
 * partial files add insult and meme pools to the same class. The arrays hold data only, with no
 * logic, and entries are stored as written, so case, spaces and any leading <noPre> tag reach
 * whatever reads them.
 */
using UnityEngine;

namespace SillyNames
{
    internal partial class NameLists
    {
        /// <summary>
        /// General pool of 29 entries, so a valid index runs from 0 to 28; mixed casing such as
        /// kitty next to Mittens is kept as written.
        /// </summary>
        public static string[] cute_names = new string[]
        {
            "Snooflepants",
            "Tater Tot",
            "Mittens",
            "Skipper",
            "Spark",
            "Ginko Leaf",
            "Skrunkly",
            "Snickerdoodle",
            "kitty",
            "kitten",
            "Baby",
            "Cuddles",
            "Whiskers",
            "Sparkles",
            "Noodles",
            "Biscuit",
            "Cookie",
            "Oreo",
            "Pancake",
            "silly guy",
            "vermin",
            "Snuffles",
            "Muffins",
            "<noPre>ADORBLE LITTLE FURBALL <3",
            "Pookie",
            "gerbil",
            "pup",
            "Silly cat",
            "Nugget"
        };

        public static string[] cute_sur_names = new string[]
        {
            "Marshmallow",
            "Snowy"
        };

        public static string[] cute_monk_names = new string[]
        {
            "Sunny"
        };

        public static string[] cute_hunt_names = new string[]
        {
            "Strawberry shortcake"
        };

        /// <summary>
        /// Empty array, like the arti and night ones below: Length is 0, so indexing it throws
        /// IndexOutOfRangeException unless the caller checks Length first.
        /// </summary>
        public static string[] cute_gourm_names = new string[]
        {
        };

        public static string[] cute_arti_names = new string[]
        {
        };

        public static string[] cute_riv_names = new string[]
        {
            "Bubbles",
            "Sushi",
            "lil guy"
        };

        public static string[] cute_spear_names = new string[]
        {
            "Spike",
            "Messenger",
            "<noPre>cute lil abomination"
        };

        /// <summary>
        /// Largest per-variant list in this file, with nine entries; the &lt;noPre&gt; tag on one
        /// of them is part of the string itself.
        /// </summary>
        public static string[] cute_saint_names = new string[]
        {
            "Fluffykins",
            "Fluffy Bottom",
            "Fuzzy",
            "Big Floof",
            "Floofster",
            "Fluffy",
            "Floofball",
            "<noPre>little echo",
            "Mint chocolate chip ice cream"
        };

        public static string[] cute_inv_names = new string[]
        {
            "little eggcat"
        };

        public static string[] cute_night_names = new string[]
        {
        };

        public static string[] cute_vinki_names = new string[]
        {
            "artist"
        };

        public static string[] cute_pearlcat_names = new string[]
        {
            "scholar"
        };
    }
}
