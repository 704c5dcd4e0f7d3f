using System.Xml.Serialization;

namespace Jalsario.Config
{
    //b) The XConfigHelpers class is used to encapsulate the array of ConfigHelper.

    public class XConfigHelpers
    {
	    /// <summary>
	    /// XmlSerializer serializes only public members, so this property, not the private field,
	    /// is what gets written and read.
	    /// </summary>
	    public ConfigHelper[] ConfigHelpers
        {
            // get/set
            get { return this.configHelpers; }
            set { configHelpers = value; }
        }

        /// <summary>
        /// The array starts empty rather than null so callers can enumerate it before any
        /// deserialization.
        /// </summary>
        [XmlArray ("XConfigHelpers")]
        private ConfigHelper[] configHelpers = new ConfigHelper[0];
    }

    //1. The ConfigHelper class defines the elements of what we want to read in the config XML file.

    public class ConfigHelper
    {
          private string configType;

	      public string ConfigType
	      {
                get { return this.configType;  }
                set { configType = value;  }
	      }

          private string configFile;

	      public string ConfigFile
	      {
                get { return this.configFile;  }
                set { configFile = value;  }
	      }
    }
}
