// Stands in for the RemObjects SDK: factory of empty complex-type instances used while reading.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RemObjects.SDK
{
    public abstract class TypeActivator
    {
        private static readonly Dictionary<Type, TypeActivator> activators = new Dictionary<Type, TypeActivator>();

        public abstract object CreateInstance();

        /// <summary>
        /// Builds an empty instance of the type: through the activator its Remotable attribute
        /// names, else through its parameterless constructor.
        /// </summary>
        public static object CreateInstanceOf(Type type)
        {
            TypeActivator activator;
            lock (activators)
            {
                if (!activators.TryGetValue(type, out activator))
                {
                    RemotableAttribute remotable = type.GetCustomAttribute<RemotableAttribute>(false);
                    if (remotable != null && remotable.ActivatorClass != null)
                    {
                        activator = (TypeActivator)Activator.CreateInstance(remotable.ActivatorClass);
                    }
                    activators[type] = activator;
                }
            }

            return activator != null ? activator.CreateInstance() : Activator.CreateInstance(type);
        }
    }
}
