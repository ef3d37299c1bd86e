// Stand-in for Xamarin.Android's Java callable wrappers: for a C# type that subclasses a bound
// class or implements a bound interface, the VM emits a Java-side class that derives from the
// nearest bound Java class, implements the Java interfaces, and sends each method that the C#
// type overrides or implements to C# through that method's [Register] connector
// (Get…Handler returning the n_… delegate), as under Xamarin.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Android.Runtime;

namespace Java.Interop
{
	public static class CallableWrappers
	{
		sealed class Upcall
		{
			public Delegate Connector;
			public string Signature;
			public string Name;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<Type, Type> wrappers = new Dictionary<Type, Type> ();
		static readonly HashSet<Type> emitted = new HashSet<Type> ();
		static readonly List<Upcall> upcalls = new List<Upcall> ();
		static ModuleBuilder module;

		public static bool IsWrapper (Type type) { lock (gate) return emitted.Contains (type); }

		// The Java class that a C# peer type stands for: its own for a bound type, else a wrapper.
		public static Type JavaClassOf (Type peerType)
		{
			var reg = peerType.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && (reg.DoNotGenerateAcw || peerType.IsInterface))
				return JavaVM.FindClass (reg.Name);
			lock (gate) {
				if (!wrappers.TryGetValue (peerType, out var w))
					wrappers [peerType] = w = Emit (peerType);
				return w;
			}
		}

		static Type Emit (Type peerType)
		{
			var bound = peerType.BaseType;
			while (bound.GetCustomAttribute<RegisterAttribute> (false) == null)
				bound = bound.BaseType;
			var javaBase = JavaClassOf (bound);
			var javaInterfaces = peerType.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false))
				.Where (r => r != null)
				.Select (r => JavaVM.FindClass (r.Name))
				.Where (t => t.IsInterface && !t.IsAssignableFrom (javaBase))
				.Distinct ().ToArray ();

			module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
			var tb = module.DefineType ("acw." + peerType.FullName, TypeAttributes.Public | TypeAttributes.Class, javaBase, javaInterfaces);

			// Each constructor the Java base exposes is copied, passing this and its arguments
			// straight to the base. A Xamarin wrapper's constructors instead follow the C# type's
			// own and also create the C# peer through TypeManager.Activate.
			foreach (var ctor in javaBase.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where (c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly)) {
				var ps = ctor.GetParameters ().Select (p => p.ParameterType).ToArray ();
				var cb = tb.DefineConstructor (MethodAttributes.Public, CallingConventions.Standard, ps);
				var il = cb.GetILGenerator ();
				for (int i = 0; i <= ps.Length; i++)
					il.Emit (OpCodes.Ldarg, i);
				il.Emit (OpCodes.Call, ctor);
				il.Emit (OpCodes.Ret);
			}

