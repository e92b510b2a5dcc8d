/*
 * Opens a window whose property grid edits one property, Anchor, stored as the integer 5 and
 * edited with KMultiBitStateEditor over the AnchorStyles flags.
 */
using MovieEditor.Property;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

public class Example : CustomTypeDescriptor
{
	private CustomProperty property = new CustomProperty { Name = "Anchor", Value = 5, EditorType = typeof(AnchorStyles) };

	public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
	{
		Attribute[] attrs = { new EditorAttribute(typeof(KMultiBitStateEditor), typeof(UITypeEditor)) };
		// The attributes filter is ignored, so the grid always sees this one descriptor.
		return new PropertyDescriptorCollection(new PropertyDescriptor[] { new CustomPropertyDescriptor(property, attrs) });
	}

	[STAThread]
	public static void Main()
	{
		Application.Run(new Form { Controls = { new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = new Example() } } });
	}
}
