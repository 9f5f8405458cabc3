namespace PrinterUtils.Commands
{
	/// <summary>
	/// The barcodes that can be selected
	/// </summary>
	public enum BarCode
	{
		Code39Std,
		Code39WithCheckDig,
		Code93,
		Code128UUCC,
		Code128AutoABCModes,
		Code128ModeA,
		Code128ModeB,
		Code128ModeC,
		Code128WithDeutschePostCheckDig,
		Codabar,
		EAN8,
		EAN82Digits,
		EAN85Digits,
		EAN13,
		EAN132DigitsAddon,
		EAN135DigitsAddon,
		GermanPostCode,
		Interleaved2Of5,
		Interleaved2Of5WithModCheckDigit,
		Interleaved2Of5WithHumanReadableCheckDigit,
		Postnet591113Digit,
		Planet1113Digit,
		JapanesePostnet,
		UCCEAN128,
		UPCA,
		UPCA2DigitAddon,
		UPCE,
		UPCE2DigitAddon,
		UPCE5DigitAddon,
		UPCInterleaved2Of5,
		Plessey,
		MSI3
	}

	/// <summary>
	/// The way the field should be placed horizontally
	/// </summary>
	public enum FieldJustification
	{
		L = 0,
		R = 1,
		C = 2,
		N = 3
	}

	/// <summary>
	/// These numbers never reach the printer; MapHumanReadableCode turns the value into a letter.
	/// </summary>
	public enum HumanReadableCode
	{
		Yes = 1,
		No = 0
	}

	/// <summary>
	/// The possible clockwise rotations that zebra printers accept.
	/// </summary>
	public enum PrintingRotation
	{
		/// <summary>
		/// Cast to int and written as-is, so these values must stay 0 to 3.
		/// </summary>
		NoRotation = 0,
		Degrees90 = 1,
		Degrees180 = 2,
		Degrees270 = 3
	}

	/// <summary>
	/// Printing reverse enum
	/// </summary>
	public enum PrintingReverse
	{
		/// <summary>
		/// Mapped to letters by PrintingReverseMapper, so the numbers here are not sent.
		/// </summary>
		R = 0, 
		N = 1
	}

	/// <summary>
	/// A value to multiple the size of a word
	/// </summary>
	public enum PrintingMultiplier
	{
		/// <summary>
		/// Cast to int and sent unchanged, so each value must equal its multiplier.
		/// </summary>
		One = 1, Two = 2, Three = 3, Four = 4, Five = 5, Six = 6, Seven = 7, Eight = 8, Nine = 9
	}
}
