namespace MovieEditor.Property
{
    public class EditorInfoComboBox : IKEditorExternInfo
    {
        public EditorInfoComboBox()
        {
        }

        /// <summary>
        /// Display keys, paired by index with objValueArr entries.
        /// </summary>
        public string[] strKeyArr;
        public object[] objValueArr;
    }
}