			// Every Java method the C# type overrides or implements, by its connector.
			var done = new HashSet<MethodInfo> ();
			foreach (var (reg, declaring) in Registrations (peerType, bound)) {
				var target = FindJavaMethod (javaBase, javaInterfaces, reg.Name, reg.Signature);
				if (target == null || !done.Add (target))
					continue;
				DefineUpcall (tb, target, new Upcall { Connector = Connector (reg.Connector, declaring), Signature = reg.Signature, Name = reg.Name });
			}
			// What stays abstract throws AbstractMethodError when Java calls it.
			var open = javaInterfaces.SelectMany (i => i.GetMethods ())
				.Concat (AllMethods (javaBase).Where (m => m.IsAbstract))
				.Where (m => !done.Contains (m) && !Implemented (javaBase, m));
			foreach (var m in open.ToList ())
				if (done.Add (m))
					DefineUpcall (tb, m, new Upcall { Name = m.Name });
			var type = tb.CreateType ();
			emitted.Add (type);
			return type;
		}

		static IEnumerable<MethodInfo> AllMethods (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					yield return m;
		}

		static bool Implemented (Type javaBase, MethodInfo m)
		{
			if (!m.DeclaringType.IsInterface)
				return AllMethods (javaBase).Any (x => !x.IsAbstract && x.GetBaseDefinition () == m.GetBaseDefinition ());
			return m.DeclaringType.IsAssignableFrom (javaBase);
		}

		static IEnumerable<(RegisterAttribute, Type)> Registrations (Type peerType, Type bound)
		{
			for (var t = peerType; t != bound; t = t.BaseType)
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					var def = m.GetBaseDefinition ();
					var reg = def == m ? null : def.GetCustomAttribute<RegisterAttribute> (false);
					if (!string.IsNullOrEmpty (reg?.Connector))
						yield return (reg, def.DeclaringType);
				}
			foreach (var i in peerType.GetInterfaces ()) {
				if (i.GetCustomAttribute<RegisterAttribute> (false) == null)
					continue;
				foreach (var m in i.GetMethods ()) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (!string.IsNullOrEmpty (reg?.Connector))
						yield return (reg, i);
				}
			}
		}

		static MethodInfo FindJavaMethod (Type javaBase, Type [] javaInterfaces, string name, string signature)
		{
			foreach (var t in new [] { javaBase }.Concat (javaInterfaces)) {
				MethodBase m;
				try { m = JavaVM.ResolveMethod (t, name, signature, false); } catch (MissingMethodException) { continue; }
				if (m is MethodInfo mi && mi.IsVirtual && !mi.IsFinal && mi.DeclaringType != typeof (JavaVM.ObjectMethods))
					return mi;
			}
			return null;
		}

		static Delegate Connector (string connector, Type declaring)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1], true) : declaring;
			var getter = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return (Delegate) getter.Invoke (null, null);
		}

		static void DefineUpcall (TypeBuilder tb, MethodInfo target, Upcall upcall)
		{
			int index;
			lock (gate) {
				index = upcalls.Count;
				upcalls.Add (upcall);
			}
			var ps = target.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var access = target.IsFamily ? MethodAttributes.Family : MethodAttributes.Public;
			var mb = tb.DefineMethod (target.Name, access | MethodAttributes.Virtual | MethodAttributes.HideBySig, target.ReturnType, ps);
			var il = mb.GetILGenerator ();
			il.Emit (OpCodes.Ldc_I4, index);
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Ldc_I4, ps.Length);
			il.Emit (OpCodes.Newarr, typeof (object));
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Dup);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldarg, i + 1);
				if (ps [i].IsValueType)
					il.Emit (OpCodes.Box, ps [i]);
				il.Emit (OpCodes.Stelem_Ref);
			}
			il.Emit (OpCodes.Call, typeof (CallableWrappers).GetMethod (nameof (Invoke)));
			if (target.ReturnType == typeof (void))
				il.Emit (OpCodes.Pop);
			else
				il.Emit (OpCodes.Unbox_Any, target.ReturnType);
			il.Emit (OpCodes.Ret);
			tb.DefineMethodOverride (mb, target);
		}

		// Java-side code called a method that C# implements: marshal through the connector.
		public static object Invoke (int index, object self, object [] args)
		{
			Upcall upcall;
			lock (gate)
				upcall = upcalls [index];
			// Where Java would throw java.lang.AbstractMethodError, this throws a .NET
			// MissingMethodException whose message begins with that class name.
			if (upcall.Connector == null)
				throw new MissingMethodException ("java.lang.AbstractMethodError: " + JavaVM.ClassName (self.GetType ()) + "." + upcall.Name);
			var sig = JavaVM.ParseSignature (upcall.Signature);
			var ps = upcall.Connector.Method.GetParameters ();
			var values = new object [args.Length + 2];
			// The JNIEnv slot is always IntPtr.Zero here, whereas a real native upcall receives
			// the calling thread's JNIEnv pointer.
			values [0] = IntPtr.Zero;
			values [1] = JavaVM.NewRef (self);
			for (int i = 0; i < args.Length; i++) {
				var kind = sig.Parameters [i] [0];
				values [i + 2] = kind == 'L' || kind == '[' ? JavaVM.NewRef (args [i]) : JavaVM.Coerce (args [i], ps [i + 2].ParameterType);
			}
			object result;
			try {
				result = upcall.Connector.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				throw e.InnerException is Java.Lang.Throwable t ? (Exception) JavaVM.Deref (t.Handle) : new JavaProxyThrowable (e.InnerException);
			}
			var ret = sig.Return [0];
			if (ret == 'V')
				return null;
			return ret == 'L' || ret == '[' ? JavaVM.Deref ((IntPtr) result) : result;
		}
	}
}
