// Stand-in for PostSharp (aspect framework, weaver not usable here): the aspect base classes and argument types that the project's aspects derive from; nothing weaves them, so an aspect runs only where code calls it.
using System;
using System.Reflection;

namespace PostSharp.Extensibility
{
    /// <summary>An attribute that can be multicast to the members of its target; AttributeExclude removes it from a member.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    [Serializable]
    public abstract class MulticastAttribute : Attribute
    {
        public bool AttributeExclude { get; set; }
    }
}

namespace PostSharp.Aspects
{
    using PostSharp.Extensibility;

    /// <summary>What the aspect may tell the method to do after its handler returns.</summary>
    public enum FlowBehavior
    {
        Default,
        Continue,
        RethrowException,
        Return,
        ThrowException
    }

    /// <summary>The arguments of one call of the method an aspect is applied to.</summary>
    public class Arguments
    {
        private readonly object[] _values;

        public Arguments(object[] values)
        {
            _values = values ?? new object[0];
        }

        public int Count
        {
            get { return _values.Length; }
        }

        public object this[int index]
        {
            get { return _values[index]; }
            set { _values[index] = value; }
        }

        public object[] ToArray()
        {
            return (object[])_values.Clone();
        }
    }

    public class AdviceArgs : EventArgs
    {
        public AdviceArgs(object instance)
        {
            Instance = instance;
        }

        /// <summary>The object whose method is called (null for a static method).</summary>
        public object Instance { get; set; }
    }

    public class MethodExecutionArgs : AdviceArgs
    {
        public MethodExecutionArgs(object instance, Arguments arguments) : base(instance)
        {
            Arguments = arguments;
        }

        public MethodBase Method { get; set; }

        public Arguments Arguments { get; private set; }

        public object ReturnValue { get; set; }

        public Exception Exception { get; set; }

        public FlowBehavior FlowBehavior { get; set; }

        /// <summary>Data the aspect keeps from OnEntry to OnExit of the same call.</summary>
        public object MethodExecutionTag { get; set; }
    }

    [Serializable]
    public abstract class Aspect : MulticastAttribute
    {
    }

    [Serializable]
    public abstract class MethodLevelAspect : Aspect
    {
    }

    /// <summary>An aspect that runs code when a method is entered and left.</summary>
    [Serializable]
    public abstract class OnMethodBoundaryAspect : MethodLevelAspect
    {
        public virtual void OnEntry(MethodExecutionArgs args)
        {
        }

        public virtual void OnSuccess(MethodExecutionArgs args)
        {
        }

        public virtual void OnException(MethodExecutionArgs args)
        {
        }

        public virtual void OnExit(MethodExecutionArgs args)
        {
        }
    }
}
