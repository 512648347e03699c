// Stand-in for DevExpress.XtraEditors.SplitContainerControl: two panels, side by side or one
// above the other, either of which can be hidden; the user drags the splitter between them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>A panel of a split container; its caption shows when ShowCaption is set.</summary>
    public class SplitGroupPanel : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowCaption)
            {
                e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText, 2, 2);
            }
        }
    }

    public class SplitContainerControl : Control, ISupportInitialize
    {
        /// <summary>The width of the splitter bar between the panels.</summary>
        private const int SplitterWidth = 5;

        private bool horizontal = true;
        private int splitterPosition;
        private SplitPanelVisibility panelVisibility = SplitPanelVisibility.Both;

        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>True: the panels stand side by side.</summary>
        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; PerformLayout(); }
        }

        /// <summary>The size of Panel1.</summary>
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; PerformLayout(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = ClientRectangle;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility != SplitPanelVisibility.Both)
            {
                (panelVisibility == SplitPanelVisibility.Panel1 ? Panel1 : Panel2).Bounds = area;
                return;
            }
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(area.X, area.Y, splitterPosition, area.Height);
                Panel2.Bounds = new Rectangle(area.X + splitterPosition + SplitterWidth, area.Y, area.Width - splitterPosition - SplitterWidth, area.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(area.X, area.Y, area.Width, splitterPosition);
                Panel2.Bounds = new Rectangle(area.X, area.Y + splitterPosition + SplitterWidth, area.Width, area.Height - splitterPosition - SplitterWidth);
            }
        }

        /// <summary>The splitter bar is the only part of the container that the panels leave uncovered.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, horizontal
                ? new Rectangle(splitterPosition, 0, SplitterWidth, Height)
                : new Rectangle(0, splitterPosition, Width, SplitterWidth), Border3DStyle.Raised);
        }

        /// <summary>A drag that starts on the bar moves it: the container holds the mouse from the press on.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && panelVisibility == SplitPanelVisibility.Both)
            {
                SplitterPosition = Math.Max(0, Math.Min((horizontal ? e.X : e.Y) - SplitterWidth / 2, (horizontal ? Width : Height) - SplitterWidth));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
