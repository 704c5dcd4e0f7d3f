/*
 * Permission bits over long; bits 4 through 512 are left unused.
 */
using System;

namespace PrileNix.Common.Model
{
	[Flags]
	public enum EPermissions : long
	{
		Permission2Admin =				1,
		Permission2Lookup =				2,

		/// <summary>
		/// Every term is a distinct bit, so the sum equals their OR: 1 + 2 + 261120 = 261123,
		/// covering every permission below.
		/// </summary>
		Permission2All =				1 + 2 +
										1024 +		// Browse
										2048 +		// NewItem
										4096 +		// UpdateItem
										8192 +		// DeleteItem
										16384 +		// Report
										32768 +		// Chart
										65536 +		// QuickSearch
										131072,		// AdvSearch

		Permission2Browse =				1024,
		Permission2NewItem =			2048,
		Permission2UpdateItem =			4096,
		Permission2DeleteItem =			8192,
		Permission2Report =				16384,
		Permission2Chart =				32768,
		Permission2QuickSearch =		65536,
		Permission2AdvSearch =			131072,
	}
}
