// Stand-in for Mono.Android's bindings of the Android framework that the project calls: C# peers
// of Context, Activity, Bundle, View, ViewGroup, TextView, EditText, ListView, ArrayAdapter,
// Editable and TextWatcher. EditText.Text and ListView.PerformItemClick deliver typing and taps
// as Android would.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	internal class ContextInvoker : Context
	{
		public ContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Content.Context
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));

		public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe T FindViewById<T> (int id) where T : Views.View
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (id);
			return GetObject<T> (_members.InstanceMethods.InvokeVirtualObjectMethod ("findViewById.(I)Landroid/view/View;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe bool IsFinishing => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFinishing.()Z", this, null);
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

		public View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe int Id => _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);

		/// <summary>
		/// Mono.Android's View has no Visible property; it exposes Visibility as a ViewStates
		/// value. This stub gives true only when getVisibility returns 0 (VISIBLE), so INVISIBLE
		/// and GONE both read as false.
		/// </summary>
		public unsafe bool Visible => _members.InstanceMethods.InvokeVirtualInt32Method ("getVisibility.()I", this, null) == 0;

		public unsafe T FindViewById<T> (int id) where T : View
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (id);
			return GetObject<T> (_members.InstanceMethods.InvokeVirtualObjectMethod ("findViewById.(I)Landroid/view/View;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));

		public ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe int ChildCount => _members.InstanceMethods.InvokeVirtualInt32Method ("getChildCount.()I", this, null);

		public unsafe View GetChildAt (int index)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (index);
			return GetObject<View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChildAt.(I)Landroid/view/View;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Views.View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));

		public TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// Setting it on an EditText is typing: its TextWatchers are told.
		public unsafe string Text {
			get => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (JNIEnv.NewString (value));
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setText.(Ljava/lang/CharSequence;)V", this, args);
			}
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>
	/// Only Count and GetItem are declared here. Mono.Android's IListAdapter also carries GetView,
	/// GetItemId, IsEnabled and the rest of Android's ListAdapter and Adapter.
	/// </summary>
	[Register ("android/widget/ListAdapter", "", "")]
	public interface IListAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : Views.ViewGroup
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ListView", typeof (ListView));

		public ListView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Read-only in this stub, whereas Mono.Android's ListView.Adapter can also be set.
		/// </summary>
		public unsafe IListAdapter Adapter => GetObject<IListAdapter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdapter.()Landroid/widget/ListAdapter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		// A tap on the row at position.
		public unsafe bool PerformItemClick (Views.View view, int position, long id)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [3];
			args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : view.Handle);
			args [1] = new JniArgumentValue (position);
			args [2] = new JniArgumentValue (id);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("performItemClick.(Landroid/view/View;IJ)Z", this, args);
		}
	}

	/// <summary>
	/// Derives straight from Java.Lang.Object here, not from BaseAdapter as Mono.Android's
	/// ArrayAdapter does, and binds only Count, GetItem and GetView.
	/// </summary>
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : Java.Lang.Object, IListAdapter
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ArrayAdapter", typeof (ArrayAdapter));

		public ArrayAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe int Count => _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);

		public unsafe Java.Lang.Object GetItem (int position)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (position);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getItem.(I)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe Views.View GetView (int position, Views.View convertView, Views.ViewGroup parent)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [3];
			args [0] = new JniArgumentValue (position);
			args [1] = new JniArgumentValue (convertView == null ? IntPtr.Zero : convertView.Handle);
			args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : parent.Handle);
			return GetObject<Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Text
{
	[Register ("android/text/Editable", "", "Android.Text.IEditableInvoker")]
	public interface IEditable : Java.Lang.ICharSequence
	{
	}

	[Register ("android/text/Editable", DoNotGenerateAcw = true)]
	internal class IEditableInvoker : Java.Lang.Object, IEditable
	{
		public IEditableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>
	/// Declares none of TextWatcher's methods, unlike Mono.Android, whose ITextWatcher has
	/// AfterTextChanged, BeforeTextChanged and OnTextChanged.
	/// </summary>
	[Register ("android/text/TextWatcher", "", "")]
	public interface ITextWatcher : IJavaObject
	{
	}
}
