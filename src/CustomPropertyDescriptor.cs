/*
 * Lets a property grid edit a CustomProperty, reading or writing its Value whatever component is
 * passed.
 */
using System;
using System.ComponentModel;

namespace MovieEditor.Property
{
	public class CustomPropertyDescriptor : PropertyDescriptor
	{
		public CustomProperty Property;

		public CustomPropertyDescriptor(CustomProperty property, Attribute[] attrs) : base(property.Name, attrs)
		{
			Property = property;
		}

		public override Type ComponentType => typeof(object);
		public override bool IsReadOnly => false;
		/// <summary>
		/// Taken from the current value, so a null Value throws here, and the reported type follows
		/// whatever was last set.
		/// </summary>
		public override Type PropertyType => Property.Value.GetType();
		public override object GetValue(object component) => Property.Value;
		public override void SetValue(object component, object value) => Property.Value = value;
		public override bool CanResetValue(object component) => false;
		public override void ResetValue(object component) { }
		public override bool ShouldSerializeValue(object component) => false;
	}
}
