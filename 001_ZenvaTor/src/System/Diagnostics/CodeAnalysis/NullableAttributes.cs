/*
 * Declares internal nullable-analysis attributes that the C# compiler recognises by full name, so
 * flow annotations such as NotNullWhen or DoesNotReturnIf can be applied within this assembly.
 */
namespace System.Diagnostics.CodeAnalysis
{
	[global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue, AllowMultiple = true)]
	internal sealed class NotNullAttribute : global::System.Attribute
	{
	}

	[global::System.AttributeUsage(global::System.AttributeTargets.Parameter, AllowMultiple = false)]
	internal sealed class NotNullWhenAttribute : global::System.Attribute
	{
		/// <summary>
		/// The parameter counts as non-null after the call when the method returns this value, such
		/// as true for a Try-style out argument.
		/// </summary>
		public NotNullWhenAttribute(bool returnValue)
		{
			this.ReturnValue = returnValue;
		}

		public bool ReturnValue { get; }
	}

	[global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter, Inherited = false)]
	internal sealed class AllowNullAttribute : global::System.Attribute
	{
	}

	[global::System.AttributeUsage(global::System.AttributeTargets.Parameter, Inherited = false)]
	internal class DoesNotReturnIfAttribute : global::System.Attribute
	{
		/// <summary>
		/// Flow analysis treats the method as not returning when the argument equals this value.
		/// </summary>
		public DoesNotReturnIfAttribute(bool parameterValue)
		{
			this.ParameterValue = parameterValue;
		}

		public bool ParameterValue { get; }
	}
}
