namespace MovieEditor.Property
{
	/// <summary>Settings that a caller fills for an editor.</summary>
	public interface IKEditorExternInfo
	{
	}
}
