/*
 * Implements the __comGeoLocation1 COM event interface for an AxcomGeoLocation1 control, which it
 * stores as its parent.
 */
using System.Runtime.InteropServices; 

namespace AxcomGeographyLocation
{
	/// <summary>
	/// With no class interface generated, COM sees this object only through the interfaces it
	/// implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxcomGeoLocation1EventMulticaster : comGeographyLocation.__comGeoLocation1 
	{
		private AxcomGeoLocation1 parent;

		public AxcomGeoLocation1EventMulticaster(AxcomGeoLocation1 parent)
		{
			this.parent = parent;
		}
	}
}
