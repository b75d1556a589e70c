// Stands in for Ninject, which no registry here serves, with only what Program calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IKernel
    {
        Binding<T> Bind<T>();
        T Get<T>();
    }

    public class Binding<T>
    {
        private readonly Dictionary<Type, Type> bindings;

        internal Binding(Dictionary<Type, Type> bindings)
        {
            this.bindings = bindings;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            bindings[typeof(T)] = typeof(TImplementation);
        }
    }

    /// <summary>
    /// Builds the class bound to a type, or the type itself, through its public constructor,
    /// resolving each parameter the same way; a new object on every call.
    /// </summary>
    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, Type> bindings = new Dictionary<Type, Type>();

        public Binding<T> Bind<T>()
        {
            return new Binding<T>(bindings);
        }

        public T Get<T>()
        {
            return (T)Get(typeof(T));
        }

        private object Get(Type type)
        {
            var constructor = (bindings.TryGetValue(type, out var bound) ? bound : type).GetConstructors().Single();
            return constructor.Invoke(constructor.GetParameters().Select(p => Get(p.ParameterType)).ToArray());
        }
    }
}
