// Working replacement of fastjson's Java side (com.alibaba.fastjson), written here from what the binding calls.
using System;
using System.Collections.Generic;

namespace com.alibaba.fastjson.serializer
{
	// Keeps the included properties (all when none is), drops the excluded ones, of objects of
	// clazz (of every object without one), down to maxLevel levels of nesting (no bound at 0).
	public class SimplePropertyPreFilter : PropertyPreFilter
	{
		readonly Type clazz;
		readonly HashSet<object> includes = new HashSet<object> ();
		readonly HashSet<object> excludes = new HashSet<object> ();
		int maxLevel;

		public SimplePropertyPreFilter (params string [] properties) : this (null, properties) { }

		public SimplePropertyPreFilter (Type clazz, params string [] properties)
		{
			this.clazz = clazz;
			foreach (var p in properties ?? new string [0])
				if (p != null)
					includes.Add (p);
		}

		public Type getClazz () => clazz;
		public ISet<object> getIncludes () => includes;
		public ISet<object> getExcludes () => excludes;
		public int getMaxLevel () => maxLevel;
		public void setMaxLevel (int maxLevel) => this.maxLevel = maxLevel;

		public bool apply (JSONSerializer serializer, object source, string name)
		{
			if (source == null)
				return true;
			if (clazz != null && !clazz.IsInstanceOfType (source))
				return true;
			if (excludes.Contains (name))
				return false;
			if (maxLevel > 0 && (serializer.getContext ()?.level ?? 0) + 1 > maxLevel)
				return false;
			return includes.Count == 0 || includes.Contains (name);
		}
	}
}
