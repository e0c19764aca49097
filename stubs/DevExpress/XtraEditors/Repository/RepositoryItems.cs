// Stand-in for DevExpress repository items (the editors of BarEditItems): only the members this project calls.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of the editor a BarEditItem shows.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemFontEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>Shown as a number box.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>Shown as a check box.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
    }
}
