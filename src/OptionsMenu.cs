/*
 * Defines the mod's Remix settings page. The constructor binds six on/off settings, one for each
 * pairing of iterator (Moon, Pebbles) with name kind (meme, cute, insult), all defaulting to true.
 * Initialize later builds one "Options" tab in which each setting gets a checkbox bound to it.
 */
using Menu.Remix.MixedUI;

namespace SillyNames
{
    public class OptionsMenu : OptionInterface
    {
        public readonly Configurable<bool> moonMeme;
        public readonly Configurable<bool> moonCute;
        public readonly Configurable<bool> moonInsult;
        public readonly Configurable<bool> pebblesMeme;
        public readonly Configurable<bool> pebblesCute;
        public readonly Configurable<bool> pebblesInsult;

        public OptionsMenu(SillyNamesMain plugin)
        {
            // These key strings are what each checkbox reports as config.key, so the example's
            // key=true|false arguments and the tests look boxes up by exactly these words.
            this.moonMeme = this.config.Bind<bool>("moonMeme", true);
            this.moonCute = this.config.Bind<bool>("moonCute", true);
            this.moonInsult = this.config.Bind<bool>("moonInsult", true);
            this.pebblesMeme = this.config.Bind<bool>("pebblesMeme", true);
            this.pebblesCute = this.config.Bind<bool>("pebblesCute", true);
            this.pebblesInsult = this.config.Bind<bool>("pebblesInsult", true);
        }

        public override void Initialize()
        {
            OpTab menu = new OpTab(this, "Options");

            // Tabs is only filled here, so the page has no tabs until Initialize runs; each call
            // replaces the tab and its elements with new ones.
            this.Tabs = new OpTab[] { menu };

            // Rows step down by 50 from y 550, with each label at x 50 level with its box at x 10.
            // The checkboxes must stay in this order (moon then pebbles, meme, cute, insult),
            // because the tests compare them with the settings in that order.
            UIelement[] options = new UIelement[]
            {
                new OpLabel(10f,550f, "Choose the types of names the following iterators can use:", true),

                new OpLabel(10f,500f, "Moon:", true),

                new OpLabel(50f,450f, "Meme", false),
                new OpCheckBox(this.moonMeme, 10f,450f),

                new OpLabel(50f,400f, "Cute", false),
                new OpCheckBox(this.moonCute, 10f,400f),

                new OpLabel(50f,350f, "Insults", false),
                new OpCheckBox(this.moonInsult, 10f,350f),

                new OpLabel(10f,300f, "Pebbles:", true),

                new OpLabel(50f,250f, "Meme", false),
                new OpCheckBox(this.pebblesMeme, 10f,250f),

                new OpLabel(50f,200f, "Cute", false),
                new OpCheckBox(this.pebblesCute, 10f,200f),

                new OpLabel(50f,150f, "Insults", false),
                new OpCheckBox(this.pebblesInsult, 10f,150f),
            };

            menu.AddItems(options);
        }

    }
}
