using System;
using System.Configuration;

namespace Jalsario.Config
{
    // Define a custom collection element.
    public class CatLUElement : ConfigurationElement
    {
        // The parameterless constructor.
        public CatLUElement()
        {
        }

        // A user-defined element that takes parameters.
        public CatLUElement(int id, string caption)
        {
            // ID is the collection key, so it should be set before the element is added.
            this.ID = id;
            this.Caption = caption;
        }

        // Declare a property that represents the "id" attribute.
        [ConfigurationProperty("id")]
        public int ID
        {
            get
            {
                // The attribute must be present and numeric for this unboxing cast to succeed.
                return (int)this["id"];
            }

            set
            {
                this["id"] = value;
            }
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
    }

    // Define a ConfigurationElementCollection object.
    // In this case, elements are of type CatLUElement.
    public class CatLUCollection : ConfigurationElementCollection
    {

        /// <summary>
        /// Called by the configuration system for each child element it parses.
        /// </summary>
        protected override ConfigurationElement
            CreateNewElement()
        {
            return new CatLUElement();
        }

        protected override Object GetElementKey(ConfigurationElement element)
        {
            // The key is the boxed int ID, so lookup items with different captions but the same id
            // are treated as one entry.
            return ((CatLUElement)element).ID;
        }

        // Add a CatLUElement object to the collection.
        public void Add(CatLUElement element)
        {
            // Keys by ID, so adding an element whose ID already exists does not create a second
            // entry.
            BaseAdd(element);
        }
    }
}
