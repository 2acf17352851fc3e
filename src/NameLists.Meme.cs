/*
 * Adds the meme name pool and a prefix word list to the shared NameLists partial class, again as a
 * general array plus one array per variant suffix. These arrays use the brace-only initializer,
 * which builds the same string[] type as the new string[] form used in the other files. The fields
 * are public static and not readonly, so every reader shares one array instance, and any code may
 * reassign it or change its elements. Some strings repeat across the variant arrays, and because
 * the arrays are independent, those repeats are not merged.
 */
using System.Linq;
using UnityEngine;

namespace SillyNames
{
    internal partial class NameLists
    {
        /// <summary>
        /// Thirteen words, indices 0 to 12, mixing honorifics with adjectives. Lord, Sir and Master
        /// also open meme_names, but there they carry &lt;noPre&gt;, so those tagged strings never
        /// equal these plain ones.
        /// </summary>
        public static string[] prefix = { "little", "Mr.", "Ms.", "Miss", "Lord", "Sir", "Master", "Dr.", "Professor", "Mysterious", "Enchanting", "Fearless", "Diligent" };
        /// <summary>
        /// Largest pool in the class, written on one line. Entries range from single words to full
        /// sentences with punctuation and emoticons such as :D, so code that shows them should not
        /// assume a short length. Near-duplicates such as Schrodinger and Schroedinger, or
        /// Zonkerdoodle and Zoinkerdoodle, are separate entries, and Greg also appears in
        /// meme_gourm_names.
        /// </summary>
        public static string[] meme_names = { "<noPre>Lord", "<noPre>Sir", "<noPre>Master", "Butter Knife", "Jimothy", "Fred", "Slugbert", "Wawa", "lizard food", "Croissant", "Biter", "Nipper", "Jumpy", "Squeaky", "Bouncy", "neuron eater", "Hopper", "Goober", "Squishy", "Gunker", "Goku", "Squidward", "Bramgumpture Tranpler XVII", "Scrungelicious", "Dave", "Not Five Pebbles", "Blongus McGongus", "cornibuster", "Gorbo", "Popcorn", "Ruffles Junior", "slimy one", "Scugs", "Chester McBlankstare", "Binpants Noodlefeet", "Galafanakis", "Zombocom", "Bobby Cool", "<noPre>Mr. Fresh", "Swaggy", "Sluggy", "Zonkerdoodle", "<noPre>Lord of the scugs", "Cupcake the God Devourer", "Akira Nishikiyama", "Patriarch of the Nishikiyama Family", "Lizorb", "devious creature", "Rain World", "false slugcat", "snail feline", "Florglewonker", "Wigglewog", "blobblorby", "snaildog", "worm", "Batman", "Bob", "Old Sport", "WooWoo", "Tairitsu from Arcaea", "Randy from Wobbledogs", "Meatball", "Spagetti", "Lucifer", "Jim", "Sewer rat", "Chomper", "Glitter Glue", "Missy", "Zoinkerdoodle", "Zonkroingus", "Sploaf", "Greg", "<noPre>please help me this is a cry for help", ":D", "Bean", "Goofy Goober", "Potato Creature", "John", "Pilbert", "Eater of Souls", "Borbo", "<noPre>The scug in my sinuses", "slimy ferret", "Jacinto Motzarello", "boingyboop", "two by four", "Bongo Cat", "dawg", "<noPre>la creatura", "Leyley", "Bruddah", "Sistah", "Dan", "John Madden", "Fourty-Two", "Schrodinger", "Schroedinger", "Daszombes", "apple", "William Afton", "<noPre>IT WAS YOU, DIO!!!", "Charles", "Catslug", "Bear Creature", "<noPre>Looking at Looks To The Moon", "Braincell", "Raindeer Cowboy", "Khezu", "<noPre>Mister Doctor Professor Slugcat", "Scringlebop", "Goomba", "Panhear", "Simperton", "mole rat", "Grubblemaw", "Hearbear", "Mario", "Luigi", "zingle zorple", "Chikn Nugit", "Waffles", "Slugcattington", "Gamer", "<noPre>this guy", "<noPre>Never gonna give you up. Never gonna let you down. Never gonna run around and desert you", "<noPre>creature of slime", "Brain Parasite", "Silly Lil Guy", "Goopy", "<noPre>Creature... Of Steel..", "<noPre>creature of steel", "Pipe Cleaner", "Purposed organism", "Unpurposed organism", "Gloobus", "Glopglop", "<noPre>the fella", "Wagoogus jr.", "Sniggleblorg", "<noPre>... Thing...", "Critter", "Glorbus", "Rolling Waves over Rusted Metal", "Shmungus", "Gooble Fooble Doober Snoober", "french fry", "scug", "<noPre>Slug the Mighty: a Cat of Great Renown", "top 10 most wanted by the CIA and FBI" };

