// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.widget.dorvelix.contact;

namespace com.widget.dorvelix
{
	// The country-code picker: the countries of res/raw/countries.json, sorted by spelling under
	// their section letters, with a search box that filters them by name, spelling or calling code.
	// Tapping a country tells onCountryCodeCallback its name and code, and closes the picker.
	public class DorveLixActivity : android.app.Activity, android.text.TextWatcher
	{
		public static OnCountryCodeCallback onCountryCodeCallback;

		List<ContactItemInterface> countries;
		CountryAdpater adapter;
		android.widget.ListView listView;

		protected override void onCreate (android.os.Bundle savedInstanceState)
		{
			base.onCreate (savedInstanceState);
			setContentView (R.layout.activity_dorvelix);
			countries = LoadCountries ();
			adapter = new CountryAdpater (this, R.layout.item_country, new List<object> (countries));
			listView = (android.widget.ListView) findViewById (R.id.country_list);
			listView.setAdapter (adapter);
			listView.setOnItemClickListener (new ItemClickListener (this));
			((android.widget.EditText) findViewById (R.id.search_box)).addTextChangedListener (this);
		}

		List<ContactItemInterface> LoadCountries ()
		{
			string text;
			using (var reader = new StreamReader (getResources ().openRawResource (R.raw.countries)))
				text = reader.ReadToEnd ();
			return com.alibaba.fastjson.JSON.parseArray (text, typeof (CountryBean)).Cast<ContactItemInterface> ()
				.OrderBy (c => c.getItemForIndex (), StringComparer.Ordinal).ToList ();
		}

		public void beforeTextChanged (string s, int start, int count, int after) { }

		public void onTextChanged (string s, int start, int before, int count)
		{
			var query = s.Trim ();
			var matches = query.Length == 0 ? countries : countries.Where (c => Matches ((CountryBean) c, query)).ToList ();
			adapter.setInSearchMode (query.Length > 0);
			adapter.setIndexer (new ContactsSectionIndexer (matches));
			adapter.clear ();
			adapter.addAll (matches);
		}

		public void afterTextChanged (android.text.Editable s) { }

		// A Chinese or English name that holds the query, a spelling or a calling code that starts with it.
		static bool Matches (CountryBean country, string query)
			=> (country.getChinese () ?? "").Contains (query)
			|| (country.getEnglish () ?? "").IndexOf (query, StringComparison.OrdinalIgnoreCase) >= 0
			|| (country.getSpell () ?? "").StartsWith (query, StringComparison.OrdinalIgnoreCase)
			|| (country.getCode () ?? "").StartsWith (query.TrimStart ('+'));

		void OnCountryTapped (int position)
		{
			var country = (ContactItemInterface) adapter.getItem (position);
			onCountryCodeCallback?.OnSelectCountryCallback (country.getKey (), country.getNumber ());
			finish ();
		}

		// DorveLixActivity$1: the list's item click listener.
		sealed class ItemClickListener : android.widget.AdapterView.OnItemClickListener
		{
			readonly DorveLixActivity activity;

			public ItemClickListener (DorveLixActivity activity)
			{
				this.activity = activity;
			}

			public void onItemClick (android.widget.AdapterView parent, android.view.View view, int position, long id) => activity.OnCountryTapped (position);
		}
	}
}
