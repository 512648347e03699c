// Stand-in for the DevExpress.XtraEditors editors, each built on the WinForms control it
// stands for.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box whose Click is raised before its check flips.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoCheck = false;
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked = !Checked;
        }
    }

    /// <summary>A drop-down list of image combo items; EditValue is the selected item's value.</summary>
    public class ImageComboBoxEdit : ComboBox
    {
        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemImageComboBox(this);
        }

        public RepositoryItemImageComboBox Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            get
            {
                ImageComboBoxItem item = SelectedItem as ImageComboBoxItem;
                return item == null ? null : item.Value;
            }
            set
            {
                // A value that matches no item leaves the selection, and so EditValue, unchanged
                // in this stub, whereas the DevExpress editor keeps the value that was set.
                foreach (ImageComboBoxItem item in Items)
                {
                    if (Equals(item.Value, value))
                    {
                        SelectedItem = item;
                    }
                }
            }
        }
    }

    public class LabelControl : Label
    {
    }

    public class SimpleButton : Button
    {
    }

    /// <summary>A picture box whose EditValue is its image.</summary>
    public class PictureEdit : PictureBox
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        public object EditValue
        {
            get { return Image; }
            // A byte array clears the picture in this stub, whereas the DevExpress PictureEdit
            // also takes image bytes as its EditValue.
            set { Image = value as Image; }
        }

        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(this, value);
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
