using System.Xml.Serialization;
using System.Data;

namespace Jalsario.Config
{
    //2. The XSQLQueries class is used to encapsulate the array of SQLQuery.

    public class XSQLQueries
    {
	    /// <summary>
	    /// XmlSerializer reads and writes the queries through this public property; the attribute
	    /// on the private field below is not used by it.
	    /// </summary>
	    public SQLQuery[] SQLQueries
        {
            // get/set
            get { return this.sqlQueries; }
            set { sqlQueries = value; }
        }

        /// <summary>
        /// Starting with an empty array lets a query list with no entries be iterated without a
        /// null check.
        /// </summary>
        [XmlArray ("SQLQueries")]
        private SQLQuery[] sqlQueries = new SQLQuery[0];
    }

    //3. The SQLQuery class holds the SQL queries that need services from the underlying database.

    public class SQLQuery
    {
          private string alias;

	      public string Alias
	      {
                get { return this.alias;  }
                set { alias = value;  }
	      }

          private string text;

	      public string Text
	      {
                get { return this.text;  }
                set { text = value;  }
	      }

	    /// <summary>
	    /// Parameters are read through this public property during XML deserialization.
	    /// </summary>
	    public SQLQueryParameter[] Parameters
        {
            // get/set
            get { return this.parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// A query with no parameters keeps an empty array, never null, unless deserialization
        /// assigns null.
        /// </summary>
        [XmlArray ("Parameters")]
        private SQLQueryParameter[] parameters = new SQLQueryParameter[0];
    }

    //4. The SQLQueryParameter class holds the parameter information for a SQL query.

    public class SQLQueryParameter
    {
          private string paramName;

	      public string ParamName
	      {
                get { return this.paramName;  }
                set { paramName = value;  }
	      }

          private DbType paramType;

	      /// <summary>
	      /// Holds a System.Data.DbType, so the XML must name one of that enum's members, or
	      /// deserialization fails.
	      /// </summary>
	      public DbType ParamType
	      {
                get { return this.paramType;  }
                set { paramType = value;  }
	      }
    }
}
