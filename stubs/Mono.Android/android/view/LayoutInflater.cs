// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
using System;
using System.Xml.Linq;

namespace android.view
{
	// Builds a view tree from a layout resource: each element a view of the android.widget (or
	// android.view) class it names, with its android:id, android:text and android:visibility.
	public class LayoutInflater
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly android.content.Context context;

		LayoutInflater (android.content.Context context)
		{
			this.context = context;
		}

		public static LayoutInflater from (android.content.Context context) => new LayoutInflater (context);

		public View inflate (int resource, ViewGroup root) => inflate (resource, root, root != null);

		public View inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var res = context.getResources ();
			var view = Create (res.getLayout (resource).Root, res);
			if (root != null && attachToRoot) {
				root.addView (view);
				return root;
			}
			return view;
		}

		View Create (XElement element, android.content.res.Resources res)
		{
			var name = element.Name.LocalName;
			// Only bare class names resolve here; Android also inflates fully qualified custom
			// view classes.
			var type = Type.GetType ("android.widget." + name) ?? Type.GetType ("android.view." + name)
				?? throw new InvalidOperationException ("Binary XML file: Error inflating class " + name);
			var view = (View) Activator.CreateInstance (type, context);
			view.setId (res.Id ((string) element.Attribute (android + "id")));
			switch ((string) element.Attribute (android + "visibility")) {
			case "gone": view.setVisibility (View.GONE); break;
			case "invisible": view.setVisibility (View.INVISIBLE); break;
			}
			if (view is android.widget.TextView text)
				text.setText ((string) element.Attribute (android + "text") ?? "");
			if (view is ViewGroup group)
				foreach (var child in element.Elements ())
					group.addView (Create (child, res));
			return view;
		}
	}
}
