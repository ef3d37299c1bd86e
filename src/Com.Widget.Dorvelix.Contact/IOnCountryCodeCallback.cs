using System;
using Android.Runtime;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='OnCountryCodeCallback']"
	[Register ("com/widget/dorvelix/contact/OnCountryCodeCallback", "", "Com.Widget.Dorvelix.Contact.IOnCountryCodeCallbackInvoker")]
	public interface IOnCountryCodeCallback : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='OnCountryCodeCallback']/method[@name='OnSelectCountryCallback' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("OnSelectCountryCallback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnSelectCountryCallback_Ljava_lang_String_Ljava_lang_String_Handler:Com.Widget.Dorvelix.Contact.IOnCountryCodeCallbackInvoker, Shared.Droid.DorveLix")]
		void OnSelectCountryCallback (string p0, string p1);

	}
}
