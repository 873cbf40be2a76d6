/*
 * Two format choices, Long and Short, for the date-time picker.
 */
namespace DateTimePickerControl
{
	public enum DateTimePickerFormat
	{
		Long,
		Short
	}
}
