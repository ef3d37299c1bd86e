/*
 * Wraps a Java list adapter class so managed code can create it, read and write its search-mode
 * flag and indexer, and call its three row methods through JNI. Outgoing calls pack their
 * arguments into a stackalloc'd JniArgumentValue array and dispatch through the shared static
 * _members table, keyed by Java method name plus JNI signature. Incoming calls run the other way.
 * Each Register attribute names a Get...Handler method, which builds a delegate once and caches it
 * in a cb_ field. That delegate finds the managed peer for the Java this-pointer and forwards to
 * the virtual member, so a managed override answers calls made from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Android.Content;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListAdapter']"
	[global::Android.Runtime.Register ("com/widget/dorvelix/contact/ContactListAdapter", DoNotGenerateAcw=true)]
	public class ContactListAdapter : global::Android.Widget.ArrayAdapter
	{
		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members table that every instance
		/// call in this class goes through.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own static table makes method lookups resolve against this Java
		/// class rather than the ArrayAdapter base binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, giving the runtime the Java
		/// class handle and the managed type that this binding maps to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected ContactListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The one shared lookup table for this Java class; every __id string in the class is
		/// resolved through it, for both the constructor and the instance calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/widget/dorvelix/contact/ContactListAdapter", typeof (ContactListAdapter));

		/// <summary>
		/// Binds the Java constructor that takes a Context, an int resource and a java.util.List
		/// and returns void.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;ILjava/util/List;)V", "")]
		public unsafe ContactListAdapter (global::Android.Content.Context? _context, int _resource, global::System.Collections.Generic.IList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface?>? _items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this peer is being
			// attached to it, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list held by a local reference; the finally
			// block releases it even if construction throws.
			IntPtr native__items = global::Android.Runtime.JavaList<global::Com.Widget.Dorvelix.Contact.IContactItemInterface>.ToLocalJniHandle (_items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed to Java as a null reference (IntPtr.Zero) rather than
				// dereferenced.
				__args [0] = new JniArgumentValue ((_context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _context).Handle);
				__args [1] = new JniArgumentValue (_resource);
				__args [2] = new JniArgumentValue (native__items);
				const string __id = "(Landroid/content/Context;ILjava/util/List;)V";
				// GetType() is passed instead of the declared type so that a managed subclass is
				// created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// SetHandle must come before FinishCreateInstance so that the wrapper is already
				// bound to the new Java object when construction completes; TransferLocalRef hands
				// the creation reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Drops only this frame's local reference to the Java list; without it, local
				// references would accumulate across repeated constructions.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__items);
			}
		}

		/// <summary>
		/// Delegates cached in static fields stay reachable for as long as the native side may call
		/// them, and each one is built only on first request.
		/// </summary>
		static Delegate cb_isInSearchMode;
		static Delegate cb_setInSearchMode_Z;
		static Delegate cb_getIndexer;
		static Delegate cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_;

		/// <summary>
		/// Named by the Register attribute on the InSearchMode getter; the null check makes
		/// repeated registration reuse a single delegate.
		/// </summary>
		static Delegate GetIsInSearchModeHandler ()
		{
			if (cb_isInSearchMode == null)
				cb_isInSearchMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInSearchMode);
			return cb_isInSearchMode;
		}

		/// <summary>
		/// Java's call to isInSearchMode lands here. It wraps the Java this-pointer with
		/// DoNotTransfer, so the caller keeps its reference, then reads the virtual property so an
		/// override decides the result.
		/// </summary>
		static bool n_IsInSearchMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InSearchMode;
		}

		static Delegate GetSetInSearchMode_ZHandler ()
		{
			if (cb_setInSearchMode_Z == null)
				cb_setInSearchMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInSearchMode_Z);
			return cb_setInSearchMode_Z;
		}

		/// <summary>
		/// Mirror of n_IsInSearchMode for the setter: the boolean arrives by value and is assigned
		/// through the virtual property.
		/// </summary>
		static void n_SetInSearchMode_Z (IntPtr jnienv, IntPtr native__this, bool inSearchMode)
		{
			global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InSearchMode = inSearchMode;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListAdapter']/method[@name='isInSearchMode' and count(parameter)=0]"
		public virtual unsafe bool InSearchMode {
			// The ()Z signature means no arguments and a boolean result, so no references are
			// created and nothing needs releasing.
			[Register ("isInSearchMode", "()Z", "GetIsInSearchModeHandler")]
			get {
				const string __id = "isInSearchMode.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setInSearchMode", "(Z)V", "GetSetInSearchMode_ZHandler")]
			set {
				// A single boolean goes by value in the one-slot argument array, so there is no
				// local reference to delete afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setInSearchMode.(Z)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetIndexerHandler ()
		{
			if (cb_getIndexer == null)
				cb_getIndexer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndexer);
			return cb_getIndexer;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the managed indexer as the return
		/// value of getIndexer.
		/// </summary>
		static IntPtr n_GetIndexer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Indexer);
		}

		static Delegate GetSetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_Handler ()
		{
			if (cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_ == null)
				cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_);
			return cb_setIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_;
		}

		static void n_SetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexer)
		{
			global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The indexer from Java is wrapped without taking ownership; the nullable type lets a
			// null indexer reach the setter.
			global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? indexer = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (native_indexer, JniHandleOwnership.DoNotTransfer);
			__this.Indexer = indexer;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListAdapter']/method[@name='getIndexer' and count(parameter)=0]"
		public virtual unsafe global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer? Indexer {
			[Register ("getIndexer", "()Lcom/widget/dorvelix/contact/ContactsSectionIndexer;", "GetGetIndexerHandler")]
			get {
				const string __id = "getIndexer.()Lcom/widget/dorvelix/contact/ContactsSectionIndexer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetObject, so no separate
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactsSectionIndexer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIndexer", "(Lcom/widget/dorvelix/contact/ContactsSectionIndexer;)V", "GetSetIndexer_Lcom_widget_dorvelix_contact_ContactsSectionIndexer_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null indexer becomes a null Java reference; otherwise the existing wrapper's
				// handle is passed, so no new reference needs cleanup.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
				const string __id = "setIndexer.(Lcom/widget/dorvelix/contact/ContactsSectionIndexer;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getSectionTextView callback delegate, filled on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_getSectionTextView_Landroid_view_View_;

		static Delegate GetGetSectionTextView_Landroid_view_View_Handler ()
		{
			if (cb_getSectionTextView_Landroid_view_View_ == null)
				cb_getSectionTextView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSectionTextView_Landroid_view_View_);
			return cb_getSectionTextView_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the row view that Java passes in, calls the virtual GetSectionTextView, and
		/// returns the resulting TextView to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSectionTextView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rowView)
		{
			global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? rowView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rowView, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSectionTextView (rowView));
		}

		/// <summary>
		/// Cache for the populateDataForRow callback delegate.
		/// </summary>
		static Delegate cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;

		static Delegate GetPopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler ()
		{
			if (cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I == null)
				cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I);
			return cb_populateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;
		}

		/// <summary>
		/// Forwards a Java populateDataForRow call. Both object arguments are wrapped with
		/// DoNotTransfer, and position passes through as a plain int.
		/// </summary>
		static void n_PopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parentView, IntPtr native_item, int position)
		{
			global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? parentView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_parentView, JniHandleOwnership.DoNotTransfer);
			// The item arrives as the Java ContactItemInterface type and is wrapped as the managed
			// IContactItemInterface.
			global::Com.Widget.Dorvelix.Contact.IContactItemInterface? item = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.PopulateDataForRow (parentView, item, position);
		}

		/// <summary>
		/// Cache for the showSectionViewIfFirstItem callback delegate.
		/// </summary>
		static Delegate cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;

		static Delegate GetShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler ()
		{
			if (cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I == null)
				cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I);
			return cb_showSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I;
		}

		/// <summary>
		/// Same shape as the populateDataForRow callback: it wraps the row view and item without
		/// ownership, then calls the virtual method.
		/// </summary>
		static void n_ShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rowView, IntPtr native_item, int position)
		{
			global::Com.Widget.Dorvelix.Contact.ContactListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.ContactListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? rowView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rowView, JniHandleOwnership.DoNotTransfer);
			global::Com.Widget.Dorvelix.Contact.IContactItemInterface? item = global::Java.Lang.Object.GetObject<global::Com.Widget.Dorvelix.Contact.IContactItemInterface> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.ShowSectionViewIfFirstItem (rowView, item, position);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListAdapter']/method[@name='getSectionTextView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getSectionTextView", "(Landroid/view/View;)Landroid/widget/TextView;", "GetGetSectionTextView_Landroid_view_View_Handler")]
		public virtual unsafe global::Android.Widget.TextView? GetSectionTextView (global::Android.Views.View? rowView)
		{
			// Key made of the method name and its signature: one View argument and a TextView
			// result.
			const string __id = "getSectionTextView.(Landroid/view/View;)Landroid/widget/TextView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rowView is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((rowView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned TextView reference is handed to GetObject with TransferLocalRef, so
				// the local reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListAdapter']/method[@name='populateDataForRow' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.widget.dorvelix.contact.ContactItemInterface'] and parameter[3][@type='int']]"
		[Register ("populateDataForRow", "(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V", "GetPopulateDataForRow_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler")]
		public virtual unsafe void PopulateDataForRow (global::Android.Views.View? parentView, global::Com.Widget.Dorvelix.Contact.IContactItemInterface? item, int position)
		{
			// Signature: a View, a ContactItemInterface and an int, with a void result.
			const string __id = "populateDataForRow.(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				// The item must be a Java.Lang.Object at run time, because its handle is what gets
				// passed; a null item goes as a null reference.
				__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [2] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/class[@name='ContactListAdapter']/method[@name='showSectionViewIfFirstItem' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.widget.dorvelix.contact.ContactItemInterface'] and parameter[3][@type='int']]"
		[Register ("showSectionViewIfFirstItem", "(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V", "GetShowSectionViewIfFirstItem_Landroid_view_View_Lcom_widget_dorvelix_contact_ContactItemInterface_IHandler")]
		public virtual unsafe void ShowSectionViewIfFirstItem (global::Android.Views.View? rowView, global::Com.Widget.Dorvelix.Contact.IContactItemInterface? item, int position)
		{
			// Same argument shape as populateDataForRow: a View, an item and an int position, with
			// no result.
			const string __id = "showSectionViewIfFirstItem.(Landroid/view/View;Lcom/widget/dorvelix/contact/ContactItemInterface;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null views and items both become null Java references, and the row view's handle
				// is passed as-is.
				__args [0] = new JniArgumentValue ((rowView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
				__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [2] = new JniArgumentValue (position);
				// Virtual dispatch lets a Java-side override of showSectionViewIfFirstItem run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
