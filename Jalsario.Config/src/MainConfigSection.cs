/*
 * Exposes six attributes of a configuration section (a title, instance and database names, two
 * flags and a trace level) as typed properties over the base ConfigurationSection indexer. Each
 * getter reads its attribute by key and converts it: strings through ToString, bools and ints by
 * an unboxing cast, so the stored value must already have that type. Setters write straight back
 * under the same key, and each indexer key has to match the name in its ConfigurationProperty
 * attribute.
 */
using System.Configuration;

namespace Jalsario.Config
{
    public class MainConfigSection : ConfigurationSection 
    {
        // The constructor.
        public MainConfigSection()
        {
        }

        [ConfigurationProperty("title")]
        public string Title
        {
            get
            {
                return this["title"].ToString();
            }

            set
            {
                this["title"] = value;
            }
        }

        [ConfigurationProperty("standalone")]
        public bool StandAlone
        {
            get
            {
                // Unboxing cast: a value stored as anything other than a bool throws
                // InvalidCastException here.
                return (bool)this["standalone"];
            }

            set
            {
                this["standalone"] = value;
            }
        }

        [ConfigurationProperty("initialized")]
        public bool Initialized
        {
            get
            {
                return (bool)this["initialized"];
            }

            set
            {
                this["initialized"] = value;
            }
        }

        [ConfigurationProperty("instancename")]
        public string InstanceName
        {
            get
            {
                return this["instancename"].ToString();
            }

            set
            {
                this["instancename"] = value;
            }
        }

        [ConfigurationProperty("databasename")]
        public string DatabaseName
        {
            get
            {
                return this["databasename"].ToString();
            }

            set
            {
                this["databasename"] = value;
            }
        }


        [ConfigurationProperty("traceui")]
        public int TraceUI
        {
            get
            {
                return (int)this["traceui"];
            }

            set
            {
                this["traceui"] = value;
            }
        }
    }
}
