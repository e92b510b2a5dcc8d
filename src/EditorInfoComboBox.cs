/*
 * Carries key strings and value objects for a combo-box editor.
 */
namespace MovieEditor.Property
{
    public class EditorInfoComboBox : IKEditorExternInfo
    {
        public string[] strKeyArr;
        public object[] objValueArr;
    }
}
