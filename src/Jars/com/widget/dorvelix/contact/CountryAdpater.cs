// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
using System.Collections;

namespace com.widget.dorvelix.contact
{
	// The country rows: the name, and the calling code beside it.
	public class CountryAdpater : ContactListAdapter
	{
		public CountryAdpater (android.content.Context _context, int _resource, IList _items) : base (_context, _resource, _items) { }

		public override void populateDataForRow (android.view.View parentView, ContactItemInterface item, int position)
		{
			base.populateDataForRow (parentView, item, position);
			var codeView = (android.widget.TextView) parentView.findViewById (R.id.country_code);
			codeView.setText ("+" + item.getNumber ());
		}
	}
}
