using System;
using System.Configuration;

namespace Jalsario.Config
{
    // Define a custom collection element.
    public class CatOneElement : ConfigurationElement
    {
        // The parameterless constructor.
        public CatOneElement()
        {
        }

        // A user-defined element that takes parameters.
        public CatOneElement(string caption, int toolbaricon)
        {
            // Assigning through the properties stores values in the element's property bag, the
            // same place parsed attributes go.
            this.Caption = caption;
            this.ToolbarIcon = toolbaricon;
        }

        // Declare a property that represents the "caption" attribute.
        [ConfigurationProperty("caption")]
        public string Caption
        {
            get
            {
                return this["caption"].ToString();
            }

            set
            {
                this["caption"] = value;
            }
        }

        // Declare a property that represents the "toolbaricon" attribute.
        [ConfigurationProperty("toolbaricon")]
        public int ToolbarIcon
        {
            get
            {
                // No default is declared, so the unboxing cast relies on the attribute being
                // present and numeric.
                return (int)this["toolbaricon"];
            }

            set
            {
                this["toolbaricon"] = value;
            }
        }

        [ConfigurationProperty("twoz", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(CatTwoCollection))]

        public CatTwoCollection CatTwoz
        {
            get
            {
                // The child collection is declared under the element name twoz, nested inside each
                // CatOne entry.
                return (CatTwoCollection)this["twoz"];
            }
        }

        [ConfigurationProperty("luz", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(CatLUCollection))]

        public CatLUCollection LUz
        {
            get
            {
                // Lookup items are read from a nested luz element, keyed separately from the twoz
                // commands.
                return (CatLUCollection)this["luz"];
            }
        }

    }

    // Define a ConfigurationElementCollection object.
    // In this case, elements are of type CatOneElement.
    public class CatOneCollection : ConfigurationElementCollection
    {

        /// <summary>
        /// Called by the configuration system for each child element it parses.
        /// </summary>
        protected override ConfigurationElement
            CreateNewElement()
        {
            return new CatOneElement();
        }

        protected override Object GetElementKey(ConfigurationElement element)
        {
            // Caption is the key, so two entries with the same caption are treated as one entry
            // rather than two.
            return ((CatOneElement)element).Caption;
        }

        // Add a CatOneElement object to the collection.
        public void Add(CatOneElement element)
        {
            // BaseAdd keys the element by Caption, so adding a second element with an existing
            // caption does not create a new entry.
            BaseAdd(element);
        }
    }
}
