/*
 * Exposes address records through the generic create, read, update and delete layer with no added
 * behaviour.
 */
using PrileNix.Common.Model;


namespace PrileNix.Common.Logic
{
	public class Address: SysObject<AddressInfo, PrileNix.Common.Data.AddressDL>
	{
	}
}
