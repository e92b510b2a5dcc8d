/*
 * Tests KMultiBitStateEditor by passing this object as both its context and, through GetService,
 * its editor service. DropDownControl plays the user by checking Right in the selector it is
 * shown.
 */
using EditorControl;
using MovieEditor.Property;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

public class KMultiBitStateEditorTests : ITypeDescriptorContext, System.Windows.Forms.Design.IWindowsFormsEditorService
{
	public PropertyDescriptor PropertyDescriptor { get; private set; }

	private object Edit(PropertyDescriptor descriptor)
	{
		PropertyDescriptor = descriptor;
		// Every edit starts from 5, which is Top | Left in AnchorStyles.
		return new KMultiBitStateEditor().EditValue(this, this, 5);
	}

	private static PropertyDescriptor Anchor(Type editorType) => new CustomPropertyDescriptor(new CustomProperty { Name = "Anchor", Value = 5, EditorType = editorType }, null);

	[Fact]
	public void EditValueOrsTheCheckedBits()
	{
		// 5 with Right (8) added gives 13, Top | Left | Right.
		Assert.Equal(13, Edit(Anchor(typeof(AnchorStyles))));
	}

	[Fact]
	public void EditValueAnswersMinusOneWhenAPartIsMissing()
	{
		// -1 is expected with no enum type, with a null CustomProperty, and with a descriptor that
		// is not a CustomPropertyDescriptor.
		Assert.Equal(-1, Edit(Anchor(null)));
		((CustomPropertyDescriptor)PropertyDescriptor).Property = null;
		Assert.Equal(-1, Edit(PropertyDescriptor));
		Assert.Equal(-1, Edit(TypeDescriptor.GetProperties(typeof(Control))["Anchor"]));
	}

	public void DropDownControl(Control control)
	{
		MultiBitStateSelector selector = (MultiBitStateSelector)control;
		selector.SetItemChecked(selector.Items.IndexOf(AnchorStyles.Right), true);
	}

	public void CloseDropDown() { }
	public DialogResult ShowDialog(Form dialog) => DialogResult.None;
	public object GetService(Type serviceType) => this;
	public IContainer Container => null;
	public object Instance => null;
	public void OnComponentChanged() { }
	public bool OnComponentChanging() => true;
}
