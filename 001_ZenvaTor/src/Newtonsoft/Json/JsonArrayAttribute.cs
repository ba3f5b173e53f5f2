using System;
using Newtonsoft.Json.Utilities;

namespace Newtonsoft.Json
{
	/// <summary>
	/// Instructs the <see cref="JsonSerializer"/> to serialize the collection as an JSON array.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
	internal sealed class JsonArrayAttribute : JsonContainerAttribute
	{
		/// <summary>
		/// This defaults to false, so null items are disallowed unless a constructor or the setter
		/// enables them.
		/// </summary>
		private bool _allowNullItems;

		/// <summary>
		/// Gets or sets a value indicating whether null items are allowed in the collection.
		/// </summary>
		/// <value><c>true</c> if null items are allowed in the collection; otherwise, <c>false</c>.</value>
		public bool AllowNullItems
		{
			get { return _allowNullItems; }
			set { _allowNullItems = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="JsonArrayAttribute"/> class.
		/// </summary>
		public JsonArrayAttribute()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="JsonArrayAttribute"/> class with a flag indicating whether the array can contain null items
		/// </summary>
		/// <param name="allowNullItems">A flag indicating whether the array can contain null items.</param>
		public JsonArrayAttribute(bool allowNullItems)
		{
			// This overload sets only the null-items flag. The container Id keeps its base
			// default.
			_allowNullItems = allowNullItems;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="JsonArrayAttribute"/> class with the specified container Id.
		/// </summary>
		/// <param name="id">The container Id.</param>
		public JsonArrayAttribute(string id) : base(id)
		{
		}
	}
}
