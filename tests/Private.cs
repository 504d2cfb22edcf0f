/*
 * Uses reflection to reach non-public instance members declared on the object's runtime type; an
 * unknown name makes the lookup return null and the call throw.
 */
using System.Reflection;

/// <summary>Reaches the private fields and handlers of the windows under test.</summary>
static class Private
{
	const BindingFlags Instance = BindingFlags.NonPublic | BindingFlags.Instance;

	public static T Field<T>(object target, string name)
	{
		return (T)target.GetType().GetField(name, Instance).GetValue(target);
	}

	public static void SetField(object target, string name, object value)
	{
		target.GetType().GetField(name, Instance).SetValue(target, value);
	}

	public static void Call(object target, string name, params object[] args)
	{
		// A handler's exception arrives wrapped in TargetInvocationException.
		target.GetType().GetMethod(name, Instance).Invoke(target, args);
	}
}
