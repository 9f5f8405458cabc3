namespace PrinterUtils.Commands
{
	/// <summary>
	/// Responsible for mapping the HumanReadableCode enum to Zebra text
	/// </summary>
	internal static class MapHumanReadableCode
	{
		internal static string MapCode(HumanReadableCode code)
		{
			// Only No gives "N"; every other value, including undefined casts, gives "B".
			if (code == HumanReadableCode.No)
			{
				return "N";
			}
			else
			{
				return "B";
			}
		}
	}
}
