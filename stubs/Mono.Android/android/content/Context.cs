// Java side of the Android framework in the in-process VM stand-in: a plain stand-in that lets the widget run.
namespace android.content
{
	/// <summary>
	/// Android's Context leaves getResources abstract; this stub builds one.
	/// </summary>
	public abstract class Context
	{
		android.content.res.Resources resources;

		// The app's resources: those of the package this context's class is in.
		public virtual android.content.res.Resources getResources () => resources ??= new android.content.res.Resources (GetType ());
	}
}
