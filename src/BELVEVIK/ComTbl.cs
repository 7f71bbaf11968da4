/*
 * An empty public class: it holds no fields or methods.
 */
using System;

namespace Belvevik
{
	public class ComTbl
	{
	}
}