        /// <summary>
        /// Thirteen entries, indices 0 to 12, four of them tagged with &lt;noPre&gt;.
        /// </summary>
        public static string[] meme_sur_names = { "Ghost", "Ori", "<noPre>Survivor from the hit game Rain World (TM)", "Snow White", "Toothpaste", "Main Icon", "Protagonist", "<noPre>Surviven't", "<noPre>Cat from the menu screen", "Ruffles wanna be", "<noPre>The one true Scug", "white bread", "plain yogurt" };
        /// <summary>
        /// 25 entries, indices 0 to 24. Several food words repeat with small changes, such as
        /// Banana, Banan and Banana Smoothie, and each is kept as its own entry.
        /// </summary>
        public static string[] meme_monk_names = { "Banana", "<noPre>Monk from the hit game Rain World (TM)", "Monkey", "Monke", "Charlie", "Golden Child", "Overseer Enjoyer", "Friendship is Magic", "Lizard Tamer", "Happy Boi", "Yellow", "Ruffles wanna be", "Curious George", "Banan", "Lemoncat", "Pikachu", "Banana Smoothie", "banana sandwich", "banana yogurt", "pineapple", "papaya", "cheese puff", "cornbread", "durian turmeric", "pomelo" };
        public static string[] meme_hunt_names = { "<noPre>Hunter from the hit game Rain World (TM)", "Servant", "Teenage Angst", "Very Significant Harassment", "Murder", "Mr. Killstab", "7 Days", "Possibly Significant Harassment", "No Insignificant Harassment", "Lizard slayer", "Rot Vessel", "Red is sus", "Ruffles wanna be", "<noPre>Mr. you should ascend soon", "burrito", "strawberry yogurt" };
        public static string[] meme_gourm_names = { "Rotundness", "Winnie the Pooh", "Garfield", "<noPre>Gourmand from the hit game Rain World (TM)", "Big Stronk", "Plus Sized", "Food Enjoyer", "Thicc Boi", "Cult leader", "I am the Captain now", "Gravity", "Greg", "Beef McBeefy", "Kirby", "Ruffles wanna be", "Rotund one", "large round blob", "slug ball", "Gumbo the Devourer", "grilled cheese", "everything beagle", "caramel yogurt", "chonkerino" };
        /// <summary>
        /// 28 entries, indices 0 to 27, making this the longest per-variant meme list; three of its
        /// entries start with &lt;noPre&gt;.
        /// </summary>
        public static string[] meme_arti_names = { "Mass Murderer", "Arson", "Felony", "Scar", "<noPre>Artificer from the hit game Rain World (TM)", "pleasedontkillme", "Vengeful Spirit", "Samurai", "Spicy Pepper", "death", "Taco Bell", "Boom Boom Boom Boom", "Vine Boom", "IHateScavengers", "Doomslayer", "Monke hater", "Morbius", "Cherry flavoured", "Cherry", "Scarlet", "Ruffles wanna be", "<noPre>tiny death device", "<noPre>tiny pyrotechnical death slug of death", "Sofanthiel", "spicy chips", "ghost pepper", "cherry yogurt", "mass genocide" };
        /// <summary>
        /// Unlike the sur, monk, hunt, gourm, arti, spear, saint, inv and night meme arrays, this
        /// one has no Ruffles wanna be entry. Three of its 23 entries carry the &lt;noPre&gt; tag.
        /// </summary>
        public static string[] meme_riv_names = { "Wet Mouse", "Shark", "Fishsticks", "Salmon", "<noPre>Rivulet from the hit game Rain World (TM)", "Seaslug", "Vaporeon", "Watercat", "<noPre>Over hyper fixated creature", "Frozen 2", "Axolotl", "Submersible", "Wet Kitty", "Magikarp", "Squomplie", "Splash", "Maggie", "Mark", "land fish", "<noPre>wawa lord", "bubble tea", "blueberry yogurt", "<noPre>...who caffeinated the scugs?!" };
        public static string[] meme_spear_names = { "mosquito cat", "Stabby", "<noPre>Spearmaster from the hit game Rain World (TM)", "Sonic", "Mosquito", "Spearrow", "Hedgehog", "Sea Urchin", "Spikemaster", "Purple Sun", "Experiment-027", "No mouth?", "Ruffles wanna be", "Porcupine", "Patient", "cant eat lol", "blackberry yogurt" };
        public static string[] meme_saint_names = { "grapple worm", "lime candy", "old man", "<noPre>Saint from the hit game Rain World (TM)", "Lettuce", "Zen", "Ascension", "Lore", "Vegan", "Can cats be vegan?", "Furry", "Winter Coat", "Pacifist", "Lime", "Green", "Ruffles wanna be", "floofy creature", "<noPre>unironically the most murderous cat", "walking Triple Affirmative", "cucumber salad", "tofu enjoyer", "frozen yogurt" };
        /// <summary>
        /// Twenty entries, indices 0 to 19, with a single &lt;noPre&gt;-tagged entry.
        /// </summary>
        public static string[] meme_inv_names = { "WTF", "Inverted Survivor", "Night Cat", "wait what are you?", "The Hunger", "dQw4w9WgXcQ", "OwO", "UwU", "Death", "Grim", "Easter Egg", "Rick Astley", "Darkness", "Mynameisnotimportant", "Ruffles wanna be", "Whatever the hell your name is", "<noPre>W.D. Gaster", "memecat", "Pain", "Suffering" };
        /// <summary>
        /// Five entries, so unlike the empty cute and insult night arrays, this one yields a value
        /// for any index from 0 to 4.
        /// </summary>
        public static string[] meme_night_names = { "<noPre>Names no one will ever see since there is no nightcat campaign... but its here anyway", "Ruffles wanna be", "The Forbidden Scug", "dark scug", "I forgot about you, sorry" };
    }
}
