// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
using System.Collections;

namespace com.widget.dorvelix.contact
{
	// Rows of ContactItemInterface items, each from the layout resource the adapter is made
	// with: a section header above the first item of each section (none in search mode), and the item's data.
	public class ContactListAdapter : android.widget.ArrayAdapter
	{
		readonly int resource;
		bool inSearchMode;
		ContactsSectionIndexer indexer;

		public ContactListAdapter (android.content.Context _context, int _resource, IList _items) : base (_context, _resource, _items)
		{
			resource = _resource;
			indexer = new ContactsSectionIndexer (_items);
		}

		public virtual bool isInSearchMode () => inSearchMode;
		public virtual void setInSearchMode (bool inSearchMode) => this.inSearchMode = inSearchMode;
		public virtual ContactsSectionIndexer getIndexer () => indexer;
		public virtual void setIndexer (ContactsSectionIndexer indexer) => this.indexer = indexer;

		public virtual android.widget.TextView getSectionTextView (android.view.View rowView)
			=> (android.widget.TextView) rowView.findViewById (R.id.section_title);

		public virtual void showSectionViewIfFirstItem (android.view.View rowView, ContactItemInterface item, int position)
		{
			var sectionView = getSectionTextView (rowView);
			if (inSearchMode || !indexer.isFirstItemInSection (position)) {
				sectionView.setVisibility (android.view.View.GONE);
				return;
			}
			sectionView.setText (indexer.getSectionTitle (item.getItemForIndex ()));
			sectionView.setVisibility (android.view.View.VISIBLE);
		}

		public virtual void populateDataForRow (android.view.View parentView, ContactItemInterface item, int position)
		{
			var nameView = (android.widget.TextView) parentView.findViewById (R.id.country_name);
			nameView.setText (item.getKey ());
		}

		public override android.view.View getView (int position, android.view.View convertView, android.view.ViewGroup parent)
		{
			var item = (ContactItemInterface) getItem (position);
			var rowView = convertView ?? android.view.LayoutInflater.from (getContext ()).inflate (resource, parent, false);
			showSectionViewIfFirstItem (rowView, item, position);
			populateDataForRow (rowView, item, position);
			return rowView;
		}
	}
}
