// Java side of java.lang.Enum in the in-process VM stand-in: the base of Java-side enum classes.
namespace java.lang
{
	public abstract class Enum
	{
		readonly string enumName;
		readonly int enumOrdinal;

		protected Enum (string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name () => enumName;
		public int ordinal () => enumOrdinal;
		public override string ToString () => enumName;
	}
}
