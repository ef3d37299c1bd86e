// Java side of the widget (com.widget.dorvelix), the project's own logic, run by the in-process VM.
namespace com.widget.dorvelix
{
	public sealed class BuildConfig
	{
		public const bool DEBUG = false;
		public const string APPLICATION_ID = "com.widget.dorvelix";
		public const string BUILD_TYPE = "release";
		public const string FLAVOR = "";
		public const int VERSION_CODE = 2;
		public const string VERSION_NAME = "1.0.2";
	}
}
