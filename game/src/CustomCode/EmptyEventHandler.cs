/*
 * Declares a parameterless delegate type with no return value in CustomCode.
 */
namespace CustomCode{
	public delegate void EmptyEventHandler();
}
