// Stand-in for DevExpress.XtraVerticalGrid: a grid of rows, a caption per category row, then per
// editor row its caption and a drop-down list of its editor's items. Choosing a value raises
// CellValueChanging with that row and value.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : Panel, ISupportInitialize
    {
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseRow> Rows { get; } = new List<BaseRow>();
        public int RowHeaderWidth { get; set; }

        public event CellValueChangedEventHandler CellValueChanging;

        public void BeginInit()
        {
        }

        /// <summary>Builds the rows' controls once the designer has set them up.</summary>
        public void EndInit()
        {
            // This stub builds its controls only here, so rows added afterwards never show,
            // whereas the DevExpress grid shows rows whenever they are added.
            AutoScroll = true;
            int top = 0;
            foreach (BaseRow row in Rows)
            {
                top = AddRow(row, top);
            }
        }

        private int AddRow(BaseRow row, int top)
        {
            Label caption = new Label { Text = row.Properties.Caption, Location = new Point(0, top), Width = RowHeaderWidth, Height = 20 };
            Controls.Add(caption);
            RepositoryItemComboBox edit = row.Properties.RowEdit as RepositoryItemComboBox;
            if (edit != null)
            {
                ComboBox list = new ComboBox { Name = row.Name, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(RowHeaderWidth, top), Width = 100 };
                list.Items.AddRange(edit.Items.ToArray());
                list.SelectedIndexChanged += delegate
                {
                    if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(row, list.SelectedItem));
                };
                Controls.Add(list);
            }
            else
            {
                // Any row without a combo-box editor, an editor row included, gets only a bold
                // caption in this stub, while the DevExpress grid gives every editor row an
                // editable cell.
                caption.Font = new Font(Font, FontStyle.Bold);
            }
            top += 22;
            foreach (BaseRow child in row.ChildRows)
            {
                top = AddRow(child, top);
            }
            return top;
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; }
        public RepositoryItem RowEdit { get; set; }
    }

    public class BaseRow
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public RowProperties Properties { get; } = new RowProperties();
        public List<BaseRow> ChildRows { get; } = new List<BaseRow>();
    }

    public class CategoryRow : BaseRow
    {
    }

    public class EditorRow : BaseRow
    {
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : System.EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, object value)
        {
            Row = row;
            Value = value;
        }

        public BaseRow Row { get; private set; }
        public object Value { get; private set; }
    }
}
