/*
 * Tests drive the country picker as Android would, checking its list rows, section headers, search
 * filtering, selection callback, section indexer and a C# adapter subclass. Most tests call Open,
 * which runs the activity's OnCreate and then reads back the list view and its adapter. Name reads
 * a row's country-name text. The selection callback is a static on the activity, so it is set
 * before Open creates the activity.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Widget.Dorvelix;
using Com.Widget.Dorvelix.Contact;
using Xunit;
using Resource = Shared.Droid.DorveLix.Resource;

namespace Shared.Droid.DorveLix.Tests
{
	// The country picker and its list adapter, driven as Android would drive them.
	public class WidgetTests
	{
		/// <summary>
		/// Each pick is recorded as "name +code", so 法国 with code 33 becomes "法国 +33", and a test
		/// can compare the whole list at once.
		/// </summary>
		class Picked : Java.Lang.Object, IOnCountryCodeCallback
		{
			public readonly List<string> Countries = new List<string> ();
			public void OnSelectCountryCallback (string name, string code) => Countries.Add (name + " +" + code);
		}

		/// <summary>
		/// OnCreate must run first, with a null bundle, because the list view only exists after it;
		/// the cast expects the list's adapter to be a CountryAdpater.
		/// </summary>
		static (DorveLixActivity, ListView, CountryAdpater) Open ()
		{
			var activity = new DorveLixActivity ();
			activity.OnCreate (null);
			var list = activity.FindViewById<ListView> (Resource.Id.country_list);
			return (activity, list, (CountryAdpater) list.Adapter);
		}

		static string Name (View row) => row.FindViewById<TextView> (Resource.Id.country_name).Text;

		[Fact]
		public void OnCreateListsEveryCountryUnderItsSectionHeader ()
		{
			var (_, list, adapter) = Open ();
			Assert.Equal (43, adapter.Count);
			Assert.Equal (43, list.ChildCount);
			var first = list.GetChildAt (0);
			Assert.Equal (("阿根廷", "+54"), (Name (first), first.FindViewById<TextView> (Resource.Id.country_code).Text));
			// Every row carries a section header view, and only the visible ones are kept, so each
			// letter should appear once, on its section's first row.
			var headers = Enumerable.Range (0, list.ChildCount).Select (i => adapter.GetSectionTextView (list.GetChildAt (i)))
				.Where (h => h.Visible).Select (h => h.Text);
			Assert.Equal ("A,B,D,E,F,H,J,M,N,P,R,S,T,X,Y,Z", string.Join (",", headers));
		}

		[Fact]
		public void TypingFiltersByNameSpellOrCodeAndClearingShowsAll ()
		{
			var (activity, list, adapter) = Open ();
			var search = activity.FindViewById<EditText> (Resource.Id.search_box);

			// Setting Text triggers filtering; a name substring here matches four entries, and
			// section headers are hidden while in search mode.
			search.Text = "中国";
			Assert.Equal (new [] { "中国", "中国澳门", "中国台湾", "中国香港" }, Enumerable.Range (0, list.ChildCount).Select (i => Name (list.GetChildAt (i))));
			Assert.True (adapter.InSearchMode);
			Assert.False (adapter.GetSectionTextView (list.GetChildAt (0)).Visible);
			// A match on the spell field returns a single row.
			search.Text = "riben";
			Assert.Equal ("日本", Name (list.GetChildAt (0)));
			Assert.Equal (1, list.ChildCount);
			// A "+" prefixed code also matches a single country.
			search.Text = "+886";
			Assert.Equal ("中国台湾", Name (list.GetChildAt (0)));
			Assert.Equal (1, list.ChildCount);

			// Clearing the text restores all 43 rows and leaves search mode.
			search.Text = "";
			Assert.Equal (43, list.ChildCount);
			Assert.False (adapter.InSearchMode);
		}

		[Fact]
		public void TappingARowAfterASearchReportsThatCountryAndFinishes ()
		{
			var picked = new Picked ();
			DorveLixActivity.OnCountryCodeCallback = picked;
			var (activity, list, _) = Open ();
			activity.FindViewById<EditText> (Resource.Id.search_box).Text = "fa";
			list.PerformItemClick (list.GetChildAt (0), 0, 0);
			Assert.Equal (new [] { "法国 +33" }, picked.Countries);
			Assert.True (activity.IsFinishing);
			// The static callback survives the activity finishing.
			Assert.Same (picked, DorveLixActivity.OnCountryCodeCallback);
		}

		[Fact]
		public void IndexerMapsSectionsToPositionsAndBack ()
		{
			// Sections follow item order by first letter, with non-letters under "#": aiji and
			// aodili give A at 0, baxi gives B at 2, 9x gives # at 3, zhili gives Z at 4.
			var items = new[] { "aiji", "aodili", "baxi", "9x", "zhili" }
				.Select (s => new CountryBean { Spell = s }.JavaCast<IContactItemInterface> ()).ToList ();
			var indexer = new ContactsSectionIndexer (items);
			Assert.Equal (new [] { "A", "B", "#", "Z" }, indexer.GetSections ().Select (s => s.ToString ()));
			Assert.Equal (new [] { 0, 2, 3, 4 }, Enumerable.Range (0, 4).Select (indexer.GetPositionForSection));
			Assert.Equal (new [] { 0, 0, 1, 2, 3 }, Enumerable.Range (0, 5).Select (indexer.GetSectionForPosition));
		}

		/// <summary>
		/// Calls the base first so the code and header get filled, then overwrites the name with
		/// the item's Key in brackets.
		/// </summary>
		class MarkedAdapter : CountryAdpater
		{
			public MarkedAdapter (Android.Content.Context context, int resource, IList<IContactItemInterface> items) : base (context, resource, items) { }

			public override void PopulateDataForRow (View parentView, IContactItemInterface item, int position)
			{
				base.PopulateDataForRow (parentView, item, position);
				parentView.FindViewById<TextView> (Resource.Id.country_name).Text = "[" + item.Key + "]";
			}
		}

		[Fact]
		public void ACSharpAdapterSubclassFillsTheRows ()
		{
			var (activity, _, _) = Open ();
			var item = new CountryBean { Chinese = "冰岛", Code = "354", Spell = "bingdao" }.JavaCast<IContactItemInterface> ();
			var adapter = new MarkedAdapter (activity, Resource.Layout.item_country, new List<IContactItemInterface> { item });
			// With a null convertView a fresh row is built; the header "B" comes from the spell
			// "bingdao".
			var row = adapter.GetView (0, null, null);
			Assert.Equal ("[冰岛]", Name (row));
			Assert.Equal ("+354", row.FindViewById<TextView> (Resource.Id.country_code).Text);
			Assert.Equal ("B", adapter.GetSectionTextView (row).Text);
		}
	}
}
