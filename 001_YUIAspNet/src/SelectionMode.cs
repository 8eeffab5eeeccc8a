/*
 * Lists selection modes numbered 0 to 4, with Standard as the default.
 */
using System;

namespace YUIAspNet
{
	public enum SelectionMode
	{
		Standard,
		Single,
		SingleCell,
		CellBlock,
		CellRange
	}
}
