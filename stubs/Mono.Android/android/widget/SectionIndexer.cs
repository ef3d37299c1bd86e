// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.widget
{
	public interface SectionIndexer
	{
		object [] getSections ();
		int getPositionForSection (int sectionIndex);
		int getSectionForPosition (int position);
	}
}
