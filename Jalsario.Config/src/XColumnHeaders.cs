/*
 * Plain data classes that describe grid column headers, read and written through XML
 * serialization. XColumnHeaders wraps an array of ColumnHeader. Each ColumnHeader holds a column's
 * caption, field, table and mapping names, its database type, a having flag and a width, each
 * through a get/set property over a private field.
 */
using System.Xml.Serialization;
using System.Data;

namespace Jalsario.Config
{
    //5. The XColumnHeaders class is used to encapsulate the array of ColumnHeader.

    public class XColumnHeaders
    {
	    public ColumnHeader[] ColumnHeaders
        {
            // get/set
            get { return this.columnHeaders; }
            set { columnHeaders = value; }
        }

        /// <summary>
        /// Starts as an empty array, so the getter returns a non-null array before any set, though
        /// the setter still accepts null.
        /// </summary>
        [XmlArray ("XColumnHeaders")]
        private ColumnHeader[] columnHeaders = new ColumnHeader[0];
    }

    //6.1 The ColumnHeader class defines a grid column header.

    public class ColumnHeader
    {
        private string headerText;

	    public string HeaderText
	    {
            get { return this.headerText;  }
            set { headerText = value;  }
	    }

        private string fieldName;

	    public string FieldName
	    {
            get { return this.fieldName;  }
            set { fieldName = value;  }
	    }

        private string tableName;

	    public string TableName
	    {
            get { return this.tableName;  }
            set { tableName = value;  }
	    }

        private string mappingName;

	    public string MappingName
	    {
            get { return this.mappingName;  }
            set { mappingName = value;  }
	    }

        private string fullMappingName;

	    public string FullMappingName
	    {
            get { return this.fullMappingName;  }
            set { fullMappingName = value;  }
	    }

        /// <summary>
        /// Left unset, this is DbType.AnsiString, the enum's zero value.
        /// </summary>
        private DbType dataType;

	    public DbType DataType
	    {
            get { return this.dataType;  }
            set { dataType = value;  }
	    }

        private bool inHaving;

	    public bool InHaving
	    {
            get { return this.inHaving;  }
            set { inHaving = value;  }
	    }

        private int width;

	    public int Width
	    {
            get { return this.width;  }
            set { width = value;  }
	    }
    }
}
