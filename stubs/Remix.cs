// Stand-in for the game's Remix settings menu: a mod's settings, its page and the elements on it.
using System.Collections.Generic;

public class Configurable<T>
{
    public readonly string key;
    public T Value;

    public Configurable(string key, T defaultValue)
    {
        this.key = key;
        Value = defaultValue;
    }
}

public class OptionInterface
{
    public readonly ConfigHolder config = new ConfigHolder();
    public Menu.Remix.MixedUI.OpTab[] Tabs;

    // Builds the page when the game shows it.
    public virtual void Initialize()
    {
    }

    public class ConfigHolder
    {
        public Configurable<T> Bind<T>(string key, T defaultValue)
        {
            return new Configurable<T>(key, defaultValue);
        }
    }
}

namespace Menu.Remix.MixedUI
{
    public class OpTab
    {
        public readonly string name;
        public readonly List<UIelement> items = new List<UIelement>();

        public OpTab(OptionInterface owner, string name)
        {
            this.name = name;
        }

        public void AddItems(params UIelement[] elements)
        {
            items.AddRange(elements);
        }
    }

    public abstract class UIelement
    {
    }

    public class OpLabel : UIelement
    {
        public readonly string text;

        public OpLabel(float posX, float posY, string text, bool bigText)
        {
            this.text = text;
        }
    }

    // Ticking or clearing the box sets the setting it is bound to.
    public class OpCheckBox : UIelement
    {
        public readonly Configurable<bool> config;

        public OpCheckBox(Configurable<bool> config, float posX, float posY)
        {
            this.config = config;
        }

        public bool value
        {
            get { return config.Value; }
            set { config.Value = value; }
        }
    }
}
