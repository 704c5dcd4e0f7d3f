using System;
using System.Configuration;

namespace Jalsario.Config
{
    // Define a custom collection element.
    public class CatTwoElement : ConfigurationElement
    {
        // The parameterless constructor.
        public CatTwoElement()
        {
        }

        // A user-defined element that takes parameters.
        public CatTwoElement(string caption, string nameSpace, string typeName, string methodName, int flag)
        {
            // Values go into the property bag; every string here must be non-null for the getters'
            // ToString calls to succeed later.
            this.Caption = caption;
            this.NameSpace = nameSpace;
            this.TypeName = typeName;
            this.MethodName = methodName;
            this.Flag = flag;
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

        // Declare a property that represents the "namespace" attribute.
        [ConfigurationProperty("namespace")]
        public string NameSpace
        {
            get
            {
                // Together with TypeName and MethodName this names the type and method to call;
                // nothing here checks that they exist.
                return this["namespace"].ToString();
            }

            set
            {
                this["namespace"] = value;
            }
        }

        // Declare a property that represents the "typename" attribute.
        [ConfigurationProperty("typename")]
        public string TypeName
        {
            get
            {
                return this["typename"].ToString();
            }

            set
            {
                this["typename"] = value;
            }
        }

        // Declare a property that represents the "methodname" attribute.
        [ConfigurationProperty("methodname")]
        public string MethodName
        {
            get
            {
                return this["methodname"].ToString();
            }

            set
            {
                this["methodname"] = value;
            }
        }


        // Declare a property that represents the "flag" attribute.
        [ConfigurationProperty("flag")]
        public int Flag
        {
            get
            {
                // Unboxed as int, so the attribute must parse as a whole number.
                return (int)this["flag"];
            }

            set
            {
                this["flag"] = value;
            }
        }


    }

    // Define a ConfigurationElementCollection object.
    // In this case, elements are of type CatTwoElement.
    public class CatTwoCollection : ConfigurationElementCollection
    {

        /// <summary>
        /// Called by the configuration system for each child element it parses.
        /// </summary>
        protected override ConfigurationElement
            CreateNewElement()
        {
            return new CatTwoElement();
        }

        protected override Object GetElementKey(ConfigurationElement element)
        {
            // Keyed by Caption, so command captions must be unique within one CatOne entry.
            return ((CatTwoElement)element).Caption;
        }

        // Add a CatTwoElement object to the collection.
        public void Add(CatTwoElement element)
        {
            // BaseAdd uses the caption key, so an element whose caption is already present does
            // not add a second entry.
            BaseAdd(element);
        }
    }
}
