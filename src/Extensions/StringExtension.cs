/*
 * Lets a format string call String.Format on itself, e.g. "{0}.jpg".FormatX(name).
 */
using System;

namespace ELLEDEX.MYdea.UI.Extensions
{
	public static class StringExtension
	{
		public static string FormatX(this string format, params object[] args)
		{
			return String.Format(format, args);
		}
	}
}
