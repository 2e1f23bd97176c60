/*
 * Finds types derived from or implementing a given type: GetDerivedTypes collects subclasses from
 * every loaded assembly, then SubTypes scans the type's own assembly to add implementers of an
 * interface or subclasses not yet found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace JalsaTia.Scripts
{
	public static class TypeExt
	{
		private static List<Type> subTypes = new List<Type>();

		public static List<Type> SubTypes(this Type aThis)
		{
			// The field is shared: Clear empties the list handed out by the previous call before a
			// fresh list replaces it, and the returned list is the field itself.
			TypeExt.subTypes.Clear();
			TypeExt.subTypes = TypeLoader.GetDerivedTypes(aThis);
			Type[] types = aThis.Assembly.GetTypes();
			bool isInterface = aThis.IsInterface;
			for (int i = 0; i < types.Length; i++)
			{
				Type type = types[i];
				if (type != null)
				{
					if (isInterface)
					{
						Type[] interfaces = type.GetInterfaces();
						int j = 0;
						while (j < interfaces.Length)
						{
							if (interfaces[j] == aThis)
							{
								TypeExt.subTypes.Add(type);
								break;
							}
							j++;
						}
					}
					else
					{
						if (type.IsSubclassOf(aThis) && !TypeExt.subTypes.Contains(type))
						{
							TypeExt.subTypes.Add(type);
						}
					}
				}
			}
			return TypeExt.subTypes;
		}
	}
    public static class TypeLoader
    {

		public static List<Type> GetDerivedTypes(Type baseType)
		{
		    return System.AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes().Where(t => t.IsSubclassOf(baseType))).ToList();
		}
    }
}
