/*
 * A second, separate enum with the same Long and Short choices.
 */
namespace DateTimePickerControl2
{
	public enum DateTimePickerFormat2
	{
		Long,
		Short
	}
}
