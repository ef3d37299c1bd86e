/*
 * Exposes a Java contact item to C# as three read-only string properties, ItemForIndex, Key and
 * Number. Each getter is bound by its Register attribute to a Java getter, and calls are routed
 * through the invoker type named on the interface.
 */
using System;
using Android.Runtime;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']"
	[Register ("com/widget/dorvelix/contact/ContactItemInterface", "", "Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker")]
	public interface IContactItemInterface : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']/method[@name='getItemForIndex' and count(parameter)=0]"
		string ItemForIndex {
			// The getter is registered on the Java side as getItemForIndex; the signature
			// "()Ljava/lang/String;" means it takes no arguments and returns a Java String.
			[Register ("getItemForIndex", "()Ljava/lang/String;", "GetGetItemForIndexHandler:Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker, Shared.Droid.DorveLix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']/method[@name='getKey' and count(parameter)=0]"
		string Key {
			// The handler string names the static invoker method, in the Shared.Droid.DorveLix
			// assembly, that links Java calls to getKey.
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker, Shared.Droid.DorveLix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']/method[@name='getNumber' and count(parameter)=0]"
		string Number {
			// Renaming this property leaves the Java name getNumber unchanged, because the
			// Register attribute fixes it.
			[Register ("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler:Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker, Shared.Droid.DorveLix")] get;
		}

	}
}
