using System;

namespace MovieEditor.Property
{
	/// <summary>A named value; EditorType is the enum of the bits to offer.</summary>
	public class CustomProperty
	{
		public string Name;
		public object Value;
		public Type EditorType;
	}
}
