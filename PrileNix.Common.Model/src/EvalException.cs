/*
 * Application exception type with the three usual constructors, each passing its message and inner
 * exception straight to ApplicationException.
 */
using System;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// Summary description for EvalException.
	/// </summary>
	public class EvalException : System.ApplicationException
	{
		public EvalException() {}
		public EvalException(string message) : base(message) {}
		public EvalException(string message, System.Exception inner) : base(message, inner) {}
	}
}
