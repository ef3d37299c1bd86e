// Java side of java.lang.reflect.TypeVariable in the in-process VM stand-in.
namespace java.lang.reflect
{
	public interface TypeVariable
	{
		string getName ();
	}
}
