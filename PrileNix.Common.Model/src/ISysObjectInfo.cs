/*
 * State, primary ID, PID ownership flag and SQID of a model object.
 */
namespace PrileNix.Common.Model
{
	public interface ISysObjectInfo
	{
		SysObjectState		SysObjectState		{ get; set; }
		int					PID					{ get; set; }
		bool				OwnerDefinedPID		{ get; set; }

		int					GetSQID();
	}
}
