// Does Android's part for the country picker: creates the activity, types a search, taps a row;
// then parses one JSON text and writes it back.
using System;
using Android.Widget;
using Com.Alibaba.Fastjson;
using Com.Widget.Dorvelix;
using Com.Widget.Dorvelix.Contact;
using Shared.Droid.DorveLix;

DorveLixActivity.OnCountryCodeCallback = new PrintCountry ();
var activity = new DorveLixActivity ();
activity.OnCreate (null);

var list = activity.FindViewById<ListView> (Resource.Id.country_list);
Console.WriteLine ($"{list.Adapter.Count} countries");
activity.FindViewById<EditText> (Resource.Id.search_box).Text = "riben";
Console.WriteLine ($"{list.Adapter.Count} after searching \"riben\"");
list.PerformItemClick (list.GetChildAt (0), 0, 0);

var json = JSON.Parse ("{\"name\":\"中国\",\"code\":86,\"cities\":[\"北京\",\"上海\"]}");
Console.WriteLine (JSON.ToJSONString (json));

class PrintCountry : Java.Lang.Object, IOnCountryCodeCallback
{
	public void OnSelectCountryCallback (string name, string code) => Console.WriteLine ($"tapped {name} +{code}");
}
