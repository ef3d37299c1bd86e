// Java side of java.lang.reflect.ParameterizedType in the in-process VM stand-in.
namespace java.lang.reflect
{
	public interface ParameterizedType
	{
		object [] getActualTypeArguments ();
		object getOwnerType ();
		object getRawType ();
	}
}
