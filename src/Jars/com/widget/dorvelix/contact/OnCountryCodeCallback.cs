// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
namespace com.widget.dorvelix.contact
{
	// Told the name and calling code of the country the user taps.
	public interface OnCountryCodeCallback
	{
		void OnSelectCountryCallback (string name, string code);
	}
}
