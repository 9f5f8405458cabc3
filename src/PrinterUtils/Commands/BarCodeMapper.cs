/*
 * Turns each BarCode value into the barcode-type token that BarCodeCommand writes as the fourth
 * field of its B command line, after the x, y and rotation fields.
 */
namespace PrinterUtils.Commands
{
	/// <summary>
	/// Responsible for mapping the BarCode enum to Zebra text
	/// </summary>
	internal static class BarCodeMapper
	{
		/// <summary>
		/// Returns a fixed string for each enum value. MSI3 is the only member with no case of its
		/// own, so it falls to the default and yields "M". An integer cast to BarCode outside the
		/// enum also yields "M", and so would any new member added without a case.
		/// </summary>
		internal static string MapCode(BarCode code)
		{
			switch (code)
			{
				case BarCode.Code39Std:
					return "3";

				case BarCode.Code39WithCheckDig:
					return "3C";

				case BarCode.Code93:
					return "9";

				case BarCode.Code128UUCC:
					return "0";

				case BarCode.Code128AutoABCModes:
					return "1";

				case BarCode.Code128ModeA:
					return "1A";

				case BarCode.Code128ModeB:
					return "1B";

				case BarCode.Code128ModeC:
					return "1C";

				case BarCode.Code128WithDeutschePostCheckDig:
					return "1D";

				// Codabar is the type chosen by BarCodeCommand's three-argument constructor, so
				// "K" is what that shortcut emits.
				case BarCode.Codabar:
					return "K";

				case BarCode.EAN8:
					return "E80";

				case BarCode.EAN82Digits:
					return "E82";

				case BarCode.EAN85Digits:
					return "E85";

				// CreateEAN13BarCodeCommand relies on this case.
				case BarCode.EAN13:
					return "E30";

				case BarCode.EAN132DigitsAddon:
					return "E32";

				case BarCode.EAN135DigitsAddon:
					return "E35";

				case BarCode.GermanPostCode:
					return "2GF";

				case BarCode.Interleaved2Of5:
					return "2";

				case BarCode.Interleaved2Of5WithModCheckDigit:
					return "2C";

				case BarCode.Interleaved2Of5WithHumanReadableCheckDigit:
					return "2D";

				case BarCode.Postnet591113Digit:
					return "P";

				case BarCode.Planet1113Digit:
					return "PL";

				case BarCode.JapanesePostnet:
					return "J";

				// CreateEAN128BarCodeCommand relies on this case.
				case BarCode.UCCEAN128:
					return "1E";

				case BarCode.UPCA:
					return "UA0";

				case BarCode.UPCA2DigitAddon:
					return "UA2";

				case BarCode.UPCE:
					return "UE0";

				case BarCode.UPCE2DigitAddon:
					return "UE2";

				case BarCode.UPCE5DigitAddon:
					return "UE5";

				case BarCode.UPCInterleaved2Of5:
					return "2U";

				case BarCode.Plessey:
					return "L";

				default:
					return "M";
			}
		}
	}
}
