/*
 * Carries slider settings: range 0 to 100, step 1 and four decimals by default, plus a float flag
 * and a free tag.
 */
namespace MovieEditor.Property
{
    public class EditorInfoSlider : IKEditorExternInfo
    {

        public float fMaximum = 100f;
        public float fMinimum;
        public float fStep = 1f;
        public int nDecimals = 4;
        public bool bFloatSupport;

        public object tag;
    }
}
