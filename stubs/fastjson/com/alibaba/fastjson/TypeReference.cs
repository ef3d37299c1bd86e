// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;

namespace com.alibaba.fastjson
{
	// The type a caller wants parsed. Java names it in the subclass's generic superclass; a peer
	// has no Java generics, so the type is the one type argument it hands in, else Object.
	public abstract class TypeReference
	{
		protected readonly object type;

		protected TypeReference ()
		{
			type = typeof (object);
		}

		protected TypeReference (params object [] actualTypeArguments)
		{
			if (actualTypeArguments == null || actualTypeArguments.Length != 1)
				throw new ArgumentException ("one type argument expected");
			type = actualTypeArguments [0];
		}

		public virtual object getType () => type;
	}
}
