// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
using System.Collections;
using System.Collections.Generic;

namespace com.widget.dorvelix.contact
{
	// The sections of a sorted list: the upper-case first letter of each item's getItemForIndex
	// ("#" where that is not a letter), in list order; a section's first position, a position's section.
	public class ContactsSectionIndexer : android.widget.SectionIndexer
	{
		public const string OTHER = "#";
		readonly List<string> sections = new List<string> ();
		readonly List<int> firstPositions = new List<int> ();
		readonly List<int> sectionOfPosition = new List<int> ();

		public ContactsSectionIndexer (IList items)
		{
			foreach (ContactItemInterface item in items) {
				var title = getSectionTitle (item.getItemForIndex ());
				if (sections.Count == 0 || sections [sections.Count - 1] != title) {
					sections.Add (title);
					firstPositions.Add (sectionOfPosition.Count);
				}
				sectionOfPosition.Add (sections.Count - 1);
			}
		}

		public string getSectionTitle (string indexableItem)
		{
			if (string.IsNullOrEmpty (indexableItem) || !char.IsLetter (indexableItem [0]) || indexableItem [0] > 'z')
				return OTHER;
			return char.ToUpperInvariant (indexableItem [0]).ToString ();
		}

		public object [] getSections () => sections.ToArray ();

		public int getPositionForSection (int section) => At (firstPositions, section);

		public int getSectionForPosition (int position) => At (sectionOfPosition, position);

		// The value at index, clamped to the list; 0 for an empty list.
		static int At (List<int> list, int index)
			=> list.Count == 0 ? 0 : list [System.Math.Max (0, System.Math.Min (index, list.Count - 1))];

		public bool isFirstItemInSection (int position) => firstPositions.Contains (position);
	}
}
