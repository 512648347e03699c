// Stand-in for DevExpress.XtraEditors.Repository: the editor settings of grid rows and editors.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The values a combo box row offers.</summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<object> Items { get; } = new List<object>();
    }

    /// <summary>A check editor's settings: its caption is the check box's text.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly Control owner;

        public RepositoryItemCheckEdit(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// In this stub the caption is the owner control's Text, unlike DevExpress, whose
        /// check-edit settings keep their own caption.
        /// </summary>
        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    /// <summary>An image combo box's settings: its items fill the owner's list.</summary>
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public RepositoryItemImageComboBox(ComboBox owner)
        {
            Items = new ImageComboBoxItemCollection(owner);
        }

        public ImageComboBoxItemCollection Items { get; private set; }
        public ImageList LargeImages { get; set; }
    }

    public class ImageComboBoxItemCollection
    {
        private readonly ComboBox owner;

        public ImageComboBoxItemCollection(ComboBox owner)
        {
            this.owner = owner;
        }

        public void AddRange(ImageComboBoxItem[] items)
        {
            // Here items go straight into the owner ComboBox, unlike DevExpress, whose settings
            // keep their own item collection.
            owner.Items.AddRange(items);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
    }
}
