/*
 * One saved-search condition: criteria, query and field IDs, an OP code, value, description and
 * criteria text; it is not a SysObjectInfo.
 */
using System.Xml.Serialization;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
  public class SearchCriteriaConditionInfo
  {
    public int FormSearchCriteriaID = -1;
    public int SysQueryID = -1;
    public int SysQueryFieldID = -1;
    public int OP = -1;
    public string Val = string.Empty;
    public string Description = string.Empty;
    public string Criteria = string.Empty;
  }
}
