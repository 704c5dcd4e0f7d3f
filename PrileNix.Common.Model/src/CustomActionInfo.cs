/*
 * Pairs a caption with a VoidHandler; the constructor stores both as passed, null included.
 */
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	public class CustomActionInfo
	{
		public	string		Caption		=	string.Empty;
		public	VoidHandler	Handler		=	null;

		public CustomActionInfo( string caption, VoidHandler handler )
		{
			Caption		=	caption;
			Handler		=	handler;
		}
	}
}
