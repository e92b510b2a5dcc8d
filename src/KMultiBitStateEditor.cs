/*
 * Edits an integer property through a drop-down bit-state selector, seeded with the current value
 * and the property's EditorType, and returns the selector's value.
 */
using EditorControl;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MovieEditor.Property
{
	public class KMultiBitStateEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService windowsFormsEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			// Without a CustomPropertyDescriptor, its Property, or an EditorType, -1 is returned
			// in place of an edited value.
			CustomPropertyDescriptor customPropertyDescriptor = context.PropertyDescriptor as CustomPropertyDescriptor;
			if (customPropertyDescriptor == null)
			{
				return -1;
			}
			CustomProperty property = customPropertyDescriptor.Property;
			if (property == null)
			{
				return -1;
			}
			if (property.EditorType == null)
			{
				return -1;
			}
			// Casting value to int throws for non-integer values.
			using (MultiBitStateSelector multiBitStateSelector = new MultiBitStateSelector((int)value, property.EditorType))
			{
				// DropDownControl blocks until the drop-down closes, so GetValue reads the final
				// selection before disposal.
				windowsFormsEditorService.DropDownControl(multiBitStateSelector);
				return multiBitStateSelector.GetValue();
			}
		}

		/// <summary>
		/// Painting is left to the base editor.
		/// </summary>
		public override void PaintValue(PaintValueEventArgs e)
		{
			base.PaintValue(e);
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return base.GetPaintValueSupported(context);
		}
	}
}
