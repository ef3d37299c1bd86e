/*
 * Wraps the Java ContactsSectionIndexer, which maps positions in a list of contact items to
 * sections and sections back to positions. The constructor converts the managed item list into a
 * Java list reference and builds the Java indexer from it. The three query methods each make a
 * single JNI call and return the result converted. The country picker creates a new indexer from
 * the filtered countries whenever the search text changes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/contact/ContactsSectionIndexer", DoNotGenerateAcw=true)]
	public class ContactsSectionIndexer : global::Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands over an existing object; transfer says whether the wrapper takes
		/// over the reference.
		/// </summary>
		protected ContactsSectionIndexer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/contact/ContactsSectionIndexer", typeof (ContactsSectionIndexer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/constructor[@name='ContactsSectionIndexer' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.widget.dorvelix.contact.ContactItemInterface&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe ContactsSectionIndexer (global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface?>? items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is converted into a local JNI reference to a java.util.List, which
			// is passed as the single constructor argument.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				const string __id = "(Ljava/util/List;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// SetHandle takes ownership of the new object's local reference before
				// FinishCreateInstance runs the (Ljava/util/List;)V constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the caller's local list reference is deleted here; finally makes sure it
				// goes even if construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getSections' and count(parameter)=0]"
		[Register ("getSections", "()[Ljava/lang/Object;", "")]
		public virtual unsafe global::Java.Lang.Object[]? GetSections ()
		{
			// The key joins the Java method name and its JNI signature, and it must match the Java
			// declaration exactly.
			const string __id = "getSections.()[Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Java array is converted into a managed Java.Lang.Object array, and
			// ownership of its local reference passes to the conversion.
			return (global::Java.Lang.Object[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getPositionForSection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPositionForSection", "(I)I", "")]
		public virtual unsafe int GetPositionForSection (int section)
		{
			const string __id = "getPositionForSection.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The section index goes to Java as a JNI int; the mapping from section to position
			// lives in the Java class.
			__args [0] = new JniArgumentValue (section);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactsSectionIndexer']/method[@name='getSectionForPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionForPosition", "(I)I", "")]
		public virtual unsafe int GetSectionForPosition (int position)
		{
			const string __id = "getSectionForPosition.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The position goes to Java as a JNI int, and the section index comes back unchanged.
			__args [0] = new JniArgumentValue (position);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
	}
}
