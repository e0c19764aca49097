// Stand-in for DevExpress editor buttons and borders: only the members this project calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum BorderStyles
    {
        NoBorder
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }
}
