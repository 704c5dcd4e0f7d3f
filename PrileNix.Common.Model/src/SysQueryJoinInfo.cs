/*
 * Join of two tables on one field pair; ID starts at 0 and strings at null.
 */
namespace PrileNix.Common.Model
{
	public class SysQueryJoinInfo
	{
		//*** SysQueryJoin
		public	int								ID;
		public	int								SysQueryID;
		public	string							Table1;
		public	string							Table2;
		public	string							OnField1;
		public	string							OnField2;
	}
}
