// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
namespace com.widget.dorvelix.contact
{
	// A row of the list: its text for the section index, its display name and its number.
	public interface ContactItemInterface
	{
		string getItemForIndex ();
		string getKey ();
		string getNumber ();
	}
}
