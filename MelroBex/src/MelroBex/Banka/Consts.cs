/*
 * Shared constants for bank-module text handling: line ends, field and decimal separators, path
 * and limits.
 */
namespace MelroBex.Banka
{
	class Consts
	{
		public static char[] ENDROW = { '\r', '\n' };
		public static string FILEPATH = "";
		public static string FIELDSPERATOR = "@";
		public static string DECIMALSPERATOR = ",";
		public static int FILESOBIG = 1000;
		public static int LNUMBER = 1000;
	}
}
