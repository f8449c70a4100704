namespace RememberTheWords
{
	/// <summary>
	/// The look of a MyButton: each state takes its theme from Common.
	/// </summary>
	internal enum MyButtonState
	{
		Normal,
		Correct,
		Wrong,
		Selected
	}
}
